/*
 * Holds filter values for shopping-cart lines as auto-properties. The constructor sets ID and
 * every numeric field to -1, and the operator and search type to "AND" and "=". The strings it
 * does not touch start as null.
 */
namespace MELVARA.Model
{
	public class ESHOP_SHOPPING_CARTSEARCHCONDITION
	{

        public ESHOP_SHOPPING_CARTSEARCHCONDITION()
        {
            ID = -1;
            // These defaults carry no surrounding spaces, and as auto-properties OPERATOR and
            // SEARCH_TYPE never add any. The condition classes with padding setters store " AND "
            // instead.
            OPERATOR = "AND";
            SEARCH_TYPE = "=";
            PRICE = -1;
            QUANTITY = -1;
            AMOUNT = -1;
            NUMBER_HIRE_DATE = -1;
            INSURANCE_PRICE = -1;
            // SPECIAL_TYPE starts at -1, a value Constants.SPECIAL_TYPE does not name; its only
            // member, ENGRAVING, is 1.
            SPECIAL_TYPE = -1;
        }

        public decimal ID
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

        public decimal PRICE
        {
            set;
            get;
        }

        public int QUANTITY
        {
            set;
            get;
        }

        public string USER_ID
        {
            set;
            get;
        }

        public string USER_NAME
        {
            set;
            get;
        }

        public string CART_ID
        {
            set;
            get;
        }

        public decimal AMOUNT
        {
            set;
            get;
        }

        public string CREATE_DATE
        {
            set;
            get;
        }

        public int NUMBER_HIRE_DATE
        {
            set;
            get;
        }

        public string START_HIRE_DATE
        {
            set;
            get;
        }

        public string END_HIRE_DATE
        {
            set;
            get;
        }

        public decimal INSURANCE_PRICE
        {
            set;
            get;
        }

        public string SIZE1_ID
        {
            set;
            get;
        }

        public string SIZE1_NAME
        {
            set;
            get;
        }

        public string SIZE2_ID
        {
            set;
            get;
        }

        public string SIZE2_NAME
        {
            set;
            get;
        }

        /// <summary>
        /// Stored exactly as assigned, so "OR" and " OR " are kept as different values.
        /// </summary>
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
        /// ITEM_ID and LANGUAGE, like the size and date strings, stay null until assigned. There is
        /// no ToString override, so ToString returns the full type name.
        /// </summary>
        public string ITEM_ID
        {
            set;
            get;
        }

        public string LANGUAGE
        {
            set;
            get;
        }

        public int SPECIAL_TYPE
        {
            set;
            get;
        }
	}
}
