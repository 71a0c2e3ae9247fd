namespace MileLio.Commons.Exceptions.CreditValidation
{
    /// <summary>
    /// A card code with no counterpart between MileLio and the validation service.
    /// </summary>
    public class TarjetaCreditoNotFoundException : CreditValidationException
    {
        public TarjetaCreditoNotFoundException(string message)
            : base(message)
        {
        }
    }
}
