using System;
using System.Diagnostics;

namespace MileLio.Commons.Utils
{
    /// <summary>
    /// The program's log, written through System.Diagnostics.Trace.
    /// </summary>
    public static partial class LogHelper
    {
        public static void LogUnhandledException(Exception ex, object info)
        {
            Trace.TraceError("{0}{1}", info == null ? "" : info + ": ", ex);
        }
    }
}
