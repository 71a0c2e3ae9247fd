using System.Linq;
using MileLio.Commons.Utils;
using MileLio.Entities;

namespace MileLio.Common.BL
{
    public partial class DocumentoCommonMgr
    {
        /// <summary>
        /// Crea el formulario (numerador) de la impresora fiscal nroFiscal de la sucursal; el llamador guarda.
        /// </summary>
        public void CreateFormulariosFiscales(EntityID<Sucursal> sucursal, int nroFiscal)
        {
            string nombre = "FISCAL " + nroFiscal;
            Context.AddObject("FormularioNumeradorSet", new FormularioNumerador { IDSucursal = sucursal.ID, Nombre = nombre });
        }

        /// <summary>
        /// Borra los datos del CFE firmado del documento; el llamador guarda.
        /// </summary>
        public void EliminarCFEData(EntityID<Documento> idDocumento)
        {
            Context.EmptyCFE_DATA.Where(x => x.IDDocumento == idDocumento.ID).ToList()
                .ForEach(x => Context.DeleteObject(x));
        }
    }
}
