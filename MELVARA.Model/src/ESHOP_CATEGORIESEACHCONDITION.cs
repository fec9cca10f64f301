/*
 * Holds filter values for categories: each category field, operator, search-type and ordering
 * strings, and several auto-properties beside the backed fields. The constructor sets numeric
 * fields to -1 and text fields to "", so an untouched instance differs from one where a caller
 * assigned 0. The operator starts as " AND " and the search type as " = ". Their setters reshape
 * any assigned value to have one space on each side.
 */
using System;

namespace MELVARA.Model
{
	public class ESHOP_CATEGORIESEACHCONDITION
	{
		#region Members
		private int				m_nID;
		private string			m_strCAT_NAME;
		private string			m_strCAT_NAME_NOSIGN;
		private int				m_nITEM_PER_PAGE;
		private int				m_nORDERING;
		private int				m_nPUBLISHED;
		private int				m_nSTATUS;
		private string			m_strPAGE_TITLE;
		private string			m_strPAGE_HEADING;
		private string			m_strMETA_KEY;
		private string			m_strMETA_DESCRIPTION;

        private string          m_strOperator;
        private string          m_strSearchType;
        private string          m_strOrderBy;
        private string          m_strOrderType;
		#endregion

		/// <summary>
		/// default construction
		/// </summary>
		public ESHOP_CATEGORIESEACHCONDITION()
		{
			m_nID = -1;		
			m_strCAT_NAME = "";		
			m_strCAT_NAME_NOSIGN = "";		
			m_nITEM_PER_PAGE = -1;		
			m_nORDERING = -1;		
			m_nPUBLISHED = -1;		
			m_nSTATUS = -1;		
			m_strPAGE_TITLE = "";		
			m_strPAGE_HEADING = "";		
			m_strMETA_KEY = "";		
			m_strMETA_DESCRIPTION = "";

            m_strOperator = " AND ";
		    // Here the search type defaults to " = ", while the book condition classes start with
		    // " LIKE ".
		    m_strSearchType = " = ";
            m_strOrderBy = "";
            m_strOrderType = "";

            // CAT_ID is an auto-property, so it is set through its property here. ID_IN, LANGUAGE
            // and CAT_ID_IN are left unassigned and start as null, not "".
            CAT_ID = -1;
		}

		#region Properties

        public int ID
        {
            set { m_nID = value; }
            get { return m_nID; }
        }

        public string CAT_NAME
        {
            set { m_strCAT_NAME = value; }
            get { return m_strCAT_NAME; }
        }

        public string CAT_NAME_NOSIGN
        {
            set { m_strCAT_NAME_NOSIGN = value; }
            get { return m_strCAT_NAME_NOSIGN; }
        }

        public int ITEM_PER_PAGE
        {
            set { m_nITEM_PER_PAGE = value; }
            get { return m_nITEM_PER_PAGE; }
        }

        public int ORDERING
        {
            set { m_nORDERING = value; }
            get { return m_nORDERING; }
        }

        public int PUBLISHED
        {
            set { m_nPUBLISHED = value; }
            get { return m_nPUBLISHED; }
        }

        public int STATUS
        {
            set { m_nSTATUS = value; }
            get { return m_nSTATUS; }
        }

        public string PAGE_TITLE
        {
            set { m_strPAGE_TITLE = value; }
            get { return m_strPAGE_TITLE; }
        }

        public string PAGE_HEADING
        {
            set { m_strPAGE_HEADING = value; }
            get { return m_strPAGE_HEADING; }
        }

        public string META_KEY
        {
            set { m_strMETA_KEY = value; }
            get { return m_strMETA_KEY; }
        }

        public string META_DESCRIPTION
        {
            set { m_strMETA_DESCRIPTION = value; }
            get { return m_strMETA_DESCRIPTION; }
        }

        public string OPERATOR
        {
            // Trim(' ') strips only spaces before one space is added on each side, so " OR"
            // becomes " OR ". A null value throws NullReferenceException.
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

        /// <summary>
        /// A single string with no parsing or checking in this class; whatever the caller assigns
        /// is returned as is.
        /// </summary>
        public string ID_IN
        {
            set;
            get;
        }

        public string LANGUAGE
        {
            set;
            get;
        }

        public int CAT_ID
        {
            set;
            get;
        }

        /// <summary>
        /// Same as ID_IN: a free-form string that stays null until assigned.
        /// </summary>
        public string CAT_ID_IN
        {
            set;
            get;
        }
		#endregion

		/// <summary>
		/// Returns the fixed class name text, not the filter values.
		/// </summary>
		public override string ToString()
		{
			return "ESHOP_CATEGORIESEACHCONDITION";
		}


	}
}
