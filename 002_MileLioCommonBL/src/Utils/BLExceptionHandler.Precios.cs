using System;
using MileLio.Commons.Interfaces;

namespace MileLio.Common.BL.Utils
{
    public static partial class BLExceptionHandler
    {
        public static Exception HandleException(Exception ex, string entityName)
        {
            return HandleExceptionInfo(ex, entityName);
        }

        public static Exception HandleException(Exception ex, ISTEntity entity)
        {
            return HandleExceptionInfo(ex, entity == null ? null : entity.GetType().Name + " " + entity.ID);
        }
    }
}
