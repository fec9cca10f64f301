using System;

namespace MELVARA.Model
{
    /// <summary>
    /// A discount voucher. Each of four numeric fields has a text twin, the _STRVAL fields, which
    /// is formatted for a language. The two Syn methods copy values between each number and its
    /// text.
    /// </summary>
    public class ESHOP_ITEM_VOUCHER
    {
        public decimal ID { get; set; }
        public System.String VOUCHER_NAME { get; set; }
        public System.String VOUCHER_CODE { get; set; }
        public decimal VOUCHER_VALUE { get; set; }
        public decimal NUMBER_OF_USE { get; set; }
        public System.String DATE_START_VOUCHER { get; set; }

        public System.String DATE_END_VOUCHER { get; set; }
        public int STATUS { get; set; }
        /// <summary>
        /// "R" [PUBLIC], "U" [RESTRICTED]
        /// </summary>
        public System.String VOUCHER_TYPE { get; set; }
        /// <summary>
        /// VOUCHER_LEVEL_FROM and VOUCHER_LEVEL_TO are decimals. Their text forms are only kept in
        /// step when SynStringVal2Number or SynNumber2StringVal is called.
        /// </summary>
        public decimal VOUCHER_LEVEL_FROM { get; set; }
        public System.String VOUCHER_NAME_NOSIGN { get; set; }
        /// <summary>
        /// DATA:"USER_NAME|USER_NAME|USER_NAME"
        /// </summary>
        public System.String DATE_USED { get; set; }
        public decimal NUMBER_OF_USED { get; set; }
        public int SCOPE { get; set; }
        public decimal VOUCHER_LEVEL_TO { get; set; }
        /// <summary>
        /// These text fields do not update the numbers when they are set. Call SynStringVal2Number
        /// after editing them.
        /// </summary>
        public string VOUCHER_LEVEL_FROM_STRVAL { get; set; }//Chuyển từ field "VOUCHER_LEVEL_FROM"
        public string VOUCHER_LEVEL_TO_STRVAL { get; set; }//Chuyển từ field "VOUCHER_LEVEL_TO"
        public string NUMBER_OF_USE_STRVAL { get; set; }//Chuyển từ field "NUMBER_OF_USE"
        public string VOUCHER_VALUE_STRVAL { get; set; }//Chuyển từ field "VOUCHER_VALUE"

        #region ***CÁC PHƯƠNG THỨC DÙNG CHUNG***
        public override string ToString()
        {
            return "ESHOP_ITEM_VOUCHER";
        }

        /// <summary>
        /// Từ các Field dạng string trả ra các Field dạng số và lưu vào memory, hàm này ko lưu vào DB
        /// </summary>
        /// <param name="strLanguage"> vi|en|jp|fr| ...</param>
        public void SynStringVal2Number(string strLanguage = "vi")
        {
            // All four numbers are overwritten from their text, even when a text field was never
            // filled in. Only this object in memory changes.
            VOUCHER_LEVEL_FROM = TN.ComLib.NumberUtil.ToNumber(this.VOUCHER_LEVEL_FROM_STRVAL, strLanguage);
            VOUCHER_LEVEL_TO = TN.ComLib.NumberUtil.ToNumber(this.VOUCHER_LEVEL_TO_STRVAL, strLanguage);
            NUMBER_OF_USE = TN.ComLib.NumberUtil.ToNumber(this.NUMBER_OF_USE_STRVAL, strLanguage);
            VOUCHER_VALUE = TN.ComLib.NumberUtil.ToNumber(this.VOUCHER_VALUE_STRVAL, strLanguage);
        }

        /// <summary>
        /// Chuyển ngược từ dạng số của Number sang dạng string để hiển thị
        /// </summary>
        /// <param name="strLanguage"></param>
        /// <param name="digits"></param>
        /// <param name="showZeroDigit"></param>
        public void SynNumber2StringVal(string strLanguage = "vi", int digits = 3, bool showZeroDigit = false)
        {
            // All four text fields are rewritten from the current numbers with the same language,
            // digits and showZeroDigit settings, so any text typed into them earlier is replaced.
            VOUCHER_LEVEL_FROM_STRVAL = TN.ComLib.NumberUtil.ToString(this.VOUCHER_LEVEL_FROM, strLanguage, digits, showZeroDigit);
            VOUCHER_LEVEL_TO_STRVAL = TN.ComLib.NumberUtil.ToString(this.VOUCHER_LEVEL_TO, strLanguage, digits, showZeroDigit);
            NUMBER_OF_USE_STRVAL = TN.ComLib.NumberUtil.ToString(this.NUMBER_OF_USE, strLanguage, digits, showZeroDigit);
            VOUCHER_VALUE_STRVAL = TN.ComLib.NumberUtil.ToString(this.VOUCHER_VALUE, strLanguage, digits, showZeroDigit);
        }

        /// <summary>
        /// This makes a shallow memberwise copy, so every field is copied as it stands.
        /// </summary>
        public MELVARA.Model.ESHOP_ITEM_VOUCHER Copy()
        {
            return (MELVARA.Model.ESHOP_ITEM_VOUCHER)this.MemberwiseClone();
        }
        #endregion
    }
}
