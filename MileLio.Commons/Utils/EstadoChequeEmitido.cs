namespace MileLio.Commons.Utils
{
    /// <summary>
    /// Where an issued cheque stands (stored in ChequeEmitido.Estado).
    /// </summary>
    public enum EstadoChequeEmitido
    {
        Emitido = 0,
        Entregado = 1,
        Debitado = 2,
        Anulado = 3
    }
}
