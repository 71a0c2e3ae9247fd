using System;

namespace MileLio.Common.BL.Utils
{
    public static partial class BLExceptionHandler
    {
        /// <summary>
        /// Como HandleException, y lo que se registra nombra el tipo de la entidad en juego.
        /// </summary>
        public static Exception HandleException(Exception ex, object entity)
        {
            return HandleExceptionInfo(ex, entity == null ? null : "Entity: " + entity.GetType().Name);
        }
    }
}
