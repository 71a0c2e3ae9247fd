/*
 * Exposes the stored integer tTipo as a TipoReporte, casting both ways, so writes go through
 * tTipo's tracked setter.
 */
using MileLio.Commons.Interfaces;
using MileLio.Commons.Utils;

namespace MileLio.Entities
{
    public partial class ReporteLayout : IReporteLayout
    {
        public TipoReporte Tipo
        {
            get { return (TipoReporte)tTipo; }
            set { tTipo = (int)value; }
        }
    }
}
