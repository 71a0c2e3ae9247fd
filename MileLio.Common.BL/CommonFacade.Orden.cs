/*
 * Saves stock orders with their items and partial deliveries, saves one partial delivery on its
 * own, deletes orders, and reads a branch's objectives. Each method opens its own context, hands
 * the work to StockCommonMgr or SucursalCommonMgr, and passes any exception through
 * BLExceptionHandler. The save paths follow the same order: load the stored entity with its
 * related collections, copy it into a snapshot, copy the caller's values onto it to get a delta,
 * let the stock manager compare snapshot and new state, register the delta's adds and deletes,
 * save once, then copy the result back to the caller's object.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using MileLio.Common.BL.Utils;
using MileLio.Commons.Exceptions;
using MileLio.Commons.Utils;
using MileLio.Entities;
using MileLio.Server.BL.Model.ReportsDTO;

namespace MileLio.Common.BL
{
	public partial class CommonFacade
	{
		public void SaveOrden(Orden ordenUI, bool esRemitoIngreso)
		{
			try
			{
                using (var ctx = CreateNewContext())
                {
                    Orden orden;
                    // Stays null for a new order, so the stock manager gets no earlier state to
                    // compare against.
                    Orden bankOrden = null;
                    if (ordenUI.IsNewEntity())
                        orden = new Orden();
                    else
                    {
                        // Items, deliveries and delivery items are loaded eagerly because CopyTo
                        // and the stock manager both compare these collections.
                        orden = ctx.EmptyOrdenSet
                            .Include(x => x.SKUs[0].SKUEmpresa)
                            .Include(x => x.EntregasParciales[0].Proveedor)
                            .Include(x => x.EntregasParciales[0].SKUs)
                            .SingleOrDefault(x => x.IDOrden == ordenUI.ID);
                        if (orden == null)
                            throw new EntityNotFoundException(typeof(Orden), ordenUI.ID);
                        // The snapshot is taken before the caller's values overwrite the loaded
                        // order, so it keeps the stored quantities.
                        bankOrden = new Orden();
                        orden.CopyTo(bankOrden);
                    }

                    // CopyTo returns a delta listing the items, deliveries and delivery items that
                    // were added or removed.
                    var delta = ordenUI.CopyTo(orden);
                    orden.StartTracking();
                    var stockCommonMgr = new StockCommonMgr(ctx, CallerUser, Empresa, Sucursal);
                    // The stock manager runs after tracking starts but before the delta's objects
                    // are registered in the context.
                    stockCommonMgr.SaveOrden(orden, esRemitoIngreso, bankOrden, delta);
                    // Added and removed objects are registered explicitly in their own sets, so
                    // the single SaveChanges call stores the order and every change together.
                    delta.SKUsNuevos.ForEach(x => ctx.OrdenSKUSet.AddObject(x));
                    delta.SKUsBorrados.ForEach(x => ctx.OrdenSKUSet.DeleteObject(x));
                    delta.EntregasNuevas.ForEach(x => ctx.OrdenEntregaParcialSet.AddObject(x));
                    delta.EntregasBorradas.ForEach(x => ctx.OrdenEntregaParcialSet.DeleteObject(x));
                    delta.EntregaSKUsNuevos.ForEach(x => ctx.OrdenEntregaParcialSKUSet.AddObject(x));
                    delta.EntregaSKUsBorrados.ForEach(x => ctx.OrdenEntregaParcialSKUSet.DeleteObject(x));
                    var addedRecordsCount = ctx.SaveChanges();
                    // Copies the saved order back onto the caller's object so the caller sees the
                    // stored state.
                    orden.CopyTo(ordenUI);
                }
			}
			catch (Exception ex)
			{
				// Whatever BLExceptionHandler returns for the error and this order is what gets
				// thrown.
				throw BLExceptionHandler.HandleException(ex, ordenUI);
			}
		}

        public void SaveOrdenEntregaParcial(OrdenEntregaParcial entregaUI)
        {
            try
            {
                using (var ctx = CreateNewContext())
                {
                    // The parent order's items and sibling deliveries are loaded too, so the stock
                    // manager can see the whole order.
                    OrdenEntregaParcial entrega = ctx.EmptyOrdenEntregaParcialSet
                        .Include(x => x.Orden.SKUs)
                        .Include(x => x.Orden.EntregasParciales[0].SKUs)
                        .Include(x => x.SKUs[0].SKUEmpresa)
                        .Where(x => x.IDOrdenEntregaParcial == entregaUI.ID)
                        .FirstOrDefault();
                    if (entrega == null)
                        throw new EntityNotFoundException(typeof(OrdenEntregaParcial), entregaUI.ID);
                    var bankEntrega = new OrdenEntregaParcial();
                    entrega.CopyTo(bankEntrega);
                    // Here the delta is a pair: Item1 holds added delivery items and Item2 holds
                    // removed ones.
                    var delta = entregaUI.CopyTo(entrega);
                    delta.Item1.ForEach(x => ctx.OrdenEntregaParcialSKUSet.AddObject(x));
                    delta.Item2.ForEach(x => ctx.OrdenEntregaParcialSKUSet.DeleteObject(x));
                    // Unlike SaveOrden, the item changes are registered before tracking starts.
                    entrega.StartTracking();
                    var stockCommonMgr = new StockCommonMgr(ctx, CallerUser, Empresa, Sucursal);
                    stockCommonMgr.SaveOrdenEntregaParcial(entrega, bankEntrega);
                    ctx.SaveChanges();
                    entrega.CopyTo(entregaUI);
                }
            }
            catch (Exception ex)
            {
                throw BLExceptionHandler.HandleException(ex, entregaUI);
            }
        }
        
		public void DeleteOrden(EntityID<Orden> ordenID)
		{
			try
			{
				using (var ctx = CreateNewContext())
				{
                    var stockCommonMgr = new StockCommonMgr(ctx, CallerUser, Empresa, Sucursal);
                    // The stock manager removes the order and adjusts stock, and nothing is stored
                    // until SaveChanges.
                    stockCommonMgr.DeleteOrden(ordenID);
					ctx.SaveChanges();
				}
			}
			catch (Exception ex)
			{
				throw BLExceptionHandler.HandleException(ex, typeof(Orden).Name);
			}
		}

        public List<RptObjetivoSucursal> GetObjetivosActualesSucursal(EntityID<Sucursal> sucursal, bool includeObjetivoDiario)
        {
            try
            {
                using (var ctx = CreateNewContext())
                {
                    var ucursalMgr = new SucursalCommonMgr(ctx, CallerUser, Empresa, Sucursal);
                    // The list is returned from inside the using block, before the context is
                    // disposed.
                    return ucursalMgr.GetObjetivosActualesSucursal(sucursal, includeObjetivoDiario);
                }
            }
            catch (Exception ex)
            {
                throw BLExceptionHandler.HandleException(ex);
            }
        }

        public List<string> GetNombresObjetivos()
        {
            try
            {
                using (var ctx = CreateNewContext())
                {
                    var ucursalMgr = new SucursalCommonMgr(ctx, CallerUser, Empresa, Sucursal);
                    return ucursalMgr.GetNombresObjetivos();
                }
            }
            catch (Exception ex)
            {
                throw BLExceptionHandler.HandleException(ex);
            }

        }
	}
}
