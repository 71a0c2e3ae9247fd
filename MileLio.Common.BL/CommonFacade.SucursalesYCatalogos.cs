/*
 * Exposes a branch record with its related data, branch and price-list operations, catalogue
 * searches, authorization records and images by delegating to manager classes. Each method obtains
 * a data context, builds the relevant manager with the facade's CallerUser, Empresa and Sucursal,
 * calls one method on it and returns the result. Read methods only query, while write methods call
 * SaveChanges on the same context after the manager has made its changes, so everything is
 * committed in one call. Methods taking a QueryHelper use GetContext and DisposeIfNeeded, and the
 * rest create and dispose a context of their own.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.CompilerServices;
using MileLio.Commons.Utils;
using MileLio.Common.BL.Utils;
using MileLio.Entities;


namespace MileLio.Common.BL
{
    public partial class CommonFacade
    {
        #region Sucursales
        /// <summary>
        /// Returns the branch with the given id together with its related objects, or null if there
        /// is none. It has no catch block, so unlike the other methods here its exceptions reach
        /// the caller without passing through BLExceptionHandler.
        /// </summary>
        public Sucursal GetSucursal(long id, QueryHelper qHelper)
        {
            // The context depends on qHelper, and the finally block passes the same qHelper to
            // DisposeIfNeeded, so the two calls must stay paired.
            var context = GetContext(qHelper);

            try
            {
            var lista = context.ListaPrecioSet.ToList();

            // SingleOrDefault returns null when no branch matches and throws if more than one row
            // has this IDSucursal.
            var returnValue = context._SucursalSet.SingleOrDefault(x => x.IDSucursal == id);

            // Returning here still runs the finally block, so the context is handed to
            // DisposeIfNeeded on this path too.
            if (returnValue == null)
                return null;

            // Depositos is loaded with its own LoadProperty call, apart from the other navigation
            // paths below.
            context.LoadProperty(returnValue, x => x.Depositos);

            // All related data is loaded here, before the finally block, because DisposeIfNeeded
            // may dispose the context once the method returns. The paths step through collections
            // with First() to reach properties of their items, such as the currency of a cash
            // box's fixed funds.
            context.LoadPropertiesIfNull(returnValue,
                x => x.Imagen,
                x => x.Datos.First().CostosFijos,
                x => x.Datos.First().UsuarioEncargado,
                x => x.EmpleadosFijos.First().Empleado,
                x => x.EmpleadosFijos.First().TipoEmpleado,
                x => x.EmpleadosVar.First().Empleado,
                x => x.EmpleadosVar.First().TipoEmpleado,
                x => x.ListasPrecios,
                x => x.Cajas.First().FondosFijos.First().Moneda,
                x => x.POSs.First().CajaAcumula,
                x => x.POSs.First().TipoDocumentoFacturacionDefault,
                x => x.POSs.First().MonedaFacturacionDefault,
                x => x.AutorizaVales2);
            return returnValue;
            }
            finally
            {
                DisposeIfNeeded(qHelper, context);
            }
        }


        /// <summary>
        /// Opens a new context for this one search, and the using block disposes it once the
        /// manager's list has been returned.
        /// </summary>
        public List<SucursalSelectionData> SearchSucursales(String codigo, String nombre, TipoSucursal? tipo, GrupoSucursales grupo, bool incluirImagenes, bool incluirBorrados)
        {
            try
            {
                using (MileLioEntities ctx = CreateNewContext())
                {
                    SucursalCommonMgr sMgr = new SucursalCommonMgr(ctx, CallerUser, Empresa, Sucursal);
                    // The manager's first argument is passed as null, so this overload searches
                    // only by code, name, type, group and the two inclusion flags.
                    return sMgr.SearchSucursales(null, codigo, nombre, tipo, grupo, incluirImagenes, incluirBorrados);
                }
            }
            catch (Exception ex)
            {
                // Every failure is passed to BLExceptionHandler, and what it returns is thrown in
                // place of the original exception.
                throw BLExceptionHandler.HandleException(ex);
            }
        }

        #endregion

        #region Lista de precios Sucursal
        /// <summary>
        /// qHelper is optional, and when a caller supplies one, the context is obtained through it
        /// rather than always created here.
        /// </summary>
        public ListaPrecioSucursal GetPrimeraListaPrecioSucursalVigente(EntityID<Sucursal> sucursalConsultar, QueryHelper qHelper = null)
        {
            MileLioEntities ctx = GetContext(qHelper);

            try
            {
                ProductoCommonMgr pMgr = new ProductoCommonMgr(ctx, CallerUser, Empresa, Sucursal);
                // The lookup is left to ProductoCommonMgr, even though this method sits in the
                // branch price-list region.
                return pMgr.GetPrimeraListaPrecioSucursalVigente(sucursalConsultar);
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
        /// Copies the origin branch's price lists to each destination branch through
        /// SucursalCommonMgr.
        /// </summary>
        public void ReplicarListaDePreciosSucursal(EntityID<Sucursal> sucursalOrigen, List<EntityID<Sucursal>> sucursalesDestino)
        {
            try
            {
                using (MileLioEntities ctx = CreateNewContext())
                {
                    SucursalCommonMgr sMgr = new SucursalCommonMgr(ctx, CallerUser, Empresa, Sucursal);
                    sMgr.ReplicarListaDePreciosSucursal(sucursalOrigen, sucursalesDestino);
                    // SaveChanges runs only after the manager has finished with every destination,
                    // so a failure before it leaves nothing saved by this call.
                    ctx.SaveChanges();
                }
            }
            catch (Exception ex)
            {
                throw BLExceptionHandler.HandleException(ex);
            }
        }
        #endregion

        #region Configuracion 

        /// <summary>
        /// Returns the matching records for the given defect text, passed through to the manager
        /// unchanged.
        /// </summary>
        public List<FallaMercaderiaSelectionData> GetFallasByFilters(string falla)
        {
            try
            {
                using (var ctx = CreateNewContext())
                {
                    ConfiguracionCommonMgr cMgr = new ConfiguracionCommonMgr(ctx, CallerUser, Empresa, Sucursal);
                    return cMgr.GetFallasByFilters(falla);
                }
            }
            catch (Exception ex)
            {
                throw BLExceptionHandler.HandleException(ex);
            }
        }

        /// <summary>
        /// With no argument, nombreOCodigo is null and is passed to the manager as null.
        /// </summary>
        public List<TemporadaSelectionData> GetTemporadasByFilters(string nombreOCodigo = null)
        {
            try
            {
                using (var ctx = CreateNewContext())
                {
                    ConfiguracionCommonMgr cMgr = new ConfiguracionCommonMgr(ctx, CallerUser, Empresa, Sucursal);
                    return cMgr.GetTemporadasByFilters(nombreOCodigo);
                }
            }
            catch (Exception ex)
            {
                throw BLExceptionHandler.HandleException(ex);
            }
        }

        /// <summary>
        /// numRegImpositivo is nullable, so a caller can search by code and name alone.
        /// </summary>
        public List<ProveedorSelectionData> GetProveedoresByFilters(string codigo, string nombre, long? numRegImpositivo)
        {
            try
            {
                using (var ctx = CreateNewContext())
                {
                    ConfiguracionCommonMgr cMgr = new ConfiguracionCommonMgr(ctx, CallerUser, Empresa, Sucursal);
                    return cMgr.GetProveedoresByFilters(codigo, nombre, numRegImpositivo);
                }
            }
            catch (Exception ex)
            {
                throw BLExceptionHandler.HandleException(ex);
            }
        }

        public void DeleteProveedor(EntityID<Proveedor> IDProveedor)
        {
            try
            {
                using (var ctx = CreateNewContext())
                {
                    ConfiguracionCommonMgr cMgr = new ConfiguracionCommonMgr(ctx, CallerUser, Empresa, Sucursal);
                    // The manager marks the deletion in the context, and the SaveChanges call that
                    // follows writes it.
                    cMgr.DeleteProveedor(IDProveedor);
                    ctx.SaveChanges();
                }
            }
            catch (Exception ex)
            {
                // Unlike the other handlers here, this one also passes the entity type name,
                // "Proveedor", to BLExceptionHandler.
                throw BLExceptionHandler.HandleException(ex, typeof(Proveedor).Name);
            }
        }
        #endregion

        #region Talleria

        /// <summary>
        /// Uses the same GetContext and DisposeIfNeeded pairing as GetSucursal, with qHelper
        /// defaulting to null.
        /// </summary>
        public List<TalleriaSelectionData> GetTalleriasByFilters(string nombre, QueryHelper qHelper = null)
        {
            MileLioEntities ctx = GetContext(qHelper);

            try
            {
                ConfiguracionCommonMgr cMgr = new ConfiguracionCommonMgr(ctx, CallerUser, Empresa, Sucursal);
                return cMgr.GetTalleriasByFilters(nombre);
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

        #region Autorizaciones
        
        /// <summary>
        /// Saves an authorization object built by the caller straight through the context, without
        /// a manager.
        /// </summary>
        public void SaveAutorizacion(MileLio.Entities.Autorizacion autorizacion)
        {
            try
            {
                using (MileLioEntities ctx = CreateNewContext())
                {
                    // When EntityTemp is set, its ID is copied into IDEntidad before the save, and
                    // when it is null, IDEntidad keeps whatever value the caller gave it.
                    if(autorizacion.EntityTemp != null)
                        autorizacion.IDEntidad = autorizacion.EntityTemp.ID;

                    // ApplyChanges attaches the object graph to this new context so that
                    // SaveChanges can write it.
                    ctx.ApplyChanges<MileLio.Entities.Autorizacion>(autorizacion);
                    ctx.SaveChanges();
                }
            }
            catch (Exception ex)
            {
                throw BLExceptionHandler.HandleException(ex);
            }
        }

        /// <summary>
        /// Every filter is nullable and is passed unchanged to SeguridadCommonMgr.
        /// </summary>
        public List<AutorizacionSelectionData> GetAutorizaciones(DateTime? fechaDesde, DateTime? fechaHasta, long? idUsuarioAutorizaAccion, long? idUsuarioAutorizaSistema, EstadoAuditoriaAutorizacion? estado)
        {
            try
            {
                using (var ctx = CreateNewContext())
                {
                    SeguridadCommonMgr sMgr = new SeguridadCommonMgr(ctx, CallerUser, Empresa, Sucursal);
                    return sMgr.GetAutorizaciones(fechaDesde, fechaHasta, idUsuarioAutorizaAccion, idUsuarioAutorizaSistema, estado);
                }

            }
            catch (Exception ex)
            {
                throw BLExceptionHandler.HandleException(ex);
            }
        }

        /// <summary>
        /// Records a new audit state and comments for one authorization, and the SaveChanges call
        /// that follows commits the change.
        /// </summary>
        public void AuditarAutorizacion(EntityID<MileLio.Entities.Autorizacion> autorizacionID, EstadoAuditoriaAutorizacion nuevoEstado, string comentarios)
        {
            try
            {
                using (MileLioEntities ctx = CreateNewContext())
                {
                    SeguridadCommonMgr sMgr = new SeguridadCommonMgr(ctx, CallerUser, Empresa, Sucursal);
                    sMgr.AuditarAutorizacion(autorizacionID, nuevoEstado, comentarios);
                    ctx.SaveChanges();
                }
            }
            catch (Exception ex)
            {
                throw BLExceptionHandler.HandleException(ex);
            }
        }
        #endregion

        #region Imagenes
        /// <summary>
        /// Searches images by category and name and returns selection rows.
        /// </summary>
        public List<ImagenSelectionData> GetImagenesByNombre(CategoriaImagen categoria, string nombre)
        {
            try
            {
                using (MileLioEntities ctx = CreateNewContext())
                {
                    ConfiguracionCommonMgr cMgr = new ConfiguracionCommonMgr(ctx, CallerUser, Empresa, Sucursal);
                    return cMgr.GetImagenesByNombre(categoria, nombre);
                }
            }
            catch (Exception ex)
            {
                throw BLExceptionHandler.HandleException(ex);
            }
        }

        /// <summary>
        /// Returns the stored image bytes for the given id, read from a context that is disposed
        /// before the caller receives the array.
        /// </summary>
        public byte[] GetFullSizeImage(long imageID)
        {
            try
            {
                using (MileLioEntities ctx = CreateNewContext())
                {
                    ConfiguracionCommonMgr cMgr = new ConfiguracionCommonMgr(ctx, CallerUser, Empresa, Sucursal);
                    return cMgr.GetFullSizeImage(imageID);
                }
            }
            catch (Exception ex)
            {
                throw BLExceptionHandler.HandleException(ex);
            }
        }

        /// <summary>
        /// Works like GetFullSizeImage but asks the manager for the thumbnail bytes instead.
        /// </summary>
        public byte[] GetThumbnailImage(long imageID)
        {
            try
            {
                using (MileLioEntities ctx = CreateNewContext())
                {
                    ConfiguracionCommonMgr cMgr = new ConfiguracionCommonMgr(ctx, CallerUser, Empresa, Sucursal);
                    return cMgr.GetThumbnailImage(imageID);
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
