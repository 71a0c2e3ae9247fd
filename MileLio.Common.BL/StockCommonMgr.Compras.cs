/*
 * Reads inventory counts and writes stock movements: compensations, transfers between depot
 * locations and deletion of delivery notes. Each movement is built by AgregarMovimiento with the
 * current time, the caller as responsible user, the type looked up by its code and the branch of
 * the location's depot. Movements are only added to the context, so saving is left to the caller.
 * GetTipoMovimientoStock and GetSucursalUbicacion run before any movement is added, so a missing
 * type or location throws with nothing queued.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using MileLio.Commons.Exceptions;
using MileLio.Commons.Utils;
using MileLio.Entities;

namespace MileLio.Common.BL
{
    public partial class StockCommonMgr
    {
        /// <summary>
        /// These codes are looked up in the movement types table; GetTipoMovimientoStock throws a
        /// configuration error if one is absent.
        /// </summary>
        public const string CodigoTipoMovimientoCompensacion = "COMPENSACION";
        public const string CodigoTipoMovimientoTransferencia = "TRANSFERENCIA";

        /// <summary>
        /// Lo contado y lo teórico del SKU (o de los SKUs del producto) en los inventarios del depósito
        /// empezados desde la fecha dada, del más nuevo al más viejo.
        /// </summary>
        public List<InventarioSKUSelectionData> GetInventarioSKU(EntityID<SKUEmpresa> idSkuEmpresa, EntityID<ProductoEmpresa> idProductoEmpresa, EntityID<Deposito> idDeposito, DateTime desde)
        {
            // These queries stay deferred and are composed into one database query; the
            // FechaInicio >= desde bound is inclusive.
            var inventarios = Context.EmptyInventarioSet.Where(x => x.FechaInicio >= desde);
            if (idDeposito != null)
                inventarios = inventarios.Where(x => x.IDDeposito == idDeposito.ID);
            var idsInventario = inventarios.Select(x => x.IDInventario);
            var query = Context.EmptyInventarioSKUSet.Where(x => idsInventario.Contains(x.IDInventario));
            if (idSkuEmpresa != null)
                query = query.Where(x => x.IDSKUempresa == idSkuEmpresa.ID);
            if (idProductoEmpresa != null)
            {
                // When both a SKU and a product are given, both filters apply, so the SKU must
                // belong to the product.
                var skus = Context.EmptySKUEmpresaSet.Where(s => s.IDProductoEmpresa == idProductoEmpresa.ID).Select(s => s.IDSKUEmpresa);
                query = query.Where(x => skus.Contains(x.IDSKUempresa));
            }
            // Newest inventory first by ID, with the lines inside one inventory in ID order.
            return query.OrderByDescending(x => x.IDInventario).ThenBy(x => x.IDInventarioSKU)
                .Select(x => new InventarioSKUSelectionData { ID = x.IDInventarioSKU, IDSKUEmpresa = x.IDSKUempresa, CantidadContada = x.CantidadContada, CantidadTeorica = x.CantidadTeorica })
                .ToList();
        }

        /// <summary>
        /// Mueve el stock de cada SKU (ID) en la cantidad dada (positiva entra, negativa sale) en la ubicación.
        /// </summary>
        public void RealizarCompensacionStock(Dictionary<long, double> movimientosARealizar, EntityID<DepositoUbicacion> idUbicacion, string observaciones)
        {
            var tipo = GetTipoMovimientoStock(CodigoTipoMovimientoCompensacion);
            long? idSucursal = GetSucursalUbicacion(idUbicacion);
            // Zero quantities are skipped so no empty movement is written; the keys are SKUEmpresa
            // IDs, and the sign of each value gives the direction.
            foreach (var mov in movimientosARealizar.Where(x => x.Value != 0))
                AgregarMovimiento(mov.Key, mov.Value, idUbicacion.ID, tipo, observaciones, idSucursal);
        }

        /// <summary>
        /// Pasa la cantidad de cada SKU (ID) de la ubicación de origen a la de destino: una salida y una entrada.
        /// </summary>
        public void RealizarTransferenciaEntreDepositos(Dictionary<long, double> movimientosARealizar, EntityID<DepositoUbicacion> idUbicacionOrigen, EntityID<DepositoUbicacion> idUbicacionDestino, string observaciones)
        {
            var tipo = GetTipoMovimientoStock(CodigoTipoMovimientoTransferencia);
            long? idSucursalOrigen = GetSucursalUbicacion(idUbicacionOrigen);
            long? idSucursalDestino = GetSucursalUbicacion(idUbicacionDestino);
            foreach (var mov in movimientosARealizar.Where(x => x.Value != 0))
            {
                // Each transfer writes a pair with opposite signs, so the total across locations
                // is unchanged; for example, 5 units of SKU 7 give -5 at the origin and +5 at the
                // destination, each side carrying its own branch.
                AgregarMovimiento(mov.Key, -mov.Value, idUbicacionOrigen.ID, tipo, observaciones, idSucursalOrigen);
                AgregarMovimiento(mov.Key, mov.Value, idUbicacionDestino.ID, tipo, observaciones, idSucursalDestino);
            }
        }

        /// <summary>
        /// Borra el remito; si está impreso lo autoriza el usuario que llama.
        /// </summary>
        public void DeleteRemito(EntityID<Remito> remitoID)
        {
            // The caller's ID goes to BorrarRemito as the authorizing user.
            BorrarRemito(remitoID, CallerUser.GetEntityID());
        }

        private TipoMovimientoStock GetTipoMovimientoStock(string codigo)
        {
            var tipo = Context.EmptyTipoMovimientoStockSet.FirstOrDefault(x => x.Codigo == codigo);
            if (tipo == null)
                throw new BusinessException("Falta el tipo de movimiento de stock " + codigo, ExceptionType.Configuration);
            return tipo;
        }

        private long? GetSucursalUbicacion(EntityID<DepositoUbicacion> idUbicacion)
        {
            // Only the depot's branch ID is projected. A location that does not exist throws
            // EntityNotFoundException, while a depot with no branch returns null.
            var ubicacion = Context.EmptyDepositoUbicacionSet.Where(x => x.IDDepositoUbicacion == idUbicacion.ID).Select(x => new { x.Deposito.IDSucursal }).FirstOrDefault();
            if (ubicacion == null)
                throw new EntityNotFoundException(typeof(DepositoUbicacion), idUbicacion.ID);
            return ubicacion.IDSucursal;
        }

        private void AgregarMovimiento(long idSKUEmpresa, double cantidad, long idUbicacion, TipoMovimientoStock tipo, string observaciones, long? idSucursal)
        {
            // Fecha is the local server time when the movement is queued, not when it is saved.
            Context.AddObject("MovimientoStockSet", new MovimientoStock
            {
                Fecha = DateTime.Now,
                IDSKUEmpresa = idSKUEmpresa,
                Cantidad = cantidad,
                IDUbicacion = idUbicacion,
                IDTipoMovimiento = tipo.IDTipoMovimientoStock,
                IDUsrResponsable = CallerUser.IDUsuario,
                Observaciones = observaciones,
                IDSucursal = idSucursal
            });
        }
    }
}
