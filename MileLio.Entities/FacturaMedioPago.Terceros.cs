using MileLio.Commons.Utils;

namespace MileLio.Entities
{
    public partial class FacturaMedioPago
    {
        /// <summary>
        /// El tipo del medio de pago con que se pagó.
        /// </summary>
        public TipoMPago TipoMPago
        {
            get { return TipoMedioPago.TipoMPago; }
        }
    }
}
