using System.Collections;
using System.Linq;

namespace MileLio.Commons.Utils
{
    public static partial class StringUtils
    {
        /// <summary>
        /// Los elementos como texto, unidos por el separador.
        /// </summary>
        public static string Flatten(IEnumerable values, string separador)
        {
            return string.Join(separador, values.Cast<object>().Select(x => x + ""));
        }
    }
}
