/*
 * Each GetView method pairs the name of an entity set in the MileLioEntities container with an
 * Entity SQL query that builds that set's entities from one table in MileLioModelStoreContainer.
 * Every query has two levels: an inner SELECT reads table T and aliases each column as entity name
 * plus property name, then the outer SELECT VALUE passes those aliases, in order, to the
 * MileLioModel entity type's constructor. No query has a WHERE clause, so each table row yields
 * one entity. The methods take no arguments and share no state, so call order does not matter.
 */
namespace Edm_EntityMappingGeneratedViews
{
    using System.Data.Mapping;
    
    public sealed partial class ViewsForBaseEntitySets2AA2047C29A603CF7F67DFB5A735483AC5A41E1F8E01ADC99DF2F7591CCCC856 : EntityViewContainer
    {
        /// <summary>
        /// Builds the view for MileLioEntities.SKUSet from table SKU; the key must be the exact
        /// entity set name, since it is the only thing tying the query string to its set.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string,string> GetView370()
        {
            // Entity SQL type constructors take arguments by position, so the alias list in the
            // outer SELECT must follow the declared property order of MileLioModel.SKU. For
            // example, T.ID_SKU becomes SKU_IDSKU, which is the first argument and so fills the
            // type's first property. Adding or moving a column means editing both the inner alias
            // and its slot in the constructor list.
            return new System.Collections.Generic.KeyValuePair<string,string>("MileLioEntities.SKUSet", @"
    SELECT VALUE -- Constructing SKUSet
        [MileLioModel.SKU](T1.SKU_IDSKU, T1.SKU_ContabilizaStock, T1.SKU_IDTalle, T1.SKU_IDProducto, T1.SKU_UsrCreacion, T1.SKU_FechaCreacion, T1.SKU_UsrModificacion, T1.SKU_FechaModificacion, T1.SKU_Dato1, T1.SKU_Dato2, T1.SKU_Dato3, T1.SKU_Dato4, T1.SKU_Dato5, T1.SKU_Dato6, T1.SKU_RowVersion, T1.SKU_Borrado, T1.SKU_IDTemporada)
    FROM (
        SELECT 
            T.ID_SKU AS SKU_IDSKU, 
            T.Contabiliza_Stock AS SKU_ContabilizaStock, 
            T.ID_Talle AS SKU_IDTalle, 
            T.ID_Producto AS SKU_IDProducto, 
            T.Usr_Creacion AS SKU_UsrCreacion, 
            T.Fecha_Creacion AS SKU_FechaCreacion, 
            T.Usr_Modificacion AS SKU_UsrModificacion, 
            T.Fecha_Modificacion AS SKU_FechaModificacion, 
            T.Dato1 AS SKU_Dato1, 
            T.Dato2 AS SKU_Dato2, 
            T.Dato3 AS SKU_Dato3, 
            T.Dato4 AS SKU_Dato4, 
            T.Dato5 AS SKU_Dato5, 
            T.Dato6 AS SKU_Dato6, 
            T.Row_Version AS SKU_RowVersion, 
            T.Borrado AS SKU_Borrado, 
            T.ID_Temporada AS SKU_IDTemporada, 
            True AS _from0
        FROM MileLioModelStoreContainer.SKU AS T
    ) AS T1");
        }
        /// <summary>
        /// Builds the view for MileLioEntities.SKUComponenteSet from table SKU_Componente,
        /// following the same inner-alias and outer-constructor pattern as the other methods.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string,string> GetView371()
        {
            // The first constructor argument comes from column ID_SKU_Empresa_Componente, not from
            // a column named after the table. ID_Compuesto and ID_Componente are two separate
            // columns, each with its own alias and argument slot. Keep them in this order.
            return new System.Collections.Generic.KeyValuePair<string,string>("MileLioEntities.SKUComponenteSet", @"
    SELECT VALUE -- Constructing SKUComponenteSet
        [MileLioModel.SKUComponente](T1.SKUComponente_IDSKUEmpresaComponente, T1.SKUComponente_IDCompuesto, T1.SKUComponente_IDComponente, T1.SKUComponente_Cantidad, T1.SKUComponente_UsrCreacion, T1.SKUComponente_FechaCreacion, T1.SKUComponente_UsrModificacion, T1.SKUComponente_FechaModificacion, T1.SKUComponente_Dato1, T1.SKUComponente_Dato2, T1.SKUComponente_Dato3, T1.SKUComponente_Dato4, T1.SKUComponente_Dato5, T1.SKUComponente_Dato6, T1.SKUComponente_RowVersion)
    FROM (
        SELECT 
            T.ID_SKU_Empresa_Componente AS SKUComponente_IDSKUEmpresaComponente, 
            T.ID_Compuesto AS SKUComponente_IDCompuesto, 
            T.ID_Componente AS SKUComponente_IDComponente, 
            T.Cantidad AS SKUComponente_Cantidad, 
            T.Usr_Creacion AS SKUComponente_UsrCreacion, 
            T.Fecha_Creacion AS SKUComponente_FechaCreacion, 
            T.Usr_Modificacion AS SKUComponente_UsrModificacion, 
            T.Fecha_Modificacion AS SKUComponente_FechaModificacion, 
            T.Dato1 AS SKUComponente_Dato1, 
            T.Dato2 AS SKUComponente_Dato2, 
            T.Dato3 AS SKUComponente_Dato3, 
            T.Dato4 AS SKUComponente_Dato4, 
            T.Dato5 AS SKUComponente_Dato5, 
            T.Dato6 AS SKUComponente_Dato6, 
            T.Row_Version AS SKUComponente_RowVersion, 
            True AS _from0
        FROM MileLioModelStoreContainer.SKU_Componente AS T
    ) AS T1");
        }
        /// <summary>
        /// Builds the view for MileLioEntities.SKUEmpresaSet from table SKU_Empresa, the widest
        /// entity in this group, with one alias for each selected column.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string,string> GetView372()
        {
            // Several property names differ from their column names, so the alias is the only
            // link. Estado feeds tEstado, ID_Unidad_Venta feeds IDUnidadVentas, ID_Costo_SKU feeds
            // IDCosto, and ULTIMA_FECHA_PASAJE_SALDO feeds UltimaFechaPasajeASaldo. Renaming a
            // column means changing only the T-side name and keeping the alias that the
            // constructor expects.
            return new System.Collections.Generic.KeyValuePair<string,string>("MileLioEntities.SKUEmpresaSet", @"
    SELECT VALUE -- Constructing SKUEmpresaSet
        [MileLioModel.SKUEmpresa](T1.SKUEmpresa_IDSKUEmpresa, T1.SKUEmpresa_IDSKU, T1.SKUEmpresa_EsSaldo, T1.SKUEmpresa_tEstado, T1.SKUEmpresa_IDEmpresa, T1.SKUEmpresa_IDUnidadStock, T1.SKUEmpresa_IDUnidadVentas, T1.SKUEmpresa_IDCosto, T1.SKUEmpresa_IDCalidad, T1.SKUEmpresa_IDLote, T1.SKUEmpresa_UsrCreacion, T1.SKUEmpresa_FechaCreacion, T1.SKUEmpresa_UsrModificacion, T1.SKUEmpresa_FechaModificacion, T1.SKUEmpresa_Dato1, T1.SKUEmpresa_Dato2, T1.SKUEmpresa_Dato3, T1.SKUEmpresa_Dato4, T1.SKUEmpresa_Dato5, T1.SKUEmpresa_Dato6, T1.SKUEmpresa_RowVersion, T1.SKUEmpresa_Borrado, T1.SKUEmpresa_IDProductoEmpresa, T1.SKUEmpresa_ActiveForReplication, T1.SKUEmpresa_UltimaFechaPasajeASaldo, T1.SKUEmpresa_MotivoCambioEstado)
    FROM (
        SELECT 
            T.ID_SKU_Empresa AS SKUEmpresa_IDSKUEmpresa, 
            T.ID_SKU AS SKUEmpresa_IDSKU, 
            T.Es_Saldo AS SKUEmpresa_EsSaldo, 
            T.Estado AS SKUEmpresa_tEstado, 
            T.ID_Empresa AS SKUEmpresa_IDEmpresa, 
            T.ID_Unidad_Stock AS SKUEmpresa_IDUnidadStock, 
            T.ID_Unidad_Venta AS SKUEmpresa_IDUnidadVentas, 
            T.ID_Costo_SKU AS SKUEmpresa_IDCosto, 
            T.ID_Calidad AS SKUEmpresa_IDCalidad, 
            T.ID_Lote AS SKUEmpresa_IDLote, 
            T.Usr_Creacion AS SKUEmpresa_UsrCreacion, 
            T.Fecha_Creacion AS SKUEmpresa_FechaCreacion, 
            T.Usr_Modificacion AS SKUEmpresa_UsrModificacion, 
            T.Fecha_Modificacion AS SKUEmpresa_FechaModificacion, 
            T.Dato1 AS SKUEmpresa_Dato1, 
            T.Dato2 AS SKUEmpresa_Dato2, 
            T.Dato3 AS SKUEmpresa_Dato3, 
            T.Dato4 AS SKUEmpresa_Dato4, 
            T.Dato5 AS SKUEmpresa_Dato5, 
            T.Dato6 AS SKUEmpresa_Dato6, 
            T.Row_Version AS SKUEmpresa_RowVersion, 
            T.Borrado AS SKUEmpresa_Borrado, 
            T.ID_Producto_Empresa AS SKUEmpresa_IDProductoEmpresa, 
            T.ACTIVE_FOR_REPLICATION AS SKUEmpresa_ActiveForReplication, 
            T.ULTIMA_FECHA_PASAJE_SALDO AS SKUEmpresa_UltimaFechaPasajeASaldo, 
            T.MOTIVO_CAMBIO_ESTADO AS SKUEmpresa_MotivoCambioEstado, 
            True AS _from0
        FROM MileLioModelStoreContainer.SKU_Empresa AS T
    ) AS T1");
        }
        /// <summary>
        /// Builds the view for MileLioEntities.SKUEmpresaFallaSet from table SKU_Empresa_Falla; the
        /// entity's identity is not a single ID column here.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string,string> GetView373()
        {
            // The constructor starts with Cantidad, then ID_Falla_Mercaderia and ID_SKU_Empresa,
            // unlike the views that lead with their own ID column. Argument order follows the
            // entity type's property order, not which columns act as keys.
            return new System.Collections.Generic.KeyValuePair<string,string>("MileLioEntities.SKUEmpresaFallaSet", @"
    SELECT VALUE -- Constructing SKUEmpresaFallaSet
        [MileLioModel.SKUEmpresaFalla](T1.SKUEmpresaFalla_Cantidad, T1.SKUEmpresaFalla_IDFallaMercaderia, T1.SKUEmpresaFalla_IDSKUEmpresa, T1.SKUEmpresaFalla_UsrCreacion, T1.SKUEmpresaFalla_FechaCreacion, T1.SKUEmpresaFalla_UsrModificacion, T1.SKUEmpresaFalla_FechaModificacion, T1.SKUEmpresaFalla_Dato1, T1.SKUEmpresaFalla_Dato2, T1.SKUEmpresaFalla_Dato3, T1.SKUEmpresaFalla_Dato4, T1.SKUEmpresaFalla_Dato5, T1.SKUEmpresaFalla_Dato6, T1.SKUEmpresaFalla_RowVersion)
    FROM (
        SELECT 
            T.Cantidad AS SKUEmpresaFalla_Cantidad, 
            T.ID_Falla_Mercaderia AS SKUEmpresaFalla_IDFallaMercaderia, 
            T.ID_SKU_Empresa AS SKUEmpresaFalla_IDSKUEmpresa, 
            T.Usr_Creacion AS SKUEmpresaFalla_UsrCreacion, 
            T.Fecha_Creacion AS SKUEmpresaFalla_FechaCreacion, 
            T.Usr_Modificacion AS SKUEmpresaFalla_UsrModificacion, 
            T.Fecha_Modificacion AS SKUEmpresaFalla_FechaModificacion, 
            T.Dato1 AS SKUEmpresaFalla_Dato1, 
            T.Dato2 AS SKUEmpresaFalla_Dato2, 
            T.Dato3 AS SKUEmpresaFalla_Dato3, 
            T.Dato4 AS SKUEmpresaFalla_Dato4, 
            T.Dato5 AS SKUEmpresaFalla_Dato5, 
            T.Dato6 AS SKUEmpresaFalla_Dato6, 
            T.Row_Version AS SKUEmpresaFalla_RowVersion, 
            True AS _from0
        FROM MileLioModelStoreContainer.SKU_Empresa_Falla AS T
    ) AS T1");
        }
        /// <summary>
        /// Builds the view for MileLioEntities.SKUEmpresaUbicacionSet from table
        /// SKU_Empresa_Ubicacion, one entity per row.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string,string> GetView374()
        {
            // Column ID_Deposito_Ubicacion is exposed as property IDUbicacion through the alias
            // SKUEmpresaUbicacion_IDUbicacion. It is the second constructor argument, right after
            // the row's own ID_SKU_Empresa_Ubicacion.
            return new System.Collections.Generic.KeyValuePair<string,string>("MileLioEntities.SKUEmpresaUbicacionSet", @"
    SELECT VALUE -- Constructing SKUEmpresaUbicacionSet
        [MileLioModel.SKUEmpresaUbicacion](T1.SKUEmpresaUbicacion_IDSKUEmpresaUbicacion, T1.SKUEmpresaUbicacion_IDUbicacion, T1.SKUEmpresaUbicacion_Cantidad, T1.SKUEmpresaUbicacion_IDSKUEmpresa, T1.SKUEmpresaUbicacion_UsrCreacion, T1.SKUEmpresaUbicacion_FechaCreacion, T1.SKUEmpresaUbicacion_UsrModificacion, T1.SKUEmpresaUbicacion_FechaModificacion, T1.SKUEmpresaUbicacion_Dato1, T1.SKUEmpresaUbicacion_Dato2, T1.SKUEmpresaUbicacion_Dato3, T1.SKUEmpresaUbicacion_Dato4, T1.SKUEmpresaUbicacion_Dato5, T1.SKUEmpresaUbicacion_Dato6, T1.SKUEmpresaUbicacion_RowVersion)
    FROM (
        SELECT 
            T.ID_SKU_Empresa_Ubicacion AS SKUEmpresaUbicacion_IDSKUEmpresaUbicacion, 
            T.ID_Deposito_Ubicacion AS SKUEmpresaUbicacion_IDUbicacion, 
            T.Cantidad AS SKUEmpresaUbicacion_Cantidad, 
            T.ID_SKU_Empresa AS SKUEmpresaUbicacion_IDSKUEmpresa, 
            T.Usr_Creacion AS SKUEmpresaUbicacion_UsrCreacion, 
            T.Fecha_Creacion AS SKUEmpresaUbicacion_FechaCreacion, 
            T.Usr_Modificacion AS SKUEmpresaUbicacion_UsrModificacion, 
            T.Fecha_Modificacion AS SKUEmpresaUbicacion_FechaModificacion, 
            T.Dato1 AS SKUEmpresaUbicacion_Dato1, 
            T.Dato2 AS SKUEmpresaUbicacion_Dato2, 
            T.Dato3 AS SKUEmpresaUbicacion_Dato3, 
            T.Dato4 AS SKUEmpresaUbicacion_Dato4, 
            T.Dato5 AS SKUEmpresaUbicacion_Dato5, 
            T.Dato6 AS SKUEmpresaUbicacion_Dato6, 
            T.Row_Version AS SKUEmpresaUbicacion_RowVersion, 
            True AS _from0
        FROM MileLioModelStoreContainer.SKU_Empresa_Ubicacion AS T
    ) AS T1");
        }
        /// <summary>
        /// Builds the view for MileLioEntities.SKUSucLugarExhibSet from table SKU_Suc_Lugar_Exhib.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string,string> GetView375()
        {
            // Fecha_Desde and Fecha_Hasta are passed through as separate properties in that order,
            // with no check between them in the query. Column ID_SKU_Suc_Lug_Exhi keeps its short
            // form in the alias SKUSucLugarExhib_IDSKUSucLugExhi.
            return new System.Collections.Generic.KeyValuePair<string,string>("MileLioEntities.SKUSucLugarExhibSet", @"
    SELECT VALUE -- Constructing SKUSucLugarExhibSet
        [MileLioModel.SKUSucLugarExhib](T1.SKUSucLugarExhib_IDSKUSucLugExhi, T1.SKUSucLugarExhib_FechaDesde, T1.SKUSucLugarExhib_FechaHasta, T1.SKUSucLugarExhib_IDLugarExhibicion, T1.SKUSucLugarExhib_IDSKUSucursal, T1.SKUSucLugarExhib_UsrCreacion, T1.SKUSucLugarExhib_FechaCreacion, T1.SKUSucLugarExhib_UsrModificacion, T1.SKUSucLugarExhib_FechaModificacion, T1.SKUSucLugarExhib_Dato1, T1.SKUSucLugarExhib_Dato2, T1.SKUSucLugarExhib_Dato3, T1.SKUSucLugarExhib_Dato4, T1.SKUSucLugarExhib_Dato5, T1.SKUSucLugarExhib_Dato6, T1.SKUSucLugarExhib_RowVersion)
    FROM (
        SELECT 
            T.ID_SKU_Suc_Lug_Exhi AS SKUSucLugarExhib_IDSKUSucLugExhi, 
            T.Fecha_Desde AS SKUSucLugarExhib_FechaDesde, 
            T.Fecha_Hasta AS SKUSucLugarExhib_FechaHasta, 
            T.ID_Lugar_Exhibicion AS SKUSucLugarExhib_IDLugarExhibicion, 
            T.ID_SKU_Sucursal AS SKUSucLugarExhib_IDSKUSucursal, 
            T.Usr_Creacion AS SKUSucLugarExhib_UsrCreacion, 
            T.Fecha_Creacion AS SKUSucLugarExhib_FechaCreacion, 
            T.Usr_Modificacion AS SKUSucLugarExhib_UsrModificacion, 
            T.Fecha_Modificacion AS SKUSucLugarExhib_FechaModificacion, 
            T.Dato1 AS SKUSucLugarExhib_Dato1, 
            T.Dato2 AS SKUSucLugarExhib_Dato2, 
            T.Dato3 AS SKUSucLugarExhib_Dato3, 
            T.Dato4 AS SKUSucLugarExhib_Dato4, 
            T.Dato5 AS SKUSucLugarExhib_Dato5, 
            T.Dato6 AS SKUSucLugarExhib_Dato6, 
            T.Row_Version AS SKUSucLugarExhib_RowVersion, 
            True AS _from0
        FROM MileLioModelStoreContainer.SKU_Suc_Lugar_Exhib AS T
    ) AS T1");
        }
        /// <summary>
        /// Builds the view for MileLioEntities.SKUSucursalSet from table SKU_Sucursal; like SKU and
        /// SKUEmpresa, it also carries a Borrado column.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string,string> GetView376()
        {
            // All columns are copied as they are; the query does not compute Punto_Pedido,
            // Stock_Maximo or Stock_Minimo and does not compare them. Borrado is the last
            // constructor argument. There is no filter on it, so rows with any Borrado value
            // appear in the set.
            return new System.Collections.Generic.KeyValuePair<string,string>("MileLioEntities.SKUSucursalSet", @"
    SELECT VALUE -- Constructing SKUSucursalSet
        [MileLioModel.SKUSucursal](T1.SKUSucursal_IDSKUSucursal, T1.SKUSucursal_CantidadPedir, T1.SKUSucursal_CuotaPedirUnidades, T1.SKUSucursal_CuotaPedirMonto, T1.SKUSucursal_NotaCliente, T1.SKUSucursal_NotaVendedor, T1.SKUSucursal_PuntoPedido, T1.SKUSucursal_StockMaximo, T1.SKUSucursal_StockMinimo, T1.SKUSucursal_IDSKUEmpresa, T1.SKUSucursal_IDSucursal, T1.SKUSucursal_UsrCreacion, T1.SKUSucursal_FechaCreacion, T1.SKUSucursal_UsrModificacion, T1.SKUSucursal_FechaModificacion, T1.SKUSucursal_Dato1, T1.SKUSucursal_Dato2, T1.SKUSucursal_Dato3, T1.SKUSucursal_Dato4, T1.SKUSucursal_Dato5, T1.SKUSucursal_Dato6, T1.SKUSucursal_RowVersion, T1.SKUSucursal_Borrado)
    FROM (
        SELECT 
            T.ID_SKU_Sucursal AS SKUSucursal_IDSKUSucursal, 
            T.Cantidad_Pedir AS SKUSucursal_CantidadPedir, 
            T.Cuota_Pedir_Unidades AS SKUSucursal_CuotaPedirUnidades, 
            T.Cuota_Pedir_Monto AS SKUSucursal_CuotaPedirMonto, 
            T.Nota_Cliente AS SKUSucursal_NotaCliente, 
            T.Nota_Vendedor AS SKUSucursal_NotaVendedor, 
            T.Punto_Pedido AS SKUSucursal_PuntoPedido, 
            T.Stock_Maximo AS SKUSucursal_StockMaximo, 
            T.Stock_Minimo AS SKUSucursal_StockMinimo, 
            T.ID_SKU_Empresa AS SKUSucursal_IDSKUEmpresa, 
            T.ID_Sucursal AS SKUSucursal_IDSucursal, 
            T.Usr_Creacion AS SKUSucursal_UsrCreacion, 
            T.Fecha_Creacion AS SKUSucursal_FechaCreacion, 
            T.Usr_Modificacion AS SKUSucursal_UsrModificacion, 
            T.Fecha_Modificacion AS SKUSucursal_FechaModificacion, 
            T.Dato1 AS SKUSucursal_Dato1, 
            T.Dato2 AS SKUSucursal_Dato2, 
            T.Dato3 AS SKUSucursal_Dato3, 
            T.Dato4 AS SKUSucursal_Dato4, 
            T.Dato5 AS SKUSucursal_Dato5, 
            T.Dato6 AS SKUSucursal_Dato6, 
            T.Row_Version AS SKUSucursal_RowVersion, 
            T.Borrado AS SKUSucursal_Borrado, 
            True AS _from0
        FROM MileLioModelStoreContainer.SKU_Sucursal AS T
    ) AS T1");
        }

        /// <summary>
        /// Builds the view for MileLioEntities.StockCierreSet from table Stock_Cierre, one entity
        /// per row.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string,string> GetView377()
        {
            // Same two-level pattern: ID_Stock_Cierre is aliased StockCierre_IDStockCierre and is
            // the first argument. Fecha_Cierre, ID_Deposito and Comentarios follow, ahead of the
            // shared audit and Dato columns.
            return new System.Collections.Generic.KeyValuePair<string,string>("MileLioEntities.StockCierreSet", @"
    SELECT VALUE -- Constructing StockCierreSet
        [MileLioModel.StockCierre](T1.StockCierre_IDStockCierre, T1.StockCierre_FechaCierre, T1.StockCierre_IDDeposito, T1.StockCierre_Comentarios, T1.StockCierre_UsrCreacion, T1.StockCierre_FechaCreacion, T1.StockCierre_UsrModificacion, T1.StockCierre_FechaModificacion, T1.StockCierre_Dato1, T1.StockCierre_Dato2, T1.StockCierre_Dato3, T1.StockCierre_Dato4, T1.StockCierre_Dato5, T1.StockCierre_Dato6, T1.StockCierre_RowVersion)
    FROM (
        SELECT 
            T.ID_Stock_Cierre AS StockCierre_IDStockCierre, 
            T.Fecha_Cierre AS StockCierre_FechaCierre, 
            T.ID_Deposito AS StockCierre_IDDeposito, 
            T.Comentarios AS StockCierre_Comentarios, 
            T.Usr_Creacion AS StockCierre_UsrCreacion, 
            T.Fecha_Creacion AS StockCierre_FechaCreacion, 
            T.Usr_Modificacion AS StockCierre_UsrModificacion, 
            T.Fecha_Modificacion AS StockCierre_FechaModificacion, 
            T.Dato1 AS StockCierre_Dato1, 
            T.Dato2 AS StockCierre_Dato2, 
            T.Dato3 AS StockCierre_Dato3, 
            T.Dato4 AS StockCierre_Dato4, 
            T.Dato5 AS StockCierre_Dato5, 
            T.Dato6 AS StockCierre_Dato6, 
            T.Row_Version AS StockCierre_RowVersion, 
            True AS _from0
        FROM MileLioModelStoreContainer.Stock_Cierre AS T
    ) AS T1");
        }
        /// <summary>
        /// Builds the view for MileLioEntities.StockCierreSKUSet from table Stock_Cierre_SKU, one
        /// entity per row.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string,string> GetView378()
        {
            // Unlike most views here, the row's own ID_Stock_Cierre_SKU column comes last in both
            // the inner SELECT and the constructor, after Row_Version. That position must match
            // the property order of MileLioModel.StockCierreSKU. ID_Stock_Cierre is carried as a
            // plain property, with no join to the Stock_Cierre view.
            return new System.Collections.Generic.KeyValuePair<string,string>("MileLioEntities.StockCierreSKUSet", @"
    SELECT VALUE -- Constructing StockCierreSKUSet
        [MileLioModel.StockCierreSKU](T1.StockCierreSKU_IDSKUEmpresa, T1.StockCierreSKU_FechaCierre, T1.StockCierreSKU_Cantidad, T1.StockCierreSKU_IDStockCierre, T1.StockCierreSKU_UsrCreacion, T1.StockCierreSKU_FechaCreacion, T1.StockCierreSKU_UsrModificacion, T1.StockCierreSKU_FechaModificacion, T1.StockCierreSKU_Dato1, T1.StockCierreSKU_Dato2, T1.StockCierreSKU_Dato3, T1.StockCierreSKU_Dato4, T1.StockCierreSKU_Dato5, T1.StockCierreSKU_Dato6, T1.StockCierreSKU_RowVersion, T1.StockCierreSKU_IDStockCierreSKU)
    FROM (
        SELECT 
            T.ID_SKU_Empresa AS StockCierreSKU_IDSKUEmpresa, 
            T.Fecha_Cierre AS StockCierreSKU_FechaCierre, 
            T.Cantidad AS StockCierreSKU_Cantidad, 
            T.ID_Stock_Cierre AS StockCierreSKU_IDStockCierre, 
            T.Usr_Creacion AS StockCierreSKU_UsrCreacion, 
            T.Fecha_Creacion AS StockCierreSKU_FechaCreacion, 
            T.Usr_Modificacion AS StockCierreSKU_UsrModificacion, 
            T.Fecha_Modificacion AS StockCierreSKU_FechaModificacion, 
            T.Dato1 AS StockCierreSKU_Dato1, 
            T.Dato2 AS StockCierreSKU_Dato2, 
            T.Dato3 AS StockCierreSKU_Dato3, 
            T.Dato4 AS StockCierreSKU_Dato4, 
            T.Dato5 AS StockCierreSKU_Dato5, 
            T.Dato6 AS StockCierreSKU_Dato6, 
            T.Row_Version AS StockCierreSKU_RowVersion, 
            T.ID_Stock_Cierre_SKU AS StockCierreSKU_IDStockCierreSKU, 
            True AS _from0
        FROM MileLioModelStoreContainer.Stock_Cierre_SKU AS T
    ) AS T1");
        }
        /// <summary>
        /// Builds the view for MileLioEntities.SucursalCostoFijoSet from table Suc_Costo_Fijo. The
        /// table name is shortened, but the entity name is not.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string,string> GetView379()
        {
            // Column ID_Sucursal_Datos becomes property IDSucursalDatos and is copied with no
            // join. Nombre and Valor come straight from their columns, so any type conversion
            // depends on the store and conceptual model types, not on this query.
            return new System.Collections.Generic.KeyValuePair<string,string>("MileLioEntities.SucursalCostoFijoSet", @"
    SELECT VALUE -- Constructing SucursalCostoFijoSet
        [MileLioModel.SucursalCostoFijo](T1.SucursalCostoFijo_IDCostoFijo, T1.SucursalCostoFijo_Nombre, T1.SucursalCostoFijo_Valor, T1.SucursalCostoFijo_IDSucursalDatos, T1.SucursalCostoFijo_UsrCreacion, T1.SucursalCostoFijo_FechaCreacion, T1.SucursalCostoFijo_UsrModificacion, T1.SucursalCostoFijo_FechaModificacion, T1.SucursalCostoFijo_Dato1, T1.SucursalCostoFijo_Dato2, T1.SucursalCostoFijo_Dato3, T1.SucursalCostoFijo_Dato4, T1.SucursalCostoFijo_Dato5, T1.SucursalCostoFijo_Dato6, T1.SucursalCostoFijo_RowVersion)
    FROM (
        SELECT 
            T.ID_Costo_Fijo AS SucursalCostoFijo_IDCostoFijo, 
            T.Nombre AS SucursalCostoFijo_Nombre, 
            T.Valor AS SucursalCostoFijo_Valor, 
            T.ID_Sucursal_Datos AS SucursalCostoFijo_IDSucursalDatos, 
            T.Usr_Creacion AS SucursalCostoFijo_UsrCreacion, 
            T.Fecha_Creacion AS SucursalCostoFijo_FechaCreacion, 
            T.Usr_Modificacion AS SucursalCostoFijo_UsrModificacion, 
            T.Fecha_Modificacion AS SucursalCostoFijo_FechaModificacion, 
            T.Dato1 AS SucursalCostoFijo_Dato1, 
            T.Dato2 AS SucursalCostoFijo_Dato2, 
            T.Dato3 AS SucursalCostoFijo_Dato3, 
            T.Dato4 AS SucursalCostoFijo_Dato4, 
            T.Dato5 AS SucursalCostoFijo_Dato5, 
            T.Dato6 AS SucursalCostoFijo_Dato6, 
            T.Row_Version AS SucursalCostoFijo_RowVersion, 
            True AS _from0
        FROM MileLioModelStoreContainer.Suc_Costo_Fijo AS T
    ) AS T1");
        }
    }
}
