/*
 * Holds an ID and a name together with operator, search-type and ordering strings. The constructor
 * starts ID at -1, the name and ordering strings at "", the operator at " AND " and the search
 * type at " LIKE ".
 */
using System;
using TN.ComLib;

namespace MELVARA.Model
{
	/// <summary>
	/// class that contains members of the BOOK_CATEGORIESSEACHCONDITION table
	/// </summary>
	public class BOOK_CATEGORIESSEACHCONDITION
	{
		#region Members
		private int				m_nID;
		private string			m_strNAME;

        private string          m_strOperator;
        private string          m_strSearchType;
        private string          m_strOrderBy;
        private string          m_strOrderType;
		#endregion

		/// <summary>
		/// default construction
		/// </summary>
		public BOOK_CATEGORIESSEACHCONDITION()
		{
			m_nID = -1;		
			m_strNAME = "";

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

        public string OPERATOR
        {
            // Setting "OR" stores " OR ". Spaces around the input are removed first, so the
            // padding is never doubled. A null value throws on Trim.
            set { m_strOperator = " " + value.Trim(' ') + " "; }
            get { return m_strOperator; }
        }

        public string SEARCH_TYPE
        {
            set { m_strSearchType = " " + value.Trim(' ') + " "; }
            get { return m_strSearchType; }
        }

        /// <summary>
        /// Stored exactly as given, with no trimming or padding, unlike OPERATOR and SEARCH_TYPE.
        /// </summary>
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
			return "BOOK_CATEGORIESSEACHCONDITION";
		}


	}
}
