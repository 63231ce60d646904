using System;
using System.Globalization;

namespace SS.Utils
{
    public static class Common
    {
        /// <summary>The date of a "dd/MM/yyyy" text, or null when the text is no such date.</summary>
        public static DateTime? ConvertToDate(this string text)
        {
            DateTime date;
            return DateTime.TryParseExact(text, "dd/MM/yyyy", CultureInfo.InvariantCulture, DateTimeStyles.None, out date) ? date : (DateTime?)null;
        }
    }
}
