/*
 * Lists orders and their partial deliveries for selection screens. Both queries share
 * FiltrarOrdenes, which adds provider, client, receiving-branch and whole-day date filters to a
 * deferred IQueryable, so each call runs as one database query. GetOrdenesByFilter ignores every
 * other filter when an order ID is given.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using MileLio.Entities;
using MileLio.Commons.Utils;

namespace MileLio.Common.BL
{
    public partial class StockCommonMgr
    {
        /// <summary>
        /// Una orden por su ID, o las órdenes del tipo, proveedor, cliente y sucursal de recepción dados, entre
        /// los días dados; solo las no finalizadas si se pide.
        /// </summary>
        public List<OrdenSelectionData> GetOrdenesByFilter(EntityID<Orden> ordenID, TipoOrden? tipoOrden, bool soloAbiertas, EntityID<Proveedor> proveedor, EntityID<Cliente> cliente,
            EntityID<Sucursal> sucursal, DateTime? ordenDesde, DateTime? ordenHasta)
        {
            IQueryable<Orden> query = Context.EmptyOrdenSet;
            if (ordenID != null)
                query = query.Where(x => x.IDOrden == ordenID.ID);
            else
            {
                if (tipoOrden.HasValue)
                {
                    // The enum is cast to int outside the lambda, so the query compares against
                    // the stored integer column.
                    int tTipo = (int)tipoOrden.Value;
                    query = query.Where(x => x.tTipoOrden == tTipo);
                }
                if (soloAbiertas)
                    query = query.Where(x => !x.Finalizada);
                query = FiltrarOrdenes(query, proveedor, cliente, sucursal, ordenDesde, ordenHasta);
            }
            // The anonymous projection runs in the database; the cast back to TipoOrden and the
            // building of OrdenSelectionData happen in memory after the first ToList.
            return query.OrderBy(x => x.Fecha).Select(x => new
            {
                x.IDOrden, x.tTipoOrden, x.Fecha, x.Finalizada, x.NroOrdenProveedor, x.Entregacompletaest,
                Proveedor = x.Proveedor.Nombre, Cliente = x.Cliente.Nombre, Sucursal = x.SucursalRecepcion.Codigo
            }).ToList().Select(x => new OrdenSelectionData
            {
                ID = x.IDOrden,
                TipoOrden = (TipoOrden)x.tTipoOrden,
                FechaCreacion = x.Fecha,
                Finalizado = x.Finalizada,
                NroOrdenProveedor = x.NroOrdenProveedor,
                FechaEntregaComlpetoEstimado = x.Entregacompletaest,
                Proveedor = x.Proveedor,
                Cliente = x.Cliente,
                Sucursal = x.Sucursal
            }).ToList();
        }

        /// <summary>
        /// Las entregas parciales de las órdenes del tipo dado que cumplen los filtros; con mostrarAbiertas solo
        /// las que aún no se recibieron.
        /// </summary>
        public List<OrdenEntregaParcialSelectionData> GetOrdenEntregasParcialesByFilter(TipoOrden tipoOrden, bool mostrarAbiertas, EntityID<Proveedor> proveedor, EntityID<Cliente> cliente,
            EntityID<Sucursal> sucursal, DateTime? ordenDesde, DateTime? ordenHasta)
        {
            // Unlike GetOrdenesByFilter, the order type is always required here, and there is no
            // open-order filter on the orders themselves.
            int tTipo = (int)tipoOrden;
            var ordenes = FiltrarOrdenes(Context.EmptyOrdenSet.Where(x => x.tTipoOrden == tTipo), proveedor, cliente, sucursal, ordenDesde, ordenHasta);
            // A delivery is kept when its order is among the filtered orders; the subquery
            // composes into the same database query.
            var query = Context.EmptyOrdenEntregaParcialSet.Where(x => ordenes.Any(o => o.IDOrden == x.IDOrden));
            // An open delivery is one with no actual reception date, whether or not its order is
            // finalized.
            if (mostrarAbiertas)
                query = query.Where(x => x.FechaRecepcionReal == null);
            // Sorted by estimated delivery date, with provider and order number read through the
            // delivery's order.
            return query.OrderBy(x => x.FechaEstimadaEntrega).Select(x => new OrdenEntregaParcialSelectionData
            {
                ID = x.IDOrdenEntregaParcial,
                IDOrden = x.IDOrden,
                NroOrdenProveedor = x.Orden.NroOrdenProveedor,
                Proveedor = x.Orden.Proveedor.Nombre,
                FechaEstimadaEntrega = x.FechaEstimadaEntrega,
                FechaRecepcionReal = x.FechaRecepcionReal,
                Comentarios = x.Comentarios
            }).ToList();
        }

        private static IQueryable<Orden> FiltrarOrdenes(IQueryable<Orden> query, EntityID<Proveedor> proveedor, EntityID<Cliente> cliente, EntityID<Sucursal> sucursal, DateTime? desde, DateTime? hasta)
        {
            if (proveedor != null)
                query = query.Where(x => x.IDProveedor == proveedor.ID);
            if (cliente != null)
                query = query.Where(x => x.IDCliente == cliente.ID);
            if (sucursal != null)
                query = query.Where(x => x.IDSucursalRecepcion == sucursal.ID);
            // Dates lose their time of day: desde becomes the start of its day and is compared
            // inclusively.
            if (desde.HasValue)
            {
                DateTime d = desde.Value.Date;
                query = query.Where(x => x.Fecha >= d);
            }
            if (hasta.HasValue)
            {
                // hasta at any time of a day becomes the start of the next day with a strict
                // less-than, so the whole last day is included; an order at 23:59 of that day
                // passes, one at 00:00 of the next does not.
                DateTime h = hasta.Value.Date.AddDays(1);
                query = query.Where(x => x.Fecha < h);
            }
            return query;
        }
    }
}
