using MileLio.Commons.Utils;

namespace MileLio.Entities
{
    public partial class TipoDocumento
    {
        public ModoTipoDocumento? Modo
        {
            get { return (ModoTipoDocumento?)tModo; }
            set { tModo = (int?)value; }
        }
    }
}
