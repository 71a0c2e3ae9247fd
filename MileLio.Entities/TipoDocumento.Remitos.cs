using MileLio.Commons.Utils;

namespace MileLio.Entities
{
    public partial class TipoDocumento
    {
        /// <summary>
        /// The electronic-document (CFE) mode of the type; types that are not electronic have none.
        /// </summary>
        public ModoTipoDocumento Modo
        {
            get { return (ModoTipoDocumento)(tModo ?? 0); }
        }
    }
}
