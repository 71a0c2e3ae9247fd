using System;
using System.IO;

namespace MileLio.Commons.Utils
{
    public static partial class ApplicationHelper
    {
        /// <summary>
        /// The folder of the program's own logs: Logs under the application's base directory.
        /// </summary>
        public static string GetLogsFolder()
        {
            return Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Logs");
        }
    }
}
