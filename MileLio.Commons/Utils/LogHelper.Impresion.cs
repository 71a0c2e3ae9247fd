using System;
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

        /// <summary>
        /// Registra la excepción; devuelve su texto completo (con las internas) y su mensaje, para informarla.
        /// </summary>
        public static Tuple<string, string> LogUnhandledException(Exception ex)
        {
            LogUnhandledException(ex, null);
            return Tuple.Create(ex.ToString(), ex.Message);
        }
    }
}
