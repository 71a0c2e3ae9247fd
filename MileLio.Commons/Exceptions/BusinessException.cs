using System;

namespace MileLio.Commons.Exceptions
{
    /// <summary>
    /// An error of the business rules, shown to the user as it is.
    /// </summary>
    public class BusinessException : Exception
    {
        public ExceptionType ExceptionType { get; private set; }

        public BusinessException(string message)
            : this(message, null, ExceptionType.Business)
        {
        }

        public BusinessException(string message, ExceptionType exceptionType)
            : this(message, null, exceptionType)
        {
        }

        public BusinessException(string message, Exception innerException, ExceptionType exceptionType)
            : base(message, innerException)
        {
            ExceptionType = exceptionType;
        }
    }
}
