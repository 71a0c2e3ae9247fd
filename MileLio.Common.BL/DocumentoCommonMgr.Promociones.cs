using MileLio.Entities;

namespace MileLio.Common.BL
{
    public partial class DocumentoCommonMgr : BLManager
    {

        /// <summary>
        /// Informa la anulación del formulario a la interfaz de shopping de la sucursal y devuelve
        /// lo que ella responde; null si la sucursal no tiene.
        /// </summary>
        public string ExecuteAfterAnulacionFormulario(AnulacionFormularioSelectionData anulacion)
        {
            var shopping = new ConfiguracionCommonMgr(Context, CallerUser, Empresa, Sucursal).GetInterfazShoppingSucursal();
            return shopping == null ? null : shopping.ProcesarAnulacion(anulacion.IDDocumento, anulacion.SerieInterna, anulacion.NumeroInterno);
        }
    }
}
