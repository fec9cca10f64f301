/*
 * Holds one category's values in auto-properties. The constructor sets the numeric fields to 0 and
 * most text fields to "".
 */
namespace MELVARA.Model
{
	public class ESHOP_CATEGORIES
	{
        public ESHOP_CATEGORIES()
        {
            ID =0;
            CAT_NAME ="";
            CAT_NAME_NOSIGN ="";
            ITEM_PER_PAGE =0;
            ORDERING =0;
            PUBLISHED =0;
            STATUS =0;
            PAGE_TITLE ="";
            PAGE_HEADING ="";
            META_KEY ="";
            META_DESCRIPTION ="";
            // LANGUAGE and CAT_ID are not assigned here, so a new instance has LANGUAGE null and
            // CAT_ID 0.
            CONTENT_ID =0;
        }
      public int ID
      {
          set;
          get;
      }

      public string CAT_NAME
      {
          set;
          get;
      }

      public string CAT_NAME_NOSIGN
      {
          set;
          get;
      }

      public int ITEM_PER_PAGE
      {
          set;
          get;
      }

      public int ORDERING
      {
          set;
          get;
      }

      public int PUBLISHED
      {
          set;
          get;
      }

      public int STATUS
      {
          set;
          get;
      }

      public string PAGE_TITLE
      {
          set;
          get;
      }

      public string PAGE_HEADING
      {
          set;
          get;
      }

      public string META_KEY
      {
          set;
          get;
      }

      public string META_DESCRIPTION
      {
          set;
          get;
      }

      /// <summary>
      /// CONTENT_ID is a decimal although the other identifiers in this class are int; the
      /// constructor's 0 converts to it implicitly.
      /// </summary>
      public decimal CONTENT_ID
      {
          set;
          get;
      }

      public string LANGUAGE
      {
          set;
          get;
      }

      public int CAT_ID
      {
          set;
          get;
      }

		/// <summary>
		/// Returns the constant "ESHOP_CATEGORIES" regardless of content.
		/// </summary>
		public override string ToString()
		{
			return "ESHOP_CATEGORIES";
		}


	}
}
