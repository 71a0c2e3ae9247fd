using System;

namespace MileLio.Commons.Utils
{
    /// <summary>
    /// Date bounds of the searches: a day from its first to its last moment that SQL Server keeps, an
    /// open bound as the first or last date it keeps.
    /// </summary>
    public static class DateUtils
    {
        public static readonly DateTime MinDate = new DateTime(1753, 1, 1);
        public static readonly DateTime MaxDate = new DateTime(9999, 12, 31, 23, 59, 59, 997);

        public static DateTime? GetDateFloorOrMinDate(this DateTime? fecha)
        {
            return fecha.HasValue ? fecha.Value.Date : MinDate;
        }

        public static DateTime? GetDateCeilingOrMaxDate(this DateTime? fecha)
        {
            return fecha.HasValue ? fecha.Value.Date.AddDays(1).AddMilliseconds(-3) : MaxDate;
        }
    }
}
