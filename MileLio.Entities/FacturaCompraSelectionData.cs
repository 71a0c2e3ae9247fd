namespace MileLio.Entities
{
    /// <summary>
    /// Una factura de proveedor tal como la muestra la búsqueda de facturas de compra.
    /// </summary>
    public class FacturaCompraSelectionData : DocumentoSelectionData<FacturaCompra>
    {
        public long? IDProveedor { get; set; }
        public string Proveedor { get; set; }
        public decimal TotalFinalIvaIncl { get; set; }
        public decimal ImportePendiente { get; set; }
        public int CantidadLineas { get; set; }

        public override int CantLineas
        {
            get { return CantidadLineas; }
        }

        public override string ClienteDireccion
        {
            get { return null; }
        }
    }
}
