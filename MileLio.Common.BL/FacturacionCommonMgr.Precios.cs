/*
 * Queries and audits cash counts, picks exchange rates in effect, and prints a Z closing as EPL
 * commands. Both rate getters go through CotizacionesVigentes, which reads candidate rows and
 * picks one per currency in memory. The Z print builds text lines, wraps each in an EPL text
 * command, and sends the result to the named printer.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using Impresoras;
using MileLio.Commons.Exceptions;
using MileLio.Commons.Properties;
using MileLio.Commons.Utils;
using MileLio.Entities;

namespace MileLio.Common.BL
{
    public partial class FacturacionCommonMgr : BLManager
    {

        public ArqueoCaja GetUltimoArqueoCajaAntesDeFecha(TipoArqueo tipo, long idCaja, DateTime fecha)
        {
            int tTipo = (int)tipo;
            // The latest count of that type at or before fecha; null if there is none.
            return Context.EmptyArqueoCajaSet.Where(x => x.IDCaja == idCaja && x.tTipoArqueo == tTipo && x.Fecha <= fecha)
                                             .OrderByDescending(x => x.Fecha).FirstOrDefault();
        }

        public List<ArqueoCajaSelectionData> GetArqueosCaja(EntityID<ArqueoCaja> id, Sucursal sucursal, Caja caja, DateTime fechaDesde, DateTime fechaHasta, Usuario usuario, TipoArqueo? tipo, bool isForEntregaCaja)
        {
            IQueryable<ArqueoCaja> query = Context.EmptyArqueoCajaSet;
            // When an id is given, every other filter, dates included, is ignored.
            if (id != null)
                query = query.Where(x => x.IDArqueoCaja == id.ID);
            else
            {
                query = query.Where(x => x.Fecha >= fechaDesde && x.Fecha <= fechaHasta);
                if (sucursal != null)
                    query = query.Where(x => x.Caja.IDSucursal == sucursal.IDSucursal);
                if (caja != null)
                    query = query.Where(x => x.IDCaja == caja.IDCaja);
                if (usuario != null)
                    query = query.Where(x => x.IDUsuarioResponsable == usuario.IDUsuario);
                // Delivery mode overrides the tipo argument with Cierre and keeps only counts not
                // yet delivered.
                if (isForEntregaCaja)
                    tipo = TipoArqueo.Cierre;
                if (tipo.HasValue)
                {
                    int tTipo = (int)tipo.Value;
                    query = query.Where(x => x.tTipoArqueo == tTipo);
                }
                if (isForEntregaCaja)
                    query = query.Where(x => x.FechaEntrega == null);
            }
            // Projects to plain columns first and maps after ToList, so the enum casts run in
            // memory.
            return query.OrderBy(x => x.Fecha)
                        .Select(x => new { x.IDArqueoCaja, x.Fecha, x.tTipoArqueo, x.IDCaja, x.Caja.NombreCaja, x.Caja.IDSucursal, Responsable = x.UsuarioResponsable.NombreUsuario, x.MontoDiferencia, x.tEstadoAuditoria, x.IDAperturaCaja, x.FechaEntrega, x.Comentarios })
                        .ToList()
                        .Select(x => new ArqueoCajaSelectionData
                        {
                            ID = x.IDArqueoCaja,
                            Fecha = x.Fecha,
                            TipoArqueo = (TipoArqueo)x.tTipoArqueo,
                            IDCaja = x.IDCaja,
                            NombreCaja = x.NombreCaja,
                            IDSucursal = x.IDSucursal,
                            UsuarioResponsable = x.Responsable,
                            MontoDiferencia = x.MontoDiferencia,
                            EstadoAuditoria = (EstadoAuditoria)x.tEstadoAuditoria,
                            IDAperturaCaja = x.IDAperturaCaja,
                            FechaEntrega = x.FechaEntrega,
                            Comentarios = x.Comentarios
                        }).ToList();
        }

        public void AuditarArqueoCaja(EntityID<ArqueoCaja> arqueoID, EstadoAuditoria nuevoEstado, string comentarios)
        {
            long id = arqueoID.ID;
            // Changes are not saved here; the auditor recorded is CallerUser.
            ArqueoCaja arqueo = Context.EmptyArqueoCajaSet.FirstOrDefault(x => x.IDArqueoCaja == id);
            if (arqueo == null) throw new EntityNotFoundException(typeof(ArqueoCaja), id);
            arqueo.EstadoAuditoria = nuevoEstado;
            arqueo.ComentariosAuditoría = comentarios;
            arqueo.IDUsuarioAuditoria = CallerUser.IDUsuario;
        }

        /// <summary>
        /// Per currency, the rate of the latest date; on the same date the branch's own rate wins over the
        /// general one (no branch).
        /// </summary>
        public List<MonedaCotizacion> GetCotizacionesActuales(long idSucursal)
        {
            // Uses the current time, so only rates dated up to now are considered.
            return CotizacionesVigentes(idSucursal, null, DateTime.Now);
        }

        public MonedaCotizacion GetCotizacionMoneda(long idSucursal, EntityID<Moneda> moneda, DateTime fechaConversion)
        {
            // Null when the currency has no rate on or before fechaConversion.
            return CotizacionesVigentes(idSucursal, moneda.ID, fechaConversion).FirstOrDefault();
        }

        private List<MonedaCotizacion> CotizacionesVigentes(long idSucursal, long? idMoneda, DateTime fecha)
        {
            // Candidates are rows for this branch or general rows, dated on or before fecha.
            var query = Context.EmptyMonedaCotizacionSet.Where(x => (x.IDSucursal == idSucursal || x.IDSucursal == null) && x.Fecha <= fecha);
            if (idMoneda.HasValue)
                query = query.Where(x => x.IDMoneda == idMoneda.Value);
            // Per currency, the newest date wins. On the same date, descending on HasValue puts
            // the branch row before the general one. So a general rate on a later date beats a
            // branch rate on an earlier date, while on equal dates the branch rate wins.
            return query.ToList()
                        .GroupBy(x => x.IDMoneda)
                        .Select(g => g.OrderByDescending(x => x.Fecha).ThenByDescending(x => x.IDSucursal.HasValue).First())
                        .OrderBy(x => x.IDMoneda)
                        .ToList();
        }

        /// <summary>
        /// Prints the Z closing of a cash count in EPL on the named label printer of the system.
        /// </summary>
        public void PrintCierreZEPL(EntityID<ArqueoCaja> idArqueo, string nombreImpresoraSistema)
        {
            long id = idArqueo.ID;
            // Caja and UsuarioResponsable are loaded with the count because the lines below read
            // them.
            ArqueoCaja arqueo = ContextExtensions.Include(ContextExtensions.Include(Context.EmptyArqueoCajaSet, x => x.Caja), x => x.UsuarioResponsable)
                                                 .FirstOrDefault(x => x.IDArqueoCaja == id);
            if (arqueo == null) throw new EntityNotFoundException(typeof(ArqueoCaja), id);

            // Invariant culture keeps a dot decimal separator and a fixed date format whatever the
            // server's culture.
            CultureInfo cultura = CultureInfo.InvariantCulture;
            var lineas = new List<string>
            {
                "CIERRE Z",
                "Caja: " + arqueo.Caja.NombreCaja,
                "Arqueo: " + arqueo.IDArqueoCaja,
                "Fecha: " + arqueo.Fecha.ToString("dd/MM/yyyy HH:mm", cultura),
                "Responsable: " + (arqueo.UsuarioResponsable == null ? "" : arqueo.UsuarioResponsable.NombreUsuario),
                "Ventas: " + (arqueo.TotalVentasML ?? 0m).ToString("0.00", cultura),
                "Diferencia: " + (arqueo.MontoDiferencia ?? 0m).ToString("0.00", cultura)
            };
            var epl = new System.Text.StringBuilder();
            // In EPL, N clears the image buffer before the text commands.
            epl.Append("\nN\n");
            for (int i = 0; i < lineas.Count; i++)
                epl.AppendFormat("A20,{0},0,{1},1,1,N,\"{2}\"\n", 20 + i * 40, i == 0 ? 4 : 3, lineas[i].Replace("\"", "'"));
            // P1 prints one label.
            epl.Append("P1\n");
            ColaImpresion.EnviarTexto(nombreImpresoraSistema, epl.ToString());
        }
    }
}
