/*
 * Holds one line of an order as settable properties: order and user references, the item with its
 * quantity, price and amount, currency and status, five attribute id/name pairs, gift card
 * recipient details, stock codes, a special adjustment, maker and model, branch, creator, bank and
 * approval fields. Nothing here computes AMOUNT from QUANTITY and PRICE. QUANTITY_STRVAL,
 * PRICE_STRVAL and AMOUNT_STRVAL are separate properties that nothing in the class keeps in step
 * with their numbers. All dates are strings; strings start null and numbers 0.
 */
using System;

namespace MELVARA.Model
{
    public class ESHOP_ORDERSDETAIL
    {
        /// <summary>
        /// ID is a Decimal here, while the item and provider models use an int ID.
        /// </summary>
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
        public Decimal INSURANCE_PRICE { get; set; }
        /// <summary>
        /// Five attribute id/name pairs: ATTRIBUTE_ID and ATTRIBUTE_NAME with no suffix, then
        /// suffixes 2 to 5; each id and name is a separate string with nothing tying them together.
        /// </summary>
        public String ATTRIBUTE_ID { get; set; }
        public String ATTRIBUTE_ID_5 { get; set; }
        public String ATTRIBUTE_ID_2 { get; set; }
        public String ATTRIBUTE_ID_3 { get; set; }
        public String ATTRIBUTE_ID_4 { get; set; }
        public String ATTRIBUTE_NAME { get; set; }
        public String ATTRIBUTE_NAME_5 { get; set; }
        public String ATTRIBUTE_NAME_2 { get; set; }
        public String ATTRIBUTE_NAME_3 { get; set; }
        public String ATTRIBUTE_NAME_4 { get; set; }
        public String TOKEN { get; set; }
        public String CHECKOUT_URL { get; set; }
        public String ITEM_CODE_IN_STOCK_1 { get; set; }
        public String ITEM_CODE_IN_STOCK_2 { get; set; }
        public String SPECIAL_NAME { get; set; }
        public Decimal SPECIAL_VALUE { get; set; }
        public Int32 SPECIAL_TYPE { get; set; }
        public String VALUE_STR_1 { get; set; }
        public String QUANTITY_STRVAL { get; set; }
        public String PRICE_STRVAL { get; set; }
        public String AMOUNT_STRVAL { get; set; }
        public int MANUFACTURE_ID { get; set; }
        public string MANUFACTURE_NAME { get; set; }
        public string MODEL { get; set; }
        public string MODEL_NAME { get; set; }
        public String UNIT { get; set; }
        public String NOTE { get; set; }
        public String BRANCH_ID { get; set; }
        public String BRANCH_NAME { get; set; }
        public String DATE_FROM { get; set; }
        public String DATE_TO { get; set; }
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
            return "ESHOP_ORDERSDETAIL";
        }
    }
}
