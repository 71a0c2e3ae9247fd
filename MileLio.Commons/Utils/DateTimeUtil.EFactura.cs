using System;

namespace MileLio.Commons.Utils
{
    public static partial class DateTimeUtil
    {
        /// <summary>
        /// La fecha sin la hora.
        /// </summary>
        public static DateTime GetDateFloor(DateTime fecha)
        {
            return fecha.Date;
        }
    }
}
