using System;

namespace MileLio.Common.BL.Utils
{
    public static partial class BLExceptionHandler
    {
        /// <summary>
        /// Como HandleException, nombrando el tipo de la entidad que se estaba tratando.
        /// </summary>
        public static Exception HandleException(Exception ex, object entity)
        {
            return HandleExceptionInfo(ex, entity == null ? null : entity.GetType().Name);
        }

        public static Exception HandleException(Exception ex, string typeName)
        {
            return HandleExceptionInfo(ex, typeName);
        }
    }
}
