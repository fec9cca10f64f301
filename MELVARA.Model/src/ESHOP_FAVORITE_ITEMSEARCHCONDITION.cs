/*
 * Holds filter values for favourite items; only ID is given a starting value in the constructor.
 */
namespace MELVARA.Model
{
	public class ESHOP_FAVORITE_ITEMSEARCHCONDITION
	{
        public ESHOP_FAVORITE_ITEMSEARCHCONDITION()
        {
            // ID starts at -1. Every string, OPERATOR and SEARCH_TYPE included, stays null until
            // assigned. There is no ToString override, so ToString gives the full type name.
            ID = -1;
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

        public string ITEM_ID
        {
            set;
            get;
        }

        public string USER_ID
        {
            set;
            get;
        }

        public string FAVORITE_ID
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
	}
}
