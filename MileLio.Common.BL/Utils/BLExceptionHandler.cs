using System;
using MileLio.Commons.Exceptions;
using MileLio.Commons.Interfaces;
using MileLio.Commons.Utils;

namespace MileLio.Common.BL.Utils
{
    /// <summary>
    /// What the facade rethrows: the program's own exceptions as they are, anything else logged
    /// and wrapped in a BusinessException of type Error.
    /// </summary>
    public static partial class BLExceptionHandler
    {
        public static Exception HandleException(Exception ex)
        {
            return HandleExceptionInfo(ex, null);
        }

        /// <summary>
        /// As HandleException, naming the entity that was being worked on.
        /// </summary>
        public static Exception HandleException(Exception ex, string entityName)
        {
            return HandleExceptionInfo(ex, entityName == null ? null : "Entity: " + entityName);
        }

        public static Exception HandleException(Exception ex, object entity)
        {
            var conID = entity as ISTEntity;
            return HandleException(ex, entity == null ? null : entity.GetType().Name + (conID == null ? "" : " " + conID.ID));
        }

        public static Exception HandleExceptionInfo(Exception ex, string info)
        {
            if (ex is BusinessException || ex is EntityNotFoundException || ex is ErrorDeProgramacionException)
                return ex;
            LogHelper.LogUnhandledException(ex, info);
            return new BusinessException(info == null ? ex.Message : ex.Message + " - " + info, ex, ExceptionType.Error);
        }
    }
}
