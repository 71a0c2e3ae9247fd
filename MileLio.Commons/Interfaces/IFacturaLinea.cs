namespace MileLio.Commons.Interfaces
{
    /// <summary>
    /// Lo que la facturación electrónica lee de una línea de factura.
    /// </summary>
    public interface IFacturaLinea
    {
        decimal Impuesto { get; }

        string TextoLinea { get; }

        double Cantidad { get; }

        decimal PrecioUnitarioImpuestoInc { get; }

        bool IsValeAutoGenerado { get; }

        bool IsValeMedioPago { get; }

        decimal TotalLinea { get; }

        decimal Descuento { get; }

        double DescuentoPromoReglas { get; }

        decimal DescuentoUsuarioYPromoReglas { get; }

        string CodigoSKU { get; }
    }
}
