using System;

namespace MileLio.Common.BL.Utils
{
    public static partial class BLExceptionHandler
    {
        /// <summary>
        /// As HandleException, with the entity that was being saved in the log.
        /// </summary>
        public static Exception HandleException(Exception ex, object entity)
        {
            return HandleExceptionInfo(ex, entity == null ? null : entity.GetType().Name + " " + entity);
        }
    }
}
