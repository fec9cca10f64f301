/*
 * Holds filter values for item images; only ID gets a starting value, and every other property
 * stays at its type default.
 */
namespace MELVARA.Model
{
	public class ESHOP_ITEM_IMAGESEARCHCONDITION
	{
        public ESHOP_ITEM_IMAGESEARCHCONDITION()
        {
            // ID starts at -1, while every string, OPERATOR and SEARCH_TYPE included, stays null
            // until assigned. There is no ToString override, so ToString gives the full type name.
            ID = -1;
        }

        public decimal ID
        {
            set;
            get;
        }

        public string IMAGE
        {
            set;
            get;
        }

        public string IMAGE_TYPE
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
	}
}
