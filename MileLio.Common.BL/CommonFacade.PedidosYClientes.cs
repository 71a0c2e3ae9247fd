/*
 * Loads a sales order with its related data for editing and handles retail and wholesale
 * customers. Most methods hand the work to a StockCommonMgr or ClienteCommonMgr built on an Entity
 * Framework context with the caller's user, company and branch, and pass any exception through
 * BLExceptionHandler. The search methods take their context from an optional QueryHelper and give
 * it to DisposeIfNeeded in finally. GetPedidoForEdit requires a QueryHelper and never disposes its
 * context, so the returned graph stays attached to the caller's context. The write methods open
 * their own context, apply changes and save before disposing it.
 */
using System;
using System.Collections.Generic;
using System.Data.Entity.Core.Objects.DataClasses;
using System.Data.SqlClient;
using System.Linq;
using System.Linq.Expressions;
using MileLio.Commons.Exceptions;
using MileLio.Commons.Interfaces;
using MileLio.Commons.Utils;
using MileLio.Common.BL.Utils;
using MileLio.Entities;

namespace MileLio.Common.BL
{
    public partial class CommonFacade
    {
        /// <summary>
        /// Returns null when no order has the given ID; otherwise returns the order with its
        /// branches, deposits, wholesale seller, season and returned document eagerly included, and
        /// further navigation loaded afterwards.
        /// </summary>
        public Pedido GetPedidoForEdit(EntityID<Pedido> pedidoID, QueryHelper qHelper)
        {
            // The context comes from the QueryHelper and is left open for the caller, which is why
            // a helper is mandatory here.
            if (qHelper == null)
                throw new ErrorDeProgramacionException("Se debe pasar un query helper a 'GetPedidoForEdit'");

            var ctx = qHelper.GetContext();
            var model = ctx.EmptyPedidoSet
                .Include(x => x.DocumentoDevuelto.TipoDocumento)
                .Include(x => x.SucursalDestino)
                .Include(x => x.SucursalOrigen)
                .Include(x => x.DepositoDestino)
                .Include(x => x.DepositoOrigen)
                .Include(x => x.VendedorMayorista)
                .Include(x => x.Temporada)
                .SingleOrDefault(x => x.IDDocumento == pedidoID.ID);

            // When no order matches, the method returns before any lookup or navigation is loaded.
            if (model == null) return null;

            //Load lookups
            ctx.CalidadSet.ToList();
            // The Calidad, Talle and Impuesto lists are discarded; reading them only makes the
            // context track those entities before the SKU graph is loaded below.
            ctx.TalleSet.ToList();
            ctx.EmptyImpuestoSet.ToList();

            // These paths reach from the order through its SKUs down to barcodes, values, company
            // products, category values and season, plus the order's branch, delivery notes,
            // address and customer.
            model.LoadPropertiesIfNull(ctx,
                                       x => x.Sucursal,
                                       x => x.Remitos,
                                       x => x.Direccion,
                                       x => x.SKUs[0].SKUEmpresa.CodigosBarras,
                                       x => x.SKUs[0].SKUEmpresa.SKU.Valores,
                                       x => x.SKUs[0].SKUEmpresa.SKU.Producto.ProductosEmpresa,
                                       x => x.SKUs[0].SKUEmpresa.SKU.Producto.ValoresCategoria,
                                       x => x.SKUs[0].SKUEmpresa.SKU.Producto.Temporada,
                                       x => x.Cliente
                );

            model.LoadPropertiesIfNull(ctx,
                                          x => x.SKUs[0].RemitoLineasAbastecidas[0].Remito
                );

            // The `as` cast yields null for retail customers and for a missing customer, so only a
            // wholesale customer gets its company addresses loaded.
            if (model.Cliente as ClienteMayorista != null)
            {
                (model.Cliente as ClienteMayorista).LoadPropertiesIfNull(ctx,
                                  x => x.DatosEmpresa.Direcciones[0].Direccion
                                        );
            }

            return model;
        }

        public void ActualizarCantidadesANoEnviarEnPedidos(Dictionary<long, double> pedidoSKuCantidades)
        {
            try
            {
                // The stock manager and SaveChanges share this context, so all quantity updates
                // are saved in one call; if the manager throws, nothing is saved.
                using (var ctx = this.CreateNewContext())
                {
                    var stockbl = new StockCommonMgr(ctx, CallerUser, Empresa, Sucursal);
                    stockbl.ActualizarCantidadesANoEnviarEnPedidos(pedidoSKuCantidades);
                    ctx.SaveChanges();
                }
            }
            catch (Exception ex)
            {
                // The order entity's type name is passed as context for the translated error.
                throw BLExceptionHandler.HandleException(ex, typeof(Pedido).Name);
            }
        }

        public void SaveClienteFinalRetail(ClienteFinalRetail e)
        {
            try
            {
                using (var ctx = CreateNewContext())
                {
                    // The creation branch is filled only when empty, so a value already set is
                    // kept; with no current branch it stays null.
                    if (e.IDSucursalCreacion == null)
                        e.IDSucursalCreacion = Sucursal == null ? null : (long?)Sucursal.ID;

                    // ApplyChanges attaches the self-tracking entity together with its recorded
                    // state, whether new or modified.
                    ctx.ApplyChanges(e);
                    ctx.SaveChanges();

                    // Resetting the tracked state after a successful save keeps a later save of
                    // the same object from repeating the insert or update.
                    e.AcceptChanges();
                }
            }
            catch (Exception ex)
            {
                throw BLExceptionHandler.HandleException(ex, e);
            }
        }

        public List<ClienteMayoristaSelectionData> GetClientesMayoristasByFilters(string codigo, string nombreORazonSocial,
                                                                                    string telefono, string rut, bool compareRUTLike = true,
                                                                                    bool incluirInactivos = false,
                                                                                    QueryHelper qHelper = null)
        {
            // The same context serves the manager's query and is released in finally, whether or
            // not the query throws.
            var ctx = GetContext(qHelper);
            try
            {
                var clientebl = new ClienteCommonMgr(ctx, CallerUser, Empresa, Sucursal);
                return clientebl.GetClientesMayoristasByFilters(codigo, nombreORazonSocial, telefono, rut, compareRUTLike, incluirInactivos);
            }
            catch (Exception ex)
            {
                throw BLExceptionHandler.HandleException(ex);
            }
            finally
            {
                DisposeIfNeeded(qHelper, ctx);
            }
        }

        public List<ClienteFinalRetailSelectionData> GetClientesRetailByFilters(string nombreApellido, string documentoIdentidad,
                                                                                    string telefono, string rut, string razonSocial,
                                                                                    bool compareRUTLike = true,
                                                                                    bool incluirInactivos = false,
                                                                                    long? tarjetaFidelizacion = null,
                                                                                    QueryHelper qHelper = null)
        {
            var ctx = GetContext(qHelper);
            try
            {
                var clientebl = new ClienteCommonMgr(ctx, CallerUser, Empresa, Sucursal);
                return clientebl.GetClientesRetailByFilters(nombreApellido, documentoIdentidad, telefono, rut, razonSocial,
                   incluirInactivos, compareRUTLike, tarjetaFidelizacion);
            }
            catch (Exception ex)
            {
                throw BLExceptionHandler.HandleException(ex);
            }
            finally
            {
                DisposeIfNeeded(qHelper, ctx);
            }
        }

        public List<FidelizacionCliente> GetFidelizacionesCliente(EntityID<Cliente> idCliente)
        {
            try
            {
                using (var ctx = this.CreateNewContext())
                {
                    var clientebl = new ClienteCommonMgr(ctx, CallerUser, Empresa, Sucursal);
                    // The list is returned from inside the using block, so the context is disposed
                    // as soon as the method returns.
                    return clientebl.GetFidelizacionesCliente(idCliente);
                }
            }
            catch (Exception ex)
            {
                throw BLExceptionHandler.HandleException(ex);
            }
        }

        public void DeleteCliente(EntityID<Cliente> entityID)
        {
            try
            {
                using (var ctx = this.CreateNewContext())
                {
                    var clientebl = new ClienteCommonMgr(ctx, CallerUser, Empresa, Sucursal);
                    // The manager only marks the deletion in this context; SaveChanges on the next
                    // line is what writes it.
                    clientebl.DeleteCliente(entityID);
                    ctx.SaveChanges();
                }
            }
            catch (Exception ex)
            {
                throw BLExceptionHandler.HandleException(ex, typeof(Cliente).Name);
            }
        }

        public void UpdateMailCliente(EntityID<Cliente> idCliente, string email)
        {
            try
            {
                using (var ctx = this.CreateNewContext())
                {
                    // A null result makes the next line throw, and that exception is translated in
                    // the catch below.
                    var x = this.GetObjectByID<Cliente>(idCliente.ID);
                    // Tracking starts before Email is assigned, so the change is recorded and
                    // ApplyChanges below sends it as an update.
                    x.StartTracking();
                    x.Email = email;

                    ctx.ApplyChanges(x);
                    ctx.SaveChanges();
                }
            }
            catch (Exception ex)
            {
                throw BLExceptionHandler.HandleException(ex, typeof(Cliente).Name);
            }
        }


    }
}
