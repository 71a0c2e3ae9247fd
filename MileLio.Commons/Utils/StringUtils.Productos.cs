using System.Collections.Generic;
using System.Linq;

namespace MileLio.Commons.Utils
{
    public static partial class StringUtils
    {
        /// <summary>
        /// True for a null list or one without items.
        /// </summary>
        public static bool IsEmpty<T>(IEnumerable<T> list)
        {
            return list == null || !list.Any();
        }
    }
}
