using System;
using System.Collections.Generic;
using System.Linq;
using MileLio.Commons.Interfaces;
using MileLio.Commons.Utils;
using MileLio.Entities;

namespace MileLio.Common.BL
{
    public partial class DocumentoCommonMgr
    {
        /// <summary>
        /// The system's own document type with this code; null when there is none.
        /// </summary>
        public TipoDocumento GetTipoDocumentoInterno(string tipoDocCode)
        {
            return Context.EmptyTipoDocumentoSet.Where(x => x.Codigo == tipoDocCode && x.InternoSistema).FirstOrDefault();
        }

        public List<TipoDocumento> GetTiposDocumento(TipoDoc tipo)
        {
            int t = (int)tipo;
            return Context.EmptyTipoDocumentoSet.Where(x => x.tTipo == t).OrderBy(x => x.Nombre).ToList();
        }

        public List<TipoDocumentoSelectionData> GetTiposDocumento()
        {
            return Context.EmptyTipoDocumentoSet.OrderBy(x => x.Nombre)
                .Select(x => new TipoDocumentoSelectionData { ID = x.IDTipoDocumento, Codigo = x.Codigo, Nombre = x.Nombre }).ToList();
        }

        /// <summary>
        /// The series prefix of the documents of this type issued in the branch: the type's prefix
        /// followed by the branch's numbering prefix.
        /// </summary>
        public string GetPrefijoDocumento(TipoDocumento tipoDocumento, Sucursal sucursal)
        {
            string prefijoSucursal = Context._EmptySucursalSet.Where(x => x.IDSucursal == sucursal.IDSucursal).Select(x => x.PrefijoNumeracion).FirstOrDefault();
            string prefijoTipo = Context._EmptyTipoDocumentoSet.Where(x => x.IDTipoDocumento == tipoDocumento.IDTipoDocumento).Select(x => x.Prefijo).FirstOrDefault();
            return (prefijoTipo ?? "") + (prefijoSucursal ?? "");
        }

    }
}
