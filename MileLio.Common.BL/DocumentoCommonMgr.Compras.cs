using System.Linq;
using MileLio.Commons.Exceptions;
using MileLio.Entities;
using MileLio.Commons.Utils;

namespace MileLio.Common.BL
{
    public partial class DocumentoCommonMgr
    {
        /// <summary>
        /// Borra los formularios (preimpresos) del documento; con borrarFechaImpresion el documento queda además sin
        /// imprimir, para volver a imprimirlo o firmarlo.
        /// </summary>
        public void EliminarDocumentoFormularios(EntityID<Documento> idDocumento, bool borrarFechaImpresion = false)
        {
            var documento = Context._EmptyDocumentoSet.FirstOrDefault(x => x.IDDocumento == idDocumento.ID);
            if (documento == null)
                throw new EntityNotFoundException(typeof(Documento), idDocumento.ID);
            foreach (var formulario in Context.EmptyDocumentoFormularioSet.Where(x => x.IDDocumento == idDocumento.ID).ToList())
                Context.DeleteObject(formulario);
            if (borrarFechaImpresion)
                documento.FechaImpresion = null;
        }
    }
}
