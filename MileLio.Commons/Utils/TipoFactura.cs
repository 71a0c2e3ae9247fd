namespace MileLio.Commons.Utils
{
    /// <summary>
    /// Cómo se emitió una factura: en el sistema o en un formulario preimpreso.
    /// </summary>
    public enum TipoFactura
    {
        FACTURA,
        FacturaPreimpresa
    }
}
