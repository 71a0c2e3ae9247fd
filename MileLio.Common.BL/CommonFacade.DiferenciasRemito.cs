/*
 * Settles the differences on a stored delivery note and loads a note with everything needed to
 * edit it. The settling path checks that every line with a nonzero difference has an action, then
 * loads the stored note into a fresh context and copies the caller's changes onto it. It hands the
 * note to the stock manager, saves and commits inside one transaction. Finally it copies the
 * stored print data back to the caller's object. The loading path fills the caller's context with
 * related sets so that navigation properties of the returned note resolve without further queries.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using MileLio.Common.BL.Model;
using MileLio.Common.BL.Utils;
using MileLio.Commons.Exceptions;
using MileLio.Commons.Interfaces;
using MileLio.Commons.Properties;
using MileLio.Commons.Utils;
using MileLio.Entities;

namespace MileLio.Common.BL
{
    public partial class CommonFacade
    {
        #region Atributos de instancia


        #endregion

        #region ResolverDiferenciasRemito

        /// <summary>
        /// Works on a context of its own, so remitoUI is only read and then refreshed; it is never
        /// attached.
        /// </summary>
        public void ResolverDiferenciasRemito(Remito remitoUI, List<ArticuloRemito> acciones)
        {
            try
            {
                if (remitoUI == null) throw new ArgumentNullException("remitoUI");
                if (remitoUI.IsNewEntity())
                    throw new ErrorDeProgramacionException(
                        "No se puede resolver diferencias de un remito nuevo.");
                // Lines whose Diferencia is zero need no action. For example, a line with
                // Diferencia 2 and no AccionDiferencia fails the call before any database work.
                var hayErrores = acciones
                    .Where(x => !x.AccionDiferencia.HasValue && x.Linea.Diferencia != 0)
                    .Any();
                if (hayErrores)
                    throw new BusinessException(
                        ExceptionsMsgs.ResolverDiferenciaRemito_DiferenciaSinResolver,
                        ExceptionType.Critical);
                using (var ctx = this.CreateNewContext(null))
                {
                    // The connection is opened by hand so that the transaction started on it also
                    // covers the context's later queries and SaveChanges.
                    if (ctx.Connection.State != ConnectionState.Open)
                        ctx.Connection.Open();
                    using (var cmdTransaction =
                        ctx.Connection.BeginTransaction())
                    {
                        // The stored note is matched on IDDocumento with its lines loaded, because
                        // CopyTo below needs the existing lines to compare against.
                        Remito remitoToSave =
                            ctx.EmptyRemitoSet
                                .Include(x => x.Lineas)
                                .SingleOrDefault(x => x.IDDocumento == remitoUI.IDDocumento);
                        if (remitoToSave == null)
                            throw new EntityNotFoundException(typeof(Remito), remitoUI.ID);
                        // The three results of CopyTo are applied in turn: Item1 lines are added
                        // as new rows, Item2 entries get their reference changes applied, and
                        // Item3 is applied only when present.
                        var items = remitoUI.CopyTo(remitoToSave);
                        items.Item1.ForEach(x => ctx.AddToRemitoLineaSet(x));
                        items.Item2.ForEach(x => ctx.ApplyReferenceChanges(x));
                        if (items.Item3 != null)
                            ctx.ApplyChanges(items.Item3);
                        var stockMgr = new Common.BL.StockCommonMgr(ctx, CallerUser, Empresa, Sucursal);
                        // The stock manager shares ctx, so its changes go out in the same
                        // SaveChanges and the same transaction as the copied edits.
                        stockMgr.ResolverDiferenciasRemito(remitoToSave, acciones);
                        ctx.SaveChanges();
                        // If anything throws before this line, the transaction is disposed
                        // uncommitted and every change is rolled back.
                        cmdTransaction.Commit();
                        //si no hubo exceptions el commit terminó siendo exitoso, pero hubo que re-
                        //encararlo de forma diferente porque los cambios en las respectivas
                        //relaciones no se veían reflejados en las propiedades DocumentoRelacionado
                        //y DocumentoRelacionante de lo que retornaba el SaveChanges.
                        var other = ctx.EmptyRemitoSet.Where(x => x.IDDocumento == remitoToSave.ID)
                            .Select(x => new { x.NumeroInterno, x.SerieInterna, x.FechaImpresion, x.IDPOS }).First();
                        // These four fields come from a fresh query after the commit, so the
                        // caller receives the stored print data rather than what the saved entity
                        // held.
                        remitoToSave.SerieInterna = other.SerieInterna;
                        remitoToSave.NumeroInterno = other.NumeroInterno;
                        remitoToSave.FechaImpresion = other.FechaImpresion;
                        remitoToSave.IDPOS = other.IDPOS;
                        remitoToSave.CopyTo(remitoUI);
                    }
                }
            }
            catch (Exception ex)
            {
                // Every failure, including the argument and validation errors above, leaves
                // through the handler's translated exception.
                throw BLExceptionHandler.HandleException(ex, typeof(Remito).Name);
            }
        }
        #endregion
        #region GetRemitoForEdit
        /// <summary>
        /// Returns null when no note has the given ID. Everything is loaded into the query helper's
        /// context, so related entities fetched here attach to the returned note through that
        /// context.
        /// </summary>
        public Remito GetRemitoForEdit(EntityID<Remito> remitoID, QueryHelper qHelper)
        {
            if (qHelper == null)
                throw new ErrorDeProgramacionException("Se debe pasar un query helper a 'GetRemitoForEdit'");
            var context = qHelper.GetContext<Entities.MileLioEntities>();
            var remitoToReturn = context.EmptyRemitoSet
                .Include(x => x.DepositoOrigen.UbicacionDefault)
                .Include(x => x.DepositoDestino.UbicacionDefault)
                .Include(x => x.TipoDocumento)
                .SingleOrDefault(x => x.IDDocumento == remitoID.ID);
            if (remitoToReturn == null)
                return null;
            //hago la carga de todas las categorias de calidad, de talle y de impuestos.
            context.EmptyCalidadSet.ToList();
            // The lists are discarded on purpose; loading them only places the entities in the
            // context.
            context.EmptyTalleSet.ToList();
            context.EmptyImpuestoSet.ToList();
            // Lines are queried apart from the note, and the query also brings in each line's
            // order item, physical units and company SKU with its cost.
            var lineas = context.EmptyRemitoLineaSet
                .Include(x => x.PedidoSKUAbastece)
                .Include(x => x.Remito)
                .Include(x => x.RemitoLineaUnidadFisica)
                .Include(x => x.SKUEmpresa.Costo)
                .Where(x => x.IDRemito == remitoID.ID).ToList();
            // These navigation properties are loaded only where they are still null, so ones
            // already present in the context are not fetched again.
            context.LoadPropertiesIfNull(remitoToReturn,
                x => x.Sucursal,
                x => x.Cliente,
                x => x.DireccionDestino,
                x => x.DepositoDestino.Sucursal,
                x => x.Pedido.Cliente);
            // The IDs are made distinct because the same SKU or product can appear on several
            // lines, and each list becomes a Contains filter in the queries that follow.
            var skuEmpresas = lineas.Select(x => x.SKUEmpresa).ToList();
            var idsSKUEmpresa = skuEmpresas.Select(x => x.IDSKUEmpresa).Distinct().ToList();
            var idsSKUs = skuEmpresas.Select(x => x.IDSKU).Distinct().ToList();
            var idsProductosEmpresa = skuEmpresas.Select(x => x.IDProductoEmpresa).Distinct().ToList();  
            //traemos los codigo de barra de los sku empresa
            var codigosBarra = context.EmptyCodigoBarraSet
                .Where(x => idsSKUEmpresa.Contains(x.IDSKUEmpresa)).ToList();
            //me aseguro que cargo los Sku con sus SkuValues
            context._EmptySKUSet
                .Include(x => x.Valores)
                .Where(x => idsSKUs.Contains(x.IDSKU)).ToList();
            //Cargo los productos empresa
            context._EmptyProductoEmpresaSet
                .Include(x => x.Propiedades)
                .Include(x => x.Producto.ValoresCategoria)
                .Where(x => idsProductosEmpresa.Contains(x.IDProductoEmpresa)).ToList();
            //cargamos los pedidos que abastecen las lineas
            var idsPedidosAbastece = lineas
                .Where(x => x.PedidoSKUAbastece != null)
                .Select(x => x.PedidoSKUAbastece.IDPedido).Distinct().ToList();
            // The order query runs only when at least one line supplies an order.
            if (idsPedidosAbastece.Any())
                context.EmptyPedidoSet.Where(x => idsPedidosAbastece.Contains(x.IDDocumento)).ToList();
            // The returned note and its lines are still attached to the caller's context.
            return remitoToReturn;
        }
        #endregion
    }
}
