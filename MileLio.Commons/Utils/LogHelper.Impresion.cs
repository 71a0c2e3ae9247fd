using System.Diagnostics;

namespace MileLio.Commons.Utils
{
    public static partial class LogHelper
    {
        /// <summary>
        /// A step of invoicing and printing, for following a print in the log.
        /// </summary>
        public static void LogFacturacionMessage(string mensaje)
        {
            Trace.TraceInformation("Facturación: {0}", mensaje);
        }
    }
}
