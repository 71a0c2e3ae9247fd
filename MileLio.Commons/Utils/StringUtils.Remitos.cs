using System.Collections.Generic;

namespace MileLio.Commons.Utils
{
    public static partial class StringUtils
    {
        /// <summary>
        /// Los textos en uno, separados por sep.
        /// </summary>
        public static string Flatten(this IEnumerable<string> values, string sep)
        {
            return values == null ? "" : string.Join(sep, values);
        }
    }
}
