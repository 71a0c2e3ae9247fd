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
        #region Productos

        #region Obtener SKU

        /// <summary>
        /// Busca un SKU en MileLio por su codigo de barras.
        /// Desde el Code Back tomamos los calidades definidas 
        /// en la sucursal del point y las unidades de gestión definidas 
        /// en la empresa del punto
        /// </summary>
        /// <param name="codigoBarras"></param>
		/// <param name="includeSustitutoYRelacionados"></param>
        /// <param name="qHelper">Se usa para ahorrar contextos en la ejecución de maestros. Se NO debe ser manipulado desde afuera.</param>
        /// <returns></returns>
        public SKUEmpresa GetSKUEmpersaForFacturacion(EntityID<SKUEmpresa> idSKUEmpresa, string codigoBarras, List<Calidad> calidadesFiltrar, List<UnidadGestion> allUnidadesGestionFiltradas, bool includeSustitutoYRelacionados = false, QueryHelper qHelper = null)
        {
            var ctx = GetContext(qHelper);

            try {
                var skuBL = new ProductoCommonMgr(ctx, this.CallerUser, this.Empresa, this.Sucursal);
                return skuBL.GetSKUEmpersaForFacturacion(idSKUEmpresa, codigoBarras, calidadesFiltrar, allUnidadesGestionFiltradas, includeSustitutoYRelacionados);
            } catch (Exception ex) {
                throw BLExceptionHandler.HandleException(ex);
            } finally {
                DisposeIfNeeded(qHelper, ctx);
            }
            
        }

        /// <summary>
        /// Busca un SKU en MileLio por su codigo de barras.
        /// Desde el Code Back tomamos los calidades definidas 
        /// en la sucursal del point y las unidades de gestión definidas 
        /// en la empresa del punto
        /// </summary>
        /// <param name="codigoBarras"></param>
        /// <param name="qHelper">Se usa para ahorrar contextos en la ejecución de maestros. Se NO debe ser manipulado desde afuera.</param>
        /// <returns></returns>
        public SKUEmpresa GetSKUEmpresaByCodigoBarras(string codigoBarras, List<Calidad> calidadesFiltrar, List<UnidadGestion> allUnidadesGestionFiltradas, bool includeValores, QueryHelper qHelper = null)
        {
            var ctx = GetContext(qHelper);

            try
            {
                var skuBL = new ProductoCommonMgr(ctx, this.CallerUser, this.Empresa, this.Sucursal);
                return skuBL.GetSKUsEmpresaByCodigoBarras(new List<string>() { codigoBarras }, calidadesFiltrar, allUnidadesGestionFiltradas, null, includeValores).FirstOrDefault();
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
        /// Busca un SKU en MileLio por su codigo de barras.
        /// Desde el Code Back tomamos los calidades definidas 
        /// en la sucursal del point y las unidades de gestión definidas 
        /// en la empresa del punto
        /// </summary>
        /// <param name="codigoBarras"></param>
        /// <returns></returns>
        public List<SKUEmpresa> GetSKUsEmpresaByCodigoBarras(List<string> codigoBarras, List<Calidad> calidadesFiltrar, List<UnidadGestion> allUnidadesGestionFiltradas, bool includeValores, QueryHelper qHelper = null)
        {
            var ctx = GetContext(qHelper);

            try
            {
                var skuBL = new ProductoCommonMgr(ctx, this.CallerUser, this.Empresa, this.Sucursal);
                return skuBL.GetSKUsEmpresaByCodigoBarras(codigoBarras, calidadesFiltrar, allUnidadesGestionFiltradas, null, includeValores);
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

        public SKUEmpresa GetSKUEmpresaByID(EntityID<SKUEmpresa> idSKUEmpresa, bool includeValores, bool includeSkusSucursal = false, QueryHelper qHelper = null)
        {
            var ctx = GetContext(qHelper);

            try
            {
                var skuBL = new ProductoCommonMgr(ctx, this.CallerUser, this.Empresa, this.Sucursal);
                return skuBL.GetSKUEmpresaByID(idSKUEmpresa, includeValores, includeSkusSucursal);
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
        /// Obtiene los SKUs de empresa por sus ids.
        /// </summary>
        /// <param name="SKUsEmpersaIDs"></param>
        /// <returns></returns>
        public List<SKUEmpresa> GetSKUsEmpresaByIDs(List<EntityID<SKUEmpresa>> SKUsEmpersaIDs, bool includeValores, QueryHelper qHelper = null)
        {
            var ctx = GetContext(qHelper);

            try
            {
                var skuBL = new ProductoCommonMgr(ctx, this.CallerUser, this.Empresa, this.Sucursal);
                return skuBL.GetSKUsEmpresaByIDs(SKUsEmpersaIDs, includeValores);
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

        #region Obtener Producto

        /// <summary>
        /// Obtiene el producto especificado por id, con las propiedades necesarias para Ficha Producto
        /// </summary>
        /// <param name="IDProducto"></param>
        /// <param name="qHelper"></param>
        /// <returns></returns>
        public Producto GetProductoForFicha(EntityID<Producto> IDProducto, QueryHelper qHelper = null)
        {
            if (IDProducto == null)
                throw new ArgumentNullException("IDProducto");

            var ctx = GetContext(qHelper);

            try
            {
            var prodRes = ctx.ProductoSet.Single(x => x.IDProducto == IDProducto.ID);

            //Hago la llamada para obtener valores que me info will need
            ctx.EmptyCalidadSet.ToList();
            ctx.EmptyTalleSet.ToList();
            ctx.EmptyEmpresaSet.ToList();

            //Me fijo si cargo las estructuras de Art, para valores
            var productoBL = new ProductoCommonMgr(ctx, this.CallerUser, this.Empresa, this.Sucursal);
            productoBL.LoadEstructuras(false);

            ctx.LoadPropertiesIfNull(prodRes,
                x => x.SKUs[0].Valores,
                x => x.SKUs[0].SKUsEmpresa[0].CodigosBarras,
                x => x.ProductosRelacionadosDestino,
                x => x.ProductosRelacionadosOrigen[0].ProductoDestino,
                // Validaciones
                x => x.Restricciones,
                // Clase
                x => x.ValoresCategoria,
                // Talles
                x => x.Talleria.Talles,
                x => x.CurvaTalles.Items, // Que se precargue lo q aparece en grilla
                x => x.ImagenPrincipal
            );

            return prodRes;
            }
            finally
            {
                DisposeIfNeeded(qHelper, ctx);
            }
        }

        /// <summary>
        /// Obtiene el producto especificado por id, con las propiedades necesarias para Ficha Producto
        /// </summary>
        /// <param name="idProdEmpresa"></param>
        /// <param name="qHelper"></param>
        /// <returns></returns>
        public ProductoEmpresa GetProductoEmpresaForFicha(EntityID<ProductoEmpresa> idProdEmpresa, QueryHelper qHelper = null, bool complete = false)
        {
            if (idProdEmpresa == null)
                throw new ArgumentNullException("idProdEmpresa");

            var ctx = GetContext(qHelper);

            try
            {
            var prodeRes = ctx.ProductoEmpresaSet.Include(x => x.Producto.Temporada).Single(x => x.IDProductoEmpresa == idProdEmpresa.ID);

            //Hago la llamada para obtener valores que me info will need
            ctx.EmptyCalidadSet.ToList();
            ctx.EmptyTalleSet.ToList();

            if (complete)
            {
                ctx.LoadPropertiesIfNull(prodeRes.Producto,
                    x => x.UnidadGestion,
                    x => x.ProductoSustituto,
                    x => x.ProductosRelacionadosDestino,
                    x => x.ProductosRelacionadosOrigen[0].ProductoDestino,

                    // Validaciones
                    x => x.Restricciones,
                    // Clase
                    x => x.ValoresCategoria,
                    // Talles
                    x => x.Talleria.Talles,
                    x => x.CurvaTalles.Items, // Que se precargue lo q aparece en grilla
                    x => x.UnidadStockDefecto,
                    x => x.UnidadVtaDefecto
                );

            }

            ctx.EmptyMonedaSet.ToList();
            ctx.EmptyProveedorSet.ToList();


            ctx.LoadPropertiesForced(prodeRes,
                x => x.SKUsEmpresa
                );
            
            ctx.LoadPropertiesIfNull(prodeRes,
                x => x.Costo,
                x => x.PreciosCompetencia,
                x => x.PreciosProveedores,
                x => x.SKUsEmpresa[0].CodigosBarras,
                x => x.SKUsEmpresa[0].Precios[0].ListaPrecio,
                x => x.SKUsEmpresa[0].SKU.Valores,
                x => x.Propiedades,
                x => x.Producto.ImagenPrincipal
            );

            return prodeRes;
            }
            finally
            {
                DisposeIfNeeded(qHelper, ctx);
            }
        }

        #endregion

        #endregion
    }
}
