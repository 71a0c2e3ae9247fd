using System;

namespace MileLio.Common.BL.Utils
{
    public static partial class BLExceptionHandler
    {
        /// <summary>
        /// As HandleException, naming the entity the failed work was about.
        /// </summary>
        public static Exception HandleException(Exception ex, string entityName)
        {
            return HandleExceptionInfo(ex, "Entidad: " + entityName);
        }
    }
}
