/*
 * Holds filter values for rental rows. The constructor sets only STATUS, to -1, so every string,
 * OPERATOR and SEARCH_TYPE included, starts as null.
 */
namespace MELVARA.Model
{
	public class VIEW_ESHOP_RENTINGSEARCHCONDITION
	{

		public VIEW_ESHOP_RENTINGSEARCHCONDITION()
        {
            // STATUS is set to -1 instead of the int default 0, so an untouched instance does not
            // hold STATUS 0.
            STATUS = -1;
        }

        public string ORDER_ID
        {
            set;
            get;
        }

        public string ITEM_CODE
        {
            set;
            get;
        }

        public string ITEM_NAME_NOSIGN
        {
            set;
            get;
        }

        public int STATUS
        {
            set;
            get;
        }

        public string DATE_FROM
        {
            set;
            get;
        }

        public string DATE_TO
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

		/// <summary>
		/// Returns the fixed class name text, not the filter values.
		/// </summary>
		public override string ToString()
		{
			return "VIEW_ESHOP_RENTINGSEARCHCONDITION";
		}
	}
}
