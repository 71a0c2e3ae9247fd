using MileLio.Commons.Utils;

namespace MileLio.Entities
{
    public partial class Remito
    {
        public EstadoRemito EstadoRemito
        {
            get { return (EstadoRemito)tEstado; }
            set { tEstado = (int)value; }
        }
    }
}
