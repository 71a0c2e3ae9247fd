/*
 * Entry points here open an Entity Framework context, pass the work to FacturacionCommonMgr,
 * ConfiguracionCommonMgr, DocumentoCommonMgr or SeguridadCommonMgr, or edit a single entity
 * directly, and then save when the method writes. Read methods that take a QueryHelper get their
 * context from GetContext and hand it back to DisposeIfNeeded in a finally block. Writes and the
 * remaining reads build a fresh context with CreateNewContext inside a using block, which disposes
 * it when the method returns. Every manager is built with the facade's CallerUser, Empresa and
 * Sucursal, so results depend on that shared caller state. Any exception, including the argument
 * and not-found checks thrown inside each try, goes to BLExceptionHandler.HandleException, and the
 * caller receives the exception that call returns.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data.Entity.Core.Objects;
using System.Data;
using System.Linq.Expressions;
 
using MileLio.Entities;
using MileLio.Commons.Utils;
using MileLio.Commons.Interfaces;
using MileLio.Common.BL.Model;
using MileLio.Common.BL.Utils;
using MileLio.Commons.Exceptions;

namespace MileLio.Common.BL
{
	public partial class CommonFacade
	{
        #region Caja

        /// <summary>
        /// Obtiene el arqueo del último cierre de una caja del pos desde el cual se está llamando.
        /// </summary>
        /// <param name="qHelper"></param>
        /// <returns></returns>
        public ArqueoCaja GetUltimoCierreCaja(QueryHelper qHelper)
        {
            // The context is obtained before the try, so the finally block can always pass it to
            // DisposeIfNeeded together with qHelper, whichever way the method exits.
            MileLioEntities context = this.GetContext(qHelper, null, null);
            try
            {
                // Without a CajaAcumula on the Pos there is no register to look up, so the call
                // fails with a functional BusinessException. Because it is thrown inside the try,
                // it still passes through HandleException like any other error.
                if (Pos.CajaAcumula == null)
                {
                    throw new BusinessException(Commons.Properties.ExceptionsMsgs.PosWithoutCaja, ExceptionType.ErrorFunctional);
                }
                // Asks for the latest arqueo of type Cierre for the Pos's CajaAcumula, using
                // DateTime.Now as the cut-off date. The cut-off is read at the moment of the call,
                // so two calls made at different times can return different arqueos.
                return new FacturacionCommonMgr(context, this.CallerUser, this.Empresa, this.Sucursal).GetUltimoArqueoCajaAntesDeFecha(TipoArqueo.Cierre, Pos.CajaAcumula.GetID(), DateTime.Now);
            }
            catch (Exception ex)
            {
                // HandleException returns the exception to raise instead of throwing it, which is
                // why a throw precedes the call. Every method in this class ends its catch the
                // same way.
                throw BLExceptionHandler.HandleException(ex);
            }
            finally
            {
                // The context is released here on success and on failure alike, as long as
                // DisposeIfNeeded decides, together with qHelper, that this method owns it.
                this.DisposeIfNeeded(qHelper, context);
            }
        }

        #endregion
        #region Campos nuevos para el dialogo de Buscar Arqueo
        /// <summary>
        /// Search for the Buscar Arqueo dialog. Every filter is forwarded unchanged to
        /// FacturacionCommonMgr.GetArqueosCaja, tipo may be null and isForEntregaCaja defaults to
        /// false; the facade adds no filtering of its own.
        /// </summary>
        public List<ArqueoCajaSelectionData> GetArqueosCaja(EntityID<ArqueoCaja> id, Sucursal sucursal, Caja caja, DateTime fechaDesde, DateTime fechaHasta, Usuario usuario, TipoArqueo? tipo, bool isForEntregaCaja = false, QueryHelper qHelper = null)
        {
            MileLioEntities context = this.GetContext(qHelper, null, null);
            try
            {
                return new FacturacionCommonMgr(context, this.CallerUser, this.Empresa, this.Sucursal).GetArqueosCaja(id, sucursal, caja, fechaDesde, fechaHasta, usuario, tipo, isForEntregaCaja);
            }
            catch (Exception ex)
            {
                throw BLExceptionHandler.HandleException(ex);
            }
            finally
            {
                // Same disposal rule as GetUltimoCierreCaja: a context taken from the QueryHelper
                // goes back through DisposeIfNeeded rather than a using block.
                this.DisposeIfNeeded(qHelper, context);
            }
        }
        #endregion
        #region Auditoria
        /// <summary>
        /// Writes, so it uses a context of its own instead of a QueryHelper one. The manager
        /// applies the new audit state and comments, and the SaveChanges after it commits them. If
        /// the manager throws, this method never reaches its SaveChanges.
        /// </summary>
        public void AuditarArqueoCaja(EntityID<ArqueoCaja> arqueoID, EstadoAuditoria nuevoEstado, string comentarios)
        {
            try
            {
                using (MileLioEntities context = this.CreateNewContext(null))
                {
                    new FacturacionCommonMgr(context, this.CallerUser, this.Empresa, this.Sucursal).AuditarArqueoCaja(arqueoID, nuevoEstado, comentarios);
                    context.SaveChanges();

                }
            }
            catch (Exception ex)
            {
                throw BLExceptionHandler.HandleException(ex);
            }
        }
        #endregion

        #region ModificarObservacionesFactura
        /// <summary>
        /// Modifica las observaciones de una factura
        /// </summary>
        /// <param name="idFactura"></param>
        /// <param name="obs"></param>
        public void ModificarObservacionesFactura(EntityID<Factura> idFactura, string obs)
        {
            try
            {
                // The null check sits inside the try, so the ArgumentNullException is also routed
                // through HandleException rather than reaching the caller directly.
                if (idFactura == null) throw new ArgumentNullException("idFactura");
                using (MileLioEntities context = this.CreateNewContext(null))
                {
                    // Looks up the invoice by IDDocumento. FirstOrDefault yields null when no row
                    // matches, and the next line turns that into an EntityNotFoundException
                    // carrying the requested ID.
                    Factura factura = context.EmptyFacturaSet.Where(x => x.IDDocumento == idFactura.ID).FirstOrDefault();
                    if (factura == null) throw new EntityNotFoundException(typeof(Factura), idFactura.ID);

                    // obs is stored as given. Null or empty text replaces the current
                    // observations, and this method does no trimming or length check.
                    factura.Observaciones = obs;

                    // The context is new and only Observaciones was set on it, so this SaveChanges
                    // writes just that change for the one invoice.
                    context.SaveChanges();
                }
            }
            catch (Exception ex)
            {
                throw BLExceptionHandler.HandleException(ex);
            }
        }
        #endregion


        #region ModificarMensaje
        /// <summary>
        /// Modifica el Mensaje de una factura
        /// </summary>
        public void ModificarMensajeFactura(EntityID<Factura> idFactura, string mensaje)
        {
            try
            {
                if (idFactura == null) throw new ArgumentNullException("idFactura");
                using (MileLioEntities context = this.CreateNewContext(null))
                {
                    // Uses the same lookup and not-found rule as ModificarObservacionesFactura;
                    // only the property being changed differs.
                    Factura factura = context.EmptyFacturaSet.Where(x => x.IDDocumento == idFactura.ID).FirstOrDefault();
                    if (factura == null) throw new EntityNotFoundException(typeof(Factura), idFactura.ID);

                    // mensaje overwrites the existing Mensaje exactly as passed, null included.
                    factura.Mensaje = mensaje;

                    context.SaveChanges();
                }
            }
            catch (Exception ex)
            {
                throw BLExceptionHandler.HandleException(ex);
            }
        }
        #endregion

        #region ModificarNombreReporte
        /// <summary>
        /// Modifica el nombre de un reporte
        /// </summary>
        public void ModificarNombreReporte(EntityID<ReporteLayout> idReporte, string nombreAModificar)
        {
            try
            {
                if (idReporte == null) throw new ArgumentNullException("idReporte");
                using (MileLioEntities context = this.CreateNewContext(null))
                {
                    // The lookup is by IDReporteLayout rather than IDDocumento, and a missing
                    // layout raises EntityNotFoundException for ReporteLayout.
                    ReporteLayout entity = context.ReporteLayoutSet.Where(x => x.IDReporteLayout == idReporte.ID).FirstOrDefault();
                    if (entity == null) throw new EntityNotFoundException(typeof(ReporteLayout), idReporte.ID);

                    // The new name is written without any emptiness or uniqueness check in this
                    // method.
                    entity.Nombre = nombreAModificar;

                    context.SaveChanges();
                }
            }
            catch (Exception ex)
            {
                throw BLExceptionHandler.HandleException(ex);
            }
        }
        #endregion




        #region ModificarObservacionesFacturaCompra
        /// <summary>
        /// Modifica las observaciones de una factura Compra
        /// </summary>
        /// <param name="idFactura"></param>
        /// <param name="obs"></param>
        public void ModificarObservacionesFacturaCompra(EntityID<FacturaCompra> idFactura, string obs)
        {
            try
            {
                if (idFactura == null) throw new ArgumentNullException("idFactura");
                using (MileLioEntities context = this.CreateNewContext(null))
                {
                    // Purchase invoices come from EmptyFacturaCompraSet and are keyed by
                    // IDDocumento, like sales invoices. The edit follows the same order: load,
                    // check for null, set the field, save.
                    FacturaCompra factura = context.EmptyFacturaCompraSet.Where(x => x.IDDocumento == idFactura.ID).FirstOrDefault();
                    if (factura == null) throw new EntityNotFoundException(typeof(FacturaCompra), idFactura.ID);

                    factura.Observaciones = obs;

                    context.SaveChanges();
                }
            }
            catch (Exception ex)
            {
                throw BLExceptionHandler.HandleException(ex);
            }
        }
        #endregion

        #region ModificarObservacionesRecibo
        /// <summary>
        /// Modifica las observaciones de un recibo
        /// </summary>
        /// <param name="idRecibo"></param>
        /// <param name="obs"></param>
        public void ModificarObservacionesRecibo(EntityID<Recibo> idRecibo, string obs)
        {
            try
            {
                if (idRecibo == null) throw new ArgumentNullException("idRecibo");
                using (MileLioEntities context = this.CreateNewContext(null))
                {
                    // Receipts follow the same pattern against EmptyReciboSet; obs may be null and
                    // is written unchanged.
                    Recibo recibo = context.EmptyReciboSet.Where(x => x.IDDocumento == idRecibo.ID).FirstOrDefault();
                    if (recibo == null) throw new EntityNotFoundException(typeof(Recibo), idRecibo.ID);

                    recibo.Observaciones = obs;

                    context.SaveChanges();
                }
            }
            catch (Exception ex)
            {
                throw BLExceptionHandler.HandleException(ex);
            }
        }
        #endregion

        #region Cotizaciones

        /// <summary>
        /// Modifica la serie y el número interno de un documento.
        /// </summary>
        public void ModificarNroDocumento(EntityID<Documento> idDocumento, String serie, long nro)
        {
            try
            {
                if (idDocumento == null) throw new ArgumentNullException("idDocumento");
                using (MileLioEntities context = this.CreateNewContext(null))
                {
                    // Queries the base Documento set, so any document stored there can be
                    // renumbered by its IDDocumento.
                    Documento doc = context.EmptyDocumentoSet.Where(x => x.IDDocumento == idDocumento.ID).FirstOrDefault();
                    if (doc == null) throw new EntityNotFoundException(typeof(Documento), idDocumento.ID);

                    // The series and the number are set before a single SaveChanges, so this
                    // method never commits one without the other. For example, serie "A" with nro
                    // 1500 replaces both values at once. No check is made here that the new pair
                    // is not already in use.
                    doc.SerieInterna = serie;
                    doc.NumeroInterno = nro;

                    context.SaveChanges();
                }
            }
            catch (Exception ex)
            {
                throw BLExceptionHandler.HandleException(ex);
            }
        }

        #endregion
     

        /// <summary>
        /// Retorna la fecha y el arqueo asociados a la última apertura de caja disponible asociada 
        /// al POS indicado
        /// </summary>
        /// <param name="POS">Pos del que se desea obtener la última apertura de caja</param>
        /// <returns>Tupla compuesta del ID del arqueo y la fecha de la última apertura de caja
        /// del POS</returns>
        public Tuple<EntityID<ArqueoCaja>, DateTime> GetAperturaCajaActual(POS POS)
        {
            try
            {
                // POS here is the parameter, which shares its type's name. A null value fails
                // before any context is created.
                if (POS == null) throw new ArgumentNullException("POS");
                using (MileLioEntities context = this.CreateNewContext(null))
                {
                    // The manager builds the tuple of arqueo ID and opening date, and it is
                    // returned before the using block disposes the context.
                    return new FacturacionCommonMgr(context, this.CallerUser, this.Empresa, this.Sucursal).GetAperturaCajaActual(POS);
                }
            }
            catch (Exception ex)
            {
                throw BLExceptionHandler.HandleException(ex);
            }

        }




        #region Cotizaciones

        /// <summary>
        /// Obtiene las cotizaciones actuales según la sucursal.
        /// </summary>
        public List<MonedaCotizacion> GetCotizacionesActuales()
        {
            try
            {
                using (MileLioEntities context = this.CreateNewContext(null))
                {
                    // When the facade has no Sucursal, -1 is passed as the branch ID. For example,
                    // a Sucursal with IDSucursal 7 sends 7, while a null Sucursal sends -1, so the
                    // manager always gets a number.
                    return new FacturacionCommonMgr(context, this.CallerUser, this.Empresa, this.Sucursal).GetCotizacionesActuales((Sucursal == null ? -1 : Sucursal.IDSucursal));
                }
            }
            catch (Exception ex)
            {
                throw BLExceptionHandler.HandleException(ex);
            }
        }

        public MonedaCotizacion GetCotizacionMoneda(EntityID<Moneda> moneda, DateTime fechaConversion)
        {
            try
            {
                using (MileLioEntities context = this.CreateNewContext(null))
                {
                    // There is no -1 fallback here, unlike GetCotizacionesActuales: Sucursal is
                    // dereferenced directly, so a branch must be set on the facade. The rate is
                    // requested for moneda at fechaConversion.
                    return new FacturacionCommonMgr(context, this.CallerUser, this.Empresa, this.Sucursal).GetCotizacionMoneda(Sucursal.GetID(), moneda, fechaConversion);
                }
            }
            catch (Exception ex)
            {
                throw BLExceptionHandler.HandleException(ex);
            }
        }

        #endregion

        #region Configuración de impresoras
       
        /// <summary>
        /// Guarda el mapeo de impresoras locales de un POS. Si no llega ninguno deben eliminarse los mapeos de dicho POS,
        /// esto se maneja en la implementación.
        /// </summary>
        /// <param name="mapa">Listado de mapeos de impresoras locales</param>
        /// <param name="idPos">ID del Pos</param>
        public void SaveMapeoImpresoraLocal(List<MapeoImpresoraLocal> mapa, EntityID<POS> idPos)
        {
            try
            {
                using (MileLioEntities context = this.CreateNewContext(null))
                {
                    // The whole list, possibly empty, goes to the manager together with idPos. The
                    // facade makes no SaveChanges call of its own, and the context is disposed as
                    // soon as the manager returns.
                    new ConfiguracionCommonMgr(context, this.CallerUser, this.Empresa, this.Sucursal).SaveMapeoImpresoraLocal(mapa, idPos);
                }
            }
            catch (Exception ex)
            {
                throw BLExceptionHandler.HandleException(ex);
            }
        }

        /// <summary>
        /// Devuelve el mapeo de impresoras locales de un POS determinado.
        /// </summary>
        /// <param name="idPos">ID del Pos.</param>
        /// <returns></returns>
        public List<MapeoImpresoraLocal> GetMapeoImpresoraLocal(EntityID<POS> idPos)
        {
            try
            {
                using (MileLioEntities context = this.CreateNewContext(null))
                {
                    // A read with its own short-lived context. The list is returned after the
                    // using block has disposed that context.
                    return new ConfiguracionCommonMgr(context, this.CallerUser, this.Empresa, this.Sucursal).GetMapeoImpresoraLocal(idPos);
                }
            }
            catch (Exception ex)
            {
                throw BLExceptionHandler.HandleException(ex);
            }
        }

        /// <summary>
        /// Chequea si la configuración de las impresoras locales a un POS es válida
        /// </summary>
        /// <param name="idPos"></param>
        /// <param name="mapa"></param>
        /// <returns></returns>
        public List<MapeoImpresoraLocal> CheckConfiguracionImpresoras(EntityID<POS> idPos, List<MapeoImpresoraLocal> mapa = null)
        {
            try
            {
                using (MileLioEntities context = this.CreateNewContext(null))
                {
                    // mapa is optional and is forwarded as null when omitted. The manager decides
                    // what the returned list contains.
                    return new ConfiguracionCommonMgr(context, this.CallerUser, this.Empresa, this.Sucursal).CheckConfiguracionImpresoras(idPos, mapa);
                }
            }
            catch (Exception ex)
            {
                throw BLExceptionHandler.HandleException(ex);
            }
        }
        #endregion

        #region Formularios Pre-impresos
        /// <summary>
        /// Guardar Formulario
        /// </summary>
        /// <param name="e"></param>
        public void SaveFormularioNumerador(FormularioNumerador e)
        {
            try
            {
                using (MileLioEntities context = this.CreateNewContext(null))
                {
                    // ApplyChanges carries the change state of the detached entity into this new
                    // context, and SaveChanges then writes it to the database.
                    context.ApplyChanges<FormularioNumerador>(e);
                    context.SaveChanges();
                    // AcceptChanges runs only after a successful save. If saving fails, the entity
                    // keeps its pending change state, so the caller's object still reflects what
                    // was not stored.
                    e.AcceptChanges();
                }
            }
            catch (Exception ex)
            {
                // Unlike most methods here, the entity is passed to the handler together with the
                // exception.
                throw BLExceptionHandler.HandleException(ex, e);
            }
        }

        /// <summary>
        /// Anula un Formulario
        /// </summary>
        public void AnularFormulario(DateTime fecha,String seriePreImpresa, long numeroPreImpresoDesde, long NumeroPreImpresoHasta, EntityID<MotivoReimpresionDocumento> motivo, EntityID<FormularioNumerador> formulario, EntityID<POS> pos, String comentarios, EntityID<ArqueoCaja> aperturaCaja, Boolean useGivenApertura, bool llamarInterfazShopping)
        {
            try
            {
                using (MileLioEntities context = this.CreateNewContext(null))
                {
                    // The manager gets the whole preprinted range, from numeroPreImpresoDesde to
                    // NumeroPreImpresoHasta, along with useGivenApertura and
                    // llamarInterfazShopping unchanged. Its changes are committed by the single
                    // SaveChanges below, which is skipped if the manager throws.
                    new DocumentoCommonMgr(context, this.CallerUser, this.Empresa, this.Sucursal).AnularFormulario(fecha, seriePreImpresa, numeroPreImpresoDesde, NumeroPreImpresoHasta, motivo, formulario, pos, comentarios, aperturaCaja, useGivenApertura, llamarInterfazShopping);
                    context.SaveChanges();
                }
            }
            catch (Exception ex)
            {
                throw BLExceptionHandler.HandleException(ex);
            }

        }

        /// <summary>
        /// Se busca el Formulario al que pertenece la serie preimpresa y el numero preimpreso
        /// </summary>
        public FormularioNumerador GetFormularioNumerador(string seriePreImpresa, long numeroPreImpreso)
        {
            try
            {
                using (MileLioEntities context = this.CreateNewContext(null))
                {
                    // Looks up the form by preprinted series and number alone, in a fresh context
                    // that is disposed once the result is returned.
                    return new DocumentoCommonMgr(context, this.CallerUser, this.Empresa, this.Sucursal).GetFormularioNumerador(seriePreImpresa, numeroPreImpreso);
                }
            }
            catch (Exception ex)
            {
                throw BLExceptionHandler.HandleException(ex);
            }
        }


        #endregion

        #region Reimpresión de documentos

        public List<ReimprecionDocumentosSelectionData> GetReimprecionesdocumentos(Nullable<DateTime> fechaDesde, Nullable<DateTime> fechaHasta, Nullable<Int64> idSucursal, Nullable<Int64> idPOS, Nullable<Int64> idTipoDoc)
        {
            try
            {
                using (MileLioEntities context = this.CreateNewContext(null))
                {
                    // Every filter is nullable and forwarded as is; the facade neither validates
                    // the date range nor substitutes its own Sucursal for a null idSucursal.
                    return new DocumentoCommonMgr(context, this.CallerUser, this.Empresa, this.Sucursal).GetReimprecionesdocumentos(fechaDesde, fechaHasta, idSucursal, idPOS, idTipoDoc);
                }
            }
            catch (Exception ex)
            {
                throw BLExceptionHandler.HandleException(ex);
            }
        }

        #endregion




        #region Buscar Anulaciones Formularios
        /// <summary>
        /// GetAnulacionesFormularios
        /// </summary>
        public List<AnulacionFormularioSelectionData> GetAnulacionesFormularios(Nullable<DateTime> fechaDesde, Nullable<DateTime> fechaHasta, EntityID<Sucursal> sucursalID, EntityID<POS> posID)
        {
            try
            {
                using (MileLioEntities context = this.CreateNewContext(null))
                {
                    // Filters are forwarded unchanged, so a null date or ID reaches the manager as
                    // null.
                    return new DocumentoCommonMgr(context, this.CallerUser, this.Empresa, this.Sucursal).GetAnulacionesFormularios(fechaDesde, fechaHasta, sucursalID, posID);
                }
            }
            catch (Exception ex)
            {
                throw BLExceptionHandler.HandleException(ex);
            }
        }

        #endregion

        #region Seguridad

        #region Verificación de permisos

        /// <summary>
        /// Chequea si el usuario que se está logueado con este CommonFacade tiene permisos para la operación asociada al nombre pasado.
        /// Usado por ejemplo en consultas con QueryHelper.
        /// </summary>
        /// <param name="nombrePermiso"></param>
        /// <param name="entidadFisica"></param>
        /// <param name="idUsuario"></param>
        /// <param name="qHelper"></param>
        /// <returns></returns>
        public bool UsuarioTienePermiso(String nombrePermiso, ISTEntity entidadFisica, long idUsuario, QueryHelper qHelper = null)
        {
            MileLioEntities context = GetContext(qHelper, null, null);
            try
            {
                // This overload checks an explicit idUsuario with both the management-unit and
                // role checks turned on, and it can share the QueryHelper's context.
                return new SeguridadCommonMgr(context, this.CallerUser, this.Empresa, this.Sucursal).UsuarioTienePermiso(nombrePermiso, entidadFisica, chequearUnidadesGestion: true, chequearRoles: true, idUsuario: idUsuario);
            }
            catch (Exception ex)
            {
                throw BLExceptionHandler.HandleException(ex);
            }
            finally
            {
                DisposeIfNeeded(qHelper, context);
            }
        }

        /// <summary>
        /// Chequea si el usuario que se está logueado con este CommonFacade tiene permisos para la operación asociada al nombre pasado.
        /// Usado por ejemplo en consultas con QueryHelper.
        /// </summary>
        /// <param name="nombrePermiso"></param>
        /// <param name="entidadFisica"></param>
        /// <param name="permisos"></param>
        /// <returns></returns>
        public bool UsuarioTienePermiso(String nombrePermiso, ISTEntity entidadFisica, List<PermisoFuncionUsuario> permisos)
        {
            try
            {
                using (MileLioEntities context = this.CreateNewContext(null))
                {
                    // This overload checks against a permission list the caller already holds,
                    // such as one returned by GetAllPermisosUsuario, instead of an idUsuario. Both
                    // check flags are still true.
                    return new SeguridadCommonMgr(context, this.CallerUser, this.Empresa, this.Sucursal).UsuarioTienePermiso(nombrePermiso, entidadFisica, chequearUnidadesGestion: true, chequearRoles: true, permisos: permisos);
                }
            }
            catch (Exception ex)
            {
                throw BLExceptionHandler.HandleException(ex);
            }
        }


        public List<KeyValuePair<String, bool>> UsuarioTienePermisos(List<String> nombresPermisos, ISTEntity entidadFisica, List<PermisoFuncionUsuario> permisos)
        {
            try
            {
                using (MileLioEntities context = this.CreateNewContext(null))
                {
                    // Checks several permission names in one call and returns name and boolean
                    // pairs. rootUnidadGestion is passed as null explicitly, and both check flags
                    // are true.
                    return new SeguridadCommonMgr(context, this.CallerUser, this.Empresa, this.Sucursal).UsuarioTienePermisos(nombresPermisos, entidadFisica, chequearUnidadesGestion: true, chequearRoles: true, permisos: permisos, rootUnidadGestion: null);
                }
            }
            catch (Exception ex)
            {
                throw BLExceptionHandler.HandleException(ex);
            }
        }

        /// <summary>
        /// Obtiene todos los permisos del usuario logueado en el common.
        /// Usado por ejemplo en consultas con QueryHelper.
        /// </summary>
        /// <returns></returns>
        public List<PermisoFuncionUsuario> GetAllPermisosUsuario()
        {
            try
            {
                using (MileLioEntities context = this.CreateNewContext(null))
                {
                    // Returns the permissions of the facade's CallerUser. The result can be passed
                    // to the permisos overloads above.
                    return new SeguridadCommonMgr(context, this.CallerUser, this.Empresa, this.Sucursal).GetAllPermisosUsuario();
                }
            }
            catch (Exception ex)
            {
                throw BLExceptionHandler.HandleException(ex);
            }
        }

        #endregion

        #region Búsquedas varias

        public List<UsuarioSelectionData> GetUsuariosByFilters(EntityID<Usuario> id, string nombreUsuarioOrNroEmpleadoOrCodigoBarras, string nombre, string apellido, bool soloHabilitados, QueryHelper qHelper = null)
        {
            MileLioEntities context = this.GetContext(qHelper, null, null);
            try
            {
                // The single text filter is forwarded as nombreUsuarioOrNroEmpleadoOrCodigoBarras.
                // soloHabilitados and the remaining filters reach the manager unchanged.
                return new SeguridadCommonMgr(context, this.CallerUser, this.Empresa, this.Sucursal).GetUsuariosByFilters(id, nombreUsuarioOrNroEmpleadoOrCodigoBarras, nombre, apellido, soloHabilitados);
            }
            catch (Exception ex)
            {
                throw BLExceptionHandler.HandleException(ex);
            }
            finally
            {
                this.DisposeIfNeeded(qHelper, context);
            }
        }

        #endregion

        #region Verificación de roles

        /// <summary>
        /// Wraps the one role in a single-element list, so this gives the same result as
        /// UsuarioTieneAlgunoDeLosRoles for that role, with the same QueryHelper context rules.
        /// </summary>
        public bool UsuarioTieneRol(EntityID<Usuario> usuario, EntityID<Rol> rol, ISTEntity entidad, QueryHelper qHelper = null)
        {
            return UsuarioTieneAlgunoDeLosRoles(usuario, new List<EntityID<Rol>> { rol }, entidad, qHelper);
        }

        public bool UsuarioTieneAlgunoDeLosRoles(EntityID<Usuario> usuario, List<EntityID<Rol>> roles, ISTEntity entidad, QueryHelper qHelper = null)
        {
            MileLioEntities context = GetContext(qHelper, null, null);
            try
            {
                // All PermisoSeguridad rows for the user are loaded with ToList before the role
                // check, so the manager works over this in-memory list. usuario must not be null,
                // because usuario.ID is read when the query runs inside the try.
                var permisoRoles = context.EmptyPermisoSeguridadSet.Where(x => x.IDUsuario == usuario.ID).ToList();
                // The manager makes the decision from roles, entidad and the rows just loaded;
                // this method does not filter them any further.
                return new SeguridadCommonMgr(context, this.CallerUser, this.Empresa, this.Sucursal).UsuarioTieneAlgunoDeLosRoles(roles, entidad, permisoRoles);
            }
            catch (Exception ex)
            {
                throw BLExceptionHandler.HandleException(ex);
            }
            finally
            {
                DisposeIfNeeded(qHelper, context);
            }
        }

        #endregion

        #region Entrada Salida
        /// <summary>
        /// Retorna las entradas salidas en un rango dependiendo de los filtros indicados.
        /// </summary>
        /// <param name="sucursal">Si está en blanco no se aplica como filtro.</param>
        /// <param name="usuario">Si está en blanco no se aplica como filtro.</param>
        /// <param name="fechaDesde">Si está en blanco no se aplica como filtro.</param>
        /// <param name="fechaHasta">Si está en blanco no se aplica como filtro.</param>
        /// <returns>Listado de Entradas Salida.</returns>
        public List<EntradaSalida> GetEntradasSalidas(EntityID<Sucursal> sucursal, EntityID<Usuario> usuario,
            DateTime? fechaDesde, DateTime? fechaHasta)
        {
            try
            {
                using (MileLioEntities context = this.CreateNewContext(null))
                {
                    // Passes false as the last argument, and any of the four filters may be null.
                    // GetEntradasSalidasActivas is the only method here that passes true.
                    return new SeguridadCommonMgr(context, this.CallerUser, this.Empresa, this.Sucursal).GetEntradasSalidas(sucursal, usuario,
                        fechaDesde, fechaHasta, false);

                }
            }
            catch (Exception ex)
            {
                throw BLExceptionHandler.HandleException(ex);
            }
        }
        /// <summary>
        /// Devuelve las Entradas Salidas activas para una Sucursal y un Usuario dados.
        /// </summary>
        /// <param name="sucursal"></param>
        /// <param name="usuario"></param>
        /// <returns></returns>
        public List<EntradaSalida> GetEntradasSalidasActivas(EntityID<Sucursal> sucursal, EntityID<Usuario> usuario)
        {
            try
            {
                using (MileLioEntities context = this.CreateNewContext(null))
                {
                    // Reuses the same manager query with no date range and the flag set to true,
                    // so only sucursal and usuario narrow the result.
                    return new SeguridadCommonMgr(context, this.CallerUser, this.Empresa, this.Sucursal).GetEntradasSalidas(sucursal, usuario,
                        null, null, true);
                }
            }
            catch (Exception ex)
            {
                throw BLExceptionHandler.HandleException(ex);
            }
        }

        /// <summary>
        /// Guarda una Entrada Salida pasada por parámetro.
        /// </summary>
        /// <param name="registro"></param>
        public void SaveEntradaSalida(EntradaSalida registro)
        {
            try
            {
                using (MileLioEntities context = this.CreateNewContext(null))
                {
                    // Follows the same ApplyChanges, SaveChanges, AcceptChanges order as
                    // SaveFormularioNumerador. Here, though, the entity is not handed to
                    // HandleException when saving fails.
                    context.ApplyChanges<EntradaSalida>(registro);
                    context.SaveChanges();
                    registro.AcceptChanges();
                }

            }
            catch (Exception ex)
            {
                throw BLExceptionHandler.HandleException(ex);
            }
        }
        #endregion
        #endregion
	}

}
