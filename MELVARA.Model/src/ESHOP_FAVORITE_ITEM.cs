/*
 * Holds a favourite-item record as auto-properties with no constructor, so ID starts at 0 and
 * every string at null.
 */
namespace MELVARA.Model
{
	public class ESHOP_FAVORITE_ITEM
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

        public string ITEM_ID
        {
            set;
            get;
        }

        public string ITEM_NAME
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

        public string FAVORITE_ID
        {
            set;
            get;
        }
		/// <summary>
		/// Returns the fixed text "ESHOP_FAVORITE_ITEM" for every instance.
		/// </summary>
		public override string ToString()
		{
			return "ESHOP_FAVORITE_ITEM";
		}
	}
}
