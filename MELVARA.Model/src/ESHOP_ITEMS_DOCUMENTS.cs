/*
 * Holds one document attached to an item as auto-properties with no constructor, so ID and
 * ORDERING start at 0 and every string at null. Identifiers such as DOCUMENT_ID, CAT_ID and
 * ITEM_ID are plain strings, as are the file size and the created and updated dates. This class
 * checks no format or number range on any of them.
 */
namespace MELVARA.Model
{
    public class ESHOP_ITEMS_DOCUMENTS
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

        public string DOCUMENT_ID
        {
            set;
            get;
        }

        public string TITLE
        {
            set;
            get;
        }

        public string TITLE_NOSIGN
        {
            set;
            get;
        }

        public string DISPLAY_NAME
        {
            set;
            get;
        }

        public string AVATAR
        {
            set;
            get;
        }

        public string FILE_NAME
        {
            set;
            get;
        }

        public string FILE_TYPE
        {
            set;
            get;
        }

        /// <summary>
        /// Held as text, so a size such as "2048" is not parsed or summed here.
        /// </summary>
        public string FILE_SIZE
        {
            set;
            get;
        }


        public string CAT_ID
        {
            set;
            get;
        }

        public string CAT_NAME
        {
            set;
            get;
        }

        public int ORDERING
        {
            set;
            get;
        }

        /// <summary>
        /// Dates are strings, so comparing two of them compares text, not time.
        /// </summary>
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

        public string CREATER_NAME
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
        public string UPDATER_NAME
        {
            set;
            get;
        }

        public string LANGUAGE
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
        /// Returns the fixed text "ESHOP_ITEMS_DOCUMENTS" for every record.
        /// </summary>
        public override string ToString()
        {
            return "ESHOP_ITEMS_DOCUMENTS";
        }
    }
}
