/*
 * Holds one catalogue item as a flat set of settable properties: identity and codes, category,
 * maker and provider references, prices and a discount window, tax, order limits, images,
 * dimensions, publishing and page text, ratings, and many generic attribute and content slots.
 * Five numeric fields (SIZE, PRICE, DISCOUNT_PRICE, INSURANCE_PRICE, PRICE_2) each have a text
 * twin ending in _STRVAL. The two Syn methods copy between each pair in one direction or the
 * other, using TN.ComLib.NumberUtil and a language code. Copy gives an independent duplicate, and
 * ToString gives only the type name.
 */
using System;
using TN.ComLib;
namespace MELVARA.Model
{
    public class ESHOP_ITEMS
    {
        public Int32 ID { get; set; }
        public String ITEM_CODE { get; set; }
        public String ITEM_NAME { get; set; }
        public String ITEM_NAME_NOSIGN { get; set; }
        public String CAT_ID { get; set; }
        public String CAT_NAME { get; set; }
        public Int32 MAN_ID { get; set; }
        public String MAN_NAME { get; set; }
        public Int32 PROVIDER_ID { get; set; }
        public String PROVIDER_NAME { get; set; }
        public String SHORT_DESCRIPTION { get; set; }
        public String DESCRIPTION { get; set; }
        /// <summary>
        /// PRICE, like SIZE, DISCOUNT_PRICE, INSURANCE_PRICE and PRICE_2, matches its _STRVAL text
        /// only after a Syn method is called; setting one side alone leaves the other stale.
        /// </summary>
        public Decimal PRICE { get; set; }
        public Decimal DISCOUNT_PRICE { get; set; }
        /// <summary>
        /// The discount window dates, like the other date fields here, are plain strings; nothing
        /// in this class parses or compares them.
        /// </summary>
        public String DISCOUNT_START_DATE { get; set; }
        public String DISCOUNT_END_DATE { get; set; }
        public String ITEM_TYPE { get; set; }
        public Int32 TAX_ID { get; set; }
        public Decimal TAX_VALUE { get; set; }
        public Int32 MIN_ORDER_QTY { get; set; }
        public Int32 MAX_ORDER_QTY { get; set; }
        public String IMAGE { get; set; }
        public Decimal ITEM_WEIGHT { get; set; }
        public Decimal ITEM_WIDHT { get; set; }
        public Decimal ITEM_HEIGHT { get; set; }
        public Decimal ITEM_LENGHT { get; set; }
        public Int32 STATUS { get; set; }
        public Int32 ATTRIBUTE_ID { get; set; }
        public Int32 VISITED { get; set; }
        public Int32 PUBLISHED { get; set; }
        public String PUBLISHED_DATE { get; set; }
        public String UPDATED_DATE { get; set; }
        public String CREATED_DATE { get; set; }
        public String CREATED_BY { get; set; }
        public String META_KEY { get; set; }
        public String META_DESCRIPTION { get; set; }
        public String PAGE_TITLE { get; set; }
        public String PAGE_HEADING { get; set; }
        public String LIST_IMAGES { get; set; }
        public Int32 SPECIAL { get; set; }
        public Int32 ORDERING { get; set; }
        public String LANGUAGE { get; set; }
        public String ITEM_TYPE_ID { get; set; }
        public String ITEM_TYPE_NAME { get; set; }
        public Int32 ORDERED { get; set; }
        public String DOCUMENT { get; set; }
        public Decimal INSURANCE_PRICE { get; set; }
        public String ATTRIBUTE { get; set; }
        public decimal PRICE_2 { get; set; }
        public string SUB_TITLE { get; set; }
        public string DEFAULT_IMAGE { get; set; }
        public string BANNER_IMAGE { get; set; }
        public string ITEM_ID { get; set; }
        public string HOVER_IMAGE { get; set; }
        public string ROTATE_IMAGE { get; set; }
        public int NUMBER_ROTATE_IMAGE { get; set; }
        public string SAME_PRODUCT_CODE { get; set; }
        public int FIRST_ITEM { get; set; }
        public string VALUE_STR_1 { get; set; }
        public string ITEM_CODE_IN_STOCK_1 { get; set; }
        public string ITEM_CODE_IN_STOCK_2 { get; set; }
        public string RELATED_PRODUCTS { get; set; }
        public string SIZE_IMAGE { get; set; }
        public string VALUE_STR_2 { get; set; }
        public string ATTRIBUTE_1 { get; set; }
        public string ATTRIBUTE_2 { get; set; }
        public string ATTRIBUTE_3 { get; set; }
        public string ATTRIBUTE_4 { get; set; }
        public string ATTRIBUTE_5 { get; set; }
        public string ATTRIBUTE_6 { get; set; }
        public string ATTRIBUTE_7 { get; set; }
        public string ATTRIBUTE_8 { get; set; }
        public string ATTRIBUTE_9 { get; set; }
        public string ATTRIBUTE_10 { get; set; }
        public string ATTRIBUTE_11 { get; set; }
        public string ATTRIBUTE_12 { get; set; }
        public string ATTRIBUTE_13 { get; set; }
        public string ATTRIBUTE_14 { get; set; }
        public string ATTRIBUTE_15 { get; set; }
        public string PACK_IMAGE { get; set; }
        public string ORIGIN { get; set; }
        public string ORIGIN_NAME { get; set; }
        public decimal TOTAL_PEOPLE_RATE { get; set; }
        public decimal TOTAL_RATE_STAR { get; set; }
        public decimal RATE_AVERAGE { get; set; }
        public string TRY_ON_IMAGE { get; set; }
        public string SHORT_DESCRIPTION_STRVAL { get; set; }
        public string TEST_IMAGE { get; set; }
        public string CONTENT_2 { get; set; }
        public string CONTENT_3 { get; set; }
        public string CONTENT_4 { get; set; }
        public string CONTENT_5 { get; set; }
        public string CONTENT_6 { get; set; }
        public string AUTHOR { get; set; }
        public string DATE_OF_MANUFACTURE { get; set; }
        public string KIND_ID { get; set; }
        public string KIND_NAME { get; set; }
        /// <summary>
        /// SIZE is the only non-price number among the five synced pairs; TAX_VALUE, ITEM_WEIGHT
        /// and the dimension fields have no text twin and are never touched by the Syn methods.
        /// </summary>
        public Decimal SIZE { get; set; }
        public string SIZE_STRVAL { get; set; }
        public string PRICE_STRVAL { get; set; }
        public string DISCOUNT_PRICE_STRVAL { get; set; }
        public string INSURANCE_PRICE_STRVAL { get; set; }
        public string PRICE_2_STRVAL { get; set; }
        

        /// <summary>
        /// Returns the fixed type name, not any field values, so logging an item shows just that
        /// name.
        /// </summary>
        public override string ToString()
        {
            return "ESHOP_ITEMS";
        }

        /// <summary>
        /// Overwrites all five numeric fields from their _STRVAL text in one pass, reading each
        /// with NumberUtil.ToNumber under strLanguage, which defaults to "vi". Each number is
        /// replaced even when its text is null or empty, taking whatever ToNumber yields for that
        /// input, so fill the _STRVAL fields before calling this.
        /// </summary>
        public void SynStringVal2Number(string strLanguage = "vi")
        {
            SIZE = TN.ComLib.NumberUtil.ToNumber(SIZE_STRVAL, strLanguage);
            PRICE = TN.ComLib.NumberUtil.ToNumber(PRICE_STRVAL, strLanguage);
            DISCOUNT_PRICE = TN.ComLib.NumberUtil.ToNumber(DISCOUNT_PRICE_STRVAL, strLanguage);
            INSURANCE_PRICE = TN.ComLib.NumberUtil.ToNumber(INSURANCE_PRICE_STRVAL, strLanguage);
            PRICE_2 = TN.ComLib.NumberUtil.ToNumber(PRICE_2_STRVAL, strLanguage);
        }

        /// <summary>
        /// Reverse of SynStringVal2Number: formats each of the five numbers into its _STRVAL field
        /// with NumberUtil.ToString. It passes strLanguage, digits (default 3) and showZeroDigit
        /// (default false) unchanged to every call, so all five texts share one format. Any text
        /// the caller had set in those fields is overwritten.
        /// </summary>
        public void SynNumber2StringVal(string strLanguage = "vi", int digits = 3, bool showZeroDigit = false)
        {
            SIZE_STRVAL = TN.ComLib.NumberUtil.ToString(SIZE, strLanguage, digits, showZeroDigit);
            PRICE_STRVAL = TN.ComLib.NumberUtil.ToString(PRICE, strLanguage, digits, showZeroDigit);
            DISCOUNT_PRICE_STRVAL = TN.ComLib.NumberUtil.ToString(DISCOUNT_PRICE, strLanguage, digits, showZeroDigit);
            INSURANCE_PRICE_STRVAL = TN.ComLib.NumberUtil.ToString(INSURANCE_PRICE, strLanguage, digits, showZeroDigit);
            PRICE_2_STRVAL = TN.ComLib.NumberUtil.ToString(PRICE_2, strLanguage, digits, showZeroDigit);
        }

        /// <summary>
        /// MemberwiseClone copies every property in one step; since all of them are ints, decimals
        /// or immutable strings, changing a property on the copy never changes the original.
        /// </summary>
        public ESHOP_ITEMS Copy()
        {
            return (ESHOP_ITEMS)this.MemberwiseClone();
        }
    }
}
