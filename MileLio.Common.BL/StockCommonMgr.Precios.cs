/*
 * Computes stock figures from stock movements. Movimientos projects each movement, with its
 * location's depot and branch, into an in-memory list. Consultar then sums, for every SKU and
 * every requested place, the movement quantities whose depot maps to that place through a supplied
 * function. It can also add reserved quantities (lines of notes pending confirmation, by origin
 * depot) and in-transit ones (notes pending receipt, by destination depot). The public queries
 * differ in which movements they load, what a place is (depot, location or branch) and which row
 * field records it. Other methods list movements, pending delivery lines and a depot's last stock
 * closing.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using MileLio.Common.BL.Model;
using MileLio.Common.BL.ParamObjects;
using MileLio.Commons.Utils;
using MileLio.Entities;

namespace MileLio.Common.BL
{
    /// <summary>
    /// Stock queries: the real stock of a SKU in a place is the sum of its movements there; delivery
    /// notes not sent yet hold stock at their origin, and those sent and not received are on their way
    /// to their destination.
    /// </summary>
    public partial class StockCommonMgr : BLManager
    {

        /// <summary>
        /// A flat in-memory copy of a stock movement joined with its location's depot and branch;
        /// the fields are public so a caller can rewrite IDDeposito, as the location query does.
        /// </summary>
        private class Movimiento
        {
            public long ID;
            public DateTime Fecha;
            public long IDSKUEmpresa;
            public double Cantidad;
            public long IDUbicacion;
            public long IDDeposito;
            public long? IDSucursal;
            public long? IDDocumento;
            public string Observaciones;
        }

        private List<Movimiento> Movimientos(long? idSucursal, long? idDeposito, long? idUbicacion, DateTime? desde, DateTime? hasta)
        {
            // The projection and the optional filters compose into one database query, with both
            // date bounds inclusive; the result is then fully loaded, so later sums run in memory.
            var query = from m in Context.EmptyMovimientoStockSet
                        select new Movimiento { ID = m.IDMovimientoStock, Fecha = m.Fecha, IDSKUEmpresa = m.IDSKUEmpresa, Cantidad = m.Cantidad, IDUbicacion = m.IDUbicacion, IDDeposito = m.Ubicacion.IDDeposito, IDSucursal = m.Ubicacion.Deposito.IDSucursal, IDDocumento = m.IDDocumento, Observaciones = m.Observaciones };
            if (idSucursal.HasValue) query = query.Where(x => x.IDSucursal == idSucursal.Value);
            if (idDeposito.HasValue) query = query.Where(x => x.IDDeposito == idDeposito.Value);
            if (idUbicacion.HasValue) query = query.Where(x => x.IDUbicacion == idUbicacion.Value);
            if (desde.HasValue) query = query.Where(x => x.Fecha >= desde.Value);
            if (hasta.HasValue) query = query.Where(x => x.Fecha <= hasta.Value);
            return query.ToList();
        }

        /// <summary>
        /// Quantities of the delivery note lines in the given state, by SKU and by the depot of origin or
        /// of destination.
        /// </summary>
        private List<Tuple<long, long?, double>> CantidadesEnRemitos(EstadoRemito estado, bool porOrigen)
        {
            // Converted to int outside the query so it compares with the stored tEstado.
            int tEstado = (int)estado;
            // porOrigen chooses, for every line, the origin or the destination depot of its note;
            // lines join their note by the note's IDDocumento.
            var lineas = (from l in Context.EmptyRemitoLineaSet
                          join r in Context.EmptyRemitoSet on l.IDRemito equals r.IDDocumento
                          where r.tEstado == tEstado
                          select new { l.IDSKUEmpresa, Deposito = porOrigen ? r.IDDepositoOrigen : r.IDDepositoDestino, l.CantidadEnviar }).ToList();
            // Item1 is the SKU, Item2 the depot (nullable) and Item3 the quantity to send.
            return lineas.Select(x => Tuple.Create(x.IDSKUEmpresa, x.Deposito, x.CantidadEnviar)).ToList();
        }

        private Dictionary<long, long> SucursalesDeDepositos()
        {
            // Maps every depot to its branch, so movement depots can be turned into branches.
            return Context.EmptyDepositoSet.Select(x => new { x.IDDeposito, x.IDSucursal }).ToList().ToDictionary(x => x.IDDeposito, x => x.IDSucursal);
        }

        /// <summary>
        /// One row per SKU and place, the place being what clave gives of a depot (its branch, itself...).
        /// </summary>
        private List<ConsultaStock> Consultar(IEnumerable<SKUEmpresaSelectionData> skus, IEnumerable<long?> lugares, List<Movimiento> movimientos, Func<long?, long?> lugarDeDeposito, bool calcularReservados, bool calcularEnTransito, bool ignoreStockZero, Action<ConsultaStock, long?> fijarLugar)
        {
            // Reserved stock counts notes pending confirmation at their origin, and in-transit
            // stock counts notes pending the receiver at their destination; turning a flag off
            // gives an empty list, so that column is zero.
            var reservados = calcularReservados ? CantidadesEnRemitos(EstadoRemito.PendientesDeConfirmar, true) : new List<Tuple<long, long?, double>>();
            var enTransito = calcularEnTransito ? CantidadesEnRemitos(EstadoRemito.PendientesDeReceptor, false) : new List<Tuple<long, long?, double>>();
            var ret = new List<ConsultaStock>();
            // Null SKUs are skipped; every other SKU gets one row per place, in SKU order, then
            // place order.
            foreach (var sku in skus.Where(x => x != null))
            {
                foreach (long? lugar in lugares)
                {
                    // Each figure is a sum over the whole list for this SKU and place, so the work
                    // grows with SKUs times places times movements. For example, movements of +10
                    // and -3 for SKU 4 in a depot of branch 2 give StockReal 7 for SKU 4 and
                    // branch 2.
                    var consulta = new ConsultaStock
                    {
                        IDSKUEmpresa = sku.ID,
                        CodigoProducto = sku.Codigo_Interno,
                        NombreProducto = sku.Nombre_Producto,
                        StockReal = movimientos.Where(m => m.IDSKUEmpresa == sku.ID && lugarDeDeposito(m.IDDeposito) == lugar).Sum(m => m.Cantidad),
                        StockReservado = reservados.Where(r => r.Item1 == sku.ID && lugarDeDeposito(r.Item2) == lugar).Sum(r => r.Item3),
                        StockEnTransito = enTransito.Where(r => r.Item1 == sku.ID && lugarDeDeposito(r.Item2) == lugar).Sum(r => r.Item3)
                    };
                    // fijarLugar writes the place into whichever field the caller uses:
                    // IDDeposito, IDUbicacion or IDSucursal.
                    fijarLugar(consulta, lugar);
                    // With ignoreStockZero, a row is dropped only when all three figures are zero;
                    // a real stock of 0 with something in transit is kept.
                    if (!ignoreStockZero || consulta.StockReal != 0 || consulta.StockReservado != 0 || consulta.StockEnTransito != 0)
                        ret.Add(consulta);
                }
            }
            return ret;
        }

        private List<ConsultaStock> ConsultarEnDeposito(List<SKUEmpresaSelectionData> skus, long idDeposito, DateTime? hasta, bool calcularReservados, bool ignoreStockZero)
        {
            // The depot ID is the only place, and the identity function compares each movement's
            // depot with it; no in-transit figure is computed here.
            long? deposito = idDeposito;
            return Consultar(skus, new[] { deposito }, Movimientos(null, idDeposito, null, null, hasta), x => x, calcularReservados, false, ignoreStockZero,
                             (c, lugar) => c.IDDeposito = lugar);
        }

        /// <summary>
        /// Current stock, because no upper date is passed.
        /// </summary>
        public List<ConsultaStock> GetConsultaStockSKUEmpresaEnDeposito(List<SKUEmpresaSelectionData> skusEmpresa, long idDeposito, bool calcularReservados, bool ignoreStockZero = false)
        {
            return ConsultarEnDeposito(skusEmpresa, idDeposito, null, calcularReservados, ignoreStockZero);
        }

        /// <summary>
        /// Stock at fecha, counting movements up to and including that instant, without
        /// reservations.
        /// </summary>
        public List<ConsultaStock> GetStocksRealAFecha(List<SKUEmpresaSelectionData> skusEmpresa, EntityID<Deposito> idDeposito, DateTime fecha, bool ignoreStockZero = false)
        {
            return ConsultarEnDeposito(skusEmpresa, idDeposito.ID, fecha, false, ignoreStockZero);
        }

        public List<ConsultaStock> GetConsultaStockSKUEmpresaEnUbicacion(List<SKUEmpresaSelectionData> skusEmpresa, long idDepositoUbicacion)
        {
            var movimientos = Movimientos(null, null, idDepositoUbicacion, null, null);
            long? ubicacion = idDepositoUbicacion;
            // Movements here are already limited to the location; copying IDUbicacion into
            // IDDeposito makes Consultar's depot comparison compare locations instead. The objects
            // are the fresh ones built by Movimientos, so nothing else sees the change.
            return Consultar(skusEmpresa, new[] { ubicacion }, movimientos.Select(m => { m.IDDeposito = m.IDUbicacion; return m; }).ToList(), x => x, false, false, false,
                             (c, lugar) => c.IDUbicacion = lugar);
        }

        /// <summary>
        /// The stock of each SKU in each branch: now, or at fechaHasta when told so; with dates, only
        /// the SKUs that moved between them in those branches.
        /// </summary>
        public List<ConsultaStock> GetConsultaStockSKUsEmpresa(List<SKUEmpresaSelectionData> skusEmpresa, List<long> idsSucursales, bool calcularStockTeorico, bool calcularReservados = false, DateTime? fechaDesde = null, DateTime? fechaHasta = null, bool ignoreStockZero = false, bool usarFechaHastaComoColumnaStockEnDeposito = false)
        {
            // Movements of all depots are loaded and kept only when their depot's branch is
            // requested; the indexer needs every movement's depot to be in the map.
            var sucursales = SucursalesDeDepositos();
            // fechaHasta caps the stock figure only when usarFechaHastaComoColumnaStockEnDeposito
            // is set; otherwise the stock is current, and the dates only choose which SKUs are
            // shown.
            var movimientos = Movimientos(null, null, null, null, usarFechaHastaComoColumnaStockEnDeposito ? fechaHasta : null)
                              .Where(m => idsSucursales.Contains(sucursales[m.IDDeposito])).ToList();
            IEnumerable<SKUEmpresaSelectionData> skus = skusEmpresa;
            if (fechaDesde.HasValue || fechaHasta.HasValue)
            {
                // With either date, a SKU is kept only if it has a movement in the range in one of
                // the requested branches; a SKU not moved since before fechaDesde drops out even
                // if it has stock.
                var movidos = new HashSet<long>(Movimientos(null, null, null, fechaDesde, fechaHasta).Where(m => idsSucursales.Contains(sucursales[m.IDDeposito])).Select(m => m.IDSKUEmpresa));
                skus = skus.Where(x => x != null && movidos.Contains(x.ID));
            }
            // The place function maps a depot to its branch, or to null for an unknown depot, so
            // all depots of a branch add up; calcularStockTeorico is passed as the in-transit
            // flag.
            return Consultar(skus, idsSucursales.Select(x => (long?)x), movimientos, d => d.HasValue && sucursales.ContainsKey(d.Value) ? sucursales[d.Value] : null,
                             calcularReservados, calcularStockTeorico, ignoreStockZero, (c, lugar) => c.IDSucursal = lugar);
        }

        public List<ConsultaStock> GetConsultaStockSKUsEmpresa(List<long> idsProductos, List<long> idsSucursales, bool calcularStockTeorico)
        {
            // The company SKUs are loaded and then filtered in memory by product-company ID.
            var skus = new ProductoCommonMgr(Context, CallerUser, Empresa, Sucursal).GetSKUsEmpresaDeTablas(null, null, null)
                                                                                   .Where(x => idsProductos.Contains(x.ID_Producto_Empresa)).ToList();
            return GetConsultaStockSKUsEmpresa(skus, idsSucursales, calcularStockTeorico);
        }

        /// <summary>
        /// The stock of a product's SKUs in each depot of the branch (none: of every branch of the company).
        /// </summary>
        public List<ConsultaStock> GetConsultaStockProducto(long idProductoEmpresa, bool calcularStockTeorico, EntityID<Sucursal> idSucursal)
        {
            // Depots of the session company, optionally narrowed to one branch; each depot becomes
            // a place.
            long idEmpresa = Empresa.IDEmpresa;
            var depositos = Context.EmptyDepositoSet.Where(x => x.Sucursal.IDEmpresa == idEmpresa).Select(x => new { x.IDDeposito, x.IDSucursal }).ToList();
            if (idSucursal != null)
                depositos = depositos.Where(x => x.IDSucursal == idSucursal.ID).ToList();
            var skus = new ProductoCommonMgr(Context, CallerUser, Empresa, Sucursal).GetSKUsEmpresaDeTablas(null, null, null)
                                                                                   .Where(x => x.ID_Producto_Empresa == idProductoEmpresa).ToList();
            var sucursales = depositos.ToDictionary(x => x.IDDeposito, x => x.IDSucursal);
            // Movements are limited to the branch when one is given; each row records its depot
            // and, through the map, that depot's branch.
            return Consultar(skus, depositos.Select(x => (long?)x.IDDeposito), Movimientos(IDsHelper.GetIDOrNull(idSucursal), null, null, null, null), x => x, false, calcularStockTeorico, false,
                             (c, lugar) => { c.IDDeposito = lugar; c.IDSucursal = sucursales[lugar.Value]; });
        }

        /// <summary>
        /// For each SKU of the products, its stock in every other branch of the company than the session's.
        /// </summary>
        public Dictionary<long, StockSKUSucursales> GetFotoStockOtrasSucursales(List<EntityID<Producto>> idsProductos)
        {
            var productos = idsProductos.Select(x => x.ID).ToList();
            var skus = new ProductoCommonMgr(Context, CallerUser, Empresa, Sucursal).GetSKUsEmpresaDeTablas(null, null, null)
                                                                                   .Where(x => productos.Contains(x.ID_Producto)).ToList();
            // With no session branch, every branch of the company counts as another branch.
            var otras = Empresa.Sucursales.Where(x => Sucursal == null || x.IDSucursal != Sucursal.IDSucursal).Select(x => x.IDSucursal).ToList();
            return GetConsultaStockSKUsEmpresa(skus, otras, false)
                   .GroupBy(x => x.IDSKUEmpresa)
                   .ToDictionary(g => g.Key, g =>
                   {
                       var foto = new StockSKUSucursales { IDSKUEmpresa = g.Key };
                       // StockPorSucursal gets each branch's real stock by branch ID; the called
                       // query sets IDSucursal on every row it returns.
                       foreach (var c in g) foto.StockPorSucursal[c.IDSucursal.Value] = c.StockReal;
                       return foto;
                   });
        }

        public List<MovimientoStockSelectionData> GetAllMovimientosDeStock(ProductoFilterParam productoFilter, bool incluirCategorias, EntityID<Sucursal> idSucursal, EntityID<Deposito> idDeposito, DateTime fechaDesde, DateTime fechaHasta, List<UnidadGestion> allUnidadesGestionFiltradas, bool usarHoras)
        {
            var skus = new ProductoCommonMgr(Context, CallerUser, Empresa, Sucursal).GetSKUsEmpresaDeTablas(null, allUnidadesGestionFiltradas, productoFilter);
            return MovimientosDeStock(skus, IDsHelper.GetIDOrNull(idSucursal), IDsHelper.GetIDOrNull(idDeposito), fechaDesde, fechaHasta, usarHoras);
        }

        public List<MovimientoStockSelectionData> GetAllMovimientosDeStock(EntityID<SKUEmpresa> idSKUEmpresa, EntityID<Deposito> idDeposito, DateTime fechaDesde, DateTime fechaHasta, List<UnidadGestion> allUnidadesGestionFiltradas, bool usarHoras)
        {
            // The SKU query is narrowed to the one SKU; unlike the other overload, no branch
            // filter is applied to the movements.
            var filtro = new ProductoFilterParam { IdsSKUsEmpresa = new List<long> { idSKUEmpresa.ID } };
            var skus = new ProductoCommonMgr(Context, CallerUser, Empresa, Sucursal).GetSKUsEmpresaDeTablas(null, allUnidadesGestionFiltradas, filtro);
            return MovimientosDeStock(skus, null, IDsHelper.GetIDOrNull(idDeposito), fechaDesde, fechaHasta, usarHoras);
        }

        /// <summary>
        /// Without hours the range takes whole days: from the start of the first to the end of the last.
        /// </summary>
        private List<MovimientoStockSelectionData> MovimientosDeStock(List<SKUEmpresaSelectionData> skus, long? idSucursal, long? idDeposito, DateTime desde, DateTime hasta, bool usarHoras)
        {
            // Without hours the range widens to whole days; for example, 15:00 of one day to 09:00
            // of the next becomes the start of the first day to the last tick of the second, and
            // the inclusive bounds in Movimientos cover both days.
            if (!usarHoras)
            {
                desde = desde.Date;
                hasta = hasta.Date.AddDays(1).AddTicks(-1);
            }
            // Keyed by SKU ID, so the list must not repeat a SKU, since ToDictionary rejects
            // duplicate keys. Movements of SKUs outside the list are dropped, and the rest take
            // code and name from it.
            var porID = skus.ToDictionary(x => x.ID);
            return Movimientos(idSucursal, idDeposito, null, desde, hasta)
                   .Where(m => porID.ContainsKey(m.IDSKUEmpresa))
                   .OrderBy(m => m.Fecha)
                   .Select(m => new MovimientoStockSelectionData
                   {
                       ID = m.ID,
                       Fecha = m.Fecha,
                       IDSKUEmpresa = m.IDSKUEmpresa,
                       CodigoProducto = porID[m.IDSKUEmpresa].Codigo_Interno,
                       NombreProducto = porID[m.IDSKUEmpresa].Nombre_Producto,
                       Cantidad = m.Cantidad,
                       IDDeposito = m.IDDeposito,
                       IDUbicacion = m.IDUbicacion,
                       IDDocumento = m.IDDocumento,
                       Observaciones = m.Observaciones
                   }).ToList();
        }

        /// <summary>
        /// Lines of delivery notes sent and not received yet (with includeConfirmado, also of those not
        /// confirmed yet), between the given branches, sent since the date.
        /// </summary>
        public List<SKUsARecibirSelectionData> GetSKUsPendientesRecibir(long? idSucursalOrigen, long? idSucursalDestino, DateTime? fechaDesde, bool includeConfirmado)
        {
            // Both states are cast outside the query; with includeConfirmado false, only notes
            // pending the receiver are read.
            int enviado = (int)EstadoRemito.PendientesDeReceptor;
            int sinConfirmar = (int)EstadoRemito.PendientesDeConfirmar;
            var lineas = (from l in Context.EmptyRemitoLineaSet
                          join r in Context.EmptyRemitoSet on l.IDRemito equals r.IDDocumento
                          where r.tEstado == enviado || (includeConfirmado && r.tEstado == sinConfirmar)
                          select new { l.IDRemitoLinea, l.IDRemito, r.SerieInterna, r.NumeroInterno, r.FechaEnviar, r.tEstado, l.IDSKUEmpresa, l.CantidadEnviar, r.IDDepositoOrigen, r.IDDepositoDestino }).ToList();
            // Branch and date filters run in memory after the lines are loaded, mapping each
            // note's depots to branches; a null or unknown depot gives a null branch, so it never
            // matches a requested one.
            var sucursales = SucursalesDeDepositos();
            Func<long?, long?> sucursalDe = d => d.HasValue && sucursales.ContainsKey(d.Value) ? sucursales[d.Value] : null;
            return lineas.Where(x => (!idSucursalOrigen.HasValue || sucursalDe(x.IDDepositoOrigen) == idSucursalOrigen)
                                  && (!idSucursalDestino.HasValue || sucursalDe(x.IDDepositoDestino) == idSucursalDestino)
                                  && (!fechaDesde.HasValue || x.FechaEnviar >= fechaDesde))
                         .Select(x => new SKUsARecibirSelectionData
                         {
                             ID = x.IDRemitoLinea,
                             IDRemito = x.IDRemito,
                             SerieYNroInterno = Documento.GetSerieYNumero(x.SerieInterna, x.NumeroInterno),
                             FechaEnviar = x.FechaEnviar,
                             Estado = (EstadoRemito)x.tEstado,
                             IDSKUEmpresa = x.IDSKUEmpresa,
                             Cantidad = x.CantidadEnviar,
                             IDDepositoOrigen = x.IDDepositoOrigen,
                             IDDepositoDestino = x.IDDepositoDestino
                         }).ToList();
        }

        public StockCierre GetUltimoCierreStock(long idDeposito, bool includeSKUs)
        {
            // Include loads the closing's SKU lines only when asked; the depot's most recent
            // FechaCierre wins, and the result is null when the depot has no closing.
            var query = includeSKUs ? ContextExtensions.Include(Context.EmptyStockCierreSet, x => x.SKUs) : Context.EmptyStockCierreSet;
            return query.Where(x => x.IDDeposito == idDeposito).OrderByDescending(x => x.FechaCierre).FirstOrDefault();
        }
    }
}
