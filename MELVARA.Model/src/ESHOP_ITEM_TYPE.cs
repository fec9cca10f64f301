/*
 * Holds one item type as a decimal ID plus TYPE_ID and TYPE_NAME strings; ToString returns only
 * the type name.
 */
using System;

namespace MELVARA.Model
{
    public class ESHOP_ITEM_TYPE
    {
        public decimal ID { get; set; }
        public System.String TYPE_ID { get; set; }
        public System.String TYPE_NAME { get; set; }

        #region ***CÁC PHƯƠNG THỨC DÙNG CHUNG***
        public override string ToString()
        {
            return "ESHOP_ITEM_TYPE";
        }
        #endregion
    }
}
