/*
 * Holds one order header as settable properties: identity and date, buyer and receipt contact
 * details, and money totals (amount, tax, shipping fee and tax, coupon, order and voucher
 * discounts, discount amount, insurance). It also holds shipping and payment methods, status,
 * invoice, shop, branch, token and checkout link, and creator, bank and approval fields. The money
 * fields are separate Decimals; nothing in this class sums them or checks them against each other.
 * Dates are kept as strings, strings start null and numbers 0.
 */
using System;

namespace MELVARA.Model
{
    public class ESHOP_ORDERSHDR
    {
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
        /// <summary>
        /// PAYMENT_STATUS is text while STATUS is an int, and STATUS_NAME is a separate string that
        /// nothing here derives from STATUS.
        /// </summary>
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
        public String PAYMENT_METHOD_NAME { get; set; }
        public Int32 PAYMENT_METHOD_ID { get; set; }
        public String USER_NAME { get; set; }
        public String ADDRESS { get; set; }
        public String PHONE_NUMBER { get; set; }
        /// <summary>
        /// VOUCHER_VALUE, VOUCHER_TYPE and VOUCHER_CODE are three independent fields; the class
        /// applies no voucher to AMOUNT.
        /// </summary>
        public Decimal VOUCHER_VALUE { get; set; }
        public String VOUCHER_TYPE { get; set; }
        public String VOUCHER_CODE { get; set; }
        public String EMAIL_ADDRESS_RECEIPT { get; set; }
        public String NOTE_RECEIPT { get; set; }
        public String FULL_NAME_RECEIPT { get; set; }
        public String ADDRESS_RECEIPT { get; set; }
        public String PHONE_NUMBER_RECEIPT { get; set; }
        public String DATE_FROM { get; set; }
        public String DATE_TO { get; set; }
        public Decimal DISCOUNT_AMOUNT { get; set; }
        public Decimal INSURANCE_PRICE { get; set; }
        public String STATUS_NAME { get; set; }
        public String TOKEN { get; set; }
        public String CHECKOUT_URL { get; set; }
        public string POST_CODE { get; set; }
        public string BRANCH_ID { get; set; }
        public string BRANCH_NAME { get; set; }
        public string ITEM_NAME{ get; set; }
        public String CREATER_ID { get; set; }
        public String CREATER_NAME { get; set; }
        public String CREATED_DATE { get; set; }
        public String BANK_ID { get; set; }
        public String BANK_NAME { get; set; }
        public String TRADING_CODE { get; set; }
        public String APPROVED_BY { get; set; }
        public String APPROVED_NAME { get; set; }
        public String APPROVED_DATE { get; set; }

        public override string ToString()
        {
            return "ESHOP_ORDERSHDR";
        }
    }
}
