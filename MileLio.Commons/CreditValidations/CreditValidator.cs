namespace MileLio.Commons.CreditValidations
{
    /// <summary>
    /// A card validation service (a payment terminal or its server): reads cards, authorises sales, voids and refunds.
    /// </summary>
    public abstract class CreditValidator
    {
        // The implementation's own state is not set yet here, so GenerateMapping is left to its constructor.
        protected CreditValidator(CreditValidatorConfig config)
        {
            InitComponent(config);
        }

        protected abstract void GenerateMapping();

        protected abstract void InitComponent(CreditValidatorConfig config);

        protected abstract void ReleaseComponent();

        public abstract string DoCloseOfTransactions();

        public abstract CreditValidatorResult ReadCard(CreditValidatorParams param);

        public abstract CreditValidatorResult DoQuery(CreditValidatorParams creditValidatorParams, bool editable = false);

        public abstract bool ConfirmTransaction(string documentNumber, CreditValidatorResult queryResult);

        public abstract bool PrintTransaction();
    }
}
