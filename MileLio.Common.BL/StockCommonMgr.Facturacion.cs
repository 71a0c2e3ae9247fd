using System.Collections.Generic;
using MileLio.Entities;

namespace MileLio.Common.BL
{
    public partial class StockCommonMgr
    {
        /// <summary>
        /// Agrega los movimientos de stock dados; el facade los guarda.
        /// </summary>
        public void CreateMovimientosStock(List<MovimientoStock> movimientos)
        {
            foreach (var movimiento in movimientos)
                Context.AddObject("MovimientoStockSet", movimiento);
        }
    }
}
