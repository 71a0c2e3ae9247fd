using System.Collections.Generic;
using System.Linq;

namespace MileLio.Commons.Utils
{
    public static partial class StringUtils
    {
        /// <summary>
        /// Los textos unidos por el separador; null da "".
        /// </summary>
        public static string Flatten(this IEnumerable<string> values, string separador)
        {
            return values == null ? "" : string.Join(separador, values.ToArray());
        }

        /// <summary>
        /// Iguales sin mirar mayúsculas ni espacios de los extremos; dos null son iguales.
        /// </summary>
        public static bool EqualsIgnoreCaseTrimmed(this string value, string other)
        {
            if (value == null || other == null)
                return value == other;
            return string.Equals(value.Trim(), other.Trim(), System.StringComparison.OrdinalIgnoreCase);
        }
    }
}
