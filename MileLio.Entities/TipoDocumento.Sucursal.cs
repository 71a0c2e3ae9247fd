using MileLio.Commons.Utils;

namespace MileLio.Entities
{
    public partial class TipoDocumento
    {
        public bool EsCredito
        {
            get { return !EsContado; }
        }

        /// <summary>
        /// Los tipos de modo Tiquet se imprimen en rollo; los demás en formularios de carga continua.
        /// </summary>
        public bool ImpresionEnRollo
        {
            get { return tModo == (int)ModoTipoDocumento.Tiquet; }
        }
    }
}
