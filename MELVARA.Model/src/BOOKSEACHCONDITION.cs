/*
 * Carries a set of book field values plus four extra strings: an operator, a search type, an
 * ordering column and an ordering direction. The constructor sets numbers to -1 and text to "",
 * and gives the operator " AND " and the search type " LIKE ". The operator and search-type
 * setters strip spaces from the value and then pad it with one space on each side.
 */
using System;
using TN.ComLib;

namespace MELVARA.Model
{
	/// <summary>
	/// class that contains members of the BOOKSEACHCONDITION table
	/// </summary>
	public class BOOKSEACHCONDITION
	{
		#region Members
		private int				m_nID;
		private string			m_strNAME;
		private decimal			m_decPRICE;
		private string			m_strDESCRIPTION;
		private string			m_strIMAGE;
		private int				m_nBOOK_CATEGORY_ID;
		/// <summary>
		/// QUANTITY has no counterpart in BOOKS; it starts at -1 like the other numbers.
		/// </summary>
		private int             m_nQUANTITY;

        private string          m_strOperator;
        private string          m_strSearchType;
        private string          m_strOrderBy;
        private string          m_strOrderType;
		#endregion

		/// <summary>
		/// default construction
		/// </summary>
		public BOOKSEACHCONDITION()
		{
			m_nID = -1;		
			m_strNAME = "";	
			m_decPRICE = -1;	
			m_strDESCRIPTION = "";		
			m_strIMAGE = "";		
			m_nBOOK_CATEGORY_ID = -1;
		    m_nQUANTITY = -1;

            // Both keyword defaults already carry one space on each side, the same form the
            // setters below produce.
            m_strOperator = " AND ";
		    m_strSearchType = " LIKE ";
            m_strOrderBy = "";
            m_strOrderType = "";
		}

		#region Properties

        public int ID
        {
            set { m_nID = value; }
            get { return m_nID; }
        }

        public string NAME
        {
            set { m_strNAME = value; }
            get { return m_strNAME; }
        }

        public decimal PRICE
        {
            set { m_decPRICE = value; }
            get { return m_decPRICE; }
        }

        public string DESCRIPTION
        {
            set { m_strDESCRIPTION = value; }
            get { return m_strDESCRIPTION; }
        }

        public string IMAGE
        {
            set { m_strIMAGE = value; }
            get { return m_strIMAGE; }
        }

        public int BOOK_CATEGORY_ID
        {
            set { m_nBOOK_CATEGORY_ID = value; }
            get { return m_nBOOK_CATEGORY_ID; }
        }

        public int QUANTITY
        {
            set { m_nQUANTITY = value; }
            get { return m_nQUANTITY; }
        }

        public string OPERATOR
        {
            // Trim(' ') removes only space characters, so "  OR" becomes " OR " while a tab is
            // kept. A null value throws NullReferenceException because Trim is called on it.
            set { m_strOperator = " " + value.Trim(' ') + " "; }
            get { return m_strOperator; }
        }

        public string SEARCH_TYPE
        {
            set { m_strSearchType = " " + value.Trim(' ') + " "; }
            get { return m_strSearchType; }
        }

        public string ORDER_BY
        {
            set { m_strOrderBy = value; }
            get { return m_strOrderBy; }
        }

        public string ORDER_TYPE
        {
            set { m_strOrderType = value; }
            get { return m_strOrderType; }
        }
		#endregion

		public override string ToString()
		{
			return "BOOKSEACHCONDITION";
		}


	}
}
