namespace MileLio.Commons.Utils
{
    /// <summary>
    /// How a document type is printed (stored in TipoDocumento.Modo_Impresion); No_Imprimir, the
    /// default, is a type not set up for printing.
    /// </summary>
    public enum ModoImpresion
    {
        No_Imprimir = 0,
        Interna = 1
    }
}
