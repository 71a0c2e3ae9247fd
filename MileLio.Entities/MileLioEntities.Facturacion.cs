using System.Data.Entity.Core.Objects;

namespace MileLio.Entities
{
    public partial class MileLioEntities
    {
        /// <summary>
        /// La vista de los movimientos de caja con sus nombres (tipo, medio de pago, moneda, documento).
        /// </summary>
        public ObjectSet<VW_Movimientos_Caja> VW_Movimientos_Caja
        {
            get { return _vwMovimientosCaja ?? (_vwMovimientosCaja = CreateObjectSet<VW_Movimientos_Caja>("VW_Movimientos_Caja")); }
        }
        private ObjectSet<VW_Movimientos_Caja> _vwMovimientosCaja;

    }
}
