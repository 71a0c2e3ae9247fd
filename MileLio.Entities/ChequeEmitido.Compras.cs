/*
 * Exposes the stored integer tEstado as an EstadoChequeEmitido, casting both ways so that writes
 * go through tEstado's tracked setter.
 */
using MileLio.Commons.Utils;

namespace MileLio.Entities
{
    public partial class ChequeEmitido
    {
        public EstadoChequeEmitido Estado
        {
            get { return (EstadoChequeEmitido)tEstado; }
            set { tEstado = (int)value; }
        }
    }
}
