namespace MileLio.Entities
{
    public partial class FacturaLinea
    {
        /// <summary>
        /// El precio unitario con el impuesto de la línea.
        /// </summary>
        public decimal PrecioUnitarioImpuestoInc
        {
            get { return PrecioUnitario * (1 + Impuesto / 100); }
            set { PrecioUnitario = value / (1 + Impuesto / 100); }
        }

        /// <summary>
        /// El descuento (%) del usuario y el de las reglas de promoción, uno sobre otro.
        /// </summary>
        public decimal DescuentoUsuarioYPromoReglas
        {
            get { return Factura.MultipicarDescuentos(Descuento, (decimal)DescuentoPromoReglas); }
        }
    }
}
