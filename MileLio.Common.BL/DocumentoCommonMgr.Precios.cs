/*
 * Lists reprints and voided pre-printed forms, voids ranges of pre-printed numbers, and finds the
 * form numerator a pre-printed number belongs to. The two listings build a joined query, add each
 * optional filter only when it is given, and sort in the database before mapping rows to selection
 * data in memory. AnularFormulario only adds and changes tracked entities, so the caller's save
 * writes the void rows and the numerator move together. The shorter AnularFormulario overload in
 * this class calls it with the shopping interface turned off.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using InterfazShopping;
using MileLio.Commons.Exceptions;
using MileLio.Commons.Properties;
using MileLio.Commons.Utils;
using MileLio.Entities;

namespace MileLio.Common.BL
{
    public partial class DocumentoCommonMgr : BLManager
    {

        /// <summary>
        /// Reprints with their document's internal series and number, the document type name and
        /// the reason. The joins are inner, so a reprint whose document, type or reason row is
        /// missing is left out. Both date bounds compare the exact time and are inclusive.
        /// </summary>
        public List<ReimprecionDocumentosSelectionData> GetReimprecionesdocumentos(DateTime? fechaDesde, DateTime? fechaHasta, long? idSucursal, long? idPOS, long? idTipoDoc)
        {
            var query = from r in Context.EmptyReimpresionDocumentoSet
                        join d in Context.EmptyDocumentoSet on r.IDDocumento equals d.IDDocumento
                        join t in Context.EmptyTipoDocumentoSet on d.IDTipoDocumento equals t.IDTipoDocumento
                        join m in Context.EmptyMotivoReimpresionDocumentoSet on r.IDMotivo equals m.IDMotivoReimpDoc
                        select new { r, d.SerieInterna, d.NumeroInterno, d.IDTipoDocumento, d.IDSucursal, TipoDocumento = t.Nombre, m.Motivo };
            if (fechaDesde.HasValue) query = query.Where(x => x.r.FechaHora >= fechaDesde.Value);
            if (fechaHasta.HasValue) query = query.Where(x => x.r.FechaHora <= fechaHasta.Value);
            if (idSucursal.HasValue) query = query.Where(x => x.IDSucursal == idSucursal.Value);
            if (idPOS.HasValue) query = query.Where(x => x.r.IDPos == idPOS.Value);
            if (idTipoDoc.HasValue) query = query.Where(x => x.IDTipoDocumento == idTipoDoc.Value);
            // The rows are materialized before the projection so that Documento.GetSerieYNumero
            // runs in memory on each row rather than inside the database query.
            return query.OrderBy(x => x.r.FechaHora).ToList().Select(x => new ReimprecionDocumentosSelectionData
            {
                ID = x.r.IDReimpresionDocumento,
                FechaHora = x.r.FechaHora,
                IDDocumento = x.r.IDDocumento,
                SerieYNroInterno = Documento.GetSerieYNumero(x.SerieInterna, x.NumeroInterno),
                IDTipoDocumento = x.IDTipoDocumento,
                TipoDocumento = x.TipoDocumento,
                IDSucursal = x.IDSucursal,
                IDPos = x.r.IDPos,
                Motivo = x.Motivo,
                Comentario = x.r.Comentario,
                SeriePreImpOriginal = x.r.SeriePreImpOriginal,
                NumeroPreImpOriginal = x.r.NumeroPreImpOriginal,
                UsrCreacion = x.r.UsrCreacion
            }).ToList();
        }

        public List<AnulacionFormularioSelectionData> GetAnulacionesFormularios(DateTime? fechaDesde, DateTime? fechaHasta, EntityID<Sucursal> sucursalID, EntityID<POS> posID)
        {
            var query = from a in Context.EmptyAnulacionFormularioSet
                        join m in Context.EmptyMotivoReimpresionDocumentoSet on a.IDMotivoReimpresionDocumento equals m.IDMotivoReimpDoc
                        join f in Context.EmptyFormularioNumeradorSet on a.IDFormulario equals f.IDImpresora into fs
                        from f in fs.DefaultIfEmpty()
                        select new { a, m.Motivo, Formulario = f.Nombre };
            if (fechaDesde.HasValue) query = query.Where(x => x.a.FechaHora >= fechaDesde.Value);
            if (fechaHasta.HasValue) query = query.Where(x => x.a.FechaHora <= fechaHasta.Value);
            if (posID != null) query = query.Where(x => x.a.IDPOS == posID.ID);
            if (sucursalID != null)
            {
                // The branch filter goes through the branch's terminals. It uses a subquery of
                // nullable IDs so they match the nullable IDPOS, which means voids with no
                // terminal drop out whenever a branch is given.
                var posDeLaSucursal = Context.EmptyPOSSet.Where(p => p.IDSucursal == sucursalID.ID).Select(p => (long?)p.IDPOS);
                query = query.Where(x => posDeLaSucursal.Contains(x.a.IDPOS));
            }
            return query.OrderBy(x => x.a.FechaHora).ThenBy(x => x.a.NumeroPreImpOriginal).ToList().Select(x => new AnulacionFormularioSelectionData
            {
                ID = x.a.IDAnulacionFormulario,
                FechaHora = x.a.FechaHora,
                SeriePreImpOriginal = x.a.SeriePreImpOriginal,
                NumeroPreImpOriginal = x.a.NumeroPreImpOriginal,
                Motivo = x.Motivo,
                Comentario = x.a.Comentario,
                IDPOS = x.a.IDPOS,
                IDFormulario = x.a.IDFormulario,
                Formulario = x.Formulario,
                IDArqueoApertura = x.a.IDArqueoApertura
            }).ToList();
        }

        /// <summary>
        /// Voids every pre-printed number of the range, in the given opening of the register or in the one
        /// open on the terminal, and moves the form's numerator past the range.
        /// </summary>
        public void AnularFormulario(DateTime fecha, string seriePreImpresa, long numeroPreImpresoDesde, long numeroPreImpresoHasta, EntityID<MotivoReimpresionDocumento> motivo, EntityID<FormularioNumerador> formulario, EntityID<POS> pos, string comentarios, EntityID<ArqueoCaja> aperturaCaja, bool useGivenApertura, bool llamarInterfazShopping)
        {
            // Both ends of the range are inclusive, so desde equal to hasta voids a single number.
            if (numeroPreImpresoDesde > numeroPreImpresoHasta)
                throw new BusinessException(StringUtils.FormatString(Messages.AnularFormulario_RangoInvalido, numeroPreImpresoDesde, numeroPreImpresoHasta), ExceptionType.ErrorFunctional);

            long? idApertura = IDsHelper.GetIDOrNull(aperturaCaja);
            // With useGivenApertura, the caller's opening is kept even if it is null. Otherwise,
            // when a terminal is given, its currently open register opening replaces it, and a
            // closed register stops the void.
            if (!useGivenApertura && pos != null)
            {
                POS terminal = Context.EmptyPOSSet.FirstOrDefault(x => x.IDPOS == pos.ID);
                if (terminal == null) throw new EntityNotFoundException(typeof(POS), pos.ID);
                var apertura = new FacturacionCommonMgr(Context, CallerUser, Empresa, Sucursal).GetAperturaCajaActual(terminal);
                if (apertura == null) throw new BusinessException(ExceptionsMsgs.Caja_Cerrada, ExceptionType.ErrorFunctional);
                idApertura = apertura.Item1.ID;
            }

            // Adds one void row per number, so 100 to 103 adds four rows.
            for (long numero = numeroPreImpresoDesde; numero <= numeroPreImpresoHasta; numero++)
            {
                Context.AddObject("AnulacionFormularioSet", new AnulacionFormulario
                {
                    FechaHora = fecha,
                    SeriePreImpOriginal = seriePreImpresa,
                    NumeroPreImpOriginal = numero,
                    IDMotivoReimpresionDocumento = motivo.ID,
                    IDFormulario = IDsHelper.GetIDOrNull(formulario),
                    IDPOS = IDsHelper.GetIDOrNull(pos),
                    IDArqueoApertura = idApertura,
                    Comentario = comentarios
                });
            }

            if (formulario != null)
            {
                FormularioNumerador numerador = Context.EmptyFormularioNumeradorSet.FirstOrDefault(x => x.IDImpresora == formulario.ID);
                if (numerador == null) throw new EntityNotFoundException(typeof(FormularioNumerador), formulario.ID);
                // The numerator moves to the range end when the series differs or its last number
                // is below the end. Last 95 with range 100 to 103 becomes 103. Last 110 on the
                // same series stays 110. A different series is set with 103 even if that is lower.
                if (numerador.UltimaSerieImpresa != seriePreImpresa || (numerador.UltimoNumeroImpreso ?? 0) < numeroPreImpresoHasta)
                {
                    numerador.UltimaSerieImpresa = seriePreImpresa;
                    numerador.UltimoNumeroImpreso = numeroPreImpresoHasta;
                }
            }

            if (llamarInterfazShopping)
            {
                // The shopping interface is told about each number separately, after the void rows
                // have been added.
                for (long numero = numeroPreImpresoDesde; numero <= numeroPreImpresoHasta; numero++)
                    InterfazVentasShopping.InformarAnulacion(seriePreImpresa, numero, fecha);
            }
        }

        /// <summary>
        /// The form that printed (or voided) the pre-printed series and number; else the form whose
        /// numerator is on that series and has already passed that number.
        /// </summary>
        public FormularioNumerador GetFormularioNumerador(string seriePreImpresa, long numeroPreImpreso)
        {
            // A form that printed the number takes precedence over one that voided it. The ??
            // falls back to the voids only when FirstOrDefault on the nullable ID finds no row.
            long? idFormulario = Context.EmptyDocumentoFormularioSet.Where(x => x.SeriePreImp == seriePreImpresa && x.NumeroPreImp == numeroPreImpreso && x.IDFormulario != null)
                                                                    .Select(x => x.IDFormulario).FirstOrDefault()
                              ?? Context.EmptyAnulacionFormularioSet.Where(x => x.SeriePreImpOriginal == seriePreImpresa && x.NumeroPreImpOriginal == numeroPreImpreso && x.IDFormulario != null)
                                                                    .Select(x => x.IDFormulario).FirstOrDefault();
            if (idFormulario.HasValue)
                return Context.EmptyFormularioNumeradorSet.FirstOrDefault(x => x.IDImpresora == idFormulario.Value);
            // Fallback: among numerators on that series already at or past the number, the lowest
            // is taken. For number 50 and numerators at 40, 60 and 90, the one at 60 is returned;
            // if there is none, the result is null.
            return Context.EmptyFormularioNumeradorSet.Where(x => x.UltimaSerieImpresa == seriePreImpresa && x.UltimoNumeroImpreso >= numeroPreImpreso)
                                                      .OrderBy(x => x.UltimoNumeroImpreso).FirstOrDefault();
        }
    }
}
