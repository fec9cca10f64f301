/*
 * Holds filter values for item videos. The constructor gives ID and ORDERING a starting value of
 * -1 and leaves all strings null.
 */
namespace MELVARA.Model
{
	public class ESHOP_ITEM_VIDEOSEARCHCONDITION
	{
        public ESHOP_ITEM_VIDEOSEARCHCONDITION()
        {
            ID = -1;
            // ORDERING is set to -1 rather than left at its default 0, so an untouched instance
            // can be told apart from one set to 0.
            ORDERING = -1;
        }
        public decimal ID
        {
            set;
            get;
        }

        public string VIDEO_TYPE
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

		/// <summary>
		/// Auto-properties, stored without trimming or padding.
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
