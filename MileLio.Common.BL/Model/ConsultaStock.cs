namespace MileLio.Common.BL.Model
{
    /// <summary>
    /// The stock of a company SKU in a place (branch, depot or location): the real one from its
    /// movements, what is held for delivery notes not sent yet, and what is on its way there.
    /// </summary>
    public class ConsultaStock
    {
        public long IDSKUEmpresa { get; set; }
        public string CodigoProducto { get; set; }
        public string NombreProducto { get; set; }
        public long? IDSucursal { get; set; }
        public long? IDDeposito { get; set; }
        public long? IDUbicacion { get; set; }
        public double StockReal { get; set; }
        public double StockReservado { get; set; }
        public double StockEnTransito { get; set; }

        public double StockDisponible
        {
            get { return StockReal - StockReservado; }
        }

        public double StockTeorico
        {
            get { return StockReal + StockEnTransito; }
        }
    }
}
