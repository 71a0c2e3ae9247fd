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

        /// <summary>
        /// An electronic document (CFE): the type has the kind of CFE it issues (Modo).
        /// </summary>
        public bool EsCFE
        {
            get { return tModo.HasValue; }
        }

        public bool Fiscal
        {
            get { return ModoImpresion == ModoImpresion.Fiscal; }
        }

        public bool Manual
        {
            get { return ModoImpresion == ModoImpresion.Manual; }
        }

        /// <summary>
        /// The VAT condition the type is issued under, as print plug-ins take it.
        /// </summary>
        public int CondicionIVA
        {
            get { return tCondicionIVA; }
        }

        public TipoDoc Tipo
        {
            get { return (TipoDoc)tTipo; }
            set { tTipo = (int)value; }
        }
    }
}
