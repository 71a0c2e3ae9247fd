namespace MileLio.Commons.Utils
{
    /// <summary>
    /// Whether the prices of a list include VAT.
    /// </summary>
    public enum TipoListaPrecios
    {
        MONEDA_IVA_INC,
        MONEDA_IVA_NO_INC
    }
}
