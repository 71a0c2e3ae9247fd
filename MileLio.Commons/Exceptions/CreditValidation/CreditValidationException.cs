namespace MileLio.Commons.Exceptions.CreditValidation
{
    /// <summary>
    /// A card validation that the service or the terminal refused or could not complete.
    /// </summary>
    public class CreditValidationException : BusinessException
    {
        public CreditValidationException(string message)
            : base(message, ExceptionType.Error)
        {
        }
    }
}
