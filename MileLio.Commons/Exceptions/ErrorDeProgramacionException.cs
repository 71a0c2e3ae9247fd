using System;

namespace MileLio.Commons.Exceptions
{
    /// <summary>
    /// A state that only a programming error can reach.
    /// </summary>
    public class ErrorDeProgramacionException : Exception
    {
        public ErrorDeProgramacionException(string message)
            : base(message)
        {
        }
    }
}
