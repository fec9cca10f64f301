/*
 * Carries the filter and sort settings for an order-line search. It has one auto-property per
 * order-line column, plus OPERATOR, SEARCH_TYPE, ORDER_BY, ORDER_TYPE, ORDER_ID_IN and the
 * ORDER_DATE_FR0/ORDER_DATE_TO0 and DATE_FROM/DATE_TO range strings. The constructor sets every
 * numeric property to -1; all string properties, OPERATOR and SEARCH_TYPE included, start null.
 */
using System;
using TN.ComLib;
namespace MELVARA.Model
{
    /// <summary>
    /// Lop ho tro cho Search, Sort
    /// </summary>
    public class ESHOP_ORDERSDETAILSEACHCONDITION
    {
        /// <summary>
        /// All nine numeric properties get -1 here instead of the 0 default; a caller that wants to
        /// match a real 0 must set it explicitly.
        /// </summary>
        public ESHOP_ORDERSDETAILSEACHCONDITION()
        {
            ID = -1;
            QUANTITY = -1;
            PRICE = -1;
            AMOUNT = -1;
            STATUS = -1;
            INSURANCE_PRICE = -1;
            SPECIAL_TYPE = -1;
            MANUFACTURE_ID = -1;
            SPECIAL_VALUE = -1;
        }
        #region Properties
        public Decimal ID { get; set; }
        public String ORDER_ID { get; set; }
        public String USER_ID { get; set; }
        public String ITEM_CODE { get; set; }
        public String ITEM_NAME { get; set; }
        public Int32 QUANTITY { get; set; }
        public Decimal PRICE { get; set; }
        public Decimal AMOUNT { get; set; }
        public String CURRENCY { get; set; }
        public Int32 STATUS { get; set; }
        public String ORDER_DATE { get; set; }
        public String ATTR_NAME { get; set; }
        public String ATTR_VALUE { get; set; }
        public String GIFTCARD_USER_NAME { get; set; }
        public String GIFTCARD_USER_EMAIL { get; set; }
        /// <summary>
        /// Unlike the manufacturer and provider conditions, OPERATOR and SEARCH_TYPE here are plain
        /// auto-properties with no default, no trimming and no space padding, so callers pass the
        /// exact text they need.
        /// </summary>
        public String OPERATOR { get; set; }
        public String SEARCH_TYPE { get; set; }
        public String ORDER_BY { get; set; }
        public String ORDER_TYPE { get; set; }
        public Decimal INSURANCE_PRICE { get; set; }
        public String DATE_FROM { get; set; }
        public String DATE_TO { get; set; }
        public String TOKEN { get; set; }
        public String ITEM_CODE_IN_STOCK_1 { get; set; }
        public String ITEM_CODE_IN_STOCK_2 { get; set; }
        public String SPECIAL_NAME { get; set; }
        public Decimal SPECIAL_VALUE { get; set; }
        public Int32 SPECIAL_TYPE { get; set; }
        public Int32 MANUFACTURE_ID { get; set; }
        public String MODEL { get; set; }
        public String BRANCH_ID { get; set; }
        public String ORDER_ID_IN { get; set; }
        public String CREATER_ID { get; set; }
        public String CREATED_DATE { get; set; }
        public String ORDER_DATE_FR0 { get; set; }
        public String ORDER_DATE_TO0 { get; set; }
        public String BANK_ID { get; set; }
        public String TRADING_CODE { get; set; }
        public String APPROVED_BY { get; set; }
        public String APPROVED_DATE { get; set; }
        #endregion

        public override string ToString()
        {
            return "ESHOP_ORDERSDETAILSEACHCONDITION";
        }
    }
}
