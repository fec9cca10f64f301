/*
 * Holds one video record for an item as auto-properties with no constructor, so the numbers start
 * at 0 and the strings at null.
 */
namespace MELVARA.Model
{
	public class ESHOP_ITEM_VIDEO
	{
        public decimal ID
        {
            set;
            get;
        }

        public string VIDEO_NAME
        {
            set;
            get;
        }

        public string VIDEO_TYPE
        {
            set;
            get;
        }

        public string VIDEO_SRC
        {
            set;
            get;
        }

        /// <summary>
        /// A decimal, unlike the document record's FILE_SIZE string, so arithmetic on it needs no
        /// parsing.
        /// </summary>
        public decimal VIDEO_SIZE
        {
            set;
            get;
        }

        /// <summary>
        /// Held as a string, so no date format is checked.
        /// </summary>
        public string CREATED_DATE
        {
            set;
            get;
        }

        public string VIDEO_EXTENTION_TYPE
        {
            set;
            get;
        }

        public string AVATAR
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

        public string ITEM_ID
        {
            set;
            get;
        }

        public int ORDERING
        {
            set;
            get;
        }
        public string LANGUAGE
        {
            set;
            get;
        }

        public string NOTE
        {
            set;
            get;
        }
		/// <summary>
		/// Returns the fixed text "ESHOP_ITEM_VIDEO" for every record.
		/// </summary>
		public override string ToString()
		{
			return "ESHOP_ITEM_VIDEO";
		}
	}
}
