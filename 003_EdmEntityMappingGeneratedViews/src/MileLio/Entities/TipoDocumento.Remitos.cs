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
