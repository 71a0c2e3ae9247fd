/*
 * Business facade methods that each open a fresh context with CreateNewContext, build a
 * StockCommonMgr for the current CallerUser, Empresa and Sucursal, and delegate the work to it.
 * Any exception is rethrown as whatever BLExceptionHandler.HandleException returns. To reactivate
 * an order, the stored order is loaded with its SKUs and the caller's changes are copied onto it.
 * The manager then regenerates the stock, one SaveChanges commits everything, and the saved
 * numbering fields are read back into the caller's object. The query methods only forward their
 * filters and return the manager's result before the context is disposed.
 */
using System;
using System.Collections.Generic;
using MileLio.Commons.Exceptions;
using MileLio.Commons.Utils;
using MileLio.Entities;
using MileLio.Common.BL.Utils;
using MileLio.Common.BL.ParamObjects;
using MileLio;
using System.Linq;

namespace MileLio.Common.BL
{
    public partial class CommonFacade
    {

        #region "ReactivarPedido"
        /// <summary>
        /// Reactiva el pedido especificado.
        /// </summary>
        /// <param name="pedidoUI">Pedido a reactivar</param>
        public void ReactivarPedido(Pedido pedidoUI)
        {
            // These checks sit outside the try block, so ArgumentNullException and
            // ErrorDeProgramacionException reach the caller without passing through
            // BLExceptionHandler.
            if (pedidoUI == null)
                throw new ArgumentNullException("pedidoUI");

            // A new entity has no stored row, so there is nothing to load, reactivate or
            // regenerate stock for.
            if (pedidoUI.IsNewEntity())
                throw new ErrorDeProgramacionException(
                    "No se puede reactivar un pedido nuevo.");


            // From here on every failure, including a missing order, is translated by the handler
            // using the Pedido type name.
            try
            {
                //en el ui los pedidos no estan cargado con sku. 
                //si vienen como atributo del parametro

                using (var ctx = CreateNewContext())
                {
                    // SKUs are included so that CopyTo can compare the stored SKU rows with the
                    // caller's and report which ones to add and which to delete.
                    var pedidoToSave = ctx.EmptyPedidoSet.Include(x => x.SKUs).
                        SingleOrDefault(x => x.IDDocumento == pedidoUI.ID);

                    if (pedidoToSave == null)
                        throw new EntityNotFoundException(typeof(Pedido), pedidoUI.ID);

                    //le copio lo moficiado del parametro
                    var colecciones = pedidoUI.CopyTo(pedidoToSave);
                    // CopyTo returns three results: new SKU rows, which are attached here so they
                    // are inserted on save, then removed rows and an optional address.
                    colecciones.Item1.ForEach(p => ctx.AddToPedidoSKUSet(p));
                    // Removed SKU rows are only marked here; the delete happens in the single
                    // SaveChanges below, together with the stock changes.
                    colecciones.Item2.ForEach(p => ctx.DeleteObject(p));
                    // An address is applied only when the copy returned one, so a missing address
                    // leaves the stored one untouched.
                    if (colecciones.Item3 != null)
                        ctx.ApplyChanges<Direccion>(colecciones.Item3);

                    //significa que tiene que generar los stocks
                    new StockCommonMgr(ctx, CallerUser, Empresa, Sucursal).ReactivarPedido(pedidoToSave);

                    //se guarda aqui el pedido junto con todo lo derivado de la reactivacion
                    ctx.SaveChanges();

                    //aca vuelvo a obtener el numero de serie y el numero adentro de un entity que tiene que ser proyectado
                    //para que no se vuelvan a cargar toodos los mdoelo sino no, el movimiento de pedido no es un movimiento con 
                    //documento referenciado y por eso no se pude hacer el include
                    var querry =
                        from movimiento in ctx.EmptyPedidoSet
                        where
                        movimiento.IDDocumento == pedidoToSave.ID
                        select
                            new
                            {
                                // Only these four scalar columns are projected, so the stored
                                // values are read without loading the related model.
                                NumeroInterno = movimiento.NumeroInterno,
                                SerieInterna = movimiento.SerieInterna,
                                FechaImpresion = movimiento.FechaImpresion,
                                IDPOS = movimiento.IDPOS
                            };

                    // The filter is on the order's own ID, so at most one row matches. It runs
                    // after SaveChanges, so it returns the committed values.
                    var aux = querry.First();
                    // These assignments are never saved again. They only update the tracked entity
                    // so that the following CopyTo hands the stored numbering, print date and POS
                    // to the caller's object.
                    pedidoToSave.SerieInterna = aux.SerieInterna;
                    pedidoToSave.NumeroInterno = aux.NumeroInterno;
                    pedidoToSave.FechaImpresion = aux.FechaImpresion;
                    pedidoToSave.IDPOS = aux.IDPOS;

                    //actualizo el pedido del ui.
                    pedidoToSave.CopyTo(pedidoUI);
                }
            }
            catch (Exception x) { throw BLExceptionHandler.HandleException(x, typeof(Pedido).Name); }
        }

        #endregion



        #region Pedidos

        /// <summary>
        /// Devuelve la lista de pedidos que cumplen con los filtros especificados.
        /// </summary>
        public List<PedidoSelectionData> GetPedidosByFilter(EntityID<Pedido> idPedido, EntityID<Sucursal> idSucursalOrigen,
            EntityID<Sucursal> idSucursalDestino, EntityID<ClienteMayorista> idClienteMayorista, EstadoPedido? estado, DateTime? desde,
            DateTime? hasta, DateTime? limiteDesde, DateTime? limiteHasta, bool mostrarCancelados, string NroPedidoExterno, 
            bool mostrarPedidosSinAceptarPorSolicitante, EntityID<Temporada> idTemporada)
        {
            try
            {
                using (var ctx = CreateNewContext())
                {
                    // The manager returns a List, so the query runs before the using block
                    // disposes the context.
                    return
                        new StockCommonMgr(ctx, CallerUser, Empresa, Sucursal)
                           .GetPedidosByFilter(idPedido, idSucursalOrigen, idSucursalDestino, idClienteMayorista, estado,
                                               desde, hasta, limiteDesde, limiteHasta, mostrarCancelados, NroPedidoExterno, mostrarPedidosSinAceptarPorSolicitante, idTemporada);
                }

            }
            catch (Exception x) { throw BLExceptionHandler.HandleException(x); }
        }

        #endregion





        #region "Pedido Por Producto"
        /// <summary>
        /// Retorna los items a servir para el pedido por producto.
        /// </summary>
        public List<ServirPedidoPorProductoItem> GetItemsForServirPedidoPorProducto(ProductoFilterParam filter, bool mostrarSuspendidosPorCredito, DateTime fechaLimitePosteriorA, DateTime? fechaStock, List<UnidadGestion> allUnidadesGestionFiltradas)
        {
            try
            {
                using (var ctx = CreateNewContext())
                {
                    // The filter, flags, dates and unit list are passed unchanged; the facade adds
                    // no filtering of its own.
                    return
                        new StockCommonMgr(ctx, CallerUser, Empresa, Sucursal)
                           .GetItemsForServirPedidoPorProducto(filter, mostrarSuspendidosPorCredito, fechaLimitePosteriorA, fechaStock, allUnidadesGestionFiltradas);
                }

            }
            catch (Exception x) { throw BLExceptionHandler.HandleException(x); }
        }

        #endregion

        /// <summary>
        /// Busca y retorna el primer remito abierto para el pedido 
        /// </summary>
        public Remito GetPrimerRemitoAbiertoDePedido(EntityID<TipoDocumento> tipoDoc, EntityID<Deposito> depositoOrigen, long idPedido)
        {
            try
            {
                using (var ctx = CreateNewContext())
                {
                    // The search for the first open delivery note is done entirely by the manager,
                    // using the document type, the origin warehouse and the raw order ID.
                    return new StockCommonMgr(ctx, CallerUser, Empresa, Sucursal).
                        GetPrimerRemitoAbiertoDePedido(tipoDoc, depositoOrigen, idPedido);
                }
            }
            catch (Exception x) { throw BLExceptionHandler.HandleException(x); }
        }
    }
}
