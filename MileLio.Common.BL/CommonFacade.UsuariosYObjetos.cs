/*
 * Exposes the business operations as one facade: each public method opens or borrows an
 * MileLioEntities context, hands the work to a manager built with that context and the caller's
 * user, Empresa and Sucursal, then saves where needed and releases the context. Generic helpers
 * load, delete and refresh any ISTEntity, and a public wrapper forwards to each protected Internal
 * variant. Other methods check credentials, change passwords and photos, write audit entries,
 * store users' gadgets and gadget windows, and query management units, categories, areas, products
 * and SKUs. Every failure is rethrown through BLExceptionHandler, so callers see the handler's
 * exception type rather than the raw one.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using MileLio.Commons.Utils;
using MileLio.Commons.Exceptions;
using MileLio.Commons.Interfaces;
using MileLio.Common.BL;
using MileLio.Entities.Utils;
using MileLio.Common.BL.Utils;
using MileLio.Entities;
using System.Data.Entity.Core.Objects.DataClasses;
using MileLio.Entities.Utils.Seguridad;
using MileLio.Common.BL.ParamObjects;
using MileLio.Commons.Properties;

namespace MileLio.Common.BL
{
    public partial class CommonFacade
    {
        #region STEntity Generic

        #region GetObjectByCode

        /// <summary>
        /// Loads one entity of type T by its code through GenericCommonMgr, optionally
        /// eager-loading the given navigation properties; the context comes from qHelper when one
        /// is passed, so a caller can keep several reads on one context.
        /// </summary>
        protected T GetObjectByCodeInternal<T>(string code, QueryHelper qHelper = null, bool propertiesAsIncludes = true, params System.Linq.Expressions.Expression<Func<T, object>>[] properties)
            where T : class, ISTEntity
        {
            // Taken before the try so that the finally block can release it whatever the manager
            // call does.
            MileLioEntities context = GetContext(qHelper);
            try
            {
                // A fresh manager per call carries the facade's user, company and branch, so each
                // lookup is scoped to the current caller.
                return new GenericCommonMgr(context, this.CallerUser, this.Empresa, this.Sucursal).GetObjectByCode<T>(code, propertiesAsIncludes, properties);
            }
            catch (Exception ex)
            {
                // Adds the entity type, whether a QueryHelper was given, the include flag and the
                // requested properties to the rethrown error; with T = Producto, no helper and no
                // properties the text begins "Type: Producto; QueryHelper is NULL: True".
                string extraInfo = "Type: " + typeof(T).Name + "; QueryHelper is NULL: " + (qHelper == null) + "; Properties as Includes: " + propertiesAsIncludes + "; Properties: " + StringUtils.ParamsToString(StringUtils.ParamsAsString(properties));
                throw BLExceptionHandler.HandleExceptionInfo(ex, extraInfo);
            }
            finally
            {
                // Runs on success and on failure; qHelper is passed along with the context, so the
                // choice of whether to dispose is made inside DisposeIfNeeded.
                DisposeIfNeeded(qHelper, context);
            }
        }

        /// <summary>
        /// Public entry point; all arguments go unchanged to the protected variant, which holds the
        /// context handling.
        /// </summary>
        public T GetObjectByCode<T>(string code, QueryHelper qHelper = null, bool propertiesAsIncludes = true, params System.Linq.Expressions.Expression<Func<T, object>>[] properties)
             where T : class, ISTEntity
        {
            return GetObjectByCodeInternal<T>(code, qHelper, propertiesAsIncludes, properties);
        }

        #endregion GetObjectByCode

        #region GetAllEmptyObject

        /// <summary>
        /// Returns every entity of type T from GenericCommonMgr's GetAllEmptyObject, with the same
        /// context borrowing, error detail and release as the single-object lookups.
        /// </summary>
        protected List<T> GetAllEmptyObjectInternal<T>(QueryHelper qHelper = null, bool propertiesAsIncludes = true, params System.Linq.Expressions.Expression<Func<T, object>>[] properties)
            where T : class, ISTEntity
        {
            MileLioEntities context = GetContext(qHelper);
            try
            {

                // The list is built before finally runs, so the caller gets a list that has
                // already been read even if the context is disposed afterwards.
                return new GenericCommonMgr(context, this.CallerUser, this.Empresa, this.Sucursal).GetAllEmptyObject<T>(propertiesAsIncludes, properties);
            }
            catch (Exception ex)
            {
                string extraInfo = "Type: " + typeof(T).Name + "; QueryHelper is NULL: " + (qHelper == null) + "; Properties as Includes: " + propertiesAsIncludes + "; Properties: " + StringUtils.ParamsToString(StringUtils.ParamsAsString(properties));
                throw BLExceptionHandler.HandleExceptionInfo(ex, extraInfo);
            }
            finally
            {
                DisposeIfNeeded(qHelper, context);
            }
        }

        public List<T> GetAllEmptyObject<T>(QueryHelper qHelper = null, bool propertiesAsIncludes = true, params System.Linq.Expressions.Expression<Func<T, object>>[] properties)
             where T : class, ISTEntity
        {
            return GetAllEmptyObjectInternal<T>(qHelper, propertiesAsIncludes, properties);
        }

        #endregion GetAllEmptyObject

        #region GetEmptyObjectByID

        /// <summary>
        /// Loads one entity of type T by numeric ID through the manager's GetEmptyObjectByID, with
        /// the same context and error handling as GetObjectByCodeInternal.
        /// </summary>
        protected T GetEmptyObjectByIDInternal<T>(long id, QueryHelper qHelper = null, bool propertiesAsIncludes = true, params System.Linq.Expressions.Expression<Func<T, object>>[] properties)
            where T : class, ISTEntity
        {
            MileLioEntities context = GetContext(qHelper);
            try
            {
                // The id is passed as a plain long; what happens when it matches no row is decided
                // by the manager.
                return new GenericCommonMgr(context, this.CallerUser, this.Empresa, this.Sucursal).GetEmptyObjectByID<T>(id, propertiesAsIncludes, properties);
            }
            catch (Exception ex)
            {
                string extraInfo = "Type: " + typeof(T).Name + "; QueryHelper is NULL: " + (qHelper == null) + "; Properties as Includes: " + propertiesAsIncludes + "; Properties: " + StringUtils.ParamsToString(StringUtils.ParamsAsString(properties));
                throw BLExceptionHandler.HandleExceptionInfo(ex, extraInfo);
            }
            finally
            {
                DisposeIfNeeded(qHelper, context);
            }
        }

        public T GetEmptyObjectByID<T>(long id, QueryHelper qHelper = null, bool propertiesAsIncludes = true, params System.Linq.Expressions.Expression<Func<T, object>>[] properties)
             where T : class, ISTEntity
        {
            return GetEmptyObjectByIDInternal<T>(id, qHelper, propertiesAsIncludes, properties);
        }

        #endregion GetEmptyObjectByID

        #region GetEmptyObjectByCode

        /// <summary>
        /// Same as GetEmptyObjectByIDInternal, but the lookup key is a string code.
        /// </summary>
        protected T GetEmptyObjectByCodeInternal<T>(string code, QueryHelper qHelper = null, bool propertiesAsIncludes = true, params System.Linq.Expressions.Expression<Func<T, object>>[] properties)
            where T : class, ISTEntity
        {
            MileLioEntities context = GetContext(qHelper);
            try
            {
                return new GenericCommonMgr(context, this.CallerUser, this.Empresa, this.Sucursal).GetEmptyObjectByCode<T>(code, propertiesAsIncludes, properties);
            }
            catch (Exception ex)
            {
                string extraInfo = "Type: " + typeof(T).Name + "; QueryHelper is NULL: " + (qHelper == null) + "; Properties as Includes: " + propertiesAsIncludes + "; Properties: " + StringUtils.ParamsToString(StringUtils.ParamsAsString(properties));
                throw BLExceptionHandler.HandleExceptionInfo(ex, extraInfo);
            }
            finally
            {
                DisposeIfNeeded(qHelper, context);
            }
        }

        public T GetEmptyObjectByCode<T>(string code, QueryHelper qHelper = null, bool propertiesAsIncludes = true, params System.Linq.Expressions.Expression<Func<T, object>>[] properties)
             where T : class, ISTEntity
        {
            return GetEmptyObjectByCodeInternal<T>(code, qHelper, propertiesAsIncludes, properties);
        }

        #endregion GetEmptyObjectByCode

        #region DeleteObject

        /// <summary>
        /// Deletes obj through GenericCommonMgr and saves at once; when the caller passes a
        /// context, it takes part in that caller's unit of work and is left open for it.
        /// </summary>
        protected void DeleteObjectInternal(ISTEntity obj, MileLioEntities context = null)
        {
            // Recorded before GetContext replaces the argument, because afterwards context is
            // never null and ownership could no longer be told.
            bool createNewCtx = context == null;
            // Returns the caller's context when one was given and otherwise a new one.
            context = GetContext(null, context, null);

            try
            {
                new GenericCommonMgr(context, this.CallerUser, this.Empresa, this.Sucursal).DeleteObject(obj);
                // The save happens here, not in the manager, so the delete reaches the database
                // within this call; AcceptChanges then clears the entity's tracked state so it is
                // not sent again.
                context.SaveChanges();
                (obj as IObjectWithChangeTracker).AcceptChanges();
            }
            catch (Exception ex)
            {
                throw BLExceptionHandler.HandleException(ex);
            }
            finally
            {
                // Only a context created by this method is disposed; a caller's context stays
                // usable after the delete.
                if (createNewCtx)
                    DisposeIfNeeded(null, context);
            }
        }

        #region Virtual Methods

        public void DeleteObject(ISTEntity obj)
        {
            DeleteObjectInternal(obj);
        }

        #endregion Virtual Methods

        #endregion DeleteObject

        #region DeleteObjectByID

        /// <summary>
        /// Deletes the T row whose ID is id and saves at once; the owned-context rule is the same
        /// as in DeleteObjectInternal.
        /// </summary>
        protected void DeleteObjectByIDInternal<T>(long id, MileLioEntities context = null)
            where T : class, ISTEntity
        {
            // Decided before GetContext so that the finally block disposes only a context this
            // method made.
            bool createNewCtx = context == null;
            context = GetContext(null, context, null);

            try
            {
                new GenericCommonMgr(context == null ? CreateNewContext() : context, this.CallerUser, this.Empresa, this.Sucursal).DeleteObjectByID<T>(id);
                // Unlike DeleteObjectInternal there is no entity object here to call AcceptChanges
                // on, so the save is the last step.
                context.SaveChanges();
            }
            catch (Exception ex)
            {
                throw BLExceptionHandler.HandleException(ex);
            }
            finally
            {
                if (createNewCtx)
                    DisposeIfNeeded(null, context);
            }
        }

        #region Virtual Methods

        public void DeleteObjectByID<T>(long id) where T : class, ISTEntity
        {
            DeleteObjectByIDInternal<T>(id);
        }

        #endregion Virtual Methods

        #endregion DeleteObjectByID

        #region Refresh

        #region Methods

        /// <summary>
        /// Reloads the given properties of an entity that is already stored, using the caller's
        /// context when one is given and a temporary one otherwise.
        /// </summary>
        protected void RefreshInternal<T>(T entity, MileLioEntities context, params System.Linq.Expressions.Expression<Func<T, object>>[] propertiesToRefresh)
            where T : ISTEntity, IObjectWithChangeTracker
        {
            // A null entity is a no-op, so callers can refresh optional references without
            // checking first.
            if (entity == null) return;

            // Same ownership rule as the delete methods: a context made here is disposed in
            // finally.
            bool createNewCtx = context == null;
            context = GetContext(null, context);

            try
            {
                // New entities have no stored row to reload from, so they are left exactly as they
                // are.
                if (!entity.IsNewEntity())
                    new GenericCommonMgr(context, this.CallerUser, this.Empresa, this.Sucursal).Refresh(entity, propertiesToRefresh);
            }
            catch (Exception ex)
            {
                throw BLExceptionHandler.HandleException(ex);
            }
            finally
            {
                if (createNewCtx)
                    DisposeIfNeeded(null, context);
            }
        }

        #endregion Methods

        #region Virtual Methods

        /// <summary>
        /// Public refresh always runs on the context held by qHelper, so the reloaded values come
        /// from the same context as the entity's other loads.
        /// </summary>
        public void Refresh<T>(T entity, QueryHelper qHelper, params System.Linq.Expressions.Expression<Func<T, object>>[] propertiesToRefresh)
            where T : ISTEntity, IObjectWithChangeTracker
        {
            // A QueryHelper is required here; without it the call fails at once instead of falling
            // back to a temporary context.
            if (qHelper == null) throw new ArgumentException("qHelper");
            RefreshInternal(entity, qHelper.GetContext(), propertiesToRefresh);
        }
        #endregion Virtual Methods

        #endregion Refresh

        #endregion STEntity Generic

        /// <summary>
        /// Static credential check used before any facade state exists; it returns normally when
        /// the user validates and throws BusinessException with Facade_UsuarioInvalido otherwise.
        /// </summary>
        public static void CheckUser(string usuario, string password)
        {
            try
            {

                // Uses CreateEmptyContext, not CreateNewContext, because a static method has no
                // caller user, company or branch to scope the context with.
                using (MileLioEntities context = CreateEmptyContext())
                {
                    LoginCommonMgr loginMgr = new LoginCommonMgr();
                    Usuario user = loginMgr.ValidateUser(usuario, password, context);
                    
                    // A null result from ValidateUser is the only failure signal, and it becomes
                    // an error-type BusinessException.
                    if (user == null)
                        throw new BusinessException(Messages.Facade_UsuarioInvalido, ExceptionType.Error);
                }
            }
            catch (Exception ex)
            {
                // The invalid-user exception thrown just above also passes through the handler
                // before it reaches the caller.
                throw BLExceptionHandler.HandleException(ex);
            }
        }

        /// <summary>
        /// Returns the Usuario that SeguridadCommonMgr finds for these credentials; the context is
        /// disposed when the using block ends, right after the read.
        /// </summary>
        public Usuario GetUsuario(string username, string password)
        {
            try
            {
                using (MileLioEntities context = CreateNewContext())
                {
                    SeguridadCommonMgr accesoMgr = new SeguridadCommonMgr(context, this.CallerUser, this.Empresa, this.Sucursal);
                    return accesoMgr.GetUsuario(username, password);
                }
            }
            catch (Exception ex)
            {
                throw BLExceptionHandler.HandleException(ex);
            }
        }

        /// <summary>
        /// The nombreAplicacion argument is not passed on; LicenceManager.IsValidLicence receives
        /// three empty strings.
        /// </summary>
        public static bool IsLicenceValid(string nombreAplicacion)
        {
            return LicenceManager.IsValidLicence("", "", "");
        }

        /// <summary>
        /// Writes one audit entry of type AUDIT_TYPE over the connection of ctx, so the entry goes
        /// through the connection the caller is already using.
        /// </summary>
        public void AddAuiditLog(MileLioEntities ctx, string AUDIT_TYPE, string observaciones = null)
        {
            // Empresa's ID goes through IDsHelper, while Sucursal and Pos fall back to a null ID
            // when they are not set, so an entry can be written with no branch or terminal.
            ApplicationHelper.AuditLog(AUDIT_TYPE, IDsHelper.GetIDOrNull(IDsHelper.GetEntityID(Empresa)), Sucursal == null ? (long?)null : Sucursal.ID, Pos == null ? (long?)null : Pos.ID, observaciones, ctx.Connection);
        }

        #region Login

        /// <summary>
        /// Changes the calling user's password after SeguridadCommonMgr checks oldPassword, then
        /// saves on the same short-lived context.
        /// </summary>
        public void CambiarClaveUsr(string oldPassword, string newPassword)
        {
            try
            {
                using (MileLioEntities context = CreateNewContext())
                {
                    SeguridadCommonMgr seguridadMgr = new SeguridadCommonMgr(context, this.CallerUser, this.Empresa, this.Sucursal);
                    seguridadMgr.CambiarClaveUsr(oldPassword, newPassword);
                    // The manager only changes tracked entities; nothing is stored until this
                    // save.
                    context.SaveChanges();
                }
            }
            catch (Exception ex)
            {
                throw BLExceptionHandler.HandleException(ex);
            }
        }

        /// <summary>
        /// Stores the new username and photo, then removes the image that the manager returns as no
        /// longer used.
        /// </summary>
        public void CambiarUsuarioYFoto(string username, Imagen imagen)
        {
            try
            {
                using (MileLioEntities context = CreateNewContext())
                {
                    SeguridadCommonMgr seguridadMgr = new SeguridadCommonMgr(context, this.CallerUser, this.Empresa, this.Sucursal);
                    // The returned Imagen is the one that is no longer in use after the swap; it
                    // is null when there is nothing to delete.
                    Imagen imagenToDelete = seguridadMgr.CambiarUsuarioYFoto(username, imagen);
                    // The user change is saved on its own first, so it is stored even if removing
                    // the old image fails afterwards.
                    context.SaveChanges();
                    //Eliminar la imagen que no se uso
                    if (imagenToDelete != null)
                    {
                        // An error in this second save is swallowed: the user's change is already
                        // saved, and an unused image left behind does not fail the call.
                        try
                        {
                            context.DeleteObject(imagenToDelete);
                            context.SaveChanges();
                        }
                        catch
                        {
                            //nothing
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                throw BLExceptionHandler.HandleException(ex);
            }
        }

        #region GadgetUsuario

        /// <summary>
        /// Removes one gadget placement by its ID; an unknown ID does nothing and raises no error.
        /// </summary>
        public void DeleteUserGadget(long idGadgetUsuario)
        {
            try
            {
                using (MileLioEntities context = CreateNewContext())
                {
                    // SingleOrDefault throws if two rows share the ID, and that error goes to the
                    // handler.
                    var gUsr = context.EmptyGadgetUsuarioSet.SingleOrDefault(x => x.IDGadgetUsuario == idGadgetUsuario);
                    // Deleting and saving only when the row exists makes the call idempotent.
                    if (gUsr != null)
                    {
                        context.DeleteObject(gUsr);
                        context.SaveChanges();
                    }
                }
            }
            catch (Exception ex)
            {
                // The GadgetUsuario type name is added to the rethrown error so the failing entity
                // kind can be told apart.
                throw BLExceptionHandler.HandleException(ex, typeof(GadgetUsuario).Name);
            }
        }

        /// <summary>
        /// Returns the caller's gadgets of the given type; pagina is passed through, and null
        /// leaves the page choice to ConfiguracionCommonMgr.
        /// </summary>
        public List<GadgetUsuario> GetUserGadgets(GadgetType type, int? pagina = null)
        {
            try
            {
                using (MileLioEntities context = CreateNewContext())
                {
                    ConfiguracionCommonMgr configMgr = new ConfiguracionCommonMgr(context, this.CallerUser, this.Empresa, this.Sucursal);
                    return configMgr.GetUserGadgets(type, pagina);
                }
            }
            catch (Exception ex)
            {
                throw BLExceptionHandler.HandleException(ex);
            }
        }

        /// <summary>
        /// Stores the settings string for one user's gadget; the manager builds or updates the
        /// GadgetUsuario, and this method attaches and saves it.
        /// </summary>
        public void SaveGadgetSettings(Empresa empresa, Usuario usuario, long gadgetID, long gadgetUsuarioID, string settings, GadgetType type)
        {
            try
            {
                using (MileLioEntities context = CreateNewContext())
                {
                    ConfiguracionCommonMgr configMgr = new ConfiguracionCommonMgr(context, this.CallerUser, this.Empresa, this.Sucursal);
                    GadgetUsuario gUsr = configMgr.SaveGadgetSettings(empresa, usuario, gadgetID, gadgetUsuarioID, settings, type);
                    // A null result from the manager means nothing is saved.
                    if (gUsr != null)
                    {
                        // ApplyChanges attaches the manager's self-tracking entity to this context
                        // with its recorded state, so SaveChanges issues the matching insert or
                        // update.
                        context.ApplyChanges(gUsr);
                        context.SaveChanges();
                        // Marks the entity unchanged after the save so its tracker does not report
                        // the same changes again.
                        gUsr.AcceptChanges();
                    }
                }
            }
            catch (Exception ex)
            {
                throw BLExceptionHandler.HandleException(ex, typeof(GadgetUsuario).Name);
            }
        }

        /// <summary>
        /// Inserts or updates a gadget placement from a UI copy: the stored row, or a new one, is
        /// loaded, filled from gadgetUI, saved, and the result is copied back into gadgetUI.
        /// </summary>
        public void SaveUserGadget(GadgetUsuario gadgetUI, GadgetType type)
        {
            try
            {
                using (MileLioEntities context = CreateNewContext())
                {
                    GadgetUsuario gUsr = null;
                    // A new entity gets a fresh GadgetUsuario; an existing one is reloaded by ID
                    // so the update works on the row as currently stored.
                    if (!gadgetUI.IsNewEntity())
                        gUsr = context.EmptyGadgetUsuarioSet.Where(x => x.IDGadgetUsuario == gadgetUI.ID).FirstOrDefault();
                    else
                        gUsr = new GadgetUsuario();
                    // When the existing row has been deleted elsewhere the method returns quietly
                    // and gadgetUI is left as it was.
                    if (gUsr == null) return;

                    // Copying into a separate entity keeps the caller's object detached from this
                    // context, which is disposed at the end of the method.
                    gadgetUI.CopyTo(gUsr);

                    // The creation date and user are assigned after CopyTo so the saved row always
                    // carries the values held by gadgetUI.
                    gUsr.FechaCreacion = gadgetUI.FechaCreacion;
                    gUsr.UsrCreacion = gadgetUI.UsrCreacion;

                    ConfiguracionCommonMgr configMgr = new ConfiguracionCommonMgr(context, this.CallerUser, this.Empresa, this.Sucursal);
                    configMgr.SaveUserGadget(gUsr, type);
                    // The manager records the entity in the context; the insert or update happens
                    // on this save.
                    context.SaveChanges();

                    // AcceptChanges comes before the copy back so the values given to gadgetUI are
                    // the saved, unchanged ones, including any key the insert set.
                    gUsr.AcceptChanges();
                    // After this gadgetUI holds the stored values, so a further save of the same
                    // object updates the row instead of inserting it again.
                    gUsr.CopyTo(gadgetUI);
                }
            }
            catch (Exception ex)
            {
                throw BLExceptionHandler.HandleException(ex);
            }
        }

        #endregion GadgetUsuario

        #region GadgetWindow

        /// <summary>
        /// Returns the caller's gadget windows from ConfiguracionCommonMgr on a short-lived
        /// context.
        /// </summary>
        public List<GadgetWindowUsuario> GetUserGadegtWindows()
        {
            try
            {
                using (MileLioEntities context = CreateNewContext())
                {
                    ConfiguracionCommonMgr configMgr = new ConfiguracionCommonMgr(context, this.CallerUser, this.Empresa, this.Sucursal);
                    return configMgr.GetUserGadegtWindows();
                }
            }
            catch (Exception ex)
            {
                throw BLExceptionHandler.HandleException(ex);
            }
        }

        /// <summary>
        /// Inserts or updates a gadget window from a UI copy and writes the stored values back into
        /// windowUI, in the same way as SaveUserGadget.
        /// </summary>
        public void SaveUserGadegtWindow(GadgetWindowUsuario windowUI)
        {
            try
            {
                using (MileLioEntities context = CreateNewContext())
                {
                    GadgetWindowUsuario gVentana = null;
                    // An existing window is reloaded by ID; a new one starts from an empty
                    // GadgetWindowUsuario.
                    if (!windowUI.IsNewEntity())
                        gVentana = context.EmptyGadgetWindowUsuarioSet.Where(x => x.IDGadgetWindowUsuario == windowUI.ID).FirstOrDefault();
                    else
                        gVentana = new GadgetWindowUsuario();
                    // A stored window that no longer exists ends the call without saving or
                    // changing windowUI.
                    if (gVentana == null) return;

                    // No creation fields are set again here, unlike SaveUserGadget; whatever
                    // CopyTo carries is what gets saved.
                    windowUI.CopyTo(gVentana);

                    // ApplyChanges sets the context state from the entity's own tracker, so a new
                    // window is inserted and a loaded one is updated.
                    context.ApplyChanges(gVentana);
                    context.SaveChanges();

                    gVentana.AcceptChanges();
                    // Copies the saved state back, so the caller's windowUI then holds the stored
                    // row's values, including an ID given on insert.
                    gVentana.CopyTo(windowUI);
                }
            }
            catch (Exception ex)
            {
                throw BLExceptionHandler.HandleException(ex);
            }
        }

        /// <summary>
        /// Removes a gadget window through ConfiguracionCommonMgr and saves at once on a context
        /// that lives only for this call.
        /// </summary>
        public void DeleteUserGadegtWindow(GadgetWindowUsuario window)
        {
            try
            {
                using (MileLioEntities context = CreateNewContext())
                {
                    ConfiguracionCommonMgr configMgr = new ConfiguracionCommonMgr(context, this.CallerUser, this.Empresa, this.Sucursal);
                    configMgr.DeleteUserGadegtWindow(window);
                    context.SaveChanges();
                }
            }
            catch (Exception ex)
            {
                throw BLExceptionHandler.HandleException(ex);
            }
        }

        /// <summary>
        /// Asks ConfiguracionCommonMgr for a new window object; nothing is saved here, so the
        /// caller stores it later with SaveUserGadegtWindow.
        /// </summary>
        public GadgetWindowUsuario CreateNewGadgetWindow()
        {
            try
            {
                using (MileLioEntities context = CreateNewContext())
                {
                    ConfiguracionCommonMgr configMgr = new ConfiguracionCommonMgr(context, this.CallerUser, this.Empresa, this.Sucursal);
                    return configMgr.CreateNewGadgetWindow();
                }
            }
            catch (Exception ex)
            {
                throw BLExceptionHandler.HandleException(ex);
            }
        }

        #endregion GadgetWindow

        #endregion Login

        #region UnidadGestion

        /// <summary>
        /// Returns the top level of the management-unit tree from ProductoCommonMgr, on the qHelper
        /// context when given and a new one otherwise.
        /// </summary>
        public List<UnidadGestion> GetFirstLevelUnidadesGestion(QueryHelper qHelper = null)
        {
            MileLioEntities context = GetContext(qHelper);
            try
            {
                ProductoCommonMgr prodMgr = new ProductoCommonMgr(context, this.CallerUser, this.Empresa, this.Sucursal);
                return prodMgr.GetFirstLevelUnidadesGestion();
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
        /// Static and without a context: the structures are worked out from the list passed in, so
        /// that list must already have its structures loaded.
        /// </summary>
        public static List<EstructuraUnidadGestion> GetAllEstructurasDeUnidadGestion(EntityID<UnidadGestion> idUnidadGestion, List<UnidadGestion> AllUnidadesGestionConEstructurasCargadas)
        {
            try
            {
                return ProductoCommonMgr.GetAllEstructurasDeUnidadGestion(idUnidadGestion, AllUnidadesGestionConEstructurasCargadas);
            }
            catch (Exception ex)
            {
                throw BLExceptionHandler.HandleException(ex);
            }
        }

        /// <summary>
        /// Loads every management unit together with its structures and their values, in one query
        /// context that is released afterwards.
        /// </summary>
        public List<UnidadGestion> GetAllEstructurasDeUnidadGestionConValores(QueryHelper qHelper)
        {
            MileLioEntities context = GetContext(qHelper);
            try
            {
                ProductoCommonMgr prodMgr = new ProductoCommonMgr(context, this.CallerUser, this.Empresa, this.Sucursal);
                return prodMgr.GetAllEstructurasDeUnidadGestionConValores();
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
        /// Gets the suggested SKUs for a retail customer, limited to the given management units, on
        /// a context that lives only for this call.
        /// </summary>
        public List<SKUEmpresaSelectionData> GetProductosSugeridosCliente(ClienteFinalRetail cliente, List<UnidadGestion> allUnidadesGestionFiltradas)
        {
            try
            {
                using (MileLioEntities context = CreateNewContext())
                {
                    ProductoCommonMgr prodMgr = new ProductoCommonMgr(context, this.CallerUser, this.Empresa, this.Sucursal);
                    return prodMgr.GetProductosSugeridosCliente(cliente, allUnidadesGestionFiltradas);
                }
            }
            catch (Exception ex)
            {
                throw BLExceptionHandler.HandleException(ex);
            }
        }

        /// <summary>
        /// Static like GetAllEstructurasDeUnidadGestion and also works only on the preloaded list,
        /// but asks ProductoCommonMgr for the structure set used for SKUs.
        /// </summary>
        public static List<EstructuraUnidadGestion> GetAllEstructurasUnidadGestionForSKU(EntityID<UnidadGestion> idUnidadGestion, List<UnidadGestion> AllUnidadesGestionConEstructurasCargadas)
        {
            try
            {
                return ProductoCommonMgr.GetAllEstructurasUnidadGestionForSKU(idUnidadGestion, AllUnidadesGestionConEstructurasCargadas);
            }
            catch (Exception ex)
            {
                throw BLExceptionHandler.HandleException(ex);
            }
        }

        #endregion UnidadGestion

        #region CategoriaProducto

        /// <summary>
        /// Loads the categories of one management unit from the database; the fixed false is passed
        /// on as the manager's second argument.
        /// </summary>
        public List<CategoriaProducto> GetCategoriasDeUnidadGestion(EntityID<UnidadGestion> idUnidadGestion, QueryHelper qHelper = null)
        {
            MileLioEntities context = GetContext(qHelper);
            try
            {
                ProductoCommonMgr prodMgr = new ProductoCommonMgr(context, this.CallerUser, this.Empresa, this.Sucursal);
                // The list is read completely before finally runs, so it is not affected by the
                // context being disposed.
                return prodMgr.GetCategoriasDeUnidadGestion(idUnidadGestion, false);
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
        /// Overload that reads categories from management units already in memory, with no database
        /// access.
        /// </summary>
        public static List<CategoriaProducto> GetCategoriasDeUnidadGestion(UnidadGestion unidadGestion, List<UnidadGestion> allUnidadesGestionConEstructurasCargadas)
        {
            try
            {
                return ProductoCommonMgr.GetCategoriasDeUnidadGestion(unidadGestion, allUnidadesGestionConEstructurasCargadas);
            }
            catch (Exception ex)
            {
                throw BLExceptionHandler.HandleException(ex);
            }
        }

        /// <summary>
        /// Returns all product categories, leaving out those marked Borrado unless includeBorrados
        /// is true.
        /// </summary>
        public List<CategoriaProducto> GetAllCategoriaProducto(bool includeBorrados, QueryHelper qHelper)
        {
            MileLioEntities context = GetContext(qHelper);

            try
            {
                // With includeBorrados true the filter always holds and every row is returned;
                // with false only rows where Borrado is false pass, so a category with Borrado =
                // true is left out.
                var parcial = from x in context._CategoriaProductoSet
                              where includeBorrados || x.Borrado == false
                              select x;

                // ToList runs the query here, before finally releases the context, so the deferred
                // query never runs on a disposed context.
                return parcial.ToList();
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

        #endregion CategoriaProducto

        #region Estructura

        /// <summary>
        /// Static pass-through that maps a structure entity to its Entidad through
        /// ConfiguracionCommonMgr, with errors going through the same handler.
        /// </summary>
        public static Entidad EstructuraToEntidad(ISTEntity e)
        {
            try
            {
                return ConfiguracionCommonMgr.EstructuraToEntidad(e);
            }
            catch (Exception ex)
            {
                throw BLExceptionHandler.HandleException(ex);
            }
        }

        /// <summary>
        /// Static pass-through that returns the parent of a structure entity as
        /// ConfiguracionCommonMgr works it out.
        /// </summary>
        public static ISTEntity GetParentEstructura(ISTEntity e)
        {
            try
            {
                return ConfiguracionCommonMgr.GetParentEstructura(e);
            }
            catch (Exception ex)
            {
                throw BLExceptionHandler.HandleException(ex);
            }
        }

        /// <summary>
        /// Searches areas by code and name on a short-lived context; how blank filters are treated
        /// is decided by ConfiguracionCommonMgr.
        /// </summary>
        public List<AreaSelectionData> GetAreasByFilters(string codigo, string nombre)
        {
            try
            {
                using (MileLioEntities context = CreateNewContext())
                {
                    ConfiguracionCommonMgr confMgr = new ConfiguracionCommonMgr(context, this.CallerUser, this.Empresa, this.Sucursal);
                    return confMgr.GetAreasByFilters(codigo, nombre);
                }
            }
            catch (Exception ex)
            {
                throw BLExceptionHandler.HandleException(ex);
            }
        }

        #endregion Estructura

        #region Productos

        /// <summary>
        /// Searches products with filter, limited to the given management units, on the qHelper
        /// context when one is passed.
        /// </summary>
        public List<ProductoSelectionData> GetProductosByFilter(ProductoFilterParam filter, List<UnidadGestion> unidadesGestionFiltrar, QueryHelper qHelper = null)
        {
            MileLioEntities context = GetContext(qHelper);
            try
            {
                ProductoCommonMgr prodMgr = new ProductoCommonMgr(context, this.CallerUser, this.Empresa, this.Sucursal);
                return prodMgr.GetProductosByFilter(filter, unidadesGestionFiltrar);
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
        /// Same search as GetProductosByFilter, but returns the company-level product records.
        /// </summary>
        public List<ProductoEmpresaSelectionData> GetProductosEmpresaByFilter(ProductoFilterParam filter, List<UnidadGestion> unidadesGestionFiltrar, QueryHelper qHelper = null)
        {
            MileLioEntities context = GetContext(qHelper);
            try
            {
                ProductoCommonMgr prodMgr = new ProductoCommonMgr(context, this.CallerUser, this.Empresa, this.Sucursal);
                return prodMgr.GetProductosEmpresaByFilter(filter, unidadesGestionFiltrar);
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
        /// Searches company SKUs with optional categories, prices from listaPrecios and stock for
        /// sucursalStock; the flags conPrecio and conStock pair with those two IDs.
        /// </summary>
        public List<SKUEmpresaSelectionData> GetSKUsEmpresaByFilter(ProductoFilterParam filter, List<Calidad> calidadesFiltrar, List<UnidadGestion> allUnidadesGestionFiltradas,
                    bool conCategorias, bool conPrecio = false, EntityID<MileLio.Entities.ListaPrecio> listaPrecios = null,
                    bool conStock = false, EntityID<Sucursal> sucursalStock = null, QueryHelper qHelper = null)
        {
            MileLioEntities context = GetContext(qHelper);
            try
            {
                ProductoCommonMgr prodMgr = new ProductoCommonMgr(context, this.CallerUser, this.Empresa, this.Sucursal);
                // The manager takes filter after conPrecio, not first, so the arguments are
                // reordered here; keep this order if either signature changes.
                return prodMgr.GetSKUsEmpresaByFilter(calidadesFiltrar, allUnidadesGestionFiltradas, conCategorias, conPrecio, filter, listaPrecios, conStock, sucursalStock);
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
        /// Returns the selection data of one company SKU by ID, without its categories.
        /// </summary>
        public SKUEmpresaSelectionData GetSKUsEmpresaSelectionByIDSinCategorias(EntityID<SKUEmpresa> idSkuEmpresa, QueryHelper qHelper = null)
        {
            MileLioEntities context = GetContext(qHelper);
            try
            {
                ProductoCommonMgr prodMgr = new ProductoCommonMgr(context, this.CallerUser, this.Empresa, this.Sucursal);
                return prodMgr.GetSKUsEmpresaSelectionByIDSinCategorias(idSkuEmpresa);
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
        #endregion Productos
    }
}
