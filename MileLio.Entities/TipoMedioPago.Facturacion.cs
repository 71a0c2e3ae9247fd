/*
 * Maps tMedioPago to and from the TipoMPago enum with plain integer casts.
 */
using MileLio.Commons.Utils;

namespace MileLio.Entities
{
    public partial class TipoMedioPago
    {
        public TipoMPago TipoMPago
        {
            get { return (TipoMPago)tMedioPago; }
            set { tMedioPago = (int)value; }
        }
    }
}
