namespace Edm_EntityMappingGeneratedViews
{
    
    public sealed partial class ViewsForBaseEntitySets6E542B1B05398BA202882E9B5231A553847A7BC7E771EFF345AB2BEAE867B290 : System.Data.Mapping.EntityViewContainer
    {
        
        #region Mapping View for MileLioEntities.SKUComponenteSet
        
        private System.Collections.Generic.KeyValuePair<string,string> GetView134()
        {
            return new System.Collections.Generic.KeyValuePair<string,string>("MileLioModelStoreContainer.SKU_Componente", @"
    SELECT VALUE -- Constructing SKU_Componente
        [MileLioModel.Store.SKU_Componente](T1.[SKU_Componente.ID_SKU_Empresa_Componente], T1.[SKU_Componente.ID_Compuesto], T1.[SKU_Componente.ID_Componente], T1.[SKU_Componente.Cantidad], T1.[SKU_Componente.Usr_Creacion], T1.[SKU_Componente.Fecha_Creacion], T1.[SKU_Componente.Usr_Modificacion], T1.[SKU_Componente.Fecha_Modificacion], T1.[SKU_Componente.Row_Version], T1.[SKU_Componente.Dato1], T1.[SKU_Componente.Dato2], T1.[SKU_Componente.Dato3], T1.[SKU_Componente.Dato4], T1.[SKU_Componente.Dato5], T1.[SKU_Componente.Dato6])
    FROM (
        SELECT 
            T.IDSKUEmpresaComponente AS [SKU_Componente.ID_SKU_Empresa_Componente], 
            T.IDCompuesto AS [SKU_Componente.ID_Compuesto], 
            T.IDComponente AS [SKU_Componente.ID_Componente], 
            T.Cantidad AS [SKU_Componente.Cantidad], 
            T.UsrCreacion AS [SKU_Componente.Usr_Creacion], 
            T.FechaCreacion AS [SKU_Componente.Fecha_Creacion], 
            T.UsrModificacion AS [SKU_Componente.Usr_Modificacion], 
            T.FechaModificacion AS [SKU_Componente.Fecha_Modificacion], 
            T.RowVersion AS [SKU_Componente.Row_Version], 
            T.Dato1 AS [SKU_Componente.Dato1], 
            T.Dato2 AS [SKU_Componente.Dato2], 
            T.Dato3 AS [SKU_Componente.Dato3], 
            T.Dato4 AS [SKU_Componente.Dato4], 
            T.Dato5 AS [SKU_Componente.Dato5], 
            T.Dato6 AS [SKU_Componente.Dato6], 
            True AS _from0
        FROM MileLioEntities.SKUComponenteSet AS T
    ) AS T1");
        }
        #endregion
        
        #region Mapping View for MileLioEntities.SKUEmpresaSet
        
        private System.Collections.Generic.KeyValuePair<string,string> GetView135()
        {
            return new System.Collections.Generic.KeyValuePair<string,string>("MileLioModelStoreContainer.SKU_Empresa", @"
    SELECT VALUE -- Constructing SKU_Empresa
        [MileLioModel.Store.SKU_Empresa](T1.[SKU_Empresa.ID_SKU_Empresa], T1.[SKU_Empresa.ID_SKU], T1.[SKU_Empresa.Es_Saldo], T1.[SKU_Empresa.ULTIMA_FECHA_PASAJE_SALDO], T1.[SKU_Empresa.Estado], T1.[SKU_Empresa.ID_Producto_Empresa], T1.[SKU_Empresa.ID_Empresa], T1.[SKU_Empresa.ID_Unidad_Stock], T1.[SKU_Empresa.ID_Unidad_Venta], T1.[SKU_Empresa.ID_Costo_SKU], T1.[SKU_Empresa.ID_Calidad], T1.[SKU_Empresa.ID_Lote], T1.[SKU_Empresa.ACTIVE_FOR_REPLICATION], T1.[SKU_Empresa.Usr_Creacion], T1.[SKU_Empresa.Fecha_Creacion], T1.[SKU_Empresa.Usr_Modificacion], T1.[SKU_Empresa.Fecha_Modificacion], T1.[SKU_Empresa.Row_Version], T1.[SKU_Empresa.Dato1], T1.[SKU_Empresa.Dato2], T1.[SKU_Empresa.Dato3], T1.[SKU_Empresa.Dato4], T1.[SKU_Empresa.Dato5], T1.[SKU_Empresa.Dato6], T1.[SKU_Empresa.Borrado], T1.[SKU_Empresa.MOTIVO_CAMBIO_ESTADO])
    FROM (
        SELECT 
            T.IDSKUEmpresa AS [SKU_Empresa.ID_SKU_Empresa], 
            T.IDSKU AS [SKU_Empresa.ID_SKU], 
            T.EsSaldo AS [SKU_Empresa.Es_Saldo], 
            T.UltimaFechaPasajeASaldo AS [SKU_Empresa.ULTIMA_FECHA_PASAJE_SALDO], 
            T.tEstado AS [SKU_Empresa.Estado], 
            T.IDProductoEmpresa AS [SKU_Empresa.ID_Producto_Empresa], 
            T.IDEmpresa AS [SKU_Empresa.ID_Empresa], 
            T.IDUnidadStock AS [SKU_Empresa.ID_Unidad_Stock], 
            T.IDUnidadVentas AS [SKU_Empresa.ID_Unidad_Venta], 
            T.IDCosto AS [SKU_Empresa.ID_Costo_SKU], 
            T.IDCalidad AS [SKU_Empresa.ID_Calidad], 
            T.IDLote AS [SKU_Empresa.ID_Lote], 
            T.ActiveForReplication AS [SKU_Empresa.ACTIVE_FOR_REPLICATION], 
            T.UsrCreacion AS [SKU_Empresa.Usr_Creacion], 
            T.FechaCreacion AS [SKU_Empresa.Fecha_Creacion], 
            T.UsrModificacion AS [SKU_Empresa.Usr_Modificacion], 
            T.FechaModificacion AS [SKU_Empresa.Fecha_Modificacion], 
            T.RowVersion AS [SKU_Empresa.Row_Version], 
            T.Dato1 AS [SKU_Empresa.Dato1], 
            T.Dato2 AS [SKU_Empresa.Dato2], 
            T.Dato3 AS [SKU_Empresa.Dato3], 
            T.Dato4 AS [SKU_Empresa.Dato4], 
            T.Dato5 AS [SKU_Empresa.Dato5], 
            T.Dato6 AS [SKU_Empresa.Dato6], 
            T.Borrado AS [SKU_Empresa.Borrado], 
            T.MotivoCambioEstado AS [SKU_Empresa.MOTIVO_CAMBIO_ESTADO], 
            True AS _from0
        FROM MileLioEntities.SKUEmpresaSet AS T
    ) AS T1");
        }
        #endregion
        
        #region Mapping View for MileLioEntities.SKUEmpresaFallaSet
        
        private System.Collections.Generic.KeyValuePair<string,string> GetView136()
        {
            return new System.Collections.Generic.KeyValuePair<string,string>("MileLioModelStoreContainer.SKU_Empresa_Falla", @"
    SELECT VALUE -- Constructing SKU_Empresa_Falla
        [MileLioModel.Store.SKU_Empresa_Falla](T1.[SKU_Empresa_Falla.Cantidad], T1.[SKU_Empresa_Falla.ID_Falla_Mercaderia], T1.[SKU_Empresa_Falla.ID_SKU_Empresa], T1.[SKU_Empresa_Falla.Usr_Creacion], T1.[SKU_Empresa_Falla.Fecha_Creacion], T1.[SKU_Empresa_Falla.Usr_Modificacion], T1.[SKU_Empresa_Falla.Fecha_Modificacion], T1.[SKU_Empresa_Falla.Row_Version], T1.[SKU_Empresa_Falla.Dato1], T1.[SKU_Empresa_Falla.Dato2], T1.[SKU_Empresa_Falla.Dato3], T1.[SKU_Empresa_Falla.Dato4], T1.[SKU_Empresa_Falla.Dato5], T1.[SKU_Empresa_Falla.Dato6])
    FROM (
        SELECT 
            T.Cantidad AS [SKU_Empresa_Falla.Cantidad], 
            T.IDFallaMercaderia AS [SKU_Empresa_Falla.ID_Falla_Mercaderia], 
            T.IDSKUEmpresa AS [SKU_Empresa_Falla.ID_SKU_Empresa], 
            T.UsrCreacion AS [SKU_Empresa_Falla.Usr_Creacion], 
            T.FechaCreacion AS [SKU_Empresa_Falla.Fecha_Creacion], 
            T.UsrModificacion AS [SKU_Empresa_Falla.Usr_Modificacion], 
            T.FechaModificacion AS [SKU_Empresa_Falla.Fecha_Modificacion], 
            T.RowVersion AS [SKU_Empresa_Falla.Row_Version], 
            T.Dato1 AS [SKU_Empresa_Falla.Dato1], 
            T.Dato2 AS [SKU_Empresa_Falla.Dato2], 
            T.Dato3 AS [SKU_Empresa_Falla.Dato3], 
            T.Dato4 AS [SKU_Empresa_Falla.Dato4], 
            T.Dato5 AS [SKU_Empresa_Falla.Dato5], 
            T.Dato6 AS [SKU_Empresa_Falla.Dato6], 
            True AS _from0
        FROM MileLioEntities.SKUEmpresaFallaSet AS T
    ) AS T1");
        }
        #endregion
        
        #region Mapping View for MileLioEntities.SKUEmpresaUbicacionSet
        
        private System.Collections.Generic.KeyValuePair<string,string> GetView137()
        {
            return new System.Collections.Generic.KeyValuePair<string,string>("MileLioModelStoreContainer.SKU_Empresa_Ubicacion", @"
    SELECT VALUE -- Constructing SKU_Empresa_Ubicacion
        [MileLioModel.Store.SKU_Empresa_Ubicacion](T1.[SKU_Empresa_Ubicacion.ID_SKU_Empresa_Ubicacion], T1.[SKU_Empresa_Ubicacion.ID_Deposito_Ubicacion], T1.[SKU_Empresa_Ubicacion.Cantidad], T1.[SKU_Empresa_Ubicacion.ID_SKU_Empresa], T1.[SKU_Empresa_Ubicacion.Usr_Creacion], T1.[SKU_Empresa_Ubicacion.Fecha_Creacion], T1.[SKU_Empresa_Ubicacion.Usr_Modificacion], T1.[SKU_Empresa_Ubicacion.Fecha_Modificacion], T1.[SKU_Empresa_Ubicacion.Row_Version], T1.[SKU_Empresa_Ubicacion.Dato1], T1.[SKU_Empresa_Ubicacion.Dato2], T1.[SKU_Empresa_Ubicacion.Dato3], T1.[SKU_Empresa_Ubicacion.Dato4], T1.[SKU_Empresa_Ubicacion.Dato5], T1.[SKU_Empresa_Ubicacion.Dato6])
    FROM (
        SELECT 
            T.IDSKUEmpresaUbicacion AS [SKU_Empresa_Ubicacion.ID_SKU_Empresa_Ubicacion], 
            T.IDUbicacion AS [SKU_Empresa_Ubicacion.ID_Deposito_Ubicacion], 
            T.Cantidad AS [SKU_Empresa_Ubicacion.Cantidad], 
            T.IDSKUEmpresa AS [SKU_Empresa_Ubicacion.ID_SKU_Empresa], 
            T.UsrCreacion AS [SKU_Empresa_Ubicacion.Usr_Creacion], 
            T.FechaCreacion AS [SKU_Empresa_Ubicacion.Fecha_Creacion], 
            T.UsrModificacion AS [SKU_Empresa_Ubicacion.Usr_Modificacion], 
            T.FechaModificacion AS [SKU_Empresa_Ubicacion.Fecha_Modificacion], 
            T.RowVersion AS [SKU_Empresa_Ubicacion.Row_Version], 
            T.Dato1 AS [SKU_Empresa_Ubicacion.Dato1], 
            T.Dato2 AS [SKU_Empresa_Ubicacion.Dato2], 
            T.Dato3 AS [SKU_Empresa_Ubicacion.Dato3], 
            T.Dato4 AS [SKU_Empresa_Ubicacion.Dato4], 
            T.Dato5 AS [SKU_Empresa_Ubicacion.Dato5], 
            T.Dato6 AS [SKU_Empresa_Ubicacion.Dato6], 
            True AS _from0
        FROM MileLioEntities.SKUEmpresaUbicacionSet AS T
    ) AS T1");
        }
        #endregion
        
        #region Mapping View for MileLioEntities.SKUSucLugarExhibSet
        
        private System.Collections.Generic.KeyValuePair<string,string> GetView138()
        {
            return new System.Collections.Generic.KeyValuePair<string,string>("MileLioModelStoreContainer.SKU_Suc_Lugar_Exhib", @"
    SELECT VALUE -- Constructing SKU_Suc_Lugar_Exhib
        [MileLioModel.Store.SKU_Suc_Lugar_Exhib](T1.[SKU_Suc_Lugar_Exhib.ID_SKU_Suc_Lug_Exhi], T1.[SKU_Suc_Lugar_Exhib.Fecha_Desde], T1.[SKU_Suc_Lugar_Exhib.Fecha_Hasta], T1.[SKU_Suc_Lugar_Exhib.ID_Lugar_Exhibicion], T1.[SKU_Suc_Lugar_Exhib.ID_SKU_Sucursal], T1.[SKU_Suc_Lugar_Exhib.Usr_Creacion], T1.[SKU_Suc_Lugar_Exhib.Fecha_Creacion], T1.[SKU_Suc_Lugar_Exhib.Usr_Modificacion], T1.[SKU_Suc_Lugar_Exhib.Fecha_Modificacion], T1.[SKU_Suc_Lugar_Exhib.Row_Version], T1.[SKU_Suc_Lugar_Exhib.Dato1], T1.[SKU_Suc_Lugar_Exhib.Dato2], T1.[SKU_Suc_Lugar_Exhib.Dato3], T1.[SKU_Suc_Lugar_Exhib.Dato4], T1.[SKU_Suc_Lugar_Exhib.Dato5], T1.[SKU_Suc_Lugar_Exhib.Dato6])
    FROM (
        SELECT 
            T.IDSKUSucLugExhi AS [SKU_Suc_Lugar_Exhib.ID_SKU_Suc_Lug_Exhi], 
            T.FechaDesde AS [SKU_Suc_Lugar_Exhib.Fecha_Desde], 
            T.FechaHasta AS [SKU_Suc_Lugar_Exhib.Fecha_Hasta], 
            T.IDLugarExhibicion AS [SKU_Suc_Lugar_Exhib.ID_Lugar_Exhibicion], 
            T.IDSKUSucursal AS [SKU_Suc_Lugar_Exhib.ID_SKU_Sucursal], 
            T.UsrCreacion AS [SKU_Suc_Lugar_Exhib.Usr_Creacion], 
            T.FechaCreacion AS [SKU_Suc_Lugar_Exhib.Fecha_Creacion], 
            T.UsrModificacion AS [SKU_Suc_Lugar_Exhib.Usr_Modificacion], 
            T.FechaModificacion AS [SKU_Suc_Lugar_Exhib.Fecha_Modificacion], 
            T.RowVersion AS [SKU_Suc_Lugar_Exhib.Row_Version], 
            T.Dato1 AS [SKU_Suc_Lugar_Exhib.Dato1], 
            T.Dato2 AS [SKU_Suc_Lugar_Exhib.Dato2], 
            T.Dato3 AS [SKU_Suc_Lugar_Exhib.Dato3], 
            T.Dato4 AS [SKU_Suc_Lugar_Exhib.Dato4], 
            T.Dato5 AS [SKU_Suc_Lugar_Exhib.Dato5], 
            T.Dato6 AS [SKU_Suc_Lugar_Exhib.Dato6], 
            True AS _from0
        FROM MileLioEntities.SKUSucLugarExhibSet AS T
    ) AS T1");
        }
        #endregion
        
        #region Mapping View for MileLioEntities.SKUSucursalSet
        
        private System.Collections.Generic.KeyValuePair<string,string> GetView139()
        {
            return new System.Collections.Generic.KeyValuePair<string,string>("MileLioModelStoreContainer.SKU_Sucursal", @"
    SELECT VALUE -- Constructing SKU_Sucursal
        [MileLioModel.Store.SKU_Sucursal](T1.[SKU_Sucursal.ID_SKU_Sucursal], T1.[SKU_Sucursal.Cantidad_Pedir], T1.[SKU_Sucursal.Cuota_Pedir_Unidades], T1.[SKU_Sucursal.Cuota_Pedir_Monto], T1.[SKU_Sucursal.Nota_Cliente], T1.[SKU_Sucursal.Nota_Vendedor], T1.[SKU_Sucursal.Punto_Pedido], T1.[SKU_Sucursal.Stock_Maximo], T1.[SKU_Sucursal.Stock_Minimo], T1.[SKU_Sucursal.ID_SKU_Empresa], T1.[SKU_Sucursal.ID_Sucursal], T1.[SKU_Sucursal.Usr_Creacion], T1.[SKU_Sucursal.Fecha_Creacion], T1.[SKU_Sucursal.Usr_Modificacion], T1.[SKU_Sucursal.Fecha_Modificacion], T1.[SKU_Sucursal.Row_Version], T1.[SKU_Sucursal.Dato1], T1.[SKU_Sucursal.Dato2], T1.[SKU_Sucursal.Dato3], T1.[SKU_Sucursal.Dato4], T1.[SKU_Sucursal.Dato5], T1.[SKU_Sucursal.Dato6], T1.[SKU_Sucursal.Borrado])
    FROM (
        SELECT 
            T.IDSKUSucursal AS [SKU_Sucursal.ID_SKU_Sucursal], 
            T.CantidadPedir AS [SKU_Sucursal.Cantidad_Pedir], 
            T.CuotaPedirUnidades AS [SKU_Sucursal.Cuota_Pedir_Unidades], 
            T.CuotaPedirMonto AS [SKU_Sucursal.Cuota_Pedir_Monto], 
            T.NotaCliente AS [SKU_Sucursal.Nota_Cliente], 
            T.NotaVendedor AS [SKU_Sucursal.Nota_Vendedor], 
            T.PuntoPedido AS [SKU_Sucursal.Punto_Pedido], 
            T.StockMaximo AS [SKU_Sucursal.Stock_Maximo], 
            T.StockMinimo AS [SKU_Sucursal.Stock_Minimo], 
            T.IDSKUEmpresa AS [SKU_Sucursal.ID_SKU_Empresa], 
            T.IDSucursal AS [SKU_Sucursal.ID_Sucursal], 
            T.UsrCreacion AS [SKU_Sucursal.Usr_Creacion], 
            T.FechaCreacion AS [SKU_Sucursal.Fecha_Creacion], 
            T.UsrModificacion AS [SKU_Sucursal.Usr_Modificacion], 
            T.FechaModificacion AS [SKU_Sucursal.Fecha_Modificacion], 
            T.RowVersion AS [SKU_Sucursal.Row_Version], 
            T.Dato1 AS [SKU_Sucursal.Dato1], 
            T.Dato2 AS [SKU_Sucursal.Dato2], 
            T.Dato3 AS [SKU_Sucursal.Dato3], 
            T.Dato4 AS [SKU_Sucursal.Dato4], 
            T.Dato5 AS [SKU_Sucursal.Dato5], 
            T.Dato6 AS [SKU_Sucursal.Dato6], 
            T.Borrado AS [SKU_Sucursal.Borrado], 
            True AS _from0
        FROM MileLioEntities.SKUSucursalSet AS T
    ) AS T1");
        }
        #endregion
        
        #region Mapping View for MileLioEntities.StockCierreSet
        
        private System.Collections.Generic.KeyValuePair<string,string> GetView140()
        {
            return new System.Collections.Generic.KeyValuePair<string,string>("MileLioModelStoreContainer.Stock_Cierre", @"
    SELECT VALUE -- Constructing Stock_Cierre
        [MileLioModel.Store.Stock_Cierre](T1.[Stock_Cierre.ID_Stock_Cierre], T1.[Stock_Cierre.Fecha_Cierre], T1.[Stock_Cierre.ID_Deposito], T1.[Stock_Cierre.Comentarios], T1.[Stock_Cierre.Usr_Creacion], T1.[Stock_Cierre.Fecha_Creacion], T1.[Stock_Cierre.Usr_Modificacion], T1.[Stock_Cierre.Fecha_Modificacion], T1.[Stock_Cierre.Row_Version], T1.[Stock_Cierre.Dato1], T1.[Stock_Cierre.Dato2], T1.[Stock_Cierre.Dato3], T1.[Stock_Cierre.Dato4], T1.[Stock_Cierre.Dato5], T1.[Stock_Cierre.Dato6])
    FROM (
        SELECT 
            T.IDStockCierre AS [Stock_Cierre.ID_Stock_Cierre], 
            T.FechaCierre AS [Stock_Cierre.Fecha_Cierre], 
            T.IDDeposito AS [Stock_Cierre.ID_Deposito], 
            T.Comentarios AS [Stock_Cierre.Comentarios], 
            T.UsrCreacion AS [Stock_Cierre.Usr_Creacion], 
            T.FechaCreacion AS [Stock_Cierre.Fecha_Creacion], 
            T.UsrModificacion AS [Stock_Cierre.Usr_Modificacion], 
            T.FechaModificacion AS [Stock_Cierre.Fecha_Modificacion], 
            T.RowVersion AS [Stock_Cierre.Row_Version], 
            T.Dato1 AS [Stock_Cierre.Dato1], 
            T.Dato2 AS [Stock_Cierre.Dato2], 
            T.Dato3 AS [Stock_Cierre.Dato3], 
            T.Dato4 AS [Stock_Cierre.Dato4], 
            T.Dato5 AS [Stock_Cierre.Dato5], 
            T.Dato6 AS [Stock_Cierre.Dato6], 
            True AS _from0
        FROM MileLioEntities.StockCierreSet AS T
    ) AS T1");
        }
        #endregion
        
        #region Mapping View for MileLioEntities.StockCierreSKUSet
        
        private System.Collections.Generic.KeyValuePair<string,string> GetView141()
        {
            return new System.Collections.Generic.KeyValuePair<string,string>("MileLioModelStoreContainer.Stock_Cierre_SKU", @"
    SELECT VALUE -- Constructing Stock_Cierre_SKU
        [MileLioModel.Store.Stock_Cierre_SKU](T1.[Stock_Cierre_SKU.ID_SKU_Empresa], T1.[Stock_Cierre_SKU.Fecha_Cierre], T1.[Stock_Cierre_SKU.Cantidad], T1.[Stock_Cierre_SKU.ID_Stock_Cierre], T1.[Stock_Cierre_SKU.Usr_Creacion], T1.[Stock_Cierre_SKU.Fecha_Creacion], T1.[Stock_Cierre_SKU.Usr_Modificacion], T1.[Stock_Cierre_SKU.Fecha_Modificacion], T1.[Stock_Cierre_SKU.Row_Version], T1.[Stock_Cierre_SKU.Dato1], T1.[Stock_Cierre_SKU.Dato2], T1.[Stock_Cierre_SKU.Dato3], T1.[Stock_Cierre_SKU.Dato4], T1.[Stock_Cierre_SKU.Dato5], T1.[Stock_Cierre_SKU.Dato6], T1.[Stock_Cierre_SKU.ID_Stock_Cierre_SKU])
    FROM (
        SELECT 
            T.IDSKUEmpresa AS [Stock_Cierre_SKU.ID_SKU_Empresa], 
            T.FechaCierre AS [Stock_Cierre_SKU.Fecha_Cierre], 
            T.Cantidad AS [Stock_Cierre_SKU.Cantidad], 
            T.IDStockCierre AS [Stock_Cierre_SKU.ID_Stock_Cierre], 
            T.UsrCreacion AS [Stock_Cierre_SKU.Usr_Creacion], 
            T.FechaCreacion AS [Stock_Cierre_SKU.Fecha_Creacion], 
            T.UsrModificacion AS [Stock_Cierre_SKU.Usr_Modificacion], 
            T.FechaModificacion AS [Stock_Cierre_SKU.Fecha_Modificacion], 
            T.RowVersion AS [Stock_Cierre_SKU.Row_Version], 
            T.Dato1 AS [Stock_Cierre_SKU.Dato1], 
            T.Dato2 AS [Stock_Cierre_SKU.Dato2], 
            T.Dato3 AS [Stock_Cierre_SKU.Dato3], 
            T.Dato4 AS [Stock_Cierre_SKU.Dato4], 
            T.Dato5 AS [Stock_Cierre_SKU.Dato5], 
            T.Dato6 AS [Stock_Cierre_SKU.Dato6], 
            T.IDStockCierreSKU AS [Stock_Cierre_SKU.ID_Stock_Cierre_SKU], 
            True AS _from0
        FROM MileLioEntities.StockCierreSKUSet AS T
    ) AS T1");
        }
        #endregion
        
        #region Mapping View for MileLioEntities.SucursalCostoFijoSet
        
        private System.Collections.Generic.KeyValuePair<string,string> GetView142()
        {
            return new System.Collections.Generic.KeyValuePair<string,string>("MileLioModelStoreContainer.Suc_Costo_Fijo", @"
    SELECT VALUE -- Constructing Suc_Costo_Fijo
        [MileLioModel.Store.Suc_Costo_Fijo](T1.[Suc_Costo_Fijo.ID_Costo_Fijo], T1.[Suc_Costo_Fijo.Nombre], T1.[Suc_Costo_Fijo.Valor], T1.[Suc_Costo_Fijo.ID_Sucursal_Datos], T1.[Suc_Costo_Fijo.Usr_Creacion], T1.[Suc_Costo_Fijo.Fecha_Creacion], T1.[Suc_Costo_Fijo.Usr_Modificacion], T1.[Suc_Costo_Fijo.Fecha_Modificacion], T1.[Suc_Costo_Fijo.Row_Version], T1.[Suc_Costo_Fijo.Dato1], T1.[Suc_Costo_Fijo.Dato2], T1.[Suc_Costo_Fijo.Dato3], T1.[Suc_Costo_Fijo.Dato4], T1.[Suc_Costo_Fijo.Dato5], T1.[Suc_Costo_Fijo.Dato6])
    FROM (
        SELECT 
            T.IDCostoFijo AS [Suc_Costo_Fijo.ID_Costo_Fijo], 
            T.Nombre AS [Suc_Costo_Fijo.Nombre], 
            T.Valor AS [Suc_Costo_Fijo.Valor], 
            T.IDSucursalDatos AS [Suc_Costo_Fijo.ID_Sucursal_Datos], 
            T.UsrCreacion AS [Suc_Costo_Fijo.Usr_Creacion], 
            T.FechaCreacion AS [Suc_Costo_Fijo.Fecha_Creacion], 
            T.UsrModificacion AS [Suc_Costo_Fijo.Usr_Modificacion], 
            T.FechaModificacion AS [Suc_Costo_Fijo.Fecha_Modificacion], 
            T.RowVersion AS [Suc_Costo_Fijo.Row_Version], 
            T.Dato1 AS [Suc_Costo_Fijo.Dato1], 
            T.Dato2 AS [Suc_Costo_Fijo.Dato2], 
            T.Dato3 AS [Suc_Costo_Fijo.Dato3], 
            T.Dato4 AS [Suc_Costo_Fijo.Dato4], 
            T.Dato5 AS [Suc_Costo_Fijo.Dato5], 
            T.Dato6 AS [Suc_Costo_Fijo.Dato6], 
            True AS _from0
        FROM MileLioEntities.SucursalCostoFijoSet AS T
    ) AS T1");
        }
        #endregion
    }
}
