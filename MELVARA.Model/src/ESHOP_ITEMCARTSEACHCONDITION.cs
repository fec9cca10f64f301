/*
 * Holds filter values for cart entries in private fields behind properties, plus auto-properties
 * for a date range. The constructor sets every numeric field to -1 and every backed text field to
 * "". It starts the operator at " AND " and the search type at " = ", and those two setters re-pad
 * whatever they receive with one space on each side. DATE_FROM and DATE_TO are not set by the
 * constructor and start as null.
 */
using System;

namespace MELVARA.Model
{
	public class ESHOP_ITEMCARTSEACHCONDITION
	{
		#region Members
		private int				    m_nID;
		private string			    m_strITEM_CODE;

        private int                 m_nQUANTITY;

        private decimal             m_dPRICE;
        private decimal             m_dAMOUNT;

        private string              m_strITEM_NAME;
        private string              m_strUSER_ID;
        /// <summary>
        /// Dates are held as strings here, so this class checks no format or range.
        /// </summary>
        private string              m_strCREATED_DATE;

        /// <summary>
        /// The gift card ID is an int and its value a decimal. Both start at -1; the decimal takes
        /// the int literal without a cast.
        /// </summary>
        private int                m_nGIFTCARD_ID;
        private decimal             m_dGIFTCART_VALUE;

        private int                 m_nSTATUS;
        private string              m_strIMAGE;

        private string              m_strOperator;
        private string              m_strSearchType;
        private string              m_strOrderBy;
        private string              m_strOrderType;

        private decimal                     m_dINSURANCE_PRICE;
        
		#endregion

		/// <summary>
		/// default construction
		/// </summary>
		public ESHOP_ITEMCARTSEACHCONDITION()
		{
            m_nID = -1;
            m_strITEM_CODE = "";
            m_nQUANTITY = -1;
            // Prices and amounts are decimals, so the int literal -1 is converted implicitly and
            // stored as -1m.
            m_dPRICE = -1;
            m_dAMOUNT = -1;

            m_strITEM_NAME = "";
            m_strUSER_ID = "";
            m_strCREATED_DATE = "";

            m_nGIFTCARD_ID = -1;
            m_dGIFTCART_VALUE = -1;

            m_nSTATUS = -1;
            m_strIMAGE = "";

            m_strOperator = " AND ";
            m_strSearchType = " = ";
            m_strOrderBy = "";
            m_strOrderType = "";

            m_dINSURANCE_PRICE = -1;
            
		}

		#region Properties

        public int ID
        {
            set { m_nID = value; }
            get { return m_nID; }
        }

        public string ITEM_CODE
        {
            set { m_strITEM_CODE = value; }
            get { return m_strITEM_CODE; }
        }

        public int QUANTITY
        {
            set { m_nQUANTITY = value; }
            get { return m_nQUANTITY; }
        }


        public decimal PRICE
        {
            set { m_dPRICE = value; }
            get { return m_dPRICE; }
        }

        public decimal AMOUNT
        {
            set { m_dAMOUNT = value; }
            get { return m_dAMOUNT; }
        }

        public string ITEM_NAME
        {
            set { m_strITEM_NAME = value; }
            get { return m_strITEM_NAME; }
        }

        public string USER_ID
        {
            set { m_strUSER_ID = value; }
            get { return m_strUSER_ID; }
        }

        public string CREATED_DATE
        {
            set { m_strCREATED_DATE = value; }
            get { return m_strCREATED_DATE; }
        }

        public int GIFTCARD_ID
        {
            set { m_nGIFTCARD_ID = value; }
            get { return m_nGIFTCARD_ID; }
        }

        public decimal GIFTCART_VALUE
        {
            set { m_dGIFTCART_VALUE = value; }
            get { return m_dGIFTCART_VALUE; }
        }

        public int STATUS
        {
            set { m_nSTATUS = value; }
            get { return m_nSTATUS; }
        }

        public string IMAGE
        {
            set { m_strIMAGE = value; }
            get { return m_strIMAGE; }
        }


        public string OPERATOR
        {
            // Assigning "OR " stores " OR ". Trim(' ') removes spaces only, and a null value
            // throws NullReferenceException because Trim runs on it.
            set { m_strOperator = " " + value.Trim(' ') + " "; }
            get { return m_strOperator; }
        }

        public string SEARCH_TYPE
        {
            set { m_strSearchType = " " + value.Trim(' ') + " "; }
            get { return m_strSearchType; }
        }

        /// <summary>
        /// ORDER_BY and ORDER_TYPE start as "" and are stored verbatim, with no trimming or
        /// padding.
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

        public decimal INSURANCE_PRICE
        {
            set { m_dINSURANCE_PRICE = value; }
            get { return m_dINSURANCE_PRICE; }
        }

        /// <summary>
        /// An auto-property outside the backed fields, so it is null, not "", until assigned.
        /// DATE_TO below behaves the same.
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

		#endregion

		/// <summary>
		/// Returns the fixed class name text, not the filter values.
		/// </summary>
		public override string ToString()
		{
			return "ESHOP_ITEMCARTSEACHCONDITION";
		}


	}
}
