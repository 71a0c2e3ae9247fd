using MileLio.Commons.Utils;

namespace MileLio.Entities
{
    public partial class TipoDocumento
    {
        public TipoDoc Tipo
        {
            get { return (TipoDoc)tTipo; }
            set { tTipo = (int)value; }
        }
    }
}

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
