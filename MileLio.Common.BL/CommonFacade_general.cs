/*
 * Facade methods for several business areas that each get an Entity Framework context, hand it to
 * a manager built with the caller user, company and branch, and return or commit the manager's
 * result. Writing methods own a fresh context in a using block and call SaveChanges once after the
 * manager finishes, so a failure leaves nothing half-saved. Read methods take the context from
 * GetContext(qHelper) and always pass it to DisposeIfNeeded in a finally block. Every exception
 * goes through BLExceptionHandler.HandleException, and the throw raises whatever it returns. The
 * code-mapping lookups run in memory over a list loaded earlier by GetAllMapeosSistemaExterno, and
 * the next accounting customer number comes from raw SQL.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using MileLio.Common.BL.Utils;
using MileLio.Entities;
using MileLio.Commons.Exceptions;
using MileLio.Commons.Utils;
using MileLio.Commons.Properties;


namespace MileLio.Common.BL
{
    public partial  class CommonFacade
    {
        #region TIPO EMPLEADO
        /// <summary>
        /// Refuses the delete with a business exception while any employee still has this type, so
        /// the check must come before the manager is asked to delete.
        /// </summary>
        public void DeleteTipoEmpleado(TipoEmpleado e)
        {
            try
            {
                using (MileLioEntities ctx = this.CreateNewContext())
                {
                    // Projects Empleados.Any() for the row with e.ID; FirstOrDefault yields false
                    // when no row matches, so an unknown type does not block the delete and goes
                    // on to it.
                    bool hayEmpleados = ctx.TipoEmpleadoSet.Where(x => x.IDTipoEmpleado == e.ID).Select(x => x.Empleados.Any()).FirstOrDefault();
                    if (hayEmpleados)
                    {
                        throw new BusinessException(string.Format(ExceptionsMsgs.ExistsEmpleadosClasificados, e.Nombre), ExceptionType.DatosInconsistentesUsuario);
                    }

                    // The manager shares this context, so its delete is written only by the
                    // SaveChanges below; an exception before that call leaves the database
                    // unchanged.
                    GenericCommonMgr mgr = new GenericCommonMgr(ctx, this.CallerUser, this.Empresa, this.Sucursal);
                    mgr.RealDeleteEntity(e);

                    ctx.SaveChanges();
                }
            }
            catch (Exception ex)
            {
                // The BusinessException thrown above also reaches this handler, together with any
                // database error.
                throw BLExceptionHandler.HandleException(ex);
            }
        }
        #endregion

        #region STOCK
        /// <summary>
        /// Moves CantidadAMover units of the SKU in the given deposit; abrirPack picks the
        /// direction (open a pack or build one). All stock work happens in StockCommonMgr and is
        /// committed by one SaveChanges.
        /// </summary>
        public void Abrir_CrearPack(EntityID<SKUEmpresa> skuEmpresa, decimal CantidadAMover, bool abrirPack, EntityID<Deposito> deposito, string observaciones)
        {
            try
            {
                using (var ctx = this.CreateNewContext())
                {
                    StockCommonMgr mgr = new StockCommonMgr(ctx, this.CallerUser, this.Empresa, this.Sucursal);
                    mgr.Abrir_CrearPack(skuEmpresa, CantidadAMover, abrirPack, deposito, observaciones);
                    ctx.SaveChanges();

                }
            }
            catch (Exception ex)
            {
                throw BLExceptionHandler.HandleException(ex);
            }

        }

        public bool SKUEsTieneComponentes(EntityID<SKUEmpresa> skuEmpresa)
        {
            try
            {
                using (var ctx = this.CreateNewContext())
                {
                    // True when at least one component row names this SKU as its compound
                    // (IDCompuesto); false when none do.
                    return ctx.EmptySKUComponenteSet.Where(x => x.IDCompuesto == skuEmpresa.ID).Any();
                }
            }
            catch (Exception ex)
            {
                throw BLExceptionHandler.HandleException(ex);
            }
        }
        #endregion

        #region Control Horario Personal

        /// <summary>
        /// The context comes from qHelper when one is given, so this call can share a caller's
        /// context; otherwise GetContext supplies one.
        /// </summary>
        public List<TipoEmpleado> GetAllTipoEmpleadosHabilitadosParaControlHorario(QueryHelper qHelper = null)
        {
            MileLioEntities ctx = this.GetContext(qHelper);
            try
            {
                ConfiguracionCommonMgr mgr = new ConfiguracionCommonMgr(ctx, this.CallerUser, this.Empresa, this.Sucursal);
                return mgr.GetAllTipoEmpleadosHabilitadosParaControlHorario();
            }
            catch (Exception ex)
            {
                throw BLExceptionHandler.HandleException(ex);
            }
            finally
            {
                // Runs on both success and failure, so the context is always offered back for
                // disposal.
                this.DisposeIfNeeded(qHelper, ctx);
            }
        }

        #endregion

        #region Remitos

        /// <summary>
        /// en este local obtenemos el precio
        /// </summary>
        /// <param name="sucursal"></param>
        /// <param name="skuEmp"></param>
        /// <param name="remitoActual"></param>
        /// <param name="cant"></param>
        /// <param name="categoriasProducto"></param>
        /// <param name="qHelper"></param>
        /// <returns></returns>
        public RemitoLinea CreateRemitoLinea(Sucursal sucursal, SKUEmpresa skuEmp, Remito remitoActual, double cant, List<CategoriaProducto> categoriasProducto, QueryHelper qHelper)
        {
            // The sale price starts at 0 and changes only when a branch is passed and a currency
            // can be resolved; otherwise the line is created with price 0.
            MileLioEntities ctx = this.GetContext(qHelper);
            try
            {
                decimal precioVenta = 0;
                if (sucursal != null)
                {
                    // The currency comes from the branch's company, falling back to the facade's
                    // own Empresa when that company or its currency is missing.
                    Moneda monedaL = null;

                    if (sucursal.Empresa == null || sucursal.Empresa.Moneda == null)
                    {
                        System.Windows.WindowExtensions.BreakIntoDebugger();
                        monedaL = this.Empresa.Moneda;
                    }
                    else
                    {
                        monedaL = sucursal.Empresa.Moneda;
                    }

                    // Example: if sucursal.Empresa is null and this.Empresa.Moneda is also null,
                    // monedaL stays null, no price lookup runs and precioVenta remains 0.
                    if (monedaL != null)
                        precioVenta = new ProductoCommonMgr(ctx, this.CallerUser, this.Empresa, sucursal).GetPrecioSKUEmpresaForFacturacion(skuEmp.ID, remitoActual.IDCliente, monedaL, null, sucursal);
                }

                StockCommonMgr mgr = new StockCommonMgr(ctx, this.CallerUser, this.Empresa, sucursal);
                // The same computed price is passed for both price arguments of the new line.
                RemitoLinea lin = mgr.CreateRemitoLinea(sucursal.GetEntityID(), skuEmp, remitoActual, cant, precioVenta, precioVenta);
                return lin;
            }
            catch (Exception ex)
            {
                throw BLExceptionHandler.HandleException(ex);
            }
            finally
            {
                this.DisposeIfNeeded(qHelper, ctx);
            }
        }
        /// <summary>
        /// qHelper is required here; a null one fails with ArgumentNullException before any context
        /// is obtained.
        /// </summary>
        public void ActualizarPreciosRemitoLinea(TrackableCollection<RemitoLinea> remitoLineas, Sucursal sucursal, QueryHelper qHelper)
        {
            if (qHelper == null)
                throw new ArgumentNullException("qHelper");

            MileLioEntities ctx = this.GetContext(qHelper);
            try
            {
                // The manager's context is taken from qHelper, and the delivery-note lines and
                // branch are passed on for repricing; nothing is saved in this method.
                StockCommonMgr mgr = new StockCommonMgr(qHelper.GetContext(), this.CallerUser, this.Empresa, sucursal);
                mgr.ActualizarPreciosRemitoLinea(remitoLineas, sucursal);
            }
            catch (Exception ex)
            {
                throw BLExceptionHandler.HandleException(ex);
            }
            finally
            {
                this.DisposeIfNeeded(qHelper, ctx);
            }
        }
        #endregion

        #region Reporte Ventas por Articulo

        /// <summary>
        /// Este reporte se implemento en las 3 capas porque era mucho mas eficiente calcularlo  de la siguiente manera y no MileLioRemoteDatabase
        /// </summary>
        /// <param name="skusEmpresa"></param>
        /// <param name="idsSucursales"></param>
        /// <param name="fechaDesde"></param>
        /// <param name="fechaHasta"></param>
        /// <param name="tipoHistoricoVentas"></param>
        /// <param name="qHelper"></param>
        /// <returns></returns>
        public List<MileLio.Server.BL.Model.ReportsDTO.RptVentasPorArticulo> GetVentasPorArticulo(List<SKUEmpresaSelectionData> skusEmpresa, List<long> idsSucursales, DateTime? fechaDesde, DateTime? fechaHasta, TipoReporteVentas tipoHistoricoVentas, QueryHelper qHelper)
        {
            // The report type picks the query path, and both paths use ctx.
            MileLioEntities ctx = this.GetContext(qHelper);
            try
            {
                // HISTORICO_COSTO_PRECIOS_SALDO goes to the history-in-units query; every other
                // type goes to GetVentasPorArticulo, with the last flag true only for
                // UNIDADES_SKU_SUCURSAL.
                if (tipoHistoricoVentas == TipoReporteVentas.HISTORICO_COSTO_PRECIOS_SALDO)
                    return new FacturacionCommonMgr(ctx, this.CallerUser, this.Empresa, this.Sucursal).GetVentasPortArticutloHistorialEnUnidades(skusEmpresa, idsSucursales, fechaDesde, fechaHasta);
                else
                    return new FacturacionCommonMgr(ctx, this.CallerUser, this.Empresa, this.Sucursal).GetVentasPorArticulo(skusEmpresa, idsSucursales, fechaDesde, fechaHasta, tipoHistoricoVentas == TipoReporteVentas.UNIDADES_SKU_SUCURSAL);
            }
            catch (Exception ex)
            {
                throw BLExceptionHandler.HandleException(ex);
            }
            finally
            {
                this.DisposeIfNeeded(qHelper, ctx);
            }
        }
        #endregion

        #region Promociones Finanicieras

        public List<string> GetNombresPromocionesFinancieras(QueryHelper qHelper)
        {
            MileLioEntities ctx = this.GetContext(qHelper);
            try
            {
                // Returns each financial promotion name once, read through the shared or new
                // context.
                return ctx.EmptyPromocionFinancieraSet.Select(x => x.Nombre).
                    Distinct().OrderBy(x => x).ToList();
            }
            catch (Exception ex)
            {
                throw BLExceptionHandler.HandleException(ex);
            }
            finally
            {
                this.DisposeIfNeeded(qHelper, ctx);
            }
        }
        #endregion

        /// <summary>
        /// Answers whether the promotion rule is already in use by asking PromocionesCommonMgr.
        /// </summary>
        public bool IsReglaPromocionUtilizada(EntityID<Promocion> regla, QueryHelper qHelper)
        {
            MileLioEntities ctx = this.GetContext(qHelper);
            try
            {
                PromocionesCommonMgr mgr = new PromocionesCommonMgr(ctx, this.CallerUser, this.Empresa, this.Sucursal);
                return mgr.IsReglaPromocionUtilizada(regla);
            }
            catch (Exception ex)
            {
                throw BLExceptionHandler.HandleException(ex);
            }
            finally
            {
                this.DisposeIfNeeded(qHelper, ctx);
            }
        }

        #region Recibos

        /// <summary>
        /// Deletes the receipt for the given POS through the manager and commits with one
        /// SaveChanges in a context owned by this method.
        /// </summary>
        public void DeleteRecibo(EntityID<Recibo> recibo, EntityID<POS> posID)
        {
            
            try
            {
                using (MileLioEntities ctx = this.CreateNewContext())
                {
                    FacturacionCommonMgr mgr = new FacturacionCommonMgr(ctx, this.CallerUser, this.Empresa, this.Sucursal);
                    mgr.DeleteRecibo(recibo, posID);
                    ctx.SaveChanges();
                }

                
            }
            catch (Exception ex)
            {
                throw BLExceptionHandler.HandleException(ex);
            }
        }

        /// <summary>
        /// Sales-receipt search: every filter is optional, and tipoConexion picks the database to
        /// query.
        /// </summary>
        public List<ReciboSelectionData> GetRecibosByFilter(EntityID<Recibo> reciboID,EntityID<Cliente> idCliente = null, DateTime? desde = null, DateTime? hasta = null, EntityID<Moneda> idMoneda = null, EntityID<ArqueoCaja> idArqueo = null, bool soloConImportesPendientes = false, EntityID<Sucursal> idSucursal = null, string serieInterno = null, int? nroInterno = null, TipoConexion tipoConexion = TipoConexion.Local, EntityID<Factura> facturaPagaID = null)
        {
            try
            {
                // Servidor reads through the main server connection string; any other value passes
                // null to CreateNewContext.
                string connectionString = tipoConexion == TipoConexion.Servidor ? GetMainServerConnectionString() : null;

                using (MileLioEntities ctx = this.CreateNewContext(connectionString))
                {
                    FacturacionCommonMgr mgr = new FacturacionCommonMgr(ctx, this.CallerUser, this.Empresa, this.Sucursal);
                    // For sales receipts the supplier filter is null, the purchase flag is false
                    // and the paid-invoice filter is passed on.
                    return mgr.GetRecibosByFilter(reciboID, idCliente, null, desde, hasta, idMoneda, idArqueo, soloConImportesPendientes, idSucursal, serieInterno, nroInterno, false, facturaPagaID);
                }

            }
            catch (Exception ex)
            {
                throw BLExceptionHandler.HandleException(ex);
            }
        }

        /// <summary>
        /// Purchase-receipt search with the same filters and connection choice as
        /// GetRecibosByFilter, keyed by supplier.
        /// </summary>
        public List<ReciboSelectionData> GetRecibosCompraByFilter(EntityID<Recibo> reciboID, EntityID<Proveedor> idProveedor = null, DateTime? desde = null, DateTime? hasta = null, EntityID<Moneda> idMoneda = null, EntityID<ArqueoCaja> idArqueo = null, bool soloConImportesPendientes = false, EntityID<Sucursal> idSucursal = null, string serieInterno = null, int? nroInterno = null, TipoConexion tipoConexion = TipoConexion.Local)
        {
            try
            {
                string connectionString = tipoConexion == TipoConexion.Servidor ? GetMainServerConnectionString() : null;

                using (MileLioEntities ctx = this.CreateNewContext(connectionString))
                {
                    FacturacionCommonMgr mgr = new FacturacionCommonMgr(ctx, this.CallerUser, this.Empresa, this.Sucursal);
                    // Here the customer filter is null, the supplier is set, the purchase flag is
                    // true and no paid-invoice filter is used.
                    return mgr.GetRecibosByFilter(reciboID, null, idProveedor, desde, hasta, idMoneda, idArqueo, soloConImportesPendientes, idSucursal, serieInterno, nroInterno, true, null);
                }

            }
            catch (Exception ex)
            {
                throw BLExceptionHandler.HandleException(ex);
            }
        }
        #endregion

        #region Clientes

        /// <summary>
        /// Delegates to the billing manager with a context owned by this method.
        /// </summary>
        public int GetDiasAtrasoMaximoCliente(EntityID<Cliente> idCliente)
        {
            try
            {
                using (MileLioEntities ctx = this.CreateNewContext())
                {
                    FacturacionCommonMgr mgr = new FacturacionCommonMgr(ctx, this.CallerUser, this.Empresa, this.Sucursal);
                    return mgr.GetDiasAtrasoMaximoCliente(idCliente);
                }
            }
            catch (Exception ex)
            {
                throw BLExceptionHandler.HandleException(ex);
            }
        }


        /// <summary>
        /// Returns the highest existing accounting customer number plus one, or "1" when the query
        /// returns no row.
        /// </summary>
        public string GetNextNumeroClienteContabilidad()
        {
            try
            {
                // Numeric values are left-padded with zeros to 100 characters so that text order
                // matches numeric order; for example "9" and "10" become "0…09" and "0…10", so
                // "10" sorts first descending. Non-numeric values sort by their raw text.
                string query = @"
                select top 1 Nro_Cliente_Contabilidad
                from cliente_mayorista
                order by 
                case IsNumeric(Nro_Cliente_Contabilidad) 
                    when 1 then Replicate('0', 100 - Len(Nro_Cliente_Contabilidad)) + Nro_Cliente_Contabilidad
                    else Nro_Cliente_Contabilidad
                end desc
                ";

                var dt = ExecuteSelectSQL(query);
                object nroCliente = null;

                // An empty result leaves nroCliente null, which leads to the "1" branch below.
                if (dt.Rows != null && dt.Rows.Count > 0)
                    nroCliente = dt.Rows[0]["Nro_Cliente_Contabilidad"];

                if (nroCliente != null)
                {
                    long nroClienteL = long.MinValue;
                    // When the top value parses as a long it is incremented numerically, for
                    // example "41" gives "42"; otherwise the text is passed to
                    // StringUtils.IncrementString.
                    if (long.TryParse(nroCliente.ToString(), out nroClienteL))
                        return (nroClienteL + 1).ToString();
                    else
                        return StringUtils.IncrementString(nroCliente.ToString());
                }
                else
                    return "1";
            }
            catch (Exception ex)
            {
                throw BLExceptionHandler.HandleException(ex);
            }
        }
        #endregion

        #region Mapeo PalSistemas
        /// <summary>
        /// Loads all mappings of one external system, matched without regard to letter case by
        /// upper-casing both names. The list is meant as input to GetMapeoSistemaExterno and
        /// GetMapeoMileLio.
        /// </summary>
        public List<MapeoCodigosSistema> GetAllMapeosSistemaExterno(string nombreSistemaExterno, QueryHelper qHelper = null)
        {
            MileLioEntities ctx = this.GetContext(qHelper);
            try
            {
                // The whole result is materialized, so later lookups filter in memory without
                // touching the database.
                return ctx.EmptyMapeoCodigosSistemaSet.Where(x => x.SistemaExterno.Nombre.ToUpper().Equals(nombreSistemaExterno.ToUpper())).ToList();
            }
            catch (Exception ex)
            {
                throw BLExceptionHandler.HandleException(ex);
            }
            finally
            {
                this.DisposeIfNeeded(qHelper, ctx);
            }
        }
        /// <summary>
        /// Translates a MileLio code to the external code for one entity type. A branch-specific
        /// mapping wins over a generic one (IDSucursal null). With no facade branch, only generic
        /// mappings count. Example: rows {IDSucursal 3 → "A"} and {no branch → "B"} give "A" for
        /// branch 3, "B" for branch 5 and "B" with no branch.
        /// </summary>
        public string GetMapeoSistemaExterno(List<MapeoCodigosSistema> mapeosFiltradoUnSoloSistemaExterno, MapeCodigosSistemaTipoEntidad tipoEntidad, string milelioCode, bool throwExceptionOnNotFound = true)
        {
            var lMapeos = mapeosFiltradoUnSoloSistemaExterno.Where(x => x.TipoEntidad == (long)tipoEntidad && x.CodigoMileLio == milelioCode).ToList();
            // No mapping of this type and code at all; with throwExceptionOnNotFound false the
            // result is null instead of an exception.
            if (lMapeos.Count <= 0)
            {
                if (throwExceptionOnNotFound)
                {
                    throw new BusinessException(StringUtils.FormatString("No se encontró el mapeo de sistema para el código mileLio {0}", milelioCode), ExceptionType.CodigoInterno);
                }
                return null;
            }
            MapeoCodigosSistema mapeo = null;
            if (this.Sucursal == null)
            {
                mapeo = lMapeos.Where(x => !x.IDSucursal.HasValue).FirstOrDefault();
                // Candidates may exist only for specific branches, and without a facade branch
                // none of them qualify.
                if (mapeo == null && throwExceptionOnNotFound)
                {
                    throw new BusinessException(StringUtils.FormatString("No se encontró el mapeo de sistema para el código mileLio {0}", milelioCode), ExceptionType.CodigoInterno);
                }
                else
                {
                    return mapeo == null ? null : mapeo.CodigoExterno;
                }
            }
            else
            {
                // The facade's own branch is tried first, then the generic mapping.
                mapeo = lMapeos.Where(x => x.IDSucursal == this.Sucursal.ID).FirstOrDefault();
                if (mapeo == null)
                    mapeo = lMapeos.Where(x => !x.IDSucursal.HasValue).FirstOrDefault();
                if (mapeo == null && throwExceptionOnNotFound)
                {
                    throw new BusinessException(StringUtils.FormatString("No se encontró el mapeo de sistema para el código mileLio {0}", milelioCode), ExceptionType.CodigoInterno);
                }
                else
                {
                    return mapeo == null ? null : mapeo.CodigoExterno;
                }
            }
        }
        /// <summary>
        /// Reverse of GetMapeoSistemaExterno: it matches on the external code and returns
        /// CodigoMileLio, with the same branch preference and not-found handling.
        /// </summary>
        public string GetMapeoMileLio(List<MapeoCodigosSistema> mapeosFiltradoUnSoloSistemaExterno, MapeCodigosSistemaTipoEntidad tipoEntidad, string sistemaExternoCode, bool throwExceptionOnNotFound = true)
        {
            // The external code comparison is exact, so letter case must match.
            var lMapeos = mapeosFiltradoUnSoloSistemaExterno.Where(x => x.TipoEntidad == (long)tipoEntidad && x.CodigoExterno == sistemaExternoCode).ToList();
            if (lMapeos.Count <= 0)
            {
                if (throwExceptionOnNotFound)
                {
                    throw new BusinessException(StringUtils.FormatString("No se encontró el mapeo de sistema para el código Externo {0}", sistemaExternoCode), ExceptionType.CodigoInterno);
                }
                return null;
            }
            MapeoCodigosSistema mapeo = null;
            if (this.Sucursal == null)
            {
                mapeo = lMapeos.Where(x => !x.IDSucursal.HasValue).FirstOrDefault();
                if (mapeo == null && throwExceptionOnNotFound)
                {
                    throw new BusinessException(StringUtils.FormatString("No se encontró el mapeo de sistema para el código Externo {0}", sistemaExternoCode), ExceptionType.CodigoInterno);
                }
                else
                {
                    return mapeo == null ? null : mapeo.CodigoMileLio;
                }
            }
            else
            {
                // The branch-specific mapping is preferred, then the generic one, as in the
                // forward lookup.
                mapeo = lMapeos.Where(x => x.IDSucursal == this.Sucursal.ID).FirstOrDefault();
                if (mapeo == null)
                    mapeo = lMapeos.Where(x => !x.IDSucursal.HasValue).FirstOrDefault();
                if (mapeo == null && throwExceptionOnNotFound)
                {
                    throw new BusinessException(StringUtils.FormatString("No se encontró el mapeo de sistema para el código Externo {0}", sistemaExternoCode), ExceptionType.CodigoInterno);
                }

                return mapeo == null ? null : mapeo.CodigoMileLio;
            }
        }


        #endregion

        #region Saldo Cliente ML

        /// <summary>
        /// Returns the billing manager's pair of decimals for the customer, read through a context
        /// owned by this method.
        /// </summary>
        public Tuple<decimal, decimal> GetSaldoClienteML(EntityID<Cliente> idCliente)
        {
            try
            {
                using (MileLioEntities ctx = this.CreateNewContext())
                {
                    FacturacionCommonMgr mgr = new FacturacionCommonMgr(ctx, this.CallerUser, this.Empresa, this.Sucursal);
                    return mgr.GetSaldoClienteML(idCliente);
                }
            }
            catch (Exception ex)
            {
                throw BLExceptionHandler.HandleException(ex);
            }
        }
        #endregion

        #region GetAllDirecciones

        public List<string> GetAllDireccionesCiudades(QueryHelper qHelper = null)
        {
            MileLioEntities ctx = this.GetContext(qHelper);
            try
            {
                // Distinct and OrderBy run in the database; after ToList, null or blank cities are
                // removed in memory, so the list holds only non-blank, distinct values.
                return ctx.EmptyDireccionSet
                        .Select(x => x.Ciudad)
                        .Distinct().OrderBy(x => x).ToList().Where(x => !StringUtils.IsNullOrWhiteSpace(x)).ToList();
            }
            catch (Exception ex)
            {
                throw BLExceptionHandler.HandleException(ex);
            }
            finally
            {
                this.DisposeIfNeeded(qHelper, ctx);
            }
        }

        public List<string> GetAllDireccionesLocalidades(QueryHelper qHelper = null)
        {
            MileLioEntities ctx = this.GetContext(qHelper);
            try
            {
                // Same pattern as the city list, over Localidad.
                return ctx.EmptyDireccionSet
                        .Select(x => x.Localidad)
                        .Distinct().OrderBy(x => x).ToList().Where(x => !StringUtils.IsNullOrWhiteSpace(x)).ToList();
            }
            catch (Exception ex)
            {
                throw BLExceptionHandler.HandleException(ex);
            }
            finally
            {
                this.DisposeIfNeeded(qHelper, ctx);
            }
        }

        public List<string> GetAllDireccionesPaises(QueryHelper qHelper = null)
        {
            MileLioEntities ctx = this.GetContext(qHelper);
            try
            {
                // Same pattern as the city list, over Pais.
                return ctx.EmptyDireccionSet
                        .Select(x => x.Pais)
                        .Distinct().OrderBy(x => x).ToList().Where(x => !StringUtils.IsNullOrWhiteSpace(x)).ToList();
            }
            catch (Exception ex)
            {
                throw BLExceptionHandler.HandleException(ex);
            }
            finally
            {
                this.DisposeIfNeeded(qHelper, ctx);
            }
        }

        #endregion

        /// <summary>
        /// Hands the table creation to the configuration manager; this method does not call
        /// SaveChanges on its context.
        /// </summary>
        public void CreateCategoriasTables()
        {
            try
            {
                using (MileLioEntities ctx = this.CreateNewContext())
                {
                    ConfiguracionCommonMgr mgr = new ConfiguracionCommonMgr(ctx, this.CallerUser, this.Empresa, this.Sucursal);
                    mgr.CreateCategoriasTables();
                }
            }
            catch (Exception ex)
            {
                throw BLExceptionHandler.HandleException(ex);
            }
        }
    }
}
