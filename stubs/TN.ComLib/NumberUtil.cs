// Stands in for NumberUtil of TN.ComLib, the maker's common library: numbers written and read
// with a language's separators ("vi" 1.234.567,5; "en" 1,234,567.5).
using System;
using System.Globalization;

namespace TN.ComLib
{
    public class NumberUtil
    {
        private static NumberFormatInfo Format(string language)
        {
            bool en = "en".Equals(language, StringComparison.OrdinalIgnoreCase);
            return new NumberFormatInfo { NumberGroupSeparator = en ? "," : ".", NumberDecimalSeparator = en ? "." : "," };
        }

        /// <summary>
        /// At most digits decimals; trailing zero decimals only when showZeroDigit.
        /// </summary>
        public static string ToString(decimal number, string language, int digits, bool showZeroDigit)
        {
            string decimals = new string(showZeroDigit ? '0' : '#', digits);
            return number.ToString("#,##0" + (decimals.Length > 0 ? "." + decimals : ""), Format(language));
        }

        /// <summary>
        /// Empty or unreadable text gives 0.
        /// </summary>
        public static decimal ToNumber(string text, string language)
        {
            decimal number;
            return decimal.TryParse(text, NumberStyles.Number, Format(language), out number) ? number : 0;
        }
    }
}
