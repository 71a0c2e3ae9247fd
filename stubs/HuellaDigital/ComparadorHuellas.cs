// Stand-in for the fingerprint reader's matching library (minutiae templates and their comparison):
// the matcher can't be had here. A registered template matches a sample with the same bytes.
using System.Linq;

namespace HuellaDigital
{
    public static class ComparadorHuellas
    {
        /// <summary>
        /// La versión del formato de las plantillas que compara.
        /// </summary>
        public const int Version = 1;

        public static bool Coinciden(byte[] registro, byte[] muestra)
        {
            return registro != null && muestra != null && registro.SequenceEqual(muestra);
        }
    }
}
