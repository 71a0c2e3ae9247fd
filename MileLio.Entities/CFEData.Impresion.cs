/*
 * Exposes the integer tEstado as the EstadoCFE enum, converting in both directions through casts.
 */
using MileLio.Commons.Utils;

namespace MileLio.Entities
{
    public partial class CFEData
    {
        public EstadoCFE Estado
        {
            get { return (EstadoCFE)tEstado; }
            set { tEstado = (int)value; }
        }
    }
}
