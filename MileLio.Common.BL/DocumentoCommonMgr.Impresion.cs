using System;
using System.Collections.Generic;
using System.Data.Entity.Core.Objects;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text;
using DevExpress.XtraReports.UI;
using MileLio.Common.BL.Model;
using MileLio.Common.BL.ParamObjects;
using MileLio.Commons.Exceptions;
using MileLio.Commons.Interfaces;
using MileLio.Commons.Properties;
using MileLio.Commons.Utils;
using MileLio.Entities;

namespace MileLio.Common.BL
{
    public partial class DocumentoCommonMgr
    {
        /// <summary>
        /// Prepara el documento para imprimirse en la impresora del POS para su tipo: le da número
        /// interno, formularios preimpresos (por vía y hoja, según las líneas) y fecha de impresión.
        /// Con serie y número dados (impresora fiscal, firma electrónica, documento ya numerado)
        /// se registran éstos como formulario y, con actualizarNumeroInterno, como número interno
        /// del documento; si no, los asigna el procedimiento PrepareForPrint de la base.
        /// </summary>
        public MapeoImpresoraLocal PreparePrintDocument(EntityID<Documento> idDocumento, EntityID<TipoDocumento> idTipoDocumento,
            EntityID<POS> idPos, int cantLineas, DateTime? fechaDocumento = null, string serie = null, long numero = 0, bool actualizarNumeroInterno = true)
        {
            TipoDocumento tipoDoc = Context.EmptyTipoDocumentoSet.Where(x => x.IDTipoDocumento == idTipoDocumento.ID).FirstOrDefault();
            if (tipoDoc == null) throw new EntityNotFoundException(typeof(TipoDocumento), idTipoDocumento.ID);

            MapeoImpresoraLocal mapeo = new ConfiguracionCommonMgr(Context, CallerUser, Empresa, Sucursal).FindMapeoImpresoraLocal(idTipoDocumento, idPos);
            if (mapeo == null)
                throw new BusinessException(StringUtils.FormatString(Messages.BadPrinterConfiguration_MapeoNotFound, tipoDoc.Nombre), ExceptionType.Configuration);

            Documento doc = Context.EmptyDocumentoSet.Where(x => x.IDDocumento == idDocumento.ID).FirstOrDefault();
            if (doc == null) throw new EntityNotFoundException(typeof(Documento), idDocumento.ID);

            DateTime ahora = DateTime.Now;
            if (serie == null)
            {
                Context.PrepareForPrint(idDocumento.ID, idPos.ID, ahora, fechaDocumento, mapeo.IDImpresoraVirtual,
                    CallerUser == null ? (long?)null : CallerUser.ID, ahora, cantLineas).ToList();
                Context.Refresh(RefreshMode.StoreWins, doc);
                return mapeo;
            }

            doc.StartTracking();
            if (actualizarNumeroInterno)
            {
                doc.SerieInterna = serie;
                doc.NumeroInterno = numero;
            }
            doc.IDPOS = idPos.ID;
            if (actualizarNumeroInterno || !doc.FechaImpresion.HasValue) doc.FechaImpresion = ahora;
            if (fechaDocumento.HasValue) doc.FechaDocumento = fechaDocumento.Value;
            Context.ApplyChanges(doc);

            if (mapeo.IDImpresoraVirtual.HasValue && !Context.EmptyDocumentoFormularioSet.Any(x => x.IDDocumento == doc.IDDocumento && x.SeriePreImp == serie && x.NumeroPreImp == numero))
            {
                Context.ApplyChanges(new DocumentoFormulario
                {
                    IDDocumento = doc.IDDocumento,
                    IDFormulario = mapeo.IDImpresoraVirtual,
                    NroVia = 1,
                    NroHoja = 1,
                    SeriePreImp = serie,
                    NumeroPreImp = numero
                });

                FormularioNumerador formulario = Context.EmptyFormularioNumeradorSet.Where(x => x.IDImpresora == mapeo.IDImpresoraVirtual.Value).FirstOrDefault();
                if (formulario != null && (formulario.UltimoNumeroImpreso ?? 0) < numero)
                {
                    formulario.StartTracking();
                    formulario.UltimaSerieImpresa = serie;
                    formulario.UltimoNumeroImpreso = numero;
                    Context.ApplyChanges(formulario);
                }
            }
            return mapeo;
        }

        /// <summary>
        /// Imprime el documento con el diseño del mapeo (o el de su tipo) en la impresora del mapeo.
        /// </summary>
        public void RealPrintDocument(IDocumentoSelectionData documento, TipoDocumento tipoDoc, MapeoImpresoraLocal mapeo)
        {
            Imprimir(new List<IDocumentoSelectionData> { documento }, mapeo.IDReporteLayout ?? tipoDoc.ID_Reporte_Layout, mapeo.NombreImpresoraSistema);
        }

        public void RealPrintDocument(Documento documento, MapeoImpresoraLocal mapeo)
        {
            long? idLayout = mapeo.IDReporteLayout;
            if (!idLayout.HasValue)
                idLayout = Context.EmptyTipoDocumentoSet.Where(x => x.IDTipoDocumento == documento.IDTipoDocumento).Select(x => x.ID_Reporte_Layout).FirstOrDefault();
            Imprimir(new List<Documento> { documento }, idLayout, mapeo.NombreImpresoraSistema);
        }

        private void Imprimir(object datos, long? idLayout, string impresora)
        {
            string layout = idLayout.HasValue ? Context.EmptyReporteLayoutSet.Where(x => x.IDReporteLayout == idLayout.Value).Select(x => x.Layout).FirstOrDefault() : null;

            XtraReport report = new XtraReport();
            if (layout != null)
                using (var stream = new MemoryStream(Encoding.UTF8.GetBytes(layout)))
                    report.LoadLayout(stream);

            report.DataSource = datos;
            report.CreateDocument();
            report.Print(impresora);
        }

        public IEnumerable<RemitoSelectionData> GetRemitoByID(EntityID<Remito> idRemito)
        {
            return GetRemitosByFilter(idRemito);
        }

        /// <summary>
        /// Anula los formularios en la apertura de caja dada o, sin ella, en la abierta del POS, sin avisar a la interfaz del shopping.
        /// </summary>
        public void AnularFormulario(DateTime fecha, string seriePreImpresa, long numeroPreImpresoDesde, long numeroPreImpresoHasta, EntityID<MotivoReimpresionDocumento> motivo,
            EntityID<FormularioNumerador> formulario, EntityID<POS> pos, string comentarios, EntityID<ArqueoCaja> aperturaCaja)
        {
            AnularFormulario(fecha, seriePreImpresa, numeroPreImpresoDesde, numeroPreImpresoHasta, motivo, formulario, pos, comentarios, aperturaCaja, aperturaCaja != null, false);
        }

        /// <summary>
        /// El numerador de la sucursal de la sesión para el tipo de documento.
        /// </summary>
        public SucursalNumeradorDoc GetSucursalNumeradorDocumento(EntityID<TipoDocumento> idTipoDocumento)
        {
            return Context.EmptySucursalNumeradorDocSet
                .Where(x => x.IDTipoDocumento == idTipoDocumento.ID && x.IDSucursal == Sucursal.IDSucursal)
                .FirstOrDefault();
        }

        /// <summary>
        /// El siguiente número interno del tipo de documento en la sucursal de la sesión (el
        /// numerador guarda el último usado); null si la sucursal no numera ese tipo.
        /// </summary>
        public SerieNumero GetSiguienteNumeroDocumento(EntityID<TipoDocumento> idTipoDocumento)
        {
            SucursalNumeradorDoc numerador = GetSucursalNumeradorDocumento(idTipoDocumento);
            if (numerador == null) return null;
            return new SerieNumero { Serie = numerador.SerieInt, Numero = numerador.NumeroInt + 1 };
        }

        /// <summary>
        /// El siguiente formulario preimpreso de la impresora del POS para el tipo de documento; los
        /// tipos de modo Tiquet se imprimen en rollo.
        /// </summary>
        public SerieNumero GetSiguienteNumeroPreimpreso(EntityID<TipoDocumento> idTipoDocumento, EntityID<POS> idPos)
        {
            TipoDocumento tipoDoc = Context.EmptyTipoDocumentoSet.Where(x => x.IDTipoDocumento == idTipoDocumento.ID).FirstOrDefault();
            if (tipoDoc == null) throw new EntityNotFoundException(typeof(TipoDocumento), idTipoDocumento.ID);

            MapeoImpresoraLocal mapeo = new ConfiguracionCommonMgr(Context, CallerUser, Empresa, Sucursal).FindMapeoImpresoraLocal(idTipoDocumento, idPos);
            if (mapeo == null || !mapeo.IDImpresoraVirtual.HasValue)
                throw new BusinessException(StringUtils.FormatString(Messages.BadPrinterConfiguration_MapeoNotFound, tipoDoc.Nombre), ExceptionType.Configuration);

            return GetSiguienteNumeroPreimpreso(new EntityID<FormularioNumerador>(mapeo.IDImpresoraVirtual.Value), tipoDoc.tModo == (int)ModoTipoDocumento.Tiquet, false);
        }

        /// <summary>
        /// El siguiente formulario preimpreso del numerador (procedimiento GetSiguienteNumeroPreimpreso
        /// de la base); doUpdate lo toma.
        /// </summary>
        public SerieNumero GetSiguienteNumeroPreimpreso(EntityID<FormularioNumerador> idFormulario, bool impresionEnRollo, bool doUpdate)
        {
            var serie = new ObjectParameter("Serie", typeof(string));
            var numero = new ObjectParameter("Numero", typeof(long));
            Context.GetSiguienteNumeroPreimpreso(idFormulario.ID, impresionEnRollo, doUpdate, serie, numero).ToList();
            return new SerieNumero { Serie = serie.Value as string, Numero = Convert.ToInt64(numero.Value), IDFormulario = idFormulario.ID };
        }

        /// <summary>
        /// Los diseños de reporte guardados, por nombre (contiene) y tipo; includeXMLLayout false
        /// los devuelve sin el diseño. Los diseños están todos en la base, así que soloDB no cambia
        /// el resultado.
        /// </summary>
        public List<IReporteLayout> GetAllReprteLayout(string nombre, TipoReporte? tipoReporte, bool soloDB, bool includeXMLLayout)
        {
            IQueryable<ReporteLayout> query = Context.EmptyReporteLayoutSet;
            if (!StringUtils.IsNullOrWhiteSpace(nombre)) query = query.Where(x => x.Nombre.Contains(nombre));
            if (tipoReporte.HasValue)
            {
                int tipo = (int)tipoReporte.Value;
                query = query.Where(x => x.tTipo == tipo);
            }
            List<ReporteLayout> layouts = query.OrderBy(x => x.Nombre).ToList();
            if (!includeXMLLayout)
                foreach (ReporteLayout l in layouts)
                {
                    Context.Detach(l);
                    l.Layout = null;
                    l.AcceptChanges();
                }
            return layouts.Cast<IReporteLayout>().ToList();
        }

        public void DeleteReporteLayout(ReporteLayout reporte)
        {
            ReporteLayout entity = Context.EmptyReporteLayoutSet.Where(x => x.IDReporteLayout == reporte.IDReporteLayout).FirstOrDefault();
            if (entity == null) throw new EntityNotFoundException(typeof(ReporteLayout), reporte.IDReporteLayout);
            Context.DeleteObject(entity);
        }

        /// <summary>
        /// Registra la reimpresión del documento por el motivo dado, una por cada formulario (vía)
        /// con su serie y número preimpresos originales; si el POS imprime el tipo en formularios
        /// preimpresos, cada formulario toma uno nuevo (con un plug-in, la impresora fiscal numera la
        /// copia). Devuelve el documento (con su tipo, sus formularios y su POS) y el mapeo de la
        /// impresora, null si el POS no tiene uno.
        /// </summary>
        public Tuple<Documento, MapeoImpresoraLocal> ReimprimirDocumento(long idDocumento, long idMotivo, long idPos, string comentarios)
        {
            Documento doc = Context.EmptyDocumentoSet.Include("TipoDocumento").Include("Formularios").Include("POS")
                .Where(x => x.IDDocumento == idDocumento).FirstOrDefault();
            if (doc == null) throw new EntityNotFoundException(typeof(Documento), idDocumento);
            if (!Context.EmptyMotivoReimpresionDocumentoSet.Any(x => x.IDMotivoReimpDoc == idMotivo))
                throw new EntityNotFoundException(typeof(MotivoReimpresionDocumento), idMotivo);

            MapeoImpresoraLocal mapeo = new ConfiguracionCommonMgr(Context, CallerUser, Empresa, Sucursal)
                .FindMapeoImpresoraLocal(new EntityID<TipoDocumento>(doc.IDTipoDocumento), new EntityID<POS>(idPos));

            DateTime ahora = DateTime.Now;
            doc.StartTracking();
            doc.UltimaReimpresion = ahora;

            List<DocumentoFormulario> formularios = doc.Formularios.OrderBy(x => x.NroVia).ThenBy(x => x.NroHoja).ToList();
            if (!formularios.Any())
                doc.ReimpresionesDocumentos.Add(new ReimpresionDocumento { IDMotivo = idMotivo, IDPos = idPos, FechaHora = ahora, Comentario = comentarios });

            foreach (DocumentoFormulario formulario in formularios)
            {
                doc.ReimpresionesDocumentos.Add(new ReimpresionDocumento
                {
                    IDMotivo = idMotivo,
                    IDPos = idPos,
                    FechaHora = ahora,
                    Comentario = comentarios,
                    Via = formulario.NroVia,
                    SeriePreImpOriginal = formulario.SeriePreImp,
                    NumeroPreImpOriginal = formulario.NumeroPreImp
                });

                if (mapeo != null && mapeo.IDImpresoraVirtual.HasValue && !mapeo.IsImpresionCustomizada)
                {
                    SerieNumero nuevo = GetSiguienteNumeroPreimpreso(new EntityID<FormularioNumerador>(mapeo.IDImpresoraVirtual.Value),
                        doc.TipoDocumento.tModo == (int)ModoTipoDocumento.Tiquet, true);
                    formulario.StartTracking();
                    formulario.SeriePreImp = nuevo.Serie;
                    formulario.NumeroPreImp = nuevo.Numero;
                    formulario.IDFormulario = mapeo.IDImpresoraVirtual;
                }
            }

            Context.ApplyChanges(doc);
            return Tuple.Create(doc, mapeo);
        }

        /// <summary>
        /// Los plug-ins de impresión: las clases que implementan Imprimible en los ensamblados del
        /// programa (su carpeta), una instancia de cada una por su ID.
        /// </summary>
        public List<Imprimible> GetImprimibleInterfaces()
        {
            var ensamblados = AppDomain.CurrentDomain.GetAssemblies().ToList();
            foreach (string dll in Directory.GetFiles(AppDomain.CurrentDomain.BaseDirectory, "*.dll"))
            {
                try
                {
                    Assembly a = Assembly.LoadFrom(dll);
                    if (!ensamblados.Contains(a)) ensamblados.Add(a);
                }
                catch (Exception)
                {
                }
            }

            var tipos = new List<Type>();
            foreach (Assembly a in ensamblados)
            {
                try { tipos.AddRange(a.GetTypes()); }
                catch (ReflectionTypeLoadException ex) { tipos.AddRange(ex.Types.Where(t => t != null)); }
            }

            return tipos.Where(t => typeof(Imprimible).IsAssignableFrom(t) && t.IsClass && !t.IsAbstract && t.GetConstructor(Type.EmptyTypes) != null)
                .Distinct()
                .Select(t => (Imprimible)Activator.CreateInstance(t))
                .OrderBy(x => x.ID)
                .ToList();
        }

        public Imprimible GetImprimible(long id)
        {
            return GetImprimibleInterfaces().FirstOrDefault(x => x.ID == id);
        }
    }
}
