/*
 * Holds one book record's values in private fields behind read/write properties. The parameterless
 * constructor fills every field with zero or an empty string, so no property reads null after
 * construction.
 */
using TN.ComLib;

namespace MELVARA.Model
{
	/// <summary>
	/// class that contains members of the BOOKS table
	/// </summary>
	public class BOOKS
	{
		#region Members
		private int				m_nID;
		private string			m_strNAME;
		private decimal			m_decPRICE;
		private string			m_strDESCRIPTION;
		private string			m_strIMAGE;
		private int				m_nBOOK_CATEGORY_ID;
		#endregion

		/// <summary>
		/// default construction
		/// </summary>
		public BOOKS()
		{
			// Numeric fields start at 0 and text fields at "". A caller sees these values for any
			// field it never assigns.
			m_nID = 0;		
			m_strNAME = "";		
			m_decPRICE = 0;		
			m_strDESCRIPTION = "";		
			m_strIMAGE = "";		
			m_nBOOK_CATEGORY_ID = 0;
		}

		#region Properties

		public int   ID
		{
			set { m_nID = value; }
			get { return m_nID; }
		}

        public string   NAME
        {
            set { m_strNAME = value; }
            get { return m_strNAME; }
        }

        public decimal   PRICE
        {
            set { m_decPRICE = value; }
            get { return m_decPRICE; }
        }

        public string   DESCRIPTION
        {
            set { m_strDESCRIPTION = value; }
            get { return m_strDESCRIPTION; }
        }

        public string   IMAGE
        {
            set { m_strIMAGE = value; }
            get { return m_strIMAGE; }
        }

        public int   BOOK_CATEGORY_ID
        {
            set { m_nBOOK_CATEGORY_ID = value; }
            get { return m_nBOOK_CATEGORY_ID; }
        }

		#endregion

		/// <summary>
		/// Returns the fixed text "BOOKS" whatever the field values are, so it does not identify a
		/// particular record.
		/// </summary>
		public override string ToString()
		{
			return "BOOKS";
		}


	}
}
