namespace MileLio.Commons.Utils
{
    /// <summary>
    /// The kind of a document type (stored in TipoDocumento.tTipo).
    /// </summary>
    public enum TipoDoc
    {
        Compra,
        Venta,
        Stock,
        Viaje
    }
}
