/*
 * Lists the pre-printed forms shown in the form-control view, ordered by series and number. Each
 * optional filter is added to the query only when its argument is given, so passing null for every
 * argument returns all rows. The query runs once, at the final ToList.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using MileLio.Entities;
using MileLio.Commons.Utils;

namespace MileLio.Common.BL
{
    public partial class DocumentoCommonMgr
    {
        /// <summary>
        /// Los formularios preimpresos usados y anulados, por sucursal, formulario, días de impresión, serie y
        /// rango de números, ordenados por serie y número.
        /// </summary>
        public List<VWControlFormularios> GetControlFormularios(EntityID<Sucursal> sucursal, EntityID<FormularioNumerador> formulario, DateTime? fechaDesde, DateTime? fechaHasta,
            string seriePreImp, long? numeroPreImpDesde, long? numeroPreImpHasta)
        {
            var query = Context.EmptyVWControlFormulariosSet.AsQueryable();
            if (sucursal != null)
                query = query.Where(x => x.IDSucursal == sucursal.ID);
            if (formulario != null)
                query = query.Where(x => x.IDFormulario == formulario.ID);
            if (fechaDesde.HasValue)
            {
                DateTime desde = fechaDesde.Value.Date;
                query = query.Where(x => x.FechaImpresion >= desde);
            }
            if (fechaHasta.HasValue)
            {
                // Both date bounds ignore the time of day. The upper bound is the next midnight
                // and is exclusive, so the whole last day counts: a fechaHasta of 5 March 18:30
                // keeps prints made before 6 March 00:00.
                DateTime hasta = fechaHasta.Value.Date.AddDays(1);
                query = query.Where(x => x.FechaImpresion < hasta);
            }
            // A blank or whitespace-only series is treated as no filter.
            if (!string.IsNullOrWhiteSpace(seriePreImp))
                query = query.Where(x => x.SeriePreImpresa == seriePreImp);
            if (numeroPreImpDesde.HasValue)
                query = query.Where(x => x.NumeroPreImpreso >= numeroPreImpDesde.Value);
            if (numeroPreImpHasta.HasValue)
                query = query.Where(x => x.NumeroPreImpreso <= numeroPreImpHasta.Value);
            return query.OrderBy(x => x.SeriePreImpresa).ThenBy(x => x.NumeroPreImpreso).ToList();
        }
    }
}
