/*
 * Holds filter values for item documents. The constructor sets only ID, to -1, so every string,
 * OPERATOR and SEARCH_TYPE included, starts as null.
 */
namespace MELVARA.Model
{
    public class ESHOP_ITEMS_DOCUMENTSEARCHCONDITION
	{
        public ESHOP_ITEMS_DOCUMENTSEARCHCONDITION()
        {
            ID = -1;
        }
        public decimal ID
        {
            set;
            get;
        }

        public string DOCUMENT_ID
        {
            set;
            get;
        }

        public string TITLE_NOSIGN
        {
            set;
            get;
        }

        public string CAT_ID
        {
            set;
            get;
        }
        public string CREATED_DATE
        {
            set;
            get;
        }

        public string CREATER_ID
        {
            set;
            get;
        }

        public string UPDATED_DATE
        {
            set;
            get;
        }

        public string UPDATER_ID
        {
            set;
            get;
        }

        /// <summary>
        /// CAT_ID_OR and CAT_ID_MULTI_OR are free strings beside CAT_ID. This class neither splits
        /// nor checks them, and all three can be set at once.
        /// </summary>
        public string CAT_ID_OR
        {
            set;
            get;
        }

        public string CAT_ID_MULTI_OR
        {
            set;
            get;
        }

        public string LANGUAGE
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

        /// <summary>
        /// Auto-properties with no trimming or padding, so each value is returned exactly as
        /// assigned. There is no ToString override, so ToString yields the full type name.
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
	}
}
