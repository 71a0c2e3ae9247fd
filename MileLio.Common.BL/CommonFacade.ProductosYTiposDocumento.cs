/*
 * Serves product and document-type requests for the business facade by building a
 * ProductoCommonMgr or DocumentoCommonMgr over an entity context plus the facade's CallerUser,
 * Empresa and Sucursal, then delegating to it. Methods that take an optional QueryHelper get their
 * context from GetContext and hand it back to DisposeIfNeeded in a finally block. The other
 * methods open their own context with CreateNewContext in a using block, and the write methods
 * call SaveChanges before that context is disposed. GetProductoForEdit is the only method that
 * assembles its result here: it loads a product and its related data for editing.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using MileLio.Entities;
using MileLio.Commons.Utils;
using MileLio.Common.BL.Utils;

namespace MileLio.Common.BL
{
    public partial class CommonFacade
    {
        #region Métodos de Productos

        /// <summary>
        /// Devuelve el producto identificar por el ID
        /// </summary>
        public MileLio.Entities.Producto GetProductoForEdit(EntityID<Producto> idProducto, QueryHelper qHelper = null)
        {
            // The null check runs before any context is obtained, so nothing has to be released
            // when it throws.
            if (idProducto == null)
                throw new ArgumentNullException("idProducto");

            // The context is obtained before the try, so the finally block runs only once a
            // context exists.
            MileLioEntities ctx = GetContext(qHelper);
            try
            {
            // Single throws if no product, or more than one, has this ID. This method has no
            // catch, so that exception reaches the caller without going through
            // BLExceptionHandler.
            Producto prod = ctx._ProductoSet.Single(x => x.IDProducto == idProducto.ID);

            // The lists are discarded. Enumerating the sets loads every Calidad and Talle row into
            // the context, where the entity framework's relationship fix-up can link them to the
            // product graph loaded below.
            ctx.CalidadSet.ToList();
            ctx.TalleSet.ToList();



            // The manager shares this context, so whatever LoadEstructuras loads joins the same
            // graph as prod.
            ProductoCommonMgr productoMgr = new ProductoCommonMgr(ctx, CallerUser,Empresa,Sucursal);
            // Pasamos false, porque en la edición NO queremos que se carguen todas las entidades de combos
            productoMgr.LoadEstructuras(false);

            // Like the sets above, this loads every Empresa into the context only for fix-up; the
            // list itself is not used.
            ctx.EmpresaSet.ToList();

            // Each lambda names a navigation path on prod to load when it is not loaded yet. The
            // [0] steps pass through a collection to the properties of its elements.
            ctx.LoadPropertiesIfNull(prod,
                x => x.SKUs[0].Valores,
                x => x.SKUs[0].SKUsEmpresa[0].CodigosBarras,
                x => x.ProductosRelacionadosDestino,
                x => x.ProductosRelacionadosOrigen[0].ProductoDestino,
                x => x.Restricciones,
                x => x.ValoresCategoria,
                x => x.Talleria.Talles,
                x => x.CurvaTalles.Items,
                x => x.ImagenPrincipal
                );


            // With no current Empresa, the company data is skipped, and prod comes back with only
            // the shared product graph.
            if (Empresa != null)
            {
                // FirstOrDefault yields null when the product has no row for this company, and
                // that case is skipped below. If several rows match, only the first is used.
                ProductoEmpresa prodEmpresaExistente = ctx.ProductoEmpresaSet.Where(x => x.IDProducto == idProducto.ID && x.IDEmpresa == Empresa.IDEmpresa).FirstOrDefault();

                if (prodEmpresaExistente != null)
                {
                    // Monedas are loaded into the context before the company data, in the same way
                    // as Calidad and Talle above.
                    ctx.MonedaSet.ToList();
                    // prodEmpresaExistente is not returned. Its properties are only loaded into
                    // the same context that prod belongs to.
                    ctx.LoadPropertiesIfNull(prodEmpresaExistente,
                        x => x.Propiedades,
                        x => x.PreciosCompetencia,
                        x => x.PreciosProveedores[0].Proveedor,
                        x => x.Costo,
                        x => x.SKUsEmpresa);
                }
            }






            // The finally block still runs after this return. The graph loaded above stays on the
            // returned object.
            return prod;
            }
            finally
            {
                DisposeIfNeeded(qHelper, ctx);
            }
        }

        /// <summary>
        /// Busca los SKU Empresa relacionados a las Listas de Precio
        /// </summary>
        /// <param name="ids"></param>
        public List<SKUEmpresa> GetSKUsEmpresaForListaPrecio(List<long> ids, QueryHelper qHelper = null)
        {
            MileLioEntities ctx = GetContext(qHelper);
            try
            {
                // The manager gets the same context and facade identity as every other delegate
                // here. Null or empty ids are handled by the manager, not by this method.
                ProductoCommonMgr prodMgr = new ProductoCommonMgr(ctx, CallerUser,Empresa,Sucursal);

                return prodMgr.GetSKUsEmpresaForListaPrecio(ids);
            }

            catch (Exception e)
            {
                // HandleException returns the exception to raise, and this line throws it, so
                // callers see the handler's result rather than e itself.
                throw BLExceptionHandler.HandleException(e);
            }
            finally
            {
                DisposeIfNeeded(qHelper, ctx);
            }

        }

        /// <summary>
        /// Busca el Producto Empresa del producto y de la empresa dada
        /// </summary>
        /// <param name="idProducto"></param>
        /// <returns></returns>
        public ProductoEmpresa GetProductoEmpresa(EntityID<Producto> idProducto, QueryHelper qHelper = null)
        {
            MileLioEntities ctx = GetContext(qHelper);
            try
            {
                ProductoCommonMgr prodMgr = new ProductoCommonMgr(ctx, CallerUser,Empresa,Sucursal);

                return prodMgr.GetProductoEmpresa(idProducto);
            }

            catch (Exception e)
            {
                throw BLExceptionHandler.HandleException(e);
            }
            finally
            {
                DisposeIfNeeded(qHelper, ctx);
            }
        }

        /// <summary>
        /// Returns only the identifier of the company-specific product record, not the entity.
        /// </summary>
        public EntityID<ProductoEmpresa> GetProductoEmpresaID(EntityID<Producto> idProducto, QueryHelper qHelper = null)
        {
            MileLioEntities ctx = GetContext(qHelper);
            try
            {
                return new ProductoCommonMgr(ctx, CallerUser,Empresa,Sucursal).GetProductoEmpresaID(idProducto);
            }
            catch (Exception e)
            {
                throw BLExceptionHandler.HandleException(e);
            }
            finally
            {
                DisposeIfNeeded(qHelper, ctx);
            }
        }

        public Producto GetProductoByCodigo(string cod, QueryHelper qHelper = null)
        {
            MileLioEntities ctx = GetContext(qHelper);
            try
            {
                return new ProductoCommonMgr(ctx, CallerUser,Empresa,Sucursal).GetProductoByCodigo(cod);
            }
            catch (Exception e)
            {
                throw BLExceptionHandler.HandleException(e);
            }
            finally
            {
                DisposeIfNeeded(qHelper, ctx);
            }
        }

        /// <summary>
        /// includeCategorias is passed through unchanged and defaults to false.
        /// </summary>
        public ProductoEmpresa GetProductoEmpresaByCodigo(string cod, bool includeCategorias = false, QueryHelper qHelper = null)
        {
            MileLioEntities ctx = GetContext(qHelper);
            try
            {
                return new ProductoCommonMgr(ctx, CallerUser,Empresa, Sucursal).GetProductoEmpresaByCodigo(cod,includeCategorias);
            }
            catch (Exception e)
            {
                throw BLExceptionHandler.HandleException(e);
            }
            finally
            {
                DisposeIfNeeded(qHelper, ctx);
            }
        }

        /// <summary>
        /// Deletion runs in a fresh context of its own, so it never joins a caller's QueryHelper
        /// context.
        /// </summary>
        public void DeleteProductoEmpesa(EntityID<ProductoEmpresa> id)
        {
            try
            {
                using (MileLioEntities ctx = CreateNewContext())
                {
                    new ProductoCommonMgr(ctx, CallerUser,Empresa,Sucursal).DeleteProductoEmpresa(id);
                    // SaveChanges runs only if DeleteProductoEmpresa returns normally. If it
                    // throws, the using block disposes the context and nothing is saved.
                    ctx.SaveChanges();
                }
            }
            catch (Exception e)
            {
                // Unlike the other handlers, this one also receives the entity type name.
                throw BLExceptionHandler.HandleException(e, typeof(ProductoEmpresa).Name);
            }

        }

        public List<long> GetAllIdSKUEmpresaOfProductos(List<EntityID<Producto>> Actuales, QueryHelper qHelper = null)
        {
            MileLioEntities ctx = GetContext(qHelper);
            try
            {
                return new ProductoCommonMgr(ctx, CallerUser,Empresa,Sucursal).GetAllIdSKUEmpresaOfProductos(Actuales);
            }
            catch (Exception e)
            {
                throw BLExceptionHandler.HandleException(e);
            }
            finally
            {
                DisposeIfNeeded(qHelper, ctx);
            }
        }

        /// <summary>
        /// Finds a SKUEmpresa for the given Calidad by delegating with both ids unchanged.
        /// </summary>
        public SKUEmpresa GetOtherCalidadFromSKU(EntityID<SKUEmpresa> idSkuEmrpresa, EntityID<Calidad> idCalidad, QueryHelper qHelper = null)
        {
            MileLioEntities ctx = GetContext(qHelper);
            try
            {
                return new ProductoCommonMgr(ctx, CallerUser,Empresa,Sucursal).GetOtherCalidadFromSKU(idSkuEmrpresa, idCalidad);
            }
            catch (Exception e)
            {
                throw BLExceptionHandler.HandleException(e);
            }
            finally
            {
                DisposeIfNeeded(qHelper, ctx);
            }
        }

        /// <summary>
        /// Fija la imágen en el producto.
        /// </summary>
        public void SetImagenProducto(EntityID<Producto> idProducto, EntityID<Imagen> idImagen)
        {
            try
            {
                using (MileLioEntities ctx = CreateNewContext())
                {
                    new ProductoCommonMgr(ctx, CallerUser,Empresa,Sucursal).SetImagenProducto(idProducto, idImagen);
                    // The image assignment is committed at once, in its own context.
                    ctx.SaveChanges();
                }
            }
            catch (Exception e)
            {
                throw BLExceptionHandler.HandleException(e);
            }
        }
        #endregion

        #region Métodos de Documentos
        #region TipoDocumento
        /// <summary>
        /// Looks up a document type by its code through DocumentoCommonMgr.
        /// </summary>
        public TipoDocumento GetTipoDocumentoInterno(string tipoDocCode, QueryHelper qHelper = null)
        {
            MileLioEntities ctx = GetContext(qHelper);
            try
            {
                return new DocumentoCommonMgr(ctx, CallerUser, Empresa, Sucursal).GetTipoDocumentoInterno(tipoDocCode);
            }
            catch (Exception e)
            {
                throw BLExceptionHandler.HandleException(e);
            }
            finally
            {
                DisposeIfNeeded(qHelper, ctx);
            }

        }

        /// <summary>
        /// Devuelve todos los Tipo de Documento filtrados por el enum tipo Compra/Venta/Stock/Viaje
        /// </summary>
        public List<TipoDocumento> GetTiposDocumento(TipoDoc tipo, QueryHelper qHelper = null)
        {
            MileLioEntities ctx = GetContext(qHelper);

            try
            {
                return new DocumentoCommonMgr(ctx, CallerUser, Empresa, Sucursal).GetTiposDocumento(tipo);
            }
            catch (Exception e)
            {
                throw BLExceptionHandler.HandleException(e);
            }
            finally
            {
                DisposeIfNeeded(qHelper, ctx);
            }
        }

        /// <summary>
        /// Devuelve el id del prefijo devuelto por el Documento.GenerarCodigo
        /// </summary>
        public string GetPrefijoDocumento(TipoDocumento tipoDocumento, Sucursal suc)
        {
            try
            {
                // This method takes no QueryHelper, so it always opens a new context. The return
                // happens inside the using block, so the prefix is computed before the context is
                // disposed.
                using (MileLioEntities ctx = CreateNewContext())
                {
                    return new DocumentoCommonMgr(ctx, CallerUser,Empresa,Sucursal).GetPrefijoDocumento(tipoDocumento, suc);
                }
            }
            catch (Exception e)
            {
                throw BLExceptionHandler.HandleException(e);
            }

        }

        #endregion

        #region SucursalNumeradorDoc
        /// <summary>
        /// Graba la lista de SucursalNumeradorDoc.
        /// </summary>

        public void SaveListaSucursalNumeradorDoc(List<SucursalNumeradorDoc> insert, List<SucursalNumeradorDoc> delete)
        {
            // Both lists must be non-null. A null list throws inside the try and is passed through
            // HandleException.
            try
            {
                using (var ctx = CreateNewContext())
                {
                    foreach (var snd in delete)
                    {
                        // ApplyChanges attaches each entity to this new context with its own
                        // tracked state. It must run first because DeleteObject works on attached
                        // objects.
                        ctx.ApplyChanges(snd);
                        ctx.DeleteObject(snd);
                    }

                    // Inserts are applied after the deletes, and both are committed by the single
                    // SaveChanges below.
                    insert.ForEach(x => ctx.ApplyChanges(x));

                    ctx.SaveChanges();

                    // This runs only after SaveChanges succeeds. It resets change tracking on the
                    // inserted objects so they count as unchanged; the deleted objects are not
                    // touched.
                    insert.ForEach(x => x.AcceptChanges());

                }
            }
            catch (Exception e)
            {
                throw BLExceptionHandler.HandleException(e);
            }
        }
        #endregion

        #region Imprimibles
         public List<MileLio.Commons.Interfaces.Imprimible> GetImprimibleInterfaces()
         {
             try
             {
                 // Each call opens its own context and returns the manager's list while the
                 // context is still open.
                 using (MileLioEntities ctx = CreateNewContext())
                 {
                     return new DocumentoCommonMgr(ctx, CallerUser, Empresa, Sucursal).GetImprimibleInterfaces();
                 }
             }
             catch (Exception e)
             {
                 throw BLExceptionHandler.HandleException(e);
             }
         }
         public MileLio.Commons.Interfaces.Imprimible GetImprimible(long id)
         {
             try
             {
                 // Looks up one printable item by id, in its own context.
                 using (MileLioEntities ctx = CreateNewContext())
                 {
                     return new DocumentoCommonMgr(ctx, CallerUser, Empresa, Sucursal).GetImprimible(id);
                 }
             }
             catch (Exception e)
             {
                 throw BLExceptionHandler.HandleException(e);
             }
         }
        #endregion
        #endregion

        #region Entidades SelDatas Para Seleccion

        /*Metodos para obtener las selectiondatas para un control selector normal*/
        public List<TipoDocumentoSelectionData> GetTiposDocumento()
        {
            // This parameterless overload returns selection data for a selector control rather
            // than TipoDocumento entities.
            try
            {
                using (MileLioEntities ctx = CreateNewContext())
                {
                    return new DocumentoCommonMgr(ctx, CallerUser, Empresa, Sucursal).GetTiposDocumento();
                }
            }
            catch (Exception e)
            {
                throw BLExceptionHandler.HandleException(e);
            }

        }

        #endregion

        #region Remito
        public List<RemitoSelectionData> GetRemitosByFilter(
            EntityID<Remito> remitoID,
            EntityID<Sucursal> idSucursalOrigen,
            EntityID<Deposito> idDepositoOrigen,
            EntityID<Sucursal> idSucursalDestino,
            EstadoRemito? estado,
            DateTime? desde,
            DateTime? hasta,
            EntityID<Cliente> idCliente,
            EntityID<TipoDocumento> tipoDocID,
            string numeroSerie_Lote=null,
            EntityID<Deposito> idDepositoDestino=null)
        {
            try
            {
                using (MileLioEntities ctx = CreateNewContext())
                {
                    // All eleven filters are forwarded in declaration order. Only numeroSerie_Lote
                    // and idDepositoDestino are optional, both defaulting to null; how a null
                    // filter narrows the search is up to the manager.
                    return new DocumentoCommonMgr(ctx, CallerUser, Empresa, Sucursal).GetRemitosByFilter(
                                            remitoID,
                                            idSucursalOrigen,
                                            idDepositoOrigen,
                                            idSucursalDestino,
                                            estado,
                                            desde,
                                            hasta,
                                            idCliente,
                                            tipoDocID,
                                            numeroSerie_Lote,
                                            idDepositoDestino);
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
