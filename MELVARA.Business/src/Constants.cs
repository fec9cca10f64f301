/*
 * Holds stored-procedure names. The business helpers pass STORED_PROC_GETLIST to the CommonHelper
 * list, paging and page-count calls.
 */
namespace MELVARA.Business
{
    public class Constants
    {
        //For database
        public const string STORED_PROC_GETLIST = "proGetList";

        /// <summary>
        /// All eleven constants in this class carry the same value, proGetList.
        /// </summary>
        public const string STORED_PROC_GROUP = "proGetList";

        public const string STORED_PROC_BOOK = "proGetList";

        public const string STORED_PROC_CategoryBook = "proGetList";

        public const string STORED_PROC_ITEM = "proGetList";

        public const string STORED_PROC_ITEMSCART = "proGetList";

        public const string STORED_PROC_ORDERDETAIL = "proGetList";

        public const string STORED_PROC_MAN = "proGetList";

        public const string STORED_PROC_PRO = "proGetList";

        public const string STORED_PROC_CAT = "proGetList";

        public const string STORED_PROC_ORDERHDR = "proGetList";
    }
}
