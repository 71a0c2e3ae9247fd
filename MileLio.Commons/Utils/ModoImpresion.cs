namespace MileLio.Commons.Utils
{
    /// <summary>
    /// How a document type is printed (stored in TipoDocumento.Modo_Impresion): not at all (the
    /// default, a type not set up for printing), by the program on a system printer, on a fiscal
    /// printer, or by hand on a pre-printed form.
    /// </summary>
    public enum ModoImpresion
    {
        No_Imprimir = 0,
        Interna = 1,
        Fiscal = 2,
        Manual = 3
    }
}
