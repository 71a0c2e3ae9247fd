using MileLio.Commons.Utils;

namespace MileLio.Entities
{
    public partial class Factura
    {
        /// <summary>
        /// El modo (CFE) del tipo de documento de la factura.
        /// </summary>
        public ModoTipoDocumento TipoDocumentoModo
        {
            get { return TipoDocumento.Modo; }
        }

        public bool TipoDocumentoEsDevolucion
        {
            get { return TipoDocumento.EsDevolucion; }
        }
    }
}
