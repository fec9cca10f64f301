/*
 * Holds one shopping-cart line as auto-properties with no constructor, so numbers start at 0 and
 * strings at null. Price, quantity, amount and insurance price also have string twins ending in
 * _STRVAL. The class keeps no link between a value and its twin, so each must be set on its own.
 */
namespace MELVARA.Model
{
	public class ESHOP_SHOPPING_CART
	{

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

        public string ITEM_IMAGE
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

        /// <summary>
        /// AMOUNT is stored, not computed. With PRICE 5 and QUANTITY 3 it stays 0 until a caller
        /// assigns it.
        /// </summary>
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

        /// <summary>
        /// An int beside the start and end strings; nothing here derives it from those two dates.
        /// </summary>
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

        public string SPECIAL_NAME
        {
            set;
            get;
        }

        public decimal SPECIAL_VALUE
        {
            set;
            get;
        }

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

        /// <summary>
        /// A plain int with no range check. The Constants.SPECIAL_TYPE enum in this namespace names
        /// the value 1 ENGRAVING, and comparing against it needs a cast.
        /// </summary>
        public int SPECIAL_TYPE
        {
            set;
            get;
        }

        public string VALUE_STR_1
        {
            set;
            get;
        }

        public string PRICE_STRVAL
        {
            set;
            get;
        }

        public string QUANTITY_STRVAL
        {
            set;
            get;
        }

        public string AMOUNT_STRVAL
        {
            set;
            get;
        }

        public string INSURANCE_PRICE_STRVAL
        {
            set;
            get;
        }

		/// <summary>
		/// Returns "ESHOP_SHOPPING_CART" for every line.
		/// </summary>
		public override string ToString()
		{
			return "ESHOP_SHOPPING_CART";
		}
	}
}
