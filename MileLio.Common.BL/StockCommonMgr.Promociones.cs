/*
 * Manages stock inventories (counts of stock in a depot) through two stages.
 * SaveInventarioNoFinalizado stores or updates the counted and theoretical quantity per item while
 * the inventory stays open. GetInventariosByFilter, GetInvetarioSKUs and
 * ExisteInventarioNoFinalizado read inventories and their lines back. RegularizarInventario closes
 * one: it records a stock movement for each nonzero difference, copies the final quantities onto
 * its lines and marks it finished. All changes are made on the shared Context and are not saved
 * here.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using MileLio.Commons.Exceptions;
using MileLio.Commons.Utils;
using MileLio.Entities;

namespace MileLio.Common.BL
{
    public partial class StockCommonMgr : BLManager
    {

        /// <summary>
        /// El tipo de movimiento de stock con que se regulariza un inventario.
        /// </summary>
        public const string CodigoTipoMovimientoRegularizacion = "REG_INVENTARIO";

        /// <summary>
        /// Guarda el inventario sin finalizarlo, con las cantidades de las líneas dadas: la línea de
        /// un artículo que ya tiene se actualiza, la de uno nuevo se agrega.
        /// </summary>
        public void SaveInventarioNoFinalizado(Inventario inventario, List<InventarioSKUSelectionData> lineas)
        {
            // Responsible user and start date are set only on creation; an inventory saved again
            // keeps its original ones, and a start date the caller already gave is not
            // overwritten.
            if (inventario.IsNewEntity())
            {
                inventario.IDUsuarioResponsable = CallerUser.IDUsuario;
                if (inventario.FechaInicio == default(DateTime))
                    inventario.FechaInicio = DateTime.Now;
            }
            // Every save, even of an inventory loaded as finished, puts it back in the
            // not-finished state.
            inventario.Estado = EstadoInventario.NoFinalizado;
            Context.ApplyChanges(inventario);

            long id = inventario.IDInventario;
            // Lines are matched by item rather than by line id, so saving the same list twice
            // updates the same lines instead of adding more.
            var existentes = inventario.IsNewEntity() ? new List<InventarioSKU>() : Context.EmptyInventarioSKUSet.Where(x => x.IDInventario == id).ToList();
            // A null list saves only the inventory header.
            foreach (var l in lineas ?? new List<InventarioSKUSelectionData>())
            {
                var linea = existentes.FirstOrDefault(x => x.IDSKUempresa == l.IDSKUEmpresa);
                if (linea == null)
                {
                    linea = new InventarioSKU { IDSKUempresa = l.IDSKUEmpresa, Inventario = inventario };
                    Context.AddObject("InventarioSKUSet", linea);
                    // The new line joins the lookup list, so if the input repeats an item it
                    // updates that line instead of adding a second one, and the last values win.
                    existentes.Add(linea);
                }
                linea.CantidadContada = l.CantidadContada;
                linea.CantidadTeorica = l.CantidadTeorica;
            }
        }

        /// <summary>
        /// Los inventarios del responsable (por nombre de usuario), la sucursal y el depósito que se
        /// den, los más recientes primero.
        /// </summary>
        public List<InventarioSelectionData> GetInventariosByFilter(string usuario, EntityID<Sucursal> sucursal, EntityID<Deposito> deposito, bool soloNoFinalizados)
        {
            // Every filter is optional and they combine with AND; with a blank user, null branch,
            // null depot and false flag all inventories are returned.
            IQueryable<Inventario> query = Context.EmptyInventarioSet;
            if (!usuario.IsNullOrWhiteSpace())
                query = query.Where(x => x.UsuarioResponsable.NombreUsuario == usuario);
            if (sucursal != null)
                query = query.Where(x => x.Deposito.IDSucursal == sucursal.ID);
            if (deposito != null)
                query = query.Where(x => x.IDDeposito == deposito.ID);
            if (soloNoFinalizados)
                query = query.Where(x => x.tEstado == (int)EstadoInventario.NoFinalizado);
            // The line count is a subquery per inventory, and the query projects to an anonymous
            // type first; the conversion of the stored state number to the enum happens in memory
            // after ToList.
            return query.OrderByDescending(x => x.FechaInicio).Select(x => new
            {
                x.IDInventario, x.tEstado, x.FechaInicio, x.FechaFin, x.IDDeposito, Deposito = x.Deposito.Nombre,
                Usuario = x.UsuarioResponsable.NombreUsuario, Lineas = Context.EmptyInventarioSKUSet.Count(l => l.IDInventario == x.IDInventario)
            }).ToList().Select(x => new InventarioSelectionData
            {
                ID = x.IDInventario, Estado = (EstadoInventario)x.tEstado, FechaInicio = x.FechaInicio, FechaFin = x.FechaFin, IDDeposito = x.IDDeposito,
                Deposito = x.Deposito, UsuarioResponsable = x.Usuario, CantidadLineas = x.Lineas
            }).ToList();
        }

        /// <summary>
        /// Lines of one inventory in the order they were created, with only their item id and both
        /// quantities.
        /// </summary>
        public List<InventarioSKUSelectionData> GetInvetarioSKUs(EntityID<Inventario> inventario)
        {
            return Context.EmptyInventarioSKUSet.Where(x => x.IDInventario == inventario.ID).OrderBy(x => x.IDInventarioSKU)
                .Select(x => new InventarioSKUSelectionData { ID = x.IDInventarioSKU, IDSKUEmpresa = x.IDSKUempresa, CantidadContada = x.CantidadContada, CantidadTeorica = x.CantidadTeorica })
                .ToList();
        }

        /// <summary>
        /// True when the depot already has an open inventory.
        /// </summary>
        public bool ExisteInventarioNoFinalizado(EntityID<Deposito> deposito)
        {
            return Context.EmptyInventarioSet.Any(x => x.IDDeposito == deposito.ID && x.tEstado == (int)EstadoInventario.NoFinalizado);
        }

        /// <summary>
        /// Lleva el stock de cada artículo con diferencia a lo contado, con un movimiento de
        /// regularización en la ubicación del inventario (o la primera de su depósito), deja lo
        /// contado en sus líneas y lo finaliza.
        /// </summary>
        public void RegularizarInventario(EntityID<Inventario> idInventario, List<InventarioSKUSelectionData> diferencias, string comentarios)
        {
            var inventario = Context.EmptyInventarioSet.Where(x => x.IDInventario == idInventario.ID).FirstOrDefault();
            if (inventario == null)
                throw new EntityNotFoundException(typeof(Inventario), idInventario.ID);
            // The regularization movement type is looked up once and reused for every movement.
            var tipo = GetTipoMovimientoStock(CodigoTipoMovimientoRegularizacion);
            // Location fallback: the inventory's own location, else the depot location with the
            // lowest id; with neither, the inventory cannot be regularized.
            long? idUbicacion = inventario.IDDepositoUbicacion;
            if (idUbicacion == null)
                idUbicacion = Context.EmptyDepositoUbicacionSet.Where(x => x.IDDeposito == inventario.IDDeposito).OrderBy(x => x.IDDepositoUbicacion).Select(x => (long?)x.IDDepositoUbicacion).FirstOrDefault();
            if (idUbicacion == null)
                throw new BusinessException("El depósito del inventario no tiene ubicaciones", ExceptionType.Configuration);
            var lineas = Context.EmptyInventarioSKUSet.Where(x => x.IDInventario == inventario.IDInventario).ToList();
            // A depot that cannot be found gives a null branch, which is stored as is on each
            // movement.
            long? idSucursal = Context.EmptyDepositoSet.Where(x => x.IDDeposito == inventario.IDDeposito).Select(x => x.IDSucursal).FirstOrDefault();

            // The movement quantity is the difference itself, so a positive difference adds stock
            // and a negative one takes it out; zero differences create neither a movement nor a
            // line update.
            foreach (var d in (diferencias ?? new List<InventarioSKUSelectionData>()).Where(x => x.Diferencia != 0))
            {
                Context.AddObject("MovimientoStockSet", new MovimientoStock
                {
                    Fecha = DateTime.Now,
                    IDSKUEmpresa = d.IDSKUEmpresa,
                    Cantidad = d.Diferencia,
                    IDUbicacion = idUbicacion.Value,
                    IDTipoMovimiento = tipo.IDTipoMovimientoStock,
                    IDUsrResponsable = CallerUser.IDUsuario,
                    Observaciones = comentarios,
                    IDSucursal = idSucursal
                });
                var linea = lineas.FirstOrDefault(x => x.IDSKUempresa == d.IDSKUEmpresa);
                // An item that had no line in the inventory gets one, so the finished inventory
                // holds every regularized item.
                if (linea == null)
                    Context.AddObject("InventarioSKUSet", linea = new InventarioSKU { IDSKUempresa = d.IDSKUEmpresa, Inventario = inventario });
                linea.CantidadContada = d.CantidadContada;
                linea.CantidadTeorica = d.CantidadTeorica;
            }
            // The inventory is finished even when no difference was given, so it then just closes
            // without movements.
            inventario.Estado = EstadoInventario.Finalizado;
            inventario.FechaFin = DateTime.Now;
        }
    }
}
