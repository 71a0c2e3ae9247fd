/*
 * Parses day-first dates with fixed formats under the invariant culture.
 */
using System;
using System.Globalization;

namespace MileLio.Commons.Utils
{
    public static partial class DateTimeUtil
    {
        /// <summary>
        /// Una fecha escrita día/mes/año ("9/3/2026", "09-03-2026"); null si viene vacía.
        /// </summary>
        public static DateTime? ParseDayMonthYear(string value)
        {
            if (string.IsNullOrWhiteSpace(value))
                return null;
            // Dashes and dots become slashes, so "09-03-2026" and "9.3.26" both parse; any other
            // layout throws FormatException.
            return DateTime.ParseExact(value.Trim().Replace('-', '/').Replace('.', '/'), new[] { "d/M/yyyy", "d/M/yy" }, CultureInfo.InvariantCulture, DateTimeStyles.None);
        }
    }
}
