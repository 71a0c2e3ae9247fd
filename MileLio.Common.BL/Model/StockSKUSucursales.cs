using System.Collections.Generic;

namespace MileLio.Common.BL.Model
{
    /// <summary>
    /// The stock of a company SKU in each branch, by branch ID.
    /// </summary>
    public class StockSKUSucursales
    {
        public StockSKUSucursales()
        {
            StockPorSucursal = new Dictionary<long, double>();
        }

        public long IDSKUEmpresa { get; set; }

        public Dictionary<long, double> StockPorSucursal { get; private set; }
    }
}
