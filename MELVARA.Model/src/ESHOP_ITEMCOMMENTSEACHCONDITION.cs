/*
 * Holds filter values for item comments as auto-properties. The constructor sets the numeric
 * fields to -1 and most text fields to "".
 */
using TN.ComLib;

namespace MELVARA.Model
{
	/// <summary>
	/// class that contains members of the ESHOP_ITEMCOMMENTSEACHCONDITION table
	/// </summary>
	public class ESHOP_ITEMCOMMENTSEACHCONDITION
	{
		#region Construction

		/// <summary>
		/// default construction
		/// </summary>
		public ESHOP_ITEMCOMMENTSEACHCONDITION()
		{
			ID = -1;
			PUBLISHED = -1;
			ITEM_CODE = "";
			ITEM_NAME = "";
			LANGUAGE = "";
			TIME_COMMENT = "";
			DESCRIPTION = "";
			EMAIL = "";
			USER = "";
			LIKE = -1;
			ITEM_NAME_NOSIGN = "";
			// OPERATOR, SEARCH_TYPE, ORDER_BY and ORDER_TYPE are not assigned here, so they start
			// as null. Being auto-properties, they take no space padding.
			USER_ID = "";
		}

		#endregion

		#region Properties
		public int ID
		{
			set;
			get;
		}

		public string ITEM_CODE
		{
			set;
			get;
		}

		public string ITEM_NAME
		{
			set;
			get;
		}

		public string DESCRIPTION
		{
			set;
			get;
		}

		public int PUBLISHED
		{
			set;
			get;
		}

		public string USER
		{
			set;
			get;
		}

		public string EMAIL
		{
			set;
			get;
		}

		public string TIME_COMMENT
		{
			set;
			get;
		}

		public string LANGUAGE
		{
			set;
			get;
		}

		public string OPERATOR
		{
			set;
			get;
		}

		public string SEARCH_TYPE
		{
			set;
			get;
		}

		public string ORDER_BY
		{
			set;
			get;
		}

		public string ORDER_TYPE
		{
			set;
			get;
		}

        /// <summary>
        /// An int property named LIKE that starts at -1. It holds a value and is separate from the
        /// SEARCH_TYPE string.
        /// </summary>
        public int LIKE
        {
            set;
            get;
        }

        public string ITEM_NAME_NOSIGN
        {
            set;
            get;
        }

        public string USER_ID
        {
            set;
            get;
        }

		#endregion

		/// <summary>
		/// Returns the constant class name text.
		/// </summary>
		public override string ToString()
		{
			return "ESHOP_ITEMCOMMENTSEACHCONDITION";
		}
	}
}
