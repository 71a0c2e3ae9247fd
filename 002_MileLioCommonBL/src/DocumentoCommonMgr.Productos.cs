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

        /// <summary>
        /// One instance of each custom printing implementation that the loaded assemblies hold, by ID.
        /// </summary>
        public List<Imprimible> GetImprimibleInterfaces()
        {
            return AppDomain.CurrentDomain.GetAssemblies()
                .Where(a => !a.IsDynamic)
                .SelectMany(a => { try { return a.GetTypes(); } catch (System.Reflection.ReflectionTypeLoadException e) { return e.Types.Where(t => t != null).ToArray(); } })
                .Where(t => typeof(Imprimible).IsAssignableFrom(t) && t.IsClass && !t.IsAbstract && t.GetConstructor(Type.EmptyTypes) != null)
                .Select(t => (Imprimible)Activator.CreateInstance(t))
                .OrderBy(x => x.ID).ToList();
        }

        /// <summary>
        /// The custom printing implementation with this ID; null when no loaded assembly holds it.
        /// </summary>
        public Imprimible GetImprimible(long id)
        {
            return GetImprimibleInterfaces().FirstOrDefault(x => x.ID == id);
        }
    }
}
