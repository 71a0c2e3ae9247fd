/*
 * Enum views over ArqueoCaja's integer columns tTipoArqueo and tEstadoAuditoria, using plain casts
 * both ways, so unnamed integers pass through unchanged.
 */
using MileLio.Commons.Utils;

namespace MileLio.Entities
{
    public partial class ArqueoCaja
    {
        public TipoArqueo TipoArqueo
        {
            get { return (TipoArqueo)tTipoArqueo; }
            set { tTipoArqueo = (int)value; }
        }

        public EstadoAuditoria EstadoAuditoria
        {
            get { return (EstadoAuditoria)tEstadoAuditoria; }
            set { tEstadoAuditoria = (int)value; }
        }
    }
}
