/*
 * Holds one image record for an item as auto-properties with no constructor. ID and ORDERING start
 * at 0 and the strings at null.
 */
namespace MELVARA.Model
{
	public class ESHOP_ITEM_IMAGE
	{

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

        /// <summary>
        /// IMAGE_TYPE_NAME sits beside IMAGE_TYPE with no link kept between them, so setting one
        /// leaves the other unchanged.
        /// </summary>
        public string IMAGE_TYPE_NAME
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

		public override string ToString()
		{
			return "ESHOP_ITEM_IMAGE";
		}
	}
}
