namespace MileLio.Commons.Utils
{
    /// <summary>
    /// The kind of document a document type issues (stored in TipoDocumento.Tipo).
    /// </summary>
    public enum TipoDoc
    {
        Factura,
        NotaCreditoAutomatica,
        Remito,
        Pedido,
        PedidoVenta,
        Vale,
        Compra,
        Exceptuacion,
        Desactivacion,
        DocAnticipo,
        FondoFijoCajero,
        FondoFijoCajeroCierre,
        DocActCtaBancaria,
        LiquidacionSueldo,
        Venta,
        Stock,
        Viaje
    }
}
