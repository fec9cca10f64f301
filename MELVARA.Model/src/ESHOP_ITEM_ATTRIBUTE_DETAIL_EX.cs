/*
 * Carries the same attribute-value fields as ESHOP_ITEM_ATTRIBUTE_DETAIL except ITEM_TYPE, as
 * plain auto-properties with no constructor and no link to that class. Strings start null and
 * numbers start at 0. ESHOP_ITEM_ATTRIBUTE_DETAIL_EX_SEARCHCONDITION derives from it and adds
 * operator, search type and ordering.
 */
using System;

namespace MELVARA.Model
{
    public class ESHOP_ITEM_ATTRIBUTE_DETAIL_EX
    {
        public decimal ID { get; set; }
        public string ITEM_CODE { get; set; }
        public System.String ATTRIBUTE_NAME { get; set; }
        public System.String ATTRIBUTE_VALUE { get; set; }
        public int ATTRIBUTE_TYPE { get; set; }
        public System.String ATTRIBUTE_NAME_2 { get; set; }
        public System.String ATTRIBUTE_NAME_3 { get; set; }
        public System.String ATTRIBUTE_DETAIL_ID { get; set; }
        public System.String ATTRIBUTE_ID { get; set; }
        public int ALLOW_SEARCH { get; set; }
        public string ATTRIBUTE_FILE { get; set; }
        public System.String LANGUAGE { get; set; }
        public System.String ATTRIBUTE_CODE { get; set; }

        #region ***CÁC PHƯƠNG THỨC DÙNG CHUNG***
        public override string ToString()
        {
            return "ESHOP_ITEM_ATTRIBUTE_DETAIL_EX";
        }
        #endregion
    }
}
