/*
 * Exposes price list, printer mapping, currency and stock queries by building the matching manager
 * (ProductoCommonMgr, ConfiguracionCommonMgr, StockCommonMgr or FacturacionCommonMgr) with
 * CallerUser, Empresa and Sucursal and delegating to it. Most methods get their context from
 * GetContext(qHelper) and always hand it back to DisposeIfNeeded(qHelper, ctx) in finally, so the
 * helper a caller passes decides which context is used and whether this call releases it.
 * ActivarListaDePrecios, AplanarListaPreciosExcecute, GetMonedasByFilters and PrintCierreZEPL take
 * no helper; they open their own context with CreateNewContext and dispose it themselves. Every
 * catch throws whatever BLExceptionHandler.HandleException returns, so callers never see a raw
 * exception rethrown from here. The single-SKU stock overloads wrap their argument in a
 * one-element list and keep the first row of the result.
 */
#region Usings

using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Entity.Core.Objects;
using System.Linq;
using MileLio.Common.BL.ParamObjects;
using MileLio.Common.BL.Model;
using MileLio.Common.BL.Utils;
using MileLio.Commons.Exceptions;
using MileLio.Commons.Utils;
using MileLio.Entities;
using MileLio.Entities.Utils;

#endregion

namespace MileLio.Common.BL
{
    public partial class CommonFacade
    {
        #region Class methods

        /// <summary>
        /// Returns price rows for the given SKUs, limited to the selected price lists. The facade
        /// only supplies the context and the session identity; ProductoCommonMgr.GetPreciosSKU
        /// builds the result.
        /// </summary>
        public List<SKUPrecioEdit> GetPreciosSKU(List<SKUEmpresaSelectionData> skus, List<EntityID<ListaPrecio>> selectedListas, QueryHelper qHelper = null)
        {
            // Both GetContext and DisposeIfNeeded receive the same qHelper. When adding a method
            // of this shape, keep the pair matched so the ownership of the context stays
            // consistent.
            MileLioEntities ctx = GetContext(qHelper);

            try
            {
                var mgr = new ProductoCommonMgr(ctx, this.CallerUser, this.Empresa, this.Sucursal);


                return mgr.GetPreciosSKU(skus, selectedListas);
            }
            catch (Exception ex)
            {
                // The original exception goes into the handler, and the exception the handler
                // returns is the one thrown. This pattern repeats in every method here.
                throw BLExceptionHandler.HandleException(ex);
            }
            finally
            {
                // Runs on success and on failure, after the return value has already been
                // computed.
                DisposeIfNeeded(qHelper, ctx);
            }
        }

        /// <summary>
        /// Sets the active state of one price list. Unlike the queries, this method always works in
        /// a context of its own and commits it before returning.
        /// </summary>
        public void ActivarListaDePrecios(EntityID<ListaPrecio> idListaPrecio, bool activar)
        {
            try
            {
                // The using block disposes the context even when the manager or SaveChanges
                // throws. The exception then reaches the catch below.
                using (var ctx = CreateNewContext())
                {
                    var mgr = new ProductoCommonMgr(ctx, this.CallerUser, this.Empresa, this.Sucursal);

                    mgr.ActivarListaDePrecios(idListaPrecio, activar);
                    // Persists whatever the manager changed in this context before the context is
                    // disposed. If an exception occurs first, SaveChanges is skipped and nothing
                    // is committed from this call.
                    ctx.SaveChanges();
                }

            }
            catch (Exception ex)
            {
                // The ListaPrecio type name is passed along with the exception, so the handler has
                // the entity name available.
                throw BLExceptionHandler.HandleException(ex, typeof(ListaPrecio).Name);
            }
        }

        /// <summary>
        /// Runs the stored procedure APLANAR_LISTA_PRECIOS with the source and destination list IDs
        /// and the quitarHerencia flag. The work happens in the database, so no SaveChanges is
        /// called on the context.
        /// </summary>
        public void AplanarListaPreciosExcecute(long idListaPreciosOrigen, long idListaPreciosDestino,bool quitarHerencia)
        {
            try
            {
                using (var ctx = CreateNewContext())
                {
                    // The two IDs go in as Int64 parameters created with true as the last
                    // constructor argument. QUITAR_HERENCIA goes in as a Boolean created with
                    // false. The names must match the procedure's parameter names.
                    ctx.ExecuteStoreProcedure("APLANAR_LISTA_PRECIOS", 108000, new StoredProcedureParameter("ID_LISTA_PRECIO_ACTUAL", idListaPreciosOrigen, DbType.Int64, true),
                                                                                 new StoredProcedureParameter("ID_NUEVA_LISTA_PRECIO", idListaPreciosDestino, DbType.Int64, true),
                                                                                 new StoredProcedureParameter("QUITAR_HERENCIA", quitarHerencia, DbType.Boolean, false)
                                             );                                                                                                              
                    
                }

            }
            catch (Exception ex)
            {
                throw BLExceptionHandler.HandleException(ex);
            }
        }

        /// <summary>
        /// Asks ConfiguracionCommonMgr whether this document type may be printed at the POS. The
        /// manager fills reason. If an exception is thrown, the caller gets the handled exception
        /// and does not use reason.
        /// </summary>
        public bool CanPrint(TipoDocumento tipoDocumento, out string reason, long idPos, QueryHelper qHelper = null)
        {
            MileLioEntities ctx = GetContext(qHelper);

            try
            {
                var cm = new ConfiguracionCommonMgr(ctx, CallerUser, Empresa, Sucursal);

                // The raw idPos is wrapped in EntityID<POS> because the manager takes a typed ID,
                // while this facade exposes a plain long.
                return cm.CanPrint(tipoDocumento, out reason, new EntityID<POS>(idPos));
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

        /// <summary>
        /// Reports whether a change ticket may be printed at the POS. Here the manager takes the
        /// raw idPos directly.
        /// </summary>
        public bool CanPrintTicketCambio(long idPos, QueryHelper qHelper = null)
        {
            MileLioEntities ctx = GetContext(qHelper);

            try
            {
                var cm = new ConfiguracionCommonMgr(ctx, CallerUser, Empresa, Sucursal);

                return cm.CanPrintTicketCambio(idPos);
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

        /// <summary>
        /// Returns the local printer mapping the manager resolves for change tickets at this POS.
        /// The result is passed through unchanged.
        /// </summary>
        public MapeoImpresoraLocal GetMapeoImpresoraTicketCambio(long idPos, QueryHelper qHelper = null)
        {
            MileLioEntities ctx = GetContext(qHelper);

            try
            {
                var cm = new ConfiguracionCommonMgr(ctx, CallerUser, Empresa, Sucursal);

                return cm.GetMapeoImpresoraTicketCambio(idPos);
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
        /// <summary>
        /// Reports whether credit card vouchers may be printed at this POS, as decided by
        /// ConfiguracionCommonMgr.
        /// </summary>
        public bool CanPrintVoucherTC(long idPos, QueryHelper qHelper = null)
        {
            MileLioEntities ctx = GetContext(qHelper);

            try
            {
                var cm = new ConfiguracionCommonMgr(ctx, CallerUser, Empresa, Sucursal);

                return cm.CanPrintVoucherTC(idPos);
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
        /// <summary>
        /// Returns the local printer mapping for credit card vouchers at this POS, passed through
        /// from the manager.
        /// </summary>
        public MapeoImpresoraLocal GetMapeoImpresoraVouchersTC(long idPos, QueryHelper qHelper = null)
        {
            MileLioEntities ctx = GetContext(qHelper);

            try
            {
                var cm = new ConfiguracionCommonMgr(ctx, CallerUser, Empresa, Sucursal);

                return cm.GetMapeoImpresoraVouchersTC(idPos);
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

        /// <summary>
        /// Returns the local printer mapping for labels at this POS, passed through from the
        /// manager.
        /// </summary>
        public MapeoImpresoraLocal GetMapeoImpresoraEtiquetas(long idPos, QueryHelper qHelper = null)
        {
            MileLioEntities ctx = GetContext(qHelper);

            try
            {
                var cm = new ConfiguracionCommonMgr(ctx, CallerUser, Empresa, Sucursal);

                return cm.GetMapeoImpresoraEtiquetas(idPos);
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

        /// <summary>
        /// Finds the printer mapping for any document type. Both raw longs are wrapped as typed IDs
        /// for FindMapeoImpresoraLocal.
        /// </summary>
        public MapeoImpresoraLocal FindMapeoImpresora(long idTipoDoc, long idPos, QueryHelper qHelper = null)
        {
            MileLioEntities ctx = GetContext(qHelper);

            try
            {
                var cm = new ConfiguracionCommonMgr(ctx, CallerUser, Empresa, Sucursal);

                return cm.FindMapeoImpresoraLocal(new EntityID<TipoDocumento>(idTipoDoc), new EntityID<POS>(idPos));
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

        /// <summary>
        /// Reads the document type straight from the context instead of going through a manager. It
        /// returns null when no document has the given ID.
        /// </summary>
        public EntityID<TipoDocumento> GetTipoDocumentoIDOfDocumento(EntityID<Documento> doc, QueryHelper qHelper = null)
        {
            MileLioEntities ctx = GetContext(qHelper);

            try
            {
                // Projecting to long? makes FirstOrDefault yield null when no row matches, rather
                // than 0. For example, a doc.ID with no matching row gives null, and the method
                // then returns null instead of an EntityID with ID 0.
                long? idTipoDocumento = ctx.EmptyDocumentoSet
                                           .Where(x => x.IDDocumento == doc.ID)
                                           .Select(x => (long?)x.IDTipoDocumento)
                                           .FirstOrDefault();

                if (idTipoDocumento.HasValue)
                    return new EntityID<TipoDocumento>(idTipoDocumento.Value);

                // Callers must check for null before using the result.
                return null;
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

        /// <summary>
        /// Returns the local currency entity as configured, read through ConfiguracionCommonMgr on
        /// the possibly shared context.
        /// </summary>
        public Entities.Moneda GetMonedaLocal(QueryHelper qHelper = null)
        {
            MileLioEntities ctx = GetContext(qHelper);

            try
            {
                ConfiguracionCommonMgr cm = new ConfiguracionCommonMgr(ctx, CallerUser, Empresa, Sucursal);

                return cm.GetMonedaLocal();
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

        /// <summary>
        /// Takes no qHelper, so it always creates and disposes its own context. Both filters go to
        /// the manager unchanged.
        /// </summary>
        public List<MonedaSelectionData> GetMonedasByFilters(string codigo, string nombre)
        {
            MileLio.Entities.MileLioEntities ctx = CreateNewContext();
            // ret starts as null and is assigned only inside try. The catch always throws, so the
            // return below is reached only after a successful assignment.
            List<MonedaSelectionData> ret = null;

            try
            {
                ConfiguracionCommonMgr cm = new ConfiguracionCommonMgr(ctx, CallerUser, Empresa, Sucursal);

                ret= cm.GetMonedasByFilters(codigo, nombre);

            }
            catch (Exception ex)
            {
                throw BLExceptionHandler.HandleException(ex);
            }
            finally
            {
                // Disposes the context this method created, whether the query succeeded or not.
                if (ctx != null) ctx.Dispose();
            }
            return ret;
        }

        #region Filtros de Stock

        /// <summary>
        /// Lists stock movements for products matching the filter, optionally including categories,
        /// within a branch, deposit, date range and set of management units. usarHoras is passed
        /// through to the manager.
        /// </summary>
        public List<MovimientoStockSelectionData> GetAllMovimientosDeStock(ProductoFilterParam productoFilter, bool incluirCategorias, EntityID<Sucursal> idSucursal, EntityID<Deposito> idDeposito, DateTime fechaDesde, DateTime fechaHasta, List<UnidadGestion> allUnidadesGestionFiltradas, bool usarHoras = false, QueryHelper qHelper = null)
        {
            MileLioEntities ctx = GetContext(qHelper);

            try
            {
                var sm = new StockCommonMgr(ctx, CallerUser, Empresa, Sucursal);

                return sm.GetAllMovimientosDeStock(productoFilter, incluirCategorias, idSucursal, idDeposito, fechaDesde, fechaHasta, allUnidadesGestionFiltradas, usarHoras);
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

        /// <summary>
        /// Lists stock movements for a single company SKU in a deposit over the date range, using
        /// the same manager method family as the filter overload.
        /// </summary>
        public List<MovimientoStockSelectionData> GetAllMovimientosDeStock(EntityID<SKUEmpresa> idSKUEmpresa, EntityID<Deposito> idDeposito, DateTime fechaDesde, DateTime fechaHasta, List<UnidadGestion> allUnidadesGestionFiltradas, bool usarHoras = false, QueryHelper qHelper = null)
        {
            MileLioEntities ctx = GetContext(qHelper);

            try
            {
                var sm = new StockCommonMgr(ctx, CallerUser, Empresa, Sucursal);

                return sm.GetAllMovimientosDeStock(idSKUEmpresa, idDeposito, fechaDesde, fechaHasta, allUnidadesGestionFiltradas, usarHoras);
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

        #endregion

        /// <summary>
        /// Returns the stock query rows of one company product for the given branch.
        /// calcularStockTeorico is passed through unchanged.
        /// </summary>
        public List<ConsultaStock> GetConsultaStockProducto(long idProductoEmpresa, bool calcularStockTeorico, EntityID<Sucursal> idSucursal, QueryHelper qHelper = null)
        {
            MileLioEntities ctx = GetContext(qHelper);

            try
            {
                var cm = new StockCommonMgr(ctx, CallerUser, Empresa, Sucursal);

                var result = cm.GetConsultaStockProducto(idProductoEmpresa, calcularStockTeorico, idSucursal);

                return result;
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

        /// <summary>
        /// Obtiene la foto de stock para todos los depósitos de otras sucursales que no sean la de la session
        /// </summary>
        public Dictionary<long, StockSKUSucursales> GetFotoStockOtrasSucursales(List<EntityID<Producto>> idsProductos, QueryHelper qHelper = null)
        {
            // The dictionary comes straight from StockCommonMgr; its keys and contents are defined
            // there.
            MileLioEntities ctx = GetContext(qHelper);

            try
            {
                var cm = new StockCommonMgr(ctx, CallerUser, Empresa, Sucursal);

                var result = cm.GetFotoStockOtrasSucursales(idsProductos);

                return result;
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

        /// <summary>
        /// Entity overload: converts the SKU to selection data with ProductoCommonMgr, then queries
        /// stock in the deposit for that single SKU. Both managers share the same context.
        /// </summary>
        public ConsultaStock GetConsultaStockSKUEmpresaEnDeposito(SKUEmpresa skuEmpresa, long idDeposito, bool calcularReservados, QueryHelper qHelper = null)
        {
            MileLioEntities ctx = GetContext(qHelper);

            try
            {
                // When skuEmpresa is null, sed stays null and the list sent to the stock manager
                // holds one null element.
                SKUEmpresaSelectionData sed = null;

                if (skuEmpresa != null)
                    sed = new ProductoCommonMgr(ctx, CallerUser, Empresa, Sucursal).CreateSKUEmpresaSelectionDataFromEntity(skuEmpresa);

                var listConsultaStock = new StockCommonMgr(ctx, CallerUser, Empresa, Sucursal).GetConsultaStockSKUEmpresaEnDeposito(new List<SKUEmpresaSelectionData>() { sed }, idDeposito, calcularReservados);

                // FirstOrDefault returns null when the manager produces no row for this SKU.
                return listConsultaStock.FirstOrDefault();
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

        /// <summary>
        /// Same as the entity overload but skips the conversion, since the caller already holds
        /// selection data.
        /// </summary>
        public ConsultaStock GetConsultaStockSKUEmpresaEnDeposito(SKUEmpresaSelectionData skuEmpresa, long idDeposito, bool calcularReservados, QueryHelper qHelper = null)
        {
            MileLioEntities ctx = GetContext(qHelper);

            try
            {
                var listConsultaStock = new StockCommonMgr(ctx, CallerUser, Empresa, Sucursal).GetConsultaStockSKUEmpresaEnDeposito(new List<SKUEmpresaSelectionData>() { skuEmpresa }, idDeposito, calcularReservados);

                return listConsultaStock.FirstOrDefault();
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

        /// <summary>
        /// List overload that also passes ignoreStockZero and returns every row the manager
        /// produces.
        /// </summary>
        public List<ConsultaStock> GetConsultaStockSKUEmpresaEnDeposito(List<SKUEmpresaSelectionData> skusEmpresa, long idDeposito, bool calcularReservados, bool ignoreStockZero, QueryHelper qHelper = null)
        {
            MileLioEntities ctx = GetContext(qHelper);

            try
            {
                var stkMgr = new StockCommonMgr(ctx, CallerUser, Empresa, Sucursal);

                var result = stkMgr.GetConsultaStockSKUEmpresaEnDeposito(skusEmpresa, idDeposito, calcularReservados, ignoreStockZero);

                return result;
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

       
        /// <summary>
        /// Real stock of one company SKU in a deposit at the given date. The entity is converted to
        /// selection data first, as in the deposit query above.
        /// </summary>
        public ConsultaStock GetStockRealAFecha(SKUEmpresa skuEmpresa, EntityID<Deposito> idDeposito, DateTime fecha, QueryHelper qHelper = null)
        {
            MileLioEntities ctx = GetContext(qHelper);

            try
            {
                SKUEmpresaSelectionData sed = null;

                if (skuEmpresa != null)
                    sed = new ProductoCommonMgr(ctx, CallerUser, Empresa, Sucursal).CreateSKUEmpresaSelectionDataFromEntity(skuEmpresa);

                var listConsultaStock = new StockCommonMgr(ctx, CallerUser, Empresa, Sucursal).GetStocksRealAFecha(new List<SKUEmpresaSelectionData>() { sed }, idDeposito, fecha);

                return listConsultaStock.FirstOrDefault();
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
        /// <summary>
        /// List of entities: each one is converted to selection data. A null list sends an empty
        /// list to the manager instead of null.
        /// </summary>
        public List<ConsultaStock> GetStockRealAFecha(List<SKUEmpresa> skusEmpresa, EntityID<Deposito> idDeposito, DateTime fecha, bool ignoreStockZero, QueryHelper qHelper = null)
        {
            MileLioEntities ctx = GetContext(qHelper);

            try
            {
                // Starts empty so that a null skusEmpresa still yields a valid empty argument.
                List<SKUEmpresaSelectionData> data = new List<SKUEmpresaSelectionData>();
                if (skusEmpresa != null)
                {
                    var mgr = new ProductoCommonMgr(ctx, CallerUser, Empresa, Sucursal);
                    // One ProductoCommonMgr is reused for every conversion. The output keeps the
                    // order of skusEmpresa.
                    skusEmpresa.ForEach(sk =>
                    {
                        data.Add(mgr.CreateSKUEmpresaSelectionDataFromEntity(sk));
                    });
                }
                

                return new StockCommonMgr(ctx, CallerUser, Empresa, Sucursal).GetStocksRealAFecha(data, idDeposito, fecha, ignoreStockZero);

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

        /// <summary>
        /// Single selection-data item wrapped in a one-element list. FirstOrDefault gives null if
        /// the manager returns no row.
        /// </summary>
        public ConsultaStock GetStockRealAFecha(SKUEmpresaSelectionData skuEmpresa, EntityID<Deposito> idDeposito, DateTime fecha, QueryHelper qHelper = null)
        {
            MileLioEntities ctx = GetContext(qHelper);

            try
            {
                return new StockCommonMgr(ctx, CallerUser, Empresa, Sucursal).GetStocksRealAFecha(new List<SKUEmpresaSelectionData>() { skuEmpresa }, idDeposito, fecha).FirstOrDefault();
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

		/// <summary>
		/// Passes the selection list straight through. ignoreStockZero defaults to false here,
		/// unlike the entity-list overload, where it is required.
		/// </summary>
		public List<ConsultaStock> GetStockRealAFecha(List<SKUEmpresaSelectionData> skusEmpresa, EntityID<Deposito> idDeposito, DateTime fecha, bool ignoreStockZero = false, QueryHelper qHelper = null)
		{
			MileLioEntities ctx = GetContext(qHelper);

			try
			{
				return new StockCommonMgr(ctx, CallerUser, Empresa, Sucursal).GetStocksRealAFecha(skusEmpresa, idDeposito, fecha, ignoreStockZero);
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

		/// <summary>
		/// First resolves the SKUs matching the filter, quality list and management units through
		/// ProductoCommonMgr. It then queries their stock at the deposit location. Both steps run
		/// on the same context.
		/// </summary>
		public List<ConsultaStock> GetConsultaStockSKUsEmpresaEnUbicacion(ProductoFilterParam productoFilter, long idDepositoUbicacion, List<Calidad> calidadesFiltrar, List<UnidadGestion> allUnidadesGestionFiltradas, QueryHelper qHelper = null)
        {
            MileLioEntities ctx = GetContext(qHelper);

            try
            {
                // Rejects 0 or negative location IDs before any query runs. Because the check sits
                // inside try, this exception also goes through HandleException, and finally still
                // releases the context.
                if (idDepositoUbicacion <= 0) throw new ErrorDeProgramacionException("No se paso el DepositoUbicación en GetConsultaStockSKUEmpresaEnUbicacion");

                // The two boolean arguments true and false are fixed values passed to
                // GetSKUsEmpresaByFilter; callers of this facade cannot change them.
                var sKUsEmpresaSelection = new ProductoCommonMgr(ctx, this.CallerUser, this.Empresa, this.Sucursal).GetSKUsEmpresaByFilter(calidadesFiltrar, allUnidadesGestionFiltradas, true, false, productoFilter);

                return new StockCommonMgr(ctx, CallerUser, Empresa, Sucursal).GetConsultaStockSKUEmpresaEnUbicacion(sKUsEmpresaSelection, idDepositoUbicacion);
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

        /// <summary>
        /// Same location query for SKUs the caller has already selected, with the same guard
        /// against a missing location ID.
        /// </summary>
        public List<ConsultaStock> GetConsultaStockSKUEmpresaEnUbicacion(List<SKUEmpresaSelectionData> sKUsEmpresaSelection, long idDepositoUbicacion, QueryHelper qHelper = null)
        {
            MileLioEntities ctx = GetContext(qHelper);

            try
            {
                // For example, idDepositoUbicacion = 0 throws here and the stock manager is never
                // called.
                if (idDepositoUbicacion <= 0) throw new ErrorDeProgramacionException("No se paso el DepositoUbicación en GetConsultaStockSKUEmpresaEnUbicacion");

                return new StockCommonMgr(ctx, CallerUser, Empresa, Sucursal).GetConsultaStockSKUEmpresaEnUbicacion(sKUsEmpresaSelection, idDepositoUbicacion);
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

        /// <summary>
        /// Stock of one company SKU in one branch. loadSkuData controls how much SKU data is built
        /// before querying.
        /// </summary>
        public ConsultaStock GetConsultaStockSKUEmpresa(SKUEmpresa skuEmpresa, long idSucursal, bool calcularStockTeorico, QueryHelper qHelper = null, bool loadSkuData = true)
        {
            MileLioEntities ctx = GetContext(qHelper);

            try
            {
                // Thrown inside try, so the caller receives the handler's exception, not this
                // ArgumentNullException directly.
                if (skuEmpresa == null) throw new ArgumentNullException("skuEmpresa");

                // Three cases: with loadSkuData false, only the ID is set; with loadSkuData true
                // and no qHelper, the facade method GetSKUsEmpresaSelectionByIDSinCategorias is
                // called with the entity ID; with loadSkuData true and a qHelper, the entity is
                // converted with ProductoCommonMgr on the shared context.
                var sed = loadSkuData
                              ? (qHelper == null)
                                  ? GetSKUsEmpresaSelectionByIDSinCategorias(skuEmpresa.GetEntityID())
                                  : new ProductoCommonMgr(ctx, CallerUser, Empresa, Sucursal).CreateSKUEmpresaSelectionDataFromEntity(skuEmpresa)
                              : new SKUEmpresaSelectionData { ID = skuEmpresa.ID };

                // First() throws if the manager returns no rows, unlike the FirstOrDefault used by
                // the deposit overloads. That exception then goes through HandleException.
                return new StockCommonMgr(ctx, CallerUser, Empresa, Sucursal).GetConsultaStockSKUsEmpresa(new List<SKUEmpresaSelectionData> { sed }, new List<long> { idSucursal }, calcularStockTeorico).First();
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

        /// <summary>
        /// Selection-data overload: queries one SKU in one branch and takes First(), so an empty
        /// result raises an exception rather than returning null.
        /// </summary>
        public ConsultaStock GetConsultaStockSKUEmpresa(SKUEmpresaSelectionData skuEmpresa, long idSucursal, bool calcularStockTeorico, QueryHelper qHelper = null)
        {
            MileLioEntities ctx = GetContext(qHelper);

            try
            {
                return new StockCommonMgr(ctx, CallerUser, Empresa, Sucursal).GetConsultaStockSKUsEmpresa(new List<SKUEmpresaSelectionData> { skuEmpresa }, new List<long> { idSucursal }, calcularStockTeorico).First();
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

        /// <summary>
        /// Queries stock for many products across many branches in one manager call. Both ID lists
        /// are passed through as given.
        /// </summary>
        public List<ConsultaStock> GetConsultaStockSKUsEmpresa(List<long> idsProductos, List<long> idsSucursales, bool calcularStockTeorico, QueryHelper qHelper = null)
        {
            MileLioEntities ctx = GetContext(qHelper);

            try
            {
                return new StockCommonMgr(ctx, CallerUser, Empresa, Sucursal).GetConsultaStockSKUsEmpresa(idsProductos, idsSucursales, calcularStockTeorico);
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

        /// <summary>
        /// Exposes the date range and the zero-stock and deposit-column options. It passes a fixed
        /// false as the fourth manager argument, which this facade does not let callers set.
        /// </summary>
        public List<ConsultaStock> GetConsultaStockSKUsEmpresa(List<SKUEmpresaSelectionData> skusEmpresa, List<long> idsSucursales, bool calcularStockTeorico, DateTime? fechaDesde = null, DateTime? fechaHasta = null, bool ignoreStockZero = false, bool usarFechaHastaComoColumnaStockEnDeposito=false, QueryHelper qHelper = null)
        {
            MileLioEntities ctx = GetContext(qHelper);

            try
            {
                return new StockCommonMgr(ctx, CallerUser, Empresa, Sucursal).GetConsultaStockSKUsEmpresa(skusEmpresa, idsSucursales, calcularStockTeorico, false, fechaDesde, fechaHasta, ignoreStockZero, usarFechaHastaComoColumnaStockEnDeposito);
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

        /// <summary>
        /// Lists SKUs awaiting receipt between optional source and destination branches, from an
        /// optional start date. includeConfirmado is passed through.
        /// </summary>
        public List<SKUsARecibirSelectionData> GetSKUsPendientesRecibir(long? idSucursalOrigen, long? idSucursalDestio, DateTime? fechaDesde, bool includeConfirmado, QueryHelper qHelper = null)
        {
            MileLioEntities ctx = GetContext(qHelper);

            try
            {
                return new StockCommonMgr(ctx, CallerUser, Empresa, Sucursal).GetSKUsPendientesRecibir(idSucursalOrigen, idSucursalDestio, fechaDesde, includeConfirmado);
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

        /// <summary>
        /// Returns the latest stock close of the deposit, with its SKUs when includeSKUs is true,
        /// as the manager builds it.
        /// </summary>
        public StockCierre GetUltimoCierreStock(long idDeposito, bool includeSKUs, QueryHelper qHelper = null)
        {
            MileLioEntities ctx = GetContext(qHelper);

            try
            {
                return new StockCommonMgr(ctx, CallerUser, Empresa, Sucursal).GetUltimoCierreStock(idDeposito, includeSKUs);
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

        /// <summary>
        /// Prints the Z close of a cash count to the named system printer through
        /// FacturacionCommonMgr. It uses its own context and calls no SaveChanges.
        /// </summary>
        public void PrintCierreZEPL(EntityID<ArqueoCaja> idArqueo, string nombreImpresoraSistema)
        {
            try
            {
                using (var ctx = CreateNewContext())
                {
                    var fm = new FacturacionCommonMgr(ctx, CallerUser, Empresa, Sucursal);
                    fm.PrintCierreZEPL(idArqueo, nombreImpresoraSistema);
                }
            }
            catch (Exception ex)
            {
                throw BLExceptionHandler.HandleException(ex);
            }
        }


        #endregion



    }
}
