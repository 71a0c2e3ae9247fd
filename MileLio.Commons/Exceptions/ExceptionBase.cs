using System;

namespace MileLio.Commons.Exceptions
{
    /// <summary>
    /// La base de las excepciones propias del programa.
    /// </summary>
    public abstract class ExceptionBase : Exception
    {
        protected ExceptionBase(string message, Exception innerException)
            : base(message, innerException)
        {
        }
    }
}
