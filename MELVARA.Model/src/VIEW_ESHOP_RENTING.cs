/*
 * Holds one rental row as auto-properties with no constructor. ID, QUANTITY and STATUS start at 0
 * and the strings at null.
 */
namespace MELVARA.Model
{
	public class VIEW_ESHOP_RENTING
	{
        public decimal ID
        {
            set;
            get;
        }

        public string ORDER_ID
        {
            set;
            get;
        }

        public string ORDER_DATE
        {
            set;
            get;
        }

        public string USER_ID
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

        public string ITEM_NAME_NOSIGN
        {
            set;
            get;
        }

        public int QUANTITY
        {
            set;
            get;
        }

        public int STATUS
        {
            set;
            get;
        }

        /// <summary>
        /// The rental period is kept as two strings, so this class checks neither their format nor
        /// that DATE_FROM comes before DATE_TO.
        /// </summary>
        public string DATE_FROM
        {
            set;
            get;
        }

        public string DATE_TO
        {
            set;
            get;
        }

		/// <summary>
		/// Returns the fixed text for every row.
		/// </summary>
		public override string ToString()
		{
			return "VIEW_ESHOP_RENTING";
		}
	}
}
