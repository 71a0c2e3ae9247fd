namespace MileLio.Commons.Utils
{
    /// <summary>
    /// Qué importa un formato de importación de datos (DataImportFormat.tType).
    /// </summary>
    public enum DataImportType
    {
        OrdenCompleta = 1,
        ValesClientes = 2
    }
}
