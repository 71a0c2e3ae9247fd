using MileLio.Commons.Utils;

namespace MileLio.Entities
{
    public partial class TipoDocumento
    {
        /// <summary>
        /// The print mode over the stored tModoImpresion; a type with none is No_Imprimir.
        /// </summary>
        public ModoImpresion ModoImpresion
        {
            get { return (ModoImpresion)(tModoImpresion ?? 0); }
            set { tModoImpresion = (int)value; }
        }
    }
}
