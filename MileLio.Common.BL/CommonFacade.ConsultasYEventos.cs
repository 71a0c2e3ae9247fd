/*
 * Exposes back-office operations to the client: saved SQL query views, per-user grid layouts,
 * stock inventories, post-invoice and cash-closing steps, accounting-entry generation,
 * payment-method and cheque queries, and branch promotions. Every public method opens its own
 * short-lived context with CreateNewContext and disposes it before returning. Each method either
 * edits entities directly or builds a manager from that context plus CallerUser, Empresa and
 * Sucursal and hands the work to it. Most methods pass any exception through
 * BLExceptionHandler.HandleException and throw what it returns. The only state kept between calls
 * is the cached category column list.
 */
using MileLio.Common.BL.Utils;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
using MileLio.Commons.Exceptions;
using System.Text;
using System.Data;
using System.Transactions;

using System.Data.Entity.Core.Objects;

using MileLio.Entities;
using MileLio.Commons.Utils;
using MileLio.Commons.Caja;
using ZaltaRio;

using MileLio.Commons.Interfaces;
using MileLio.Common.BL.ParamObjects;



using System.Transactions;


using MileLio.Common.BL.Asientos.Contables;
using AsientosCommon;
using System.Xml.Serialization;
using MileLio.Commons.Enums;
using System.Data.SqlClient;

namespace MileLio.Common.BL
{
    public partial class CommonFacade
    {
      

        #region ConsultaSQL

        /// <summary>
        /// Builds the category-code column list for the SQL query screen, one entry per category,
        /// and caches it in _CodigosColumnsStringForConsultaSQL. Because the database is read only
        /// while that field is null or whitespace, categories added later do not appear until the
        /// field is cleared. The ctx argument is used only on that first build.
        /// </summary>
        private static string GetCategoriaCodigosColumnsStringForConsultaSQL(MileLioEntities ctx)
        {
            var sb = new StringBuilder();
            #region with category

            //Usamos stored procedure, pues si usamos PIVOT traemos 700 columnas! eso resulta en:
            //1 - que el tiempo de ejecucion sea insoportable, y 
            //2 - que el número de columnas sea incompatible con DevExpresson y no podemos asignarle un dataset como data source
            //por lo tanto, tenemos que crear dinámicamente una lista de columnas, una única vez
            if (_CodigosColumnsStringForConsultaSQL.IsNullOrWhiteSpace())
            {
                // Only categories that have at least one EstructurasUnidadGestion produce a
                // column. Selecting just the ID and Codigo keeps the query from loading whole
                // entities.
                var codigosCatNombres = ctx.EmptyCategoriaProductoSet.Where(x => x.EstructurasUnidadGestion.Any()).Select(x => new { x.IDCategoriaProducto, x.Codigo }).ToList();
                foreach (var codigo in codigosCatNombres)
                {
                    // Each category adds one aliased column followed by a line break. For example,
                    // ID 12 with Codigo ABC appends "COD_CAT_12 [ABC_cod], " and then a new line,
                    // so the alias carries the category code.
                    sb.Append("COD_CAT_{0} [{1}_cod], \r\n".FormatString(codigo.IDCategoriaProducto, codigo.Codigo));
                }
                // The trimmed text is stored in the cache field, so later calls return it without
                // touching the database.
                _CodigosColumnsStringForConsultaSQL = sb.Length == 0 ? "" : sb.ToString().Remove(sb.Length - 4, 4);
            }

            return _CodigosColumnsStringForConsultaSQL;
            #endregion
        }

        /// <summary>
        /// Creates or updates a saved view of a SQL query in its own context. A null view means a
        /// new one: it is built from the arguments, attached to consulta.Views, and the whole
        /// consulta graph is applied. A non-null view is updated in place. In both cases the view
        /// is applied and saved, and every entity is then reset to unchanged, so the objects
        /// returned to the caller no longer report pending edits.
        /// </summary>
        public ConsultaSQLView SaveConsultaSQLView(MileLio.Entities.ConsultaSQL consulta, ConsultaSQLView view,
            string layout, string nombreView, TipoViewConsultaSQL tipoView)
        {
            try
            {
                #region Validaciones

                // Only consulta is checked. The layout and names are stored as given, including
                // null.
                if (consulta == null)
                    throw new ArgumentNullException("consulta");

                #endregion

                using (var ctx = this.CreateNewContext())
                {
                    if (view == null)
                    {
                        view = new ConsultaSQLView()
                        {
                            Layout = layout
                            ,
                            Nombre = nombreView
                            ,
                            TipoView = tipoView
                        };
                        // Adding the view to the query's collection links it to its parent.
                        // Applying consulta then registers the new view as an insert along with
                        // the graph.
                        consulta.Views.Add(view);
                        ctx.ApplyChanges(consulta);
                    }
                    else
                    {
                        // Tracking has to start before the three assignments. Otherwise the edits
                        // would not be recorded, and ApplyChanges would have nothing to persist.
                        view.StartTracking();
                        view.Nombre = nombreView;
                        view.Layout = layout;
                        view.TipoView = tipoView;
                    }

                    ctx.ApplyChanges(view);
                    ctx.SaveChanges();
                    consulta.AcceptChanges();
                    // AcceptChanges is called on every view in the collection, not only the one
                    // just saved, so sibling views also lose any pending change state. ToList
                    // takes a copy first so the collection is not enumerated while it is being
                    // changed.
                    consulta.Views.ToList().ForEach(x => x.AcceptChanges());

                    return view;

                }
            }
            catch (Exception e)
            {
                // Every failure, including the ArgumentNullException above, leaves through the
                // common handler.
                throw BLExceptionHandler.HandleException(e);
            }
        }


        /// <summary>
        /// Función con transacción propia que elimina la configuración de la consulta SQL dada
        /// </summary>
        /// <param name="entity">ConsultaSQL</param>
        public void DeleteConsultaSQL(ConsultaSQL entity)
        {
            #region Validaciones

            if (entity == null)
                throw new ArgumentNullException("entity");

            #endregion

            try
            {
                using (var ctx = this.CreateNewContext())
                {
                    // The row is fetched again by its key inside this context. Only entity.ID is
                    // used, so the tracking state of the object passed in does not matter.
                    var ent = ctx.EmptyConsultaSQLSet.FirstOrDefault(x => x.IDConsultaSQL == entity.ID);
                    // A missing row is not an error, so deleting the same query twice is harmless.
                    if (ent == null) return; //borrar solo si se encontro
                    ctx.DeleteObject(ent);
                    ctx.SaveChanges();
                }
            }
            catch (Exception e)
            {
                throw BLExceptionHandler.HandleException(e);
            }

        }       

        /// <summary>
        /// Función con transacción propia que elimina la configuración de la vista de la consulta SQL dada
        /// </summary>
        /// <param name="viewID">ConsultaSQLView</param>
        public void DeleteConsultaSQLView(EntityID<ConsultaSQLView> viewID)
        {
            #region Validaciones

            // A null viewID is rejected before any context is opened. A viewID whose row no longer
            // exists is ignored silently below.
            if (viewID == null)
                throw new ArgumentNullException("viewID");

            #endregion

            try
            {
                using (var ctx = this.CreateNewContext())
                {
                    var ent = ctx.EmptyConsultaSQLViewSet.FirstOrDefault(x => x.IDConsultaSQLView == viewID.ID);
                    if (ent == null) return; //borrar solo si se encontro
                    ctx.DeleteObject(ent);
                    ctx.SaveChanges();
                }
            }
            catch (Exception e)
            {
                throw BLExceptionHandler.HandleException(e);
            }

        }
        #endregion

        #region CasoUsoGridView
        /// <summary>
        /// Returns the saved grid layouts for one screen that the given user created, plus every
        /// public layout made by anyone.
        /// </summary>
        public List<CasoUsoGridView> GetAllCasosDeUsoGridView(long idUsuario, string nombrePantallaGrilla)
        {
            #region Validaciones

            if (nombrePantallaGrilla == null)
                throw new ArgumentNullException("nombrePantallaGrilla");

            // The screen name is upper-cased because SaveCasoUsoGridView stores it that way. As a
            // result, "clientes" and "CLIENTES" find the same layouts.
            nombrePantallaGrilla = nombrePantallaGrilla.ToUpper();
            #endregion

            List<CasoUsoGridView> lstResult;

            try
            {
                using (var _Context = this.CreateNewContext())
                {
                    lstResult = _Context.CasoUsoGridViewSet.Where(x => x.NombrePantallaGrilla.Equals(nombrePantallaGrilla) && (x.UsrCreacion == idUsuario || x.Publica)).ToList();
                    return lstResult;
                }

            }
            catch (Exception e)
            {
                throw BLExceptionHandler.HandleException(e);
            }

        }

        /// <summary>
        /// Inserts a new grid layout when entity is null, and otherwise updates an existing one. On
        /// update, only Layout and the modification audit fields change. nombrePantallaGrilla,
        /// nombreVista and esPublica are ignored there; visibility has its own method.
        /// </summary>
        public void SaveCasoUsoGridView(EntityID<CasoUsoGridView> entity, String nombrePantallaGrilla, String nombreVista, Boolean esPublica, String layout, long idUsuario)
        {
            try
            {
                using (var ctx = this.CreateNewContext())
                {
                    if (entity == null)
                    {
                        var casoUsoGrillaView = new CasoUsoGridView()
                        {
                            NombrePantallaGrilla = nombrePantallaGrilla.ToUpper()
                            ,
                            NombreVista = nombreVista
                            ,
                            Publica = esPublica
                            ,
                            Layout = layout
                            ,
                            UsrCreacion = idUsuario
                            ,
                            FechaCreacion = DateTime.Now
                        };

                        // Applying the new detached object registers it as an insert. Creation
                        // time comes from the local clock of the machine running this code.
                        ctx.ApplyChanges(casoUsoGrillaView);
                    }
                    else
                    {
                        var casoUsoGrillaView = ctx.CasoUsoGridViewSet.Where(x => x.IDCasoUsoGridView == entity.ID).FirstOrDefault();
                        // If the ID no longer exists, nothing is changed, and the SaveChanges
                        // below writes nothing.
                        if (casoUsoGrillaView != null)
                        {
                            casoUsoGrillaView.Layout = layout;
                            casoUsoGrillaView.UsrModificacion = idUsuario;
                            casoUsoGrillaView.FechaModificacion = DateTime.Now;
                            ctx.ApplyChanges(casoUsoGrillaView);
                        }
                    }

                    ctx.SaveChanges();

                }
            }
            catch (Exception e)
            {
                throw BLExceptionHandler.HandleException(e);
            }
        }

        /// <summary>
        /// Deletes by key within its own context and returns quietly when the layout is already
        /// gone.
        /// </summary>
        public void DeleteCasoUsoGridView(CasoUsoGridView entity)
        {
            #region Validaciones

            if (entity == null)
                throw new ArgumentNullException("entity");

            #endregion

            try
            {
                using (var ctx = this.CreateNewContext())
                {
                    var ent = ctx.EmptyCasoUsoGridViewSet.FirstOrDefault(x => x.IDCasoUsoGridView == entity.ID);
                    if (ent == null) return; //borrar solo si se encontro
                    ctx.DeleteObject(ent);
                    ctx.SaveChanges();
                }
            }
            catch (Exception e)
            {
                throw BLExceptionHandler.HandleException(e);
            }
        }

        /// <summary>
        /// Switches a layout between public and private. This method has no try/catch, so its
        /// exceptions reach the caller without going through BLExceptionHandler. An unknown ID
        /// returns without saving.
        /// </summary>
        public void UpdateCasoUsoGridViewVisibilidad(long idCasoUsoGridView, Boolean esPublica)
        {
            using (var ctx = this.CreateNewContext())
            {
                var casoUsoGrillaView = ctx.CasoUsoGridViewSet.Where(x => x.IDCasoUsoGridView == idCasoUsoGridView).FirstOrDefault();
                if (casoUsoGrillaView != null)
                {
                    casoUsoGrillaView.Publica = esPublica;
                }
                else
                {
                    return;
                }

                ctx.ApplyChanges(casoUsoGrillaView);

                ctx.SaveChanges();

            }
        }
        #endregion

        /// <summary>
        /// Runs the invoicing manager's post-invoice step and returns the string it produces.
        /// isRollbackFactura is passed through unchanged. The facade never calls SaveChanges here,
        /// so anything persisted is done inside the manager.
        /// </summary>
        public string ExecuteAfterFactura(FacturaSelectionData factura, bool isRollbackFactura = false)
        {
            try
            {
                using (var ctx = this.CreateNewContext())
                {
                    FacturacionCommonMgr mgr = new FacturacionCommonMgr(ctx, this.CallerUser, this.Empresa, this.Sucursal);
                    var tipoFactElect = mgr.ExecuteAfterFactura(factura, isRollbackFactura);
                    return tipoFactElect;
                }
            }
            catch (Exception e)
            {
                throw BLExceptionHandler.HandleException(e);
            }
        }

        /// <summary>
        /// Runs the document manager's post-cancellation step for a voided form and returns its
        /// string result. Like the other After methods, it opens and disposes its own context.
        /// </summary>
        public string ExecuteAfterAnulacionFormulario(AnulacionFormularioSelectionData anulacion)
        {
            try
            {
                using (var ctx = this.CreateNewContext())
                {
                    var mgr = new DocumentoCommonMgr(ctx, this.CallerUser, this.Empresa, this.Sucursal);
                    var tipoFactElect = mgr.ExecuteAfterAnulacionFormulario(anulacion);
                    return tipoFactElect;
                }
            }
            catch (Exception e)
            {
                throw BLExceptionHandler.HandleException(e);
            }
        }


        /// <summary>
        /// Runs the invoicing manager's step that follows a cash closing identified by cierre. The
        /// method returns nothing, and it does not call SaveChanges itself.
        /// </summary>
        public void ExecuteAfterCierreCaja(EntityID<ArqueoCaja> cierre)
        {
            try
            {
                using (var ctx = this.CreateNewContext())
                {
                    FacturacionCommonMgr mgr = new FacturacionCommonMgr(ctx, this.CallerUser, this.Empresa, this.Sucursal);
                    mgr.ExecuteAfterCierreCaja(cierre);
                }
            }
            catch (Exception e)
            {
                throw BLExceptionHandler.HandleException(e);
            }
        }


        /// <summary>
        /// Asks the configuration manager for the shopping interface matching codeName. The context
        /// is disposed as soon as the method returns, so the returned object must not rely on it.
        /// </summary>
        public IShopping GetInterfazShopping(string codeName)
        {
            try
            {
                using (var ctx = this.CreateNewContext())
                {
                    var mgr = new ConfiguracionCommonMgr(ctx, this.CallerUser, this.Empresa, this.Sucursal);

                    return mgr.GetInterfazShopping(codeName);

                }
            }
            catch (Exception e)
            {
                throw BLExceptionHandler.HandleException(e);
            }
        }

        #region Inventario
        /// <summary>
        /// The stock manager stages the unfinished inventory and its lines in this context, and the
        /// facade commits it. AcceptChanges then clears e's pending state so the caller can keep
        /// editing it. On failure, e is passed to the handler along with the exception.
        /// </summary>
        public void SaveInventarioNoFinalizado(Inventario e, List<InventarioSKUSelectionData> lineas)
        {
            try
            {
                using (var ctx = this.CreateNewContext())
                {
                    var mgr = new StockCommonMgr(ctx, this.CallerUser, this.Empresa, this.Sucursal);
                    mgr.SaveInventarioNoFinalizado(e, lineas);
                    ctx.SaveChanges();
                    e.AcceptChanges();
                }
            }
            catch (Exception ex)
            {
                throw BLExceptionHandler.HandleException(ex, e);
            }
        }

        /// <summary>
        /// Read-only query that filters inventories by user, branch and warehouse. With
        /// soloNoFinalizados set, only inventories not yet finished are returned, as decided by the
        /// stock manager.
        /// </summary>
        public List<InventarioSelectionData> GetInventariosByFilter(String usuario, EntityID<Sucursal> idSucursal, EntityID<Deposito> idDeposito, bool soloNoFinalizados)
        {
            try
            {
                using (var ctx = this.CreateNewContext())
                {
                    var mgr = new StockCommonMgr(ctx, this.CallerUser, this.Empresa, this.Sucursal);
                    return mgr.GetInventariosByFilter(usuario, idSucursal, idDeposito, soloNoFinalizados);
                }
            }
            catch (Exception ex)
            {
                throw BLExceptionHandler.HandleException(ex);
            }
        }

        /// <summary>
        /// Returns the SKU lines of one inventory through the stock manager, using a context that
        /// is disposed before the list is used.
        /// </summary>
        public List<InventarioSKUSelectionData> GetInvetarioSKUs(EntityID<Inventario> idInventario)
        {
            try
            {
                using (var ctx = this.CreateNewContext())
                {
                    var mgr = new StockCommonMgr(ctx, this.CallerUser, this.Empresa, this.Sucursal);
                    return mgr.GetInvetarioSKUs(idInventario);
                }
            }
            catch (Exception e)
            {
                throw BLExceptionHandler.HandleException(e);
            }
        }

        /// <summary>
        /// Tells whether the warehouse has an unfinished inventory. Callers can check this before
        /// starting a new one.
        /// </summary>
        public bool ExisteInventarioNoFinalizado(EntityID<Deposito> deposito)
        {
            try
            {
                using (var ctx = this.CreateNewContext())
                {
                    var mgr = new StockCommonMgr(ctx, this.CallerUser, this.Empresa, this.Sucursal);
                    return mgr.ExisteInventarioNoFinalizado(deposito);
                }
            }
            catch (Exception e)
            {
                throw BLExceptionHandler.HandleException(e);
            }
        }

        /// <summary>
        /// The manager records the stock adjustments for the given differences and comments, and
        /// the facade commits them in one SaveChanges. Nothing is written if the manager throws.
        /// </summary>
        public void RegularizarInventario(EntityID<Inventario> inventario, List<InventarioSKUSelectionData> diferencias, string comentarios)
        {
            try
            {
                using (var ctx = this.CreateNewContext())
                {
                    var mgr = new StockCommonMgr(ctx, this.CallerUser, this.Empresa, this.Sucursal);
                    mgr.RegularizarInventario(inventario, diferencias, comentarios);
                    ctx.SaveChanges();
                }
            }
            catch (Exception e)
            {
                throw BLExceptionHandler.HandleException(e);
            }
        }

        /// <summary>
        /// Unlike the view and layout deletes, a missing inventory is an error here. The
        /// EntityNotFoundException is thrown inside the try, so it also passes through the handler.
        /// </summary>
        public void DeleteInventario(EntityID<Inventario> inventario)
        {
            #region Validaciones

            if (inventario == null)
                throw new ArgumentNullException("inventario");

            #endregion

            try
            {
                using (var ctx = this.CreateNewContext())
                {
                    var ent = ctx.EmptyInventarioSet.Where(x => x.IDInventario == inventario.ID).FirstOrDefault();
                    if (ent == null)
                        throw new EntityNotFoundException(typeof(Inventario), inventario.ID);
                    ctx.DeleteObject(ent);
                    ctx.SaveChanges();
                }
            }
            catch (Exception e)
            {
                throw BLExceptionHandler.HandleException(e);
            }

        }
        #endregion

        #region GenerarAsiento

        /// <summary>
        /// Generates the accounting entries for one cash closing, always forcing regeneration, and
        /// reduces the manager's tuple to a success flag. A null result gives false, and a first
        /// item of 1 gives true. Any other value gives false.
        /// </summary>
        public bool GenerarAsiento(EntityID<ArqueoCaja> idArqueoCierreDeCaja, string outputDir, string logfile, bool actualizarFechaPasajeContabilidad, char fieldSeparator,
            bool incluirFilaRotulos, int maxDifRedondeoInternoAutomatico)
        {
            try
            {
                using (var ctx = this.CreateNewContext())
                {
                    var mgr = new AsientosMgr(ctx, this.CallerUser, this.Empresa, this.Sucursal);
                    var res = mgr.GenerarAsientos(idArqueoCierreDeCaja, true, outputDir, logfile, actualizarFechaPasajeContabilidad, fieldSeparator,
                        incluirFilaRotulos, maxDifRedondeoInternoAutomatico);
                    if (res == null)
                        return false;
                    return res.Item1 == 1; //1 = ok
                }
            }
            catch (Exception e)
            {
                throw BLExceptionHandler.HandleException(e);
            }
        }

        /// <summary>
        /// Genera los asientos contables del cierre de caja dado (si no es que ya estan generados)
        /// </summary>
        /// <returns>retorna el texto final del archivo recien procesado</returns>
        public Tuple<int, int, string> GenerarAsientos(EntityID<ArqueoCaja> idArqueo, bool forzarRegeneracion, string outputDir, string logFile,
            bool actualizarFechaPasajeContabilidad, char fieldSeparator, bool incluirFiltaRotulos, int maxDifRedondeoInternoAutomatico)
        {
            try
            {
                using (var ctx = this.CreateNewContext())
                {
                    var mgr = new AsientosMgr(ctx, this.CallerUser, this.Empresa, this.Sucursal);
                    return mgr.GenerarAsientos(idArqueo, forzarRegeneracion, outputDir, logFile, actualizarFechaPasajeContabilidad, fieldSeparator,
                        incluirFiltaRotulos, maxDifRedondeoInternoAutomatico);
                }
            }
            catch (Exception e)
            {
                throw BLExceptionHandler.HandleException(e);
            }
        }

        /// <summary>
        /// Genera los asientos contables de la empresa pasada en param y sucursal del usuario logeado 
        /// </summary>
        /// <param name="fechaProcesar">si se pasa no nulo se tomaran los comprobantes de toda la empresa en ese dia para generar asientos </param>
        public Tuple<int, int, string> GenerarAsientos(EntityID<Empresa> idEmpresa, DateTime? fechaProcesar, bool forzarRegeneracion,
            string outputDir, string logFile, bool actualizarFechaPasajeContabilidad, char fieldSeparator, bool incluirFilaRotulos, int maxDifRedondeoInternoAutomatico)
        {
            try
            {
                using (var ctx = this.CreateNewContext())
                {
                    var mgr = new AsientosMgr(ctx, this.CallerUser, this.Empresa, this.Sucursal);
                    return mgr.GenerarAsientos(idEmpresa, fechaProcesar, forzarRegeneracion, outputDir, logFile,
                        actualizarFechaPasajeContabilidad, fieldSeparator, incluirFilaRotulos, maxDifRedondeoInternoAutomatico);

                }
            }
            catch (Exception e)
            {
                throw BLExceptionHandler.HandleException(e);
            }
        }

        #endregion

        /// <summary>
        /// Flags a cash closing so that its accounting entries will be generated again, and saves
        /// right away. There is no try/catch, so a missing closing throws EntityNotFoundException
        /// directly to the caller.
        /// </summary>
        public void MarcarAsientoPendienteGeneracion(EntityID<ArqueoCaja> arqueo)
        {
            #region Validaciones

            if (arqueo == null)
                throw new ArgumentNullException("arqueo");
            #endregion

            using (var ctx = this.CreateNewContext())
            {

                var cierreCaja = ctx.ArqueoCajaSet.Where(x => x.IDArqueoCaja == arqueo.ID).FirstOrDefault();
                if (cierreCaja == null)
                    throw new EntityNotFoundException(typeof(ArqueoCaja), arqueo.ID);

                // Clearing the transfer date is what marks the closing as not yet passed to
                // accounting. The entity was loaded in this context, so SaveChanges picks up the
                // change without ApplyChanges.
                cierreCaja.FechaPasajeContabilidad = null; //marcamos como no pasado
                ctx.SaveChanges();

            }
        }

        #region Consulta Medios de Pago

        /// <summary>
        /// Método para la consulta sobre medios de pago. Se obtienen todos los medios de pago que cumplan con los filtros establecidos.
        /// </summary>
        public List<ConsultaMediosPagoData> ConsultaMediosPago(DateTime FechaDesde, DateTime FechaHasta, EntityID<Sucursal> sucursal,
            EntityID<Caja> caja, EntityID<Cliente> cliente, EntityID<TarjetaCredito> tarjeta, EntityID<ArqueoCaja> aperturaID, bool incluirVales,
            List<string> selectedPromocionesFinancieras,EntityID<TipoMedioPago> tipoMedioPago)
        {
            try
            {
                using (var ctx = this.CreateNewContext())
                {
                    FacturacionCommonMgr _FacturacionCommonMgr = new FacturacionCommonMgr(ctx, this.CallerUser, this.Empresa, this.Sucursal);
                    // The arguments are passed in a different order than this method declares
                    // them: tarjeta goes after incluirVales. The two false flags are the
                    // pending-VAT filter and the promotions mode, which
                    // ConsultaMediosPagoPromociones sets differently.
                    return _FacturacionCommonMgr.ConsultaMediosPago(FechaDesde, FechaHasta, sucursal, caja, cliente, aperturaID, incluirVales, tarjeta, selectedPromocionesFinancieras,false,false,tipoMedioPago);
                }
            }
            catch (ExceptionBase se)
            {
                throw BLExceptionHandler.HandleException(se);
            }
            catch (Exception e)
            {
                throw BLExceptionHandler.HandleException(e);
            }
        }

        public List<ConsultaMediosPagoData> ConsultaMediosPagoPromociones(DateTime FechaDesde, DateTime FechaHasta, EntityID<Sucursal> sucursal, EntityID<Caja> caja, EntityID<TarjetaCredito> tarjeta, EntityID<ArqueoCaja> aperturaID,
            List<string> selectedPromocionesFinancieras, bool SoloPendientesDevolverIVA)
        {
            try
            {
                using (var ctx = this.CreateNewContext())
                {
                    FacturacionCommonMgr _FacturacionCommonMgr = new FacturacionCommonMgr(ctx, this.CallerUser, this.Empresa, this.Sucursal);
                    // This is the promotions variant of the same query. It passes no client and no
                    // payment-method type, excludes vouchers, forwards SoloPendientesDevolverIVA,
                    // and sets the promotions flag to true.
                    return _FacturacionCommonMgr.ConsultaMediosPago(FechaDesde, FechaHasta, sucursal, caja, null, aperturaID,
                        false, tarjeta, selectedPromocionesFinancieras, SoloPendientesDevolverIVA, true,null);
                }
            }
            catch (ExceptionBase se)
            {
                throw BLExceptionHandler.HandleException(se);
            }
            catch (Exception e)
            {
                throw BLExceptionHandler.HandleException(e);
            }
        }

        #endregion Consulta Medios de Pago

        /// <summary>
        /// Returns received cheques between the two dates for the given branch and client, in the
        /// same data shape as the payment-method query, so screens can share result handling.
        /// </summary>
        public List<ConsultaMediosPagoData> GetChequesRecibidos(DateTime fechaDesde, DateTime fechaHasta,
            EntityID<Sucursal> idSucursal, EntityID<Cliente> idCliente)
        {
            try
            {
                using (var ctx = this.CreateNewContext())
                {
                    FacturacionCommonMgr _FacturacionCommonMgr = new FacturacionCommonMgr(ctx, this.CallerUser, this.Empresa, this.Sucursal);
                    var res = _FacturacionCommonMgr.GetChequesRecibidos(fechaDesde, fechaHasta, idSucursal, idCliente);
                    return res;
                }
            }
            catch (Exception e)
            {
                throw BLExceptionHandler.HandleException(e);
            }
        }

        #region Promociones
        /// <summary>
        /// The sucursal argument picks the branch whose promotion group is returned. The manager
        /// itself is still built with the facade's own Sucursal.
        /// </summary>
        public PromocionesGrupo GetGrupoPromocionesSucursal(Sucursal sucursal)
        {
            try
            {
                using (var ctx = this.CreateNewContext())
                {
                    PromocionesCommonMgr _Mgr = new PromocionesCommonMgr(ctx,CallerUser,Empresa,Sucursal);
                    return _Mgr.GetGrupoPromocionesSucursal(sucursal);
                }
            }
            catch (Exception e)
            {
                throw BLExceptionHandler.HandleException(e);
            }
        }

        #endregion
    }
}
