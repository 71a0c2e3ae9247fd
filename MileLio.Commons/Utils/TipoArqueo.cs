namespace MileLio.Commons.Utils
{
    /// <summary>
    /// The kind of a till count (stored in ArqueoCaja.Tipo_Arqueo): the opening of a cash session or its close.
    /// </summary>
    public enum TipoArqueo
    {
        Apertura,
        Cierre
    }
}
