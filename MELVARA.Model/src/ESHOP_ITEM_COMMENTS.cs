/*
 * Holds one comment left on an item as plain auto-properties with no constructor, so strings start
 * null and ID, PUBLISHED and LIKE start at 0. TIME_COMMENT is kept as text with no enforced
 * format. ITEM_NAME and ITEM_NAME_NOSIGN are separate fields that nothing here keeps in step.
 */
using System;

namespace MELVARA.Model
{
    public class ESHOP_ITEM_COMMENTS
    {
        /**
       * ỨNG VỚI THUỘC TÍNH TRONG CSDL
       **/
        public int ID { get; set; }

        public System.String ITEM_CODE { get; set; }

        public System.String DESCRIPTION { get; set; }

        public int PUBLISHED { get; set; }

        public System.String USER { get; set; }

        public System.String EMAIL { get; set; }
        public System.String TIME_COMMENT { get; set; }
        public System.String LANGUAGE { get; set; }
        public System.String ITEM_NAME { get; set; }
        public int LIKE { get; set; }
        public System.String ITEM_NAME_NOSIGN { get; set; }

        public System.String USER_ID { get; set; }
        public System.String IMAGE { get; set; }
        public System.String IP { get; set; }
        public System.String TITLE { get; set; }

        #region ***CÁC PHƯƠNG THỨC DÙNG CHUNG***
        public override string ToString()
        {
            return "ESHOP_ITEM_COMMENTS";
        }
        #endregion
    }
}
