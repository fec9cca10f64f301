/*
 * Defines a customer record with auto-properties only. A subclass reuses every customer field as a
 * filter and adds operator, search-type and ordering strings.
 */
namespace MELVARA.Model
{
	/// <summary>
	/// There is no constructor, so ID starts at 0 and every string property at null.
	/// </summary>
	public class ESHOP_CUSTOMER
	{

        public decimal ID
        {
            set;
            get;
        }

        public string CUSTOMER_ID
        {
            set;
            get;
        }

        public string FULLNAME
        {
            set;
            get;
        }

        public string ADDRESS
        {
            set;
            get;
        }

        public string EMAIL
        {
            set;
            get;
        }

        public string CITY
        {
            set;
            get;
        }

        public string PHONE
        {
            set;
            get;
        }

        public string COUNTRY
        {
            set;
            get;
        }

        public string POST_CODE
        {
            set;
            get;
        }

        public string GENDER
        {
            set;
            get;
        }

		public override string ToString()
		{
			return "ESHOP_CUSTOMER";
		}
	}


	public class ESHOP_CUSTOMER_CONDITION : ESHOP_CUSTOMER
	{

        public ESHOP_CUSTOMER_CONDITION()
        {
            // ID is the only inherited field given -1; the inherited strings stay null.
            ID = -1;
            // These are plain auto-properties, so later values are stored as given. They get none
            // of the trimming and space padding the other condition classes apply.
            OPERATOR = " AND ";
            SEARCH_TYPE = " = ";
            ORDER_BY = "";
            ORDER_TYPE = "";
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
