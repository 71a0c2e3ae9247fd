/*
 * Exposes billing, pricing, payment-method, voucher and due-date, price-list and SKU cost
 * operations as a partial facade. Most methods build a ProductoCommonMgr, FacturacionCommonMgr or
 * DocumentoCommonMgr from the facade's CallerUser, Empresa and Sucursal and forward their
 * arguments to it. Methods that take a QueryHelper get their context from GetContext and hand it
 * back to DisposeIfNeeded in a finally block, so a caller can share one context across several
 * calls. The other methods open a fresh context in a using block that is disposed when the call
 * ends. Every public method catches any exception and throws whatever
 * BLExceptionHandler.HandleException returns, so callers see the handled exception type rather
 * than the raw one.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Entity.Core.Objects;
using System.Linq;
using System.Windows;
using MileLio.Commissions.Utils;
using MileLio.Common.BL.Utils;
using MileLio.Entities;
using MileLio.Entities.ExportImportXML;
using MileLio.Entities.ExportImportXML.DocumentsBulkDownloading;
using MileLio.Commons.Exceptions;
using MileLio.Commons.Utils;

namespace MileLio.Common.BL
{
    public partial class CommonFacade
    {
        /// <summary>
        /// Shorter overload: it passes null for the retail client, the currency and the override
        /// price list, so the manager decides prices from the SKUs and the queried branch alone.
        /// </summary>
        public List<KeyValuePair<long, decimal>> GetPreciosSKUsEmpresaForSales(List<long> skusEmpresa, Sucursal sucursalAConsultar, QueryHelper qHelper = null)
        {
            // qHelper may be null, and the finally block returns the context to DisposeIfNeeded on
            // both the success and the exception paths.
            var mgrContextToUse = GetContext(qHelper);
            try
            {
                return new ProductoCommonMgr(mgrContextToUse, CallerUser, Empresa, Sucursal).GetPreciosSKUsEmpresaForSales(skusEmpresa, null, null, null, sucursalAConsultar);
            }
            catch (Exception ex)
            {
                // HandleException returns an exception rather than throwing it, so the throw here
                // is what actually leaves the method.
                throw BLExceptionHandler.HandleException(ex);
            }
            finally
            {
                DisposeIfNeeded(qHelper, mgrContextToUse);
            }
        }

        /// <summary>
        /// Full overload: the client, currency and override list go to the manager unchanged, and
        /// the returned pairs are exactly what the manager builds.
        /// </summary>
        public List<KeyValuePair<long, decimal>> GetPreciosSKUsEmpresaForSales(List<long> skusEmpresa, long? idClienteRetail, Moneda moneda, ListaPrecio listaOverride, Sucursal sucursalAConsultar, QueryHelper qHelper = null)
        {
            var mgrContextToUse = GetContext(qHelper);
            try
            {
                return new ProductoCommonMgr(mgrContextToUse, CallerUser, Empresa, Sucursal).GetPreciosSKUsEmpresaForSales(skusEmpresa, idClienteRetail, moneda, listaOverride, sucursalAConsultar);
            }
            catch (Exception ex)
            {
                throw BLExceptionHandler.HandleException(ex);
            }
            finally
            {
                DisposeIfNeeded(qHelper, mgrContextToUse);
            }
        }

        /// <summary>
        /// Builds one invoice line whose price the manager works out from the client, currency and
        /// optional override list; the shared-context pattern lets it join a caller's QueryHelper.
        /// </summary>
        public FacturaLinea CreateLineaFacturaRetail(SKUEmpresa sku, double cantidad, Cliente cliente, Moneda moneda, ListaPrecio listaOverride, Sucursal sucursalFactura, string formatoTextoFacturaLinea,
            List<CategoriaProducto> allCategorias, bool tipoDocumentoCalculaImpuestos, string codigoEscaneado, QueryHelper qHelper = null)
        {
            var mgrContextToUse = GetContext(qHelper);
            try
            {
                return new FacturacionCommonMgr(mgrContextToUse, CallerUser, Empresa, Sucursal).CreateLineaFacturaRetail(sku, cantidad, cliente, moneda, listaOverride,
                    sucursalFactura, formatoTextoFacturaLinea, allCategorias, tipoDocumentoCalculaImpuestos, codigoEscaneado);
            }
            catch (Exception ex)
            {
                throw BLExceptionHandler.HandleException(ex);
            }
            finally
            {
                DisposeIfNeeded(qHelper, mgrContextToUse);
            }
        }

        /// <summary>
        /// Overload for callers that already know the unit prices with and without list pricing; it
        /// takes no QueryHelper and always opens its own context.
        /// </summary>
        public FacturaLinea CreateLineaFacturaRetail(SKUEmpresa sku, double cantidad, Moneda moneda, decimal precioUnitarioSinImpuestos, decimal precioUnitarioListaSinImpuestos, Sucursal sucursalFactura, string formatoTextoFacturaLinea, List<CategoriaProducto> allCategorias, bool tipoDocumentoCalculaImpuestos, string codigoEscaneado)
        {
            try
            {
                // The using block disposes the context before the catch runs, even when the
                // manager throws.
                using (var context = CreateNewContext())
                {
                    return new FacturacionCommonMgr(context, CallerUser, Empresa, Sucursal).CreateLineaFacturaRetail(sku, cantidad,  moneda, precioUnitarioSinImpuestos, precioUnitarioListaSinImpuestos, sucursalFactura, formatoTextoFacturaLinea, allCategorias, tipoDocumentoCalculaImpuestos, codigoEscaneado);
                }
            }
            catch (Exception ex)
            {
                throw BLExceptionHandler.HandleException(ex);
            }
        }
        
        /// <summary>
        /// Works on the passed factura object, so the caller reads the totals from it afterwards;
        /// calculateMedioPagoVale defaults to true and is forwarded as given.
        /// </summary>
        public void CalculateFacturaTotals(Factura factura, bool calculateMedioPagoVale = true)
        {
            try
            {
                using (var context = CreateNewContext())
                {
                    new FacturacionCommonMgr(context, CallerUser, Empresa, Sucursal).CalculateFacturaTotals(factura, calculateMedioPagoVale);
                }
            }
            catch (Exception ex)
            {
                throw BLExceptionHandler.HandleException(ex);
            }
        }

        /// <summary>
        /// Both currencies must be non-null with equal IDs for the early return; for example, price
        /// 100 from currency ID 3 to currency ID 3 returns 100 without opening a context.
        /// </summary>
        public decimal ConvertPrecio(decimal precio, Moneda monedaOrigen, Moneda monedaDestino, bool invertirValoresCompraVentaAUtilizar = false)
        {
            try
            {
                if (monedaOrigen != null && monedaDestino != null && monedaOrigen.ID == monedaDestino.ID)
                    return precio;

                using (var context = CreateNewContext())
                {
                    // When either currency is null, the null is passed through GetEntityID and the
                    // manager call decides the outcome; the buy/sell inversion flag is forwarded
                    // unchanged.
                    return new ProductoCommonMgr(context, CallerUser, Empresa, Sucursal).ConvertPrecio(precio, IDsHelper.GetEntityID(monedaOrigen), IDsHelper.GetEntityID(monedaDestino), invertirValoresCompraVentaAUtilizar);
                }
            }
            catch (Exception ex)
            {
                throw BLExceptionHandler.HandleException(ex);
            }
        }

        /// <summary>
        /// Unlike the Moneda overload, null IDs are rejected up front; the ArgumentNullException is
        /// still routed through HandleException, so callers get whatever that returns.
        /// </summary>
        public decimal ConvertPrecio(decimal precio, EntityID<Moneda> monedaOrigen, EntityID<Moneda> monedaDestino, bool invertirValoresCompraVentaAUtilizar = false)
        {
            try
            {
                if (monedaOrigen == null)
                    throw new ArgumentNullException("monedaOrigen");
                
                if(monedaDestino == null)
                    throw new ArgumentNullException("monedaDestino");
                
                // Same-currency detection relies on EntityID's Equals, and it skips opening a
                // context entirely.
                if (monedaOrigen.Equals(monedaDestino))
                    return precio;

                using (var context = CreateNewContext())
                {
                    return new ProductoCommonMgr(context, CallerUser, Empresa, Sucursal).ConvertPrecio(precio, monedaOrigen, monedaDestino, invertirValoresCompraVentaAUtilizar);
                }
            }
            catch (Exception ex)
            {
                throw BLExceptionHandler.HandleException(ex);
            }
        }
        
        /// <summary>
        /// Pure calculation with no context; the array comes straight from MathUtils and only the
        /// exception wrapping is added here.
        /// </summary>
        public decimal[] RoundDecimal(decimal value, TipoRedondeo tipoRedondeo)
        {
            try
            {
                return MathUtils.RoundDecimal(value, tipoRedondeo);
            }
            catch (Exception ex)
            {
                throw BLExceptionHandler.HandleException(ex);
            }
        }

        /// <summary>
        /// Tax is computed by DocumentoCommonMgr from the invoice, the line and the given price,
        /// inside a short-lived context.
        /// </summary>
        public decimal CalculateImpuesto(Factura factura, FacturaLinea linea, decimal precio)
        {
            try
            {
                using (var context = CreateNewContext())
                {
                    return new DocumentoCommonMgr(context, CallerUser, Empresa, Sucursal).CalcularImpuesto(factura, linea, precio);
                }
            }
            catch (Exception ex)
            {
                throw BLExceptionHandler.HandleException(ex);
            }
        }

        #region Consulta / Busqueda Facturas

        /// <summary>
        /// When tipoConexion is MainServer, the query runs against the main-server connection
        /// string instead of the local default.
        /// </summary>
        public List<FacturaSelectionData> GetFacturas(TipoFactura? tipo, EntityID<Factura> facturaID, EntityID<ArqueoCaja> aperturaID, bool? suspendidas, TipoDocumento tipoDoc = null, Moneda moneda = null, DateTime? fechaDesde = null, DateTime? fechaHasta = null, string serieInterna = null, long? numeroInterno = null, string seriePreImpresa = null, long? numeroPreImpreso = null, EntityID<Sucursal> sucursal = null, Cliente cliente = null, POS pos = null, Caja caja = null, EntityID<Usuario> idUsuarioVendedor = null, bool soloPendendientesDePago = false, string numeroSerie_Lote = null, long? idFacturaQueAnula = null, TipoConexion tipoConexion = TipoConexion.Local)
        {
            try
            {
                // A null connection string asks CreateNewContext for its default connection, which
                // is the local case.
                string connectionToUse = (tipoConexion == TipoConexion.MainServer) ? GetMainServerConnectionString() : null;

                using (var context = CreateNewContext(connectionToUse))
                {
                    // The manager's parameter order differs from this method's: pos comes before
                    // sucursal. It also receives a fixed null, 0 and TipoIncluirImagen.NO for both
                    // image options, so product and seller images are never requested through this
                    // entry point.
                    return new FacturacionCommonMgr(context, CallerUser, Empresa, Sucursal).GetFacturas(tipo, facturaID, aperturaID, suspendidas, tipoDoc, moneda, fechaDesde, fechaHasta, serieInterna,
                        numeroInterno, seriePreImpresa, numeroPreImpreso, pos, sucursal, cliente, null, caja, 0, TipoIncluirImagen.NO, TipoIncluirImagen.NO, idUsuarioVendedor, soloPendendientesDePago, numeroSerie_Lote, idFacturaQueAnula);
                }
            }
            catch (Exception ex)
            {
                throw BLExceptionHandler.HandleException(ex);
            }
        }

        /// <summary>
        /// Single-invoice lookup by ID in its own context; the result is whatever the manager
        /// returns for that ID.
        /// </summary>
        public FacturaSelectionData GetFactura(EntityID<Factura> facturaID)
        {
            try
            {
                using (var context = CreateNewContext())
                {
                    return new FacturacionCommonMgr(context, CallerUser, Empresa, Sucursal).GetFactura(facturaID);
                }
            }
            catch (Exception ex)
            {
                throw BLExceptionHandler.HandleException(ex);
            }
        }

        /// <summary>
        /// lastNfacturas and both image options are forwarded unchanged, so their limits and
        /// effects are set by the manager.
        /// </summary>
        public List<FacturaSelectionData> GetUltimasFacturasCliente(Cliente cliente, int lastNfacturas, TipoIncluirImagen incluirImagenProd, TipoIncluirImagen incluirImagenVendedores)
        {
            try
            {
                using (var context = CreateNewContext())
                {
                    return new FacturacionCommonMgr(context, CallerUser, Empresa, Sucursal).GetUltimasFacturasCliente(cliente, lastNfacturas, incluirImagenProd, incluirImagenVendedores);
                }
            }
            catch (Exception ex)
            {
                throw BLExceptionHandler.HandleException(ex);
            }
        }

        /// <summary>
        /// Returns only invoice IDs; the date bounds may be null and are forwarded as given, along
        /// with the contingency flag.
        /// </summary>
        public List<long> GetFacturasSinFirma(DateTime? fechaDesde, DateTime? fechaHasta, bool facturasDeContingencia)
        {
            try
            {
                using (var context = CreateNewContext())
                {
                    return new FacturacionCommonMgr(context, CallerUser, Empresa, Sucursal).GetFacturasSinFirma(fechaDesde, fechaHasta, facturasDeContingencia);
                }
            }
            catch (Exception ex)
            {
                throw BLExceptionHandler.HandleException(ex);
            }
        }

        /// <summary>
        /// Obtiene los movimientos en la VW de acuerdo a los parámetros pasados. En caso de no definir sucursal y caja
        /// se utilizarán los de POS.
        /// </summary>
        /// <param name="fechaDesde"></param>
        /// <param name="fechaHasta"></param>
        /// <param name="tipoMovCaja"></param>
        /// <param name="tipoMedioPago"></param>
        /// <param name="moneda"></param>
        /// <param name="sucursal"></param>
        /// <param name="caja"></param>
        /// <returns></returns>
        public List<VW_Movimientos_Caja> GetMovimientosCajaByFilter(DateTime? fechaDesde, DateTime? fechaHasta, EntityID<TipoMovimientoCaja> tipoMovCaja,
            EntityID<TipoMedioPago> tipoMedioPago, EntityID<Moneda> moneda, EntityID<Sucursal> sucursal, EntityID<Caja> caja, EntityID<ArqueoCaja> aperturaID, bool incluirDatosPagoTarjeta)
        {
            // The context is opened before the default-filling checks, so the early empty return
            // below still disposes it.
            try
            {
                using (var context = CreateNewContext())
                {
                    // Defaults are applied only when a POS is present; without one, null sucursal
                    // and caja reach the manager unchanged.
                    if (sucursal == null && Pos != null)
                        //replace with cached sucursal
                        sucursal = IDsHelper.GetEntityID<Sucursal>(Sucursal);

                    // A POS with no IDCajaAcumula has no cash box to default to. In that case the
                    // method returns an empty list without querying; for example, caja null and
                    // IDCajaAcumula null gives zero rows.
                    if (caja == null && Pos != null)
                    {
                        if (!Pos.IDCajaAcumula.HasValue)
                            return new List<VW_Movimientos_Caja>();

                        caja = new EntityID<Caja>(Pos.IDCajaAcumula.Value);
                    }

                    return new FacturacionCommonMgr(context, CallerUser, Empresa, Sucursal).GetMovimientosCajaByFilter(fechaDesde, fechaHasta, tipoMovCaja, tipoMedioPago, moneda,
                        sucursal, caja, aperturaID, incluirDatosPagoTarjeta);
                }
            }
            catch (Exception ex)
            {
                throw BLExceptionHandler.HandleException(ex);
            }
        }

        /// <summary>
        /// The branch is always the facade's own Sucursal, not a parameter, so the opening balance
        /// is scoped to the current branch.
        /// </summary>
        public Tuple<decimal, DateTime> GetSaldoInicialCaja(DateTime? fechaDesde, EntityID<TipoMedioPago> tipoMedioPago, EntityID<Moneda> moneda, Caja caja)
        {
            try
            {
                using (var context = CreateNewContext())
                {
                    return new FacturacionCommonMgr(context, CallerUser, Empresa, Sucursal).GetSaldoInicialCaja(fechaDesde, tipoMedioPago, moneda, IDsHelper.GetEntityID(Sucursal), caja);
                }
            }
            catch (Exception ex)
            {
                throw BLExceptionHandler.HandleException(ex);
            }
        }

        #endregion

        #region Medios de pagos

        /// <summary>
        /// The optional sucursal argument is forwarded as is, even when null, while the manager
        /// itself is still built with the facade's Sucursal.
        /// </summary>
        public List<TipoMedioPago> GetTiposMedioPagoSucursalHabilitados(QueryHelper qHelper = null, Sucursal sucursal = null)
        {
            var mgrContextToUse = GetContext(qHelper);
            try
            {
                return new FacturacionCommonMgr(mgrContextToUse, CallerUser, Empresa, Sucursal).GetTiposMedioPagoSucursalHabilitados(sucursal);
            }
            catch (Exception ex)
            {
                throw BLExceptionHandler.HandleException(ex);
            }
            finally
            {
                DisposeIfNeeded(qHelper, mgrContextToUse);
            }
        }

        /// <summary>
        /// Orders payment types by category in a fixed sequence: Efectivo, Vales, Plastico,
        /// Cheques, Gift, Generico, CuentaCorriente. Within each category they are sorted by
        /// Nombre; for example, Efectivo "B", Efectivo "A" and Plastico "C" come out as A, B, C.
        /// </summary>
        public List<TipoMedioPago> GetAllTiposMedioPagoOrdenados(QueryHelper qHelper = null)
        {
            var mgrContextToUse = GetContext(qHelper);
            List<TipoMedioPago> retVal;

            try
            {
                // Materializing all rows once means the seven category filters below run in memory
                // over a single query, not as seven database round trips.
                var all = mgrContextToUse.EmptyTipoMedioPagoSet.ToList();
                // Capacity is set to the full count, since the result normally holds every row.
                var temporal = new List<TipoMedioPago>(all.Count);

                temporal.AddRange(from x in all where x.TipoMPago == TipoMPago.Efectivo orderby x.Nombre select x);
                temporal.AddRange(from x in all where x.TipoMPago == TipoMPago.Vales orderby x.Nombre select x);
                temporal.AddRange(from x in all where x.TipoMPago == TipoMPago.Plastico orderby x.Nombre select x);
                temporal.AddRange(from x in all where x.TipoMPago == TipoMPago.Cheques orderby x.Nombre select x);
                temporal.AddRange(from x in all where x.TipoMPago == TipoMPago.Gift orderby x.Nombre select x);
                temporal.AddRange(from x in all where x.TipoMPago == TipoMPago.Generico orderby x.Nombre select x);
                temporal.AddRange(from x in all where x.TipoMPago == TipoMPago.CuentaCorriente orderby x.Nombre select x);

                //add remaining medios de pago
                var remaining = all.Except(temporal.ToList());
                if (remaining.Any())
                {
                    // Rows whose TipoMPago is outside the seven listed categories trigger this
                    // debugger call before being appended at the end.
                    WindowExtensions.BreakIntoDebugger();

                    temporal.AddRange(remaining);
                }

                // The result is kept in retVal and returned after finally, so the context is
                // released before the caller gets the list.
                retVal = temporal;
            }
            catch (Exception ex)
            {
                throw BLExceptionHandler.HandleException(ex);
            }
            finally
            {
                DisposeIfNeeded(qHelper, mgrContextToUse);
            }

            return retVal;
        }
        
        #endregion

        #region Vale

        /// <summary>
        /// Updates a voucher's expiry date in place, looking the voucher up by IDDocumento.
        /// </summary>
        public void CambiarVencimientoVale(EntityID<Vale> idVale, DateTime nuevoVencimiento)
        {
            try
            {
                // The null check runs inside the try, so the ArgumentNullException is also passed
                // through HandleException.
                if (idVale == null)
                    throw new ArgumentNullException("idVale");

                using (var milelioContext = CreateNewContext())
                {
                    var vale = milelioContext.EmptyValeSet.Where(x => x.IDDocumento == idVale.ID).FirstOrDefault();
                    // A missing voucher raises EntityNotFoundException with the Vale type and the
                    // requested ID, and nothing is saved.
                    if (vale == null)
                        throw new EntityNotFoundException(typeof(Vale), idVale.ID);
                    
                    vale.Vencimiento = nuevoVencimiento;

                    // ApplyChanges is followed by SaveChanges on the same context, so the new date
                    // is committed before the context is disposed.
                    milelioContext.ApplyChanges(vale);
                    milelioContext.SaveChanges();
                }

            }
            catch (Exception ex)
            {
                throw BLExceptionHandler.HandleException(ex);
            }
        }

        #endregion

        #region FacturaVencimiento

        /// <summary>
        /// Same pattern as the voucher update, keyed by IDFacturaVencimiento and setting
        /// FechaVencimiento.
        /// </summary>
        public void CambiarVencimientoFactura(EntityID<FacturaVencimiento> idFacturaVto, DateTime nuevoVencimiento)
        {
            try
            {
                if (idFacturaVto == null)
                    throw new ArgumentNullException("idFacturaVto");

                using (var milelioContext = CreateNewContext())
                {
                    var facturaVto = milelioContext.EmptyFacturaVencimientoSet.Where(x => x.IDFacturaVencimiento == idFacturaVto.ID).FirstOrDefault();
                    // A missing due-date row raises EntityNotFoundException with the
                    // FacturaVencimiento type, and nothing is saved.
                    if (facturaVto == null)
                        throw new EntityNotFoundException(typeof(FacturaVencimiento), idFacturaVto.ID);

                    facturaVto.FechaVencimiento = nuevoVencimiento;

                    milelioContext.ApplyChanges(facturaVto);
                    milelioContext.SaveChanges();
                }
            }
            catch (Exception ex)
            {
                throw BLExceptionHandler.HandleException(ex);
            }
        }

        #endregion

        #region Lista de precios
        
        /// <summary>
        /// Name and description filters are forwarded unchanged; soloActivas defaults to false, so
        /// inactive lists are included unless asked otherwise.
        /// </summary>
        public List<ListaPrecioSelectionData> GetListasPreciosByFilters(string nombre, string descripcion, bool soloActivas = false, QueryHelper qHelper = null)
        {
            var mgrContextToUse = GetContext(qHelper);
            try
            {
                return new ProductoCommonMgr(mgrContextToUse, CallerUser, Empresa, Sucursal).GetListasPreciosByFilters(nombre, descripcion, soloActivas);
            }
            catch (Exception ex)
            {
                throw BLExceptionHandler.HandleException(ex);
            }
            finally
            {
                DisposeIfNeeded(qHelper, mgrContextToUse);
            }
        }

        /// <summary>
        /// Single price-list lookup by numeric ID, using the shared-context pattern.
        /// </summary>
        public ListaPrecio GetListaPreciosByID(long id, QueryHelper qHelper = null)
        {
            var mgrContextToUse = GetContext(qHelper);
            try
            {
                return new ProductoCommonMgr(mgrContextToUse, CallerUser, Empresa, Sucursal).GetListaPreciosByID(id);
            }
            catch (Exception ex)
            {
                throw BLExceptionHandler.HandleException(ex);
            }
            finally
            {
                DisposeIfNeeded(qHelper, mgrContextToUse);
            }
        }

        /// <summary>
        /// qHelper has no default here, so callers must pass it explicitly, though null still works
        /// with GetContext. The recursivo flag is forwarded to the manager.
        /// </summary>
        public ListaPrecioSelectionData GetListaPrecios(long idListaPrecios, bool recursivo, QueryHelper qHelper)
        {
            var mgrContextToUse = GetContext(qHelper);
            try
            {
                return new ProductoCommonMgr(mgrContextToUse, CallerUser, Empresa, Sucursal).GetListaPrecios(idListaPrecios, recursivo);
            }
            catch (Exception ex)
            {
                throw BLExceptionHandler.HandleException(ex);
            }
            finally
            {
                DisposeIfNeeded(qHelper, mgrContextToUse);
            }
        }
        
        /// <summary>
        /// SaveChanges runs after the manager call on the same context, so whatever deletion the
        /// manager tracked is committed there.
        /// </summary>
        public void DeleteListaPrecio(EntityID<ListaPrecio> entityId)
        {
            try
            {
                using (var context = CreateNewContext())
                {
                    new ProductoCommonMgr(context, CallerUser, Empresa, Sucursal).DeleteListaPrecio(entityId);
                    context.SaveChanges();
                }
            }
            catch (Exception ex)
            {
                // The ListaPrecio type name is passed to HandleException so the resulting
                // exception can refer to the entity being deleted.
                throw BLExceptionHandler.HandleException(ex, typeof(ListaPrecio).Name);
            }
        }

        /// <summary>
        /// Calls a static manager method on the supplied selection data, so no context or database
        /// access happens here.
        /// </summary>
        public decimal? GetPrecioRealSKUEmpresa(ListaPrecioSelectionData listaPrecio, long idSKUEmpresa)
        {
            try
            {
                return ProductoCommonMgr.GetPrecioRealSKUEmpresa(listaPrecio, idSKUEmpresa);
            }
            catch (Exception ex)
            {
                throw BLExceptionHandler.HandleException(ex);
            }
        }
        
        /// <summary>
        /// Static, so it can be used without a facade instance; it only adds the exception wrapping
        /// around the static manager call.
        /// </summary>
        public static ListaPrecioSelectionData GetPreciosListaCompleta(ListaPrecioSelectionData listaPrecio)
        {
            try
            {
                return ProductoCommonMgr.GetPreciosListaCompleta(listaPrecio);
            }
            catch (Exception ex)
            {
                throw BLExceptionHandler.HandleException(ex);
            }
        }

        /// <summary>
        /// Looks up the link between one branch and one price list by their two IDs.
        /// </summary>
        public ListaPrecioSucursal GetListaPrecioSucursal(long idSucursal, long idListaPrecio, QueryHelper qHelper = null)
        {
            var mgrContextToUse = GetContext(qHelper);
            try
            {
                return new ProductoCommonMgr(mgrContextToUse, CallerUser, Empresa, Sucursal).GetListaPrecioSucursal(idSucursal, idListaPrecio);
            }
            catch (Exception ex)
            {
                throw BLExceptionHandler.HandleException(ex);
            }
            finally
            {
                DisposeIfNeeded(qHelper, mgrContextToUse);
            }
        }

        /// <summary>
        /// Returns every price-list link the manager finds for the given branch ID.
        /// </summary>
        public List<ListaPrecioSucursal> GetListasPreciosSucursal(long idSucursal, QueryHelper qHelper = null)
        {
            var mgrContextToUse = GetContext(qHelper);
            try
            {
                return new ProductoCommonMgr(mgrContextToUse, CallerUser, Empresa, Sucursal).GetListasPreciosSucursal(idSucursal);
            }
            catch (Exception ex)
            {
                throw BLExceptionHandler.HandleException(ex);
            }
            finally
            {
                DisposeIfNeeded(qHelper, mgrContextToUse);
            }
        }

        #endregion

        #region SKU

        /// <summary>
        /// Fetches costs for the given SKU IDs, with the manager's boolean option always set to
        /// true. The dictionary is keyed by long and pairs each key with an entity ID, a decimal
        /// cost and a string.
        /// </summary>
        public Dictionary<long, Tuple<EntityID<SKUEmpresa>, decimal, string>> GetCostosSKUs(IEnumerable<long> skus, QueryHelper qHelper = null)
        {
            var mgrContextToUse = GetContext(qHelper);
            try
            {
                return new ProductoCommonMgr(mgrContextToUse, CallerUser, Empresa, Sucursal).GetCostosSKUs(skus, true);
            }
            catch (Exception ex)
            {
                throw BLExceptionHandler.HandleException(ex);
            }
            finally
            {
                DisposeIfNeeded(qHelper, mgrContextToUse);
            }
        }

        #endregion
    }
}
