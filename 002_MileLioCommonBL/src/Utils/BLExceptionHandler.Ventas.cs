using System;
using MileLio.Commons.Interfaces;

namespace MileLio.Common.BL.Utils
{
    public static partial class BLExceptionHandler
    {
        /// <summary>
        /// Como HandleException, informando la entidad con la que se trabajaba.
        /// </summary>
        public static Exception HandleException(Exception ex, string entityName)
        {
            return HandleExceptionInfo(ex, entityName == null ? null : "Entity: " + entityName);
        }

        public static Exception HandleException(Exception ex, ISTEntity entity)
        {
            return HandleException(ex, entity == null ? null : entity.GetType().Name);
        }
    }
}
