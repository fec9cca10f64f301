/*
 * Holds one attribute value attached to an item, keyed by ITEM_CODE, as plain auto-properties with
 * no constructor, so strings start null and ID, ATTRIBUTE_TYPE and ALLOW_SEARCH start at 0. It is
 * the base of ESHOP_ITEM_ATTRIBUTE_DETAIL_SEARCHCONDITION, which resets those three numbers to -1.
 */
using System;

namespace MELVARA.Model
{
    public class ESHOP_ITEM_ATTRIBUTE_DETAIL
    {
        public decimal ID { get; set; }
        public System.String ITEM_CODE { get; set; }
        public System.String ATTRIBUTE_NAME { get; set; }
        public System.String ATTRIBUTE_VALUE { get; set; }
        public System.String ITEM_TYPE { get; set; }
        public System.String ATTRIBUTE_ID { get; set; }
        public int ATTRIBUTE_TYPE { get; set; }
        public System.String ATTRIBUTE_NAME_2 { get; set; }
        public System.String ATTRIBUTE_NAME_3 { get; set; }
        public System.String ATTRIBUTE_DETAIL_ID { get; set; }
        public int ALLOW_SEARCH { get; set; }
        public string ATTRIBUTE_FILE { get; set; }
        public System.String LANGUAGE { get; set; }
        public System.String ATTRIBUTE_CODE { get; set; }

        #region ***CÁC PHƯƠNG THỨC DÙNG CHUNG***
        public override string ToString()
        {
            return "ESHOP_ITEM_ATTRIBUTE_DETAIL";
        }
        #endregion
    }
}
