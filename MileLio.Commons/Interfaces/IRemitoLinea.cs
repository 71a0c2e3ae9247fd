namespace MileLio.Commons.Interfaces
{
    /// <summary>
    /// Lo que la facturación electrónica lee de una línea de remito.
    /// </summary>
    public interface IRemitoLinea
    {
        string CodigoProducto { get; }

        double Cantidad { get; }

        string CodigoSKU { get; }
    }
}
