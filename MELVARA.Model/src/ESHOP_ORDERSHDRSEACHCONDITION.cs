/*
 * Carries the filter and sort settings for an order-header search: one auto-property per header
 * column plus OPERATOR, SEARCH_TYPE, ORDER_BY, ORDER_TYPE, VOUCHER_CODE, ORDER_ID_IN and date
 * range strings. It follows the same pattern as the order-line condition. Numeric properties start
 * at -1, strings start null, and OPERATOR and SEARCH_TYPE are stored as given with no padding.
 */
using System;
using TN.ComLib;
namespace MELVARA.Model
{
    /// <summary>
    /// Lop ho tro cho Search, Sort
    /// </summary>
    public class ESHOP_ORDERSHDRSEACHCONDITION
    {
        /// <summary>
        /// Sets all ten numeric properties, the Decimal money fields as well as the Int32 ids and
        /// STATUS, to -1 rather than 0.
        /// </summary>
        public ESHOP_ORDERSHDRSEACHCONDITION()
        {
            ID = -1;
            SHIPING_METHOD_ID = -1;
            AMOUNT = -1;
            ORDER_TAX = -1;
            SHIPING_FEE = -1;
            SHIPING_TAX = -1;
            COUPON_DISCOUNT = -1;
            ORDER_DISCOUNT = -1;
            STATUS = -1;
            PAYMENT_METHOD_ID = -1;
        }
        #region Properties
        public Decimal ID { get; set; }
        public String ORDER_ID { get; set; }
        public String ORDER_DATE { get; set; }
        public String USER_ID { get; set; }
        public String EMAIL_ADDRESS { get; set; }
        public Decimal AMOUNT { get; set; }
        public Decimal ORDER_TAX { get; set; }
        public Decimal SHIPING_FEE { get; set; }
        public Decimal SHIPING_TAX { get; set; }
        public Int32 SHIPING_METHOD_ID { get; set; }
        public String SHIPING_METHOD_NAME { get; set; }
        public String PAYMENT_STATUS { get; set; }
        public String PAYMENT_DATE { get; set; }
        public Decimal COUPON_DISCOUNT { get; set; }
        public Decimal ORDER_DISCOUNT { get; set; }
        public Int32 STATUS { get; set; }
        public String NOTE { get; set; }
        public String IP_ADDRESS { get; set; }
        public String INVOICE_NO { get; set; }
        public String SHOP_ID { get; set; }
        public String CURRENCY { get; set; }
        /// <summary>
        /// No default is given for OPERATOR or SEARCH_TYPE, so they stay null until a caller sets
        /// them, unlike the " AND " and " = " defaults in the manufacturer and provider conditions.
        /// </summary>
        public String OPERATOR { get; set; }
        public String SEARCH_TYPE { get; set; }
        public String ORDER_BY { get; set; }
        public String ORDER_TYPE { get; set; }
        public Int32 PAYMENT_METHOD_ID { get; set; }
        public String VOUCHER_CODE { get; set; }
        public String DATE_FROM { get; set; }
        public String DATE_TO { get; set; }
        public String TOKEN { get; set; }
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
            return "ESHOP_ORDERSHDRSEACHCONDITION";
        }
    }
}
