// Stands in for DateTimeConvert of TN.ComLib, the maker's common library.
using System.Globalization;

namespace TN.ComLib.DateTime
{
    public class DateTimeConvert
    {
        /// <summary>
        /// The date written in the given format; text that is no date comes back as it is.
        /// </summary>
        public static string GetDate(string date, string format)
        {
            System.DateTime value;
            return System.DateTime.TryParse(date, CultureInfo.InvariantCulture, DateTimeStyles.None, out value) ? value.ToString(format, CultureInfo.InvariantCulture) : date;
        }
    }
}
