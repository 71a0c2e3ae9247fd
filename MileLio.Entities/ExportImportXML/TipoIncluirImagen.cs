namespace MileLio.Entities.ExportImportXML.DocumentsBulkDownloading
{
    /// <summary>
    /// Si una consulta de documentos trae las imágenes (de productos, de vendedores).
    /// </summary>
    public enum TipoIncluirImagen
    {
        NO,
        SI
    }
}
