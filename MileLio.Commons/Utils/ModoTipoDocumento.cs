namespace MileLio.Commons.Utils
{
    /// <summary>
    /// The kind of document a document type issues (stored in TipoDocumento.Modo).
    /// </summary>
    public enum ModoTipoDocumento
    {
        Factura,
        Tiquet,
        Exportación,
        ExportaciónAsimilado
    }
}
