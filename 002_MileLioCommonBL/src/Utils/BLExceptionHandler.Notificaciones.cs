using System;

namespace MileLio.Common.BL.Utils
{
    public static partial class BLExceptionHandler
    {
        /// <summary>
        /// Como HandleException, diciendo además de qué entidad se trataba.
        /// </summary>
        public static Exception HandleException(Exception ex, string entityName)
        {
            return HandleExceptionInfo(ex, entityName == null ? null : "Entidad = " + entityName);
        }

        public static Exception HandleException(Exception ex, object entity)
        {
            return HandleException(ex, entity == null ? null : entity.GetType().Name);
        }
    }
}
