/*
 * Writes a plain informational message to Trace, with no prefix added.
 */
using System.Diagnostics;

namespace MileLio.Commons.Utils
{
    public static partial class LogHelper
    {
        public static void LogMessage(string message)
        {
            Trace.TraceInformation(message);
        }
    }
}
