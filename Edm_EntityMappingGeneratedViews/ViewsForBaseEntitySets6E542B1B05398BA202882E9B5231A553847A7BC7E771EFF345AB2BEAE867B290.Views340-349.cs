namespace Edm_EntityMappingGeneratedViews
{
    /// <summary>
    /// The class representing query mapping for all EntitySet(s) included in this EntityContainer.
    /// </summary>
    public sealed partial class ViewsForBaseEntitySets6E542B1B05398BA202882E9B5231A553847A7BC7E771EFF345AB2BEAE867B290 : System.Data.Mapping.EntityViewContainer
    {
        /// <summary>
        /// A method to retrieve the query mapping for the Set OrdenSet.
        /// </summary>
        /// <returns>The query mapping for Set OrdenSet.</returns>
        private System.Collections.Generic.KeyValuePair<string, string> GetView340()
        {
            // The key "MileLioEntities.OrdenSet" must name the container and entity set exactly,
            // because the Entity Framework looks the view up by that string. The value is Entity
            // SQL run against the store container, not T-SQL sent to the server. The inner query
            // aliases every column as Orden_<Property>. The outer constructor call reads those
            // aliases by position, in the property order declared by the Orden type. Tipo_Orden
            // maps to tTipoOrden and ID_CLIENTE to IDCliente, so names differ between the two
            // sides. The constant _from0 is produced for every view and is never read by the outer
            // projection. All of these views are tied to the mapping as it stood when they were
            // produced. Changing the model or the store schema without producing them again leaves
            // the stored text out of step with the mapping.
            return new System.Collections.Generic.KeyValuePair<string, string>("MileLioEntities.OrdenSet",
@"
    SELECT VALUE -- Constructing OrdenSet
        [MileLioModel.Orden](T1.Orden_IDOrden, T1.Orden_Fecha, T1.Orden_Entregacompletaest, T1.Orden_tTipoOrden, T1.Orden_IDProveedor, T1.Orden_Finalizada, T1.Orden_UsrCreacion, T1.Orden_FechaCreacion, T1.Orden_UsrModificacion, T1.Orden_FechaModificacion, T1.Orden_Dato1, T1.Orden_Dato2, T1.Orden_Dato3, T1.Orden_Dato4, T1.Orden_Dato5, T1.Orden_Dato6, T1.Orden_RowVersion, T1.Orden_NroOrdenProveedor, T1.Orden_IDSucursalRecepcion, T1.Orden_IDCliente)
    FROM (
        SELECT 
            T.ID_Orden AS Orden_IDOrden, 
            T.Fecha AS Orden_Fecha, 
            T.Entrega_completa_est AS Orden_Entregacompletaest, 
            T.Tipo_Orden AS Orden_tTipoOrden, 
            T.ID_Proveedor AS Orden_IDProveedor, 
            T.Finalizada AS Orden_Finalizada, 
            T.Usr_Creacion AS Orden_UsrCreacion, 
            T.Fecha_Creacion AS Orden_FechaCreacion, 
            T.Usr_Modificacion AS Orden_UsrModificacion, 
            T.Fecha_Modificacion AS Orden_FechaModificacion, 
            T.Dato1 AS Orden_Dato1, 
            T.Dato2 AS Orden_Dato2, 
            T.Dato3 AS Orden_Dato3, 
            T.Dato4 AS Orden_Dato4, 
            T.Dato5 AS Orden_Dato5, 
            T.Dato6 AS Orden_Dato6, 
            T.Row_Version AS Orden_RowVersion, 
            T.Nro_Orden_Proveedor AS Orden_NroOrdenProveedor, 
            T.ID_Sucursal_Recepcion AS Orden_IDSucursalRecepcion, 
            T.ID_CLIENTE AS Orden_IDCliente, 
            True AS _from0
        FROM MileLioModelStoreContainer.Orden AS T
    ) AS T1");
        }

        /// <summary>
        /// A method to retrieve the query mapping for the Set OrdenEntregaParcialSet.
        /// </summary>
        /// <returns>The query mapping for Set OrdenEntregaParcialSet.</returns>
        private System.Collections.Generic.KeyValuePair<string, string> GetView341()
        {
            // The key must match the entity set name "MileLioEntities.OrdenEntregaParcialSet"
            // exactly. The twenty-two constructor arguments follow the declared property order of
            // OrdenEntregaParcial. That is why NroDocProveedor, FechaRecepcionReal,
            // IDDepositoUbicacionIngreso and FechaDocProveedor come after RowVersion rather than
            // with the other fields. Moving a line in the inner SELECT has no effect, but moving
            // an argument in the outer list changes which column fills which property.
            return new System.Collections.Generic.KeyValuePair<string, string>("MileLioEntities.OrdenEntregaParcialSet", 
@"
    SELECT VALUE -- Constructing OrdenEntregaParcialSet
        [MileLioModel.OrdenEntregaParcial](T1.OrdenEntregaParcial_IDOrdenEntregaParcial, T1.OrdenEntregaParcial_FechaEstimadaEntrega, T1.OrdenEntregaParcial_IDOrden, T1.OrdenEntregaParcial_IDProveedor, T1.OrdenEntregaParcial_IDFacturaTerceros, T1.OrdenEntregaParcial_Comentarios, T1.OrdenEntregaParcial_NroDespachoAduana, T1.OrdenEntregaParcial_UsrCreacion, T1.OrdenEntregaParcial_FechaCreacion, T1.OrdenEntregaParcial_UsrModificacion, T1.OrdenEntregaParcial_FechaModificacion, T1.OrdenEntregaParcial_Dato1, T1.OrdenEntregaParcial_Dato2, T1.OrdenEntregaParcial_Dato3, T1.OrdenEntregaParcial_Dato4, T1.OrdenEntregaParcial_Dato5, T1.OrdenEntregaParcial_Dato6, T1.OrdenEntregaParcial_RowVersion, T1.OrdenEntregaParcial_NroDocProveedor, T1.OrdenEntregaParcial_FechaRecepcionReal, T1.OrdenEntregaParcial_IDDepositoUbicacionIngreso, T1.OrdenEntregaParcial_FechaDocProveedor)
    FROM (
        SELECT 
            T.ID_Orden_Entrega_Parcial AS OrdenEntregaParcial_IDOrdenEntregaParcial, 
            T.Fecha_Estimada_Entrega AS OrdenEntregaParcial_FechaEstimadaEntrega, 
            T.ID_Orden AS OrdenEntregaParcial_IDOrden, 
            T.ID_Proveedor AS OrdenEntregaParcial_IDProveedor, 
            T.ID_Factura_Terceros AS OrdenEntregaParcial_IDFacturaTerceros, 
            T.Comentarios AS OrdenEntregaParcial_Comentarios, 
            T.Nro_Despacho_Aduana AS OrdenEntregaParcial_NroDespachoAduana, 
            T.Usr_Creacion AS OrdenEntregaParcial_UsrCreacion, 
            T.Fecha_Creacion AS OrdenEntregaParcial_FechaCreacion, 
            T.Usr_Modificacion AS OrdenEntregaParcial_UsrModificacion, 
            T.Fecha_Modificacion AS OrdenEntregaParcial_FechaModificacion, 
            T.Dato1 AS OrdenEntregaParcial_Dato1, 
            T.Dato2 AS OrdenEntregaParcial_Dato2, 
            T.Dato3 AS OrdenEntregaParcial_Dato3, 
            T.Dato4 AS OrdenEntregaParcial_Dato4, 
            T.Dato5 AS OrdenEntregaParcial_Dato5, 
            T.Dato6 AS OrdenEntregaParcial_Dato6, 
            T.Row_Version AS OrdenEntregaParcial_RowVersion, 
            T.Nro_Doc_Proveedor AS OrdenEntregaParcial_NroDocProveedor, 
            T.Fecha_Recepcion_Real AS OrdenEntregaParcial_FechaRecepcionReal, 
            T.ID_Deposito_Ubicacion_Ingreso AS OrdenEntregaParcial_IDDepositoUbicacionIngreso, 
            T.Fecha_Doc_Proveedor AS OrdenEntregaParcial_FechaDocProveedor, 
            True AS _from0
        FROM MileLioModelStoreContainer.Orden_Entrega_Parcial AS T
    ) AS T1");
        }

        /// <summary>
        /// A method to retrieve the query mapping for the Set OrdenEntregaParcialSKUSet.
        /// </summary>
        /// <returns>The query mapping for Set OrdenEntregaParcialSKUSet.</returns>
        private System.Collections.Generic.KeyValuePair<string, string> GetView342()
        {
            // Note that ID_Orden_Entrega_Parcial maps to the property IDEntregaParcial, which
            // drops the word Orden. Code that filters this set by the parent delivery must use the
            // property name, not the column name. The seventeen arguments to
            // OrdenEntregaParcialSKU are positional, following the type's declared property order.
            return new System.Collections.Generic.KeyValuePair<string, string>("MileLioEntities.OrdenEntregaParcialSKUSet", 
@"
    SELECT VALUE -- Constructing OrdenEntregaParcialSKUSet
        [MileLioModel.OrdenEntregaParcialSKU](T1.OrdenEntregaParcialSKU_IDOrdenEntregaParcialSKU, T1.OrdenEntregaParcialSKU_CantEstimada, T1.OrdenEntregaParcialSKU_CantEntregada, T1.OrdenEntregaParcialSKU_IDSKUEmpresa, T1.OrdenEntregaParcialSKU_IDEntregaParcial, T1.OrdenEntregaParcialSKU_IDFacturaTercerosLinea, T1.OrdenEntregaParcialSKU_UsrCreacion, T1.OrdenEntregaParcialSKU_FechaCreacion, T1.OrdenEntregaParcialSKU_UsrModificacion, T1.OrdenEntregaParcialSKU_FechaModificacion, T1.OrdenEntregaParcialSKU_Dato1, T1.OrdenEntregaParcialSKU_Dato2, T1.OrdenEntregaParcialSKU_Dato3, T1.OrdenEntregaParcialSKU_Dato4, T1.OrdenEntregaParcialSKU_Dato5, T1.OrdenEntregaParcialSKU_Dato6, T1.OrdenEntregaParcialSKU_RowVersion)
    FROM (
        SELECT 
            T.ID_Orden_Entrega_Parcial_SKU AS OrdenEntregaParcialSKU_IDOrdenEntregaParcialSKU, 
            T.Cant_Estimada AS OrdenEntregaParcialSKU_CantEstimada, 
            T.Cant_Entregada AS OrdenEntregaParcialSKU_CantEntregada, 
            T.ID_SKU_Empresa AS OrdenEntregaParcialSKU_IDSKUEmpresa, 
            T.ID_Orden_Entrega_Parcial AS OrdenEntregaParcialSKU_IDEntregaParcial, 
            T.ID_Factura_Terceros_Linea AS OrdenEntregaParcialSKU_IDFacturaTercerosLinea, 
            T.Usr_Creacion AS OrdenEntregaParcialSKU_UsrCreacion, 
            T.Fecha_Creacion AS OrdenEntregaParcialSKU_FechaCreacion, 
            T.Usr_Modificacion AS OrdenEntregaParcialSKU_UsrModificacion, 
            T.Fecha_Modificacion AS OrdenEntregaParcialSKU_FechaModificacion, 
            T.Dato1 AS OrdenEntregaParcialSKU_Dato1, 
            T.Dato2 AS OrdenEntregaParcialSKU_Dato2, 
            T.Dato3 AS OrdenEntregaParcialSKU_Dato3, 
            T.Dato4 AS OrdenEntregaParcialSKU_Dato4, 
            T.Dato5 AS OrdenEntregaParcialSKU_Dato5, 
            T.Dato6 AS OrdenEntregaParcialSKU_Dato6, 
            T.Row_Version AS OrdenEntregaParcialSKU_RowVersion, 
            True AS _from0
        FROM MileLioModelStoreContainer.Orden_Entrega_Parcial_SKU AS T
    ) AS T1");
        }

        /// <summary>
        /// A method to retrieve the query mapping for the Set OrdenInsumoSet.
        /// </summary>
        /// <returns>The query mapping for Set OrdenInsumoSet.</returns>
        private System.Collections.Generic.KeyValuePair<string, string> GetView343()
        {
            // This view projects nine columns with no Dato fields. The argument list must
            // therefore stay at exactly nine entries, in the order the OrdenInsumo type declares
            // its properties. Adding a column to Orden_Insumo without adding both the alias and
            // the argument leaves that column unread by this set.
            return new System.Collections.Generic.KeyValuePair<string, string>("MileLioEntities.OrdenInsumoSet", 
@"
    SELECT VALUE -- Constructing OrdenInsumoSet
        [MileLioModel.OrdenInsumo](T1.OrdenInsumo_IDOrdenInsumo, T1.OrdenInsumo_Cantidad, T1.OrdenInsumo_IDOrden, T1.OrdenInsumo_IDSKUEmpresa, T1.OrdenInsumo_UsrCreacion, T1.OrdenInsumo_FechaCreacion, T1.OrdenInsumo_UsrModificacion, T1.OrdenInsumo_FechaModificacion, T1.OrdenInsumo_RowVersion)
    FROM (
        SELECT 
            T.ID_Orden_Insumo AS OrdenInsumo_IDOrdenInsumo, 
            T.Cantidad AS OrdenInsumo_Cantidad, 
            T.ID_Orden AS OrdenInsumo_IDOrden, 
            T.ID_SKU_Empresa AS OrdenInsumo_IDSKUEmpresa, 
            T.Usr_Creacion AS OrdenInsumo_UsrCreacion, 
            T.Fecha_Creacion AS OrdenInsumo_FechaCreacion, 
            T.Usr_Modificacion AS OrdenInsumo_UsrModificacion, 
            T.Fecha_Modificacion AS OrdenInsumo_FechaModificacion, 
            T.Row_Version AS OrdenInsumo_RowVersion, 
            True AS _from0
        FROM MileLioModelStoreContainer.Orden_Insumo AS T
    ) AS T1");
        }

        /// <summary>
        /// A method to retrieve the query mapping for the Set OrdenInsumoConsumidoSet.
        /// </summary>
        /// <returns>The query mapping for Set OrdenInsumoConsumidoSet.</returns>
        private System.Collections.Generic.KeyValuePair<string, string> GetView344()
        {
            // The column ID_Orden_Insumo maps to the property IDInsumo, not IDOrdenInsumo, which
            // is the name of this set's own key. Keep the two apart when writing queries. This
            // type carries no Dato1 to Dato6 fields, so its argument list is shorter than its
            // neighbours', at nine entries in declared property order.
            return new System.Collections.Generic.KeyValuePair<string, string>("MileLioEntities.OrdenInsumoConsumidoSet", 
@"
    SELECT VALUE -- Constructing OrdenInsumoConsumidoSet
        [MileLioModel.OrdenInsumoConsumido](T1.OrdenInsumoConsumido_IDOrdenInsumoConsumido, T1.OrdenInsumoConsumido_IDInsumo, T1.OrdenInsumoConsumido_IDRemito, T1.OrdenInsumoConsumido_IDMovimientoStock, T1.OrdenInsumoConsumido_UsrCreacion, T1.OrdenInsumoConsumido_FechaCreacion, T1.OrdenInsumoConsumido_UsrModificacion, T1.OrdenInsumoConsumido_FechaModificacion, T1.OrdenInsumoConsumido_RowVersion)
    FROM (
        SELECT 
            T.ID_Orden_Insumo_Consumido AS OrdenInsumoConsumido_IDOrdenInsumoConsumido, 
            T.ID_Orden_Insumo AS OrdenInsumoConsumido_IDInsumo, 
            T.ID_Remito AS OrdenInsumoConsumido_IDRemito, 
            T.ID_Movimiento_Stock AS OrdenInsumoConsumido_IDMovimientoStock, 
            T.Usr_Creacion AS OrdenInsumoConsumido_UsrCreacion, 
            T.Fecha_Creacion AS OrdenInsumoConsumido_FechaCreacion, 
            T.Usr_Modificacion AS OrdenInsumoConsumido_UsrModificacion, 
            T.Fecha_Modificacion AS OrdenInsumoConsumido_FechaModificacion, 
            T.Row_Version AS OrdenInsumoConsumido_RowVersion, 
            True AS _from0
        FROM MileLioModelStoreContainer.Orden_Insumo_Consumido AS T
    ) AS T1");
        }

        /// <summary>
        /// A method to retrieve the query mapping for the Set OrdenSKUSet.
        /// </summary>
        /// <returns>The query mapping for Set OrdenSKUSet.</returns>
        private System.Collections.Generic.KeyValuePair<string, string> GetView345()
        {
            // Here every column maps one to one onto a property of the same name without
            // underscores. The fifteen arguments to OrdenSKU follow the type's declared property
            // order. The key "MileLioEntities.OrdenSKUSet" must match the entity set name for the
            // view to be found.
            return new System.Collections.Generic.KeyValuePair<string, string>("MileLioEntities.OrdenSKUSet", 
@"
    SELECT VALUE -- Constructing OrdenSKUSet
        [MileLioModel.OrdenSKU](T1.OrdenSKU_IDOrdenSKU, T1.OrdenSKU_Cantidad, T1.OrdenSKU_IDOrden, T1.OrdenSKU_IDSKUEmpresa, T1.OrdenSKU_UsrCreacion, T1.OrdenSKU_FechaCreacion, T1.OrdenSKU_UsrModificacion, T1.OrdenSKU_FechaModificacion, T1.OrdenSKU_Dato1, T1.OrdenSKU_Dato2, T1.OrdenSKU_Dato3, T1.OrdenSKU_Dato4, T1.OrdenSKU_Dato5, T1.OrdenSKU_Dato6, T1.OrdenSKU_RowVersion)
    FROM (
        SELECT 
            T.ID_Orden_SKU AS OrdenSKU_IDOrdenSKU, 
            T.Cantidad AS OrdenSKU_Cantidad, 
            T.ID_Orden AS OrdenSKU_IDOrden, 
            T.ID_SKU_Empresa AS OrdenSKU_IDSKUEmpresa, 
            T.Usr_Creacion AS OrdenSKU_UsrCreacion, 
            T.Fecha_Creacion AS OrdenSKU_FechaCreacion, 
            T.Usr_Modificacion AS OrdenSKU_UsrModificacion, 
            T.Fecha_Modificacion AS OrdenSKU_FechaModificacion, 
            T.Dato1 AS OrdenSKU_Dato1, 
            T.Dato2 AS OrdenSKU_Dato2, 
            T.Dato3 AS OrdenSKU_Dato3, 
            T.Dato4 AS OrdenSKU_Dato4, 
            T.Dato5 AS OrdenSKU_Dato5, 
            T.Dato6 AS OrdenSKU_Dato6, 
            T.Row_Version AS OrdenSKU_RowVersion, 
            True AS _from0
        FROM MileLioModelStoreContainer.Orden_SKU AS T
    ) AS T1");
        }

        /// <summary>
        /// A method to retrieve the query mapping for the Set PackingListLineaSet.
        /// </summary>
        /// <returns>The query mapping for Set PackingListLineaSet.</returns>
        private System.Collections.Generic.KeyValuePair<string, string> GetView346()
        {
            // The fifteen PackingListLinea arguments are positional and follow the type's declared
            // property order. Each property name is its column name with the underscores removed,
            // for example ID_Packing_List_Linea becomes IDPackingListLinea. The constant _from0 is
            // not part of the constructed value.
            return new System.Collections.Generic.KeyValuePair<string, string>("MileLioEntities.PackingListLineaSet", 
@"
    SELECT VALUE -- Constructing PackingListLineaSet
        [MileLioModel.PackingListLinea](T1.PackingListLinea_IDPackingListLinea, T1.PackingListLinea_IDSurtido, T1.PackingListLinea_IDCarton, T1.PackingListLinea_IDRemito, T1.PackingListLinea_UsrCreacion, T1.PackingListLinea_FechaCreacion, T1.PackingListLinea_UsrModificacion, T1.PackingListLinea_FechaModificacion, T1.PackingListLinea_Dato1, T1.PackingListLinea_Dato2, T1.PackingListLinea_Dato3, T1.PackingListLinea_Dato4, T1.PackingListLinea_Dato5, T1.PackingListLinea_Dato6, T1.PackingListLinea_RowVersion)
    FROM (
        SELECT 
            T.ID_Packing_List_Linea AS PackingListLinea_IDPackingListLinea, 
            T.ID_Surtido AS PackingListLinea_IDSurtido, 
            T.ID_Carton AS PackingListLinea_IDCarton, 
            T.ID_Remito AS PackingListLinea_IDRemito, 
            T.Usr_Creacion AS PackingListLinea_UsrCreacion, 
            T.Fecha_Creacion AS PackingListLinea_FechaCreacion, 
            T.Usr_Modificacion AS PackingListLinea_UsrModificacion, 
            T.Fecha_Modificacion AS PackingListLinea_FechaModificacion, 
            T.Dato1 AS PackingListLinea_Dato1, 
            T.Dato2 AS PackingListLinea_Dato2, 
            T.Dato3 AS PackingListLinea_Dato3, 
            T.Dato4 AS PackingListLinea_Dato4, 
            T.Dato5 AS PackingListLinea_Dato5, 
            T.Dato6 AS PackingListLinea_Dato6, 
            T.Row_Version AS PackingListLinea_RowVersion, 
            True AS _from0
        FROM MileLioModelStoreContainer.Packing_List_Linea AS T
    ) AS T1");
        }

        /// <summary>
        /// A method to retrieve the query mapping for the Set PedidoSKUSet.
        /// </summary>
        /// <returns>The query mapping for Set PedidoSKUSet.</returns>
        private System.Collections.Generic.KeyValuePair<string, string> GetView347()
        {
            // The column Cantidad_Reservada feeds the property CantidadReservadaDB, so the model
            // name and the column name differ here. Renaming either side means editing both the
            // inner alias and the constructor argument. The twenty constructor arguments are
            // positional: they must follow the order in which the PedidoSKU type declares its
            // properties in the conceptual model, not the order of the inner SELECT, where EsSaldo
            // comes last to match that declaration.
            return new System.Collections.Generic.KeyValuePair<string, string>("MileLioEntities.PedidoSKUSet", 
@"
    SELECT VALUE -- Constructing PedidoSKUSet
        [MileLioModel.PedidoSKU](T1.PedidoSKU_IDPedidoProducto, T1.PedidoSKU_CantidadPedida, T1.PedidoSKU_CantidadReservadaDB, T1.PedidoSKU_CantidadAbastecida, T1.PedidoSKU_CantidadNoAbastecer, T1.PedidoSKU_IDSKUEmpresa, T1.PedidoSKU_IDPedido, T1.PedidoSKU_Vigente, T1.PedidoSKU_UsrCreacion, T1.PedidoSKU_FechaCreacion, T1.PedidoSKU_UsrModificacion, T1.PedidoSKU_FechaModificacion, T1.PedidoSKU_Dato1, T1.PedidoSKU_Dato2, T1.PedidoSKU_Dato3, T1.PedidoSKU_Dato4, T1.PedidoSKU_Dato5, T1.PedidoSKU_Dato6, T1.PedidoSKU_RowVersion, T1.PedidoSKU_EsSaldo)
    FROM (
        SELECT 
            T.ID_Pedido_Producto AS PedidoSKU_IDPedidoProducto, 
            T.Cantidad_Pedida AS PedidoSKU_CantidadPedida, 
            T.Cantidad_Reservada AS PedidoSKU_CantidadReservadaDB, 
            T.Cantidad_Abastecida AS PedidoSKU_CantidadAbastecida, 
            T.Cantidad_No_Abastecer AS PedidoSKU_CantidadNoAbastecer, 
            T.ID_SKU_Empresa AS PedidoSKU_IDSKUEmpresa, 
            T.ID_Pedido AS PedidoSKU_IDPedido, 
            T.Vigente AS PedidoSKU_Vigente, 
            T.Usr_Creacion AS PedidoSKU_UsrCreacion, 
            T.Fecha_Creacion AS PedidoSKU_FechaCreacion, 
            T.Usr_Modificacion AS PedidoSKU_UsrModificacion, 
            T.Fecha_Modificacion AS PedidoSKU_FechaModificacion, 
            T.Dato1 AS PedidoSKU_Dato1, 
            T.Dato2 AS PedidoSKU_Dato2, 
            T.Dato3 AS PedidoSKU_Dato3, 
            T.Dato4 AS PedidoSKU_Dato4, 
            T.Dato5 AS PedidoSKU_Dato5, 
            T.Dato6 AS PedidoSKU_Dato6, 
            T.Row_Version AS PedidoSKU_RowVersion, 
            T.Es_Saldo AS PedidoSKU_EsSaldo, 
            True AS _from0
        FROM MileLioModelStoreContainer.Pedido_SKU AS T
    ) AS T1");
        }

        /// <summary>
        /// A method to retrieve the query mapping for the Set PermisoSeguridadSet.
        /// </summary>
        /// <returns>The query mapping for Set PermisoSeguridadSet.</returns>
        private System.Collections.Generic.KeyValuePair<string, string> GetView348()
        {
            // Two mappings here change the name. ID_Entidad_Sistema becomes the property
            // IDEntidad, and the column Entidad becomes the property tEntidad. A search for the
            // column name will not find the property, so keep both sides in step when either is
            // renamed. The eleven arguments to the PermisoSeguridad constructor are positional and
            // must keep the type's declared property order.
            return new System.Collections.Generic.KeyValuePair<string, string>("MileLioEntities.PermisoSeguridadSet", 
@"
    SELECT VALUE -- Constructing PermisoSeguridadSet
        [MileLioModel.PermisoSeguridad](T1.PermisoSeguridad_IDPermisoSeguridad, T1.PermisoSeguridad_IDUnidadGestion, T1.PermisoSeguridad_IDEntidad, T1.PermisoSeguridad_IDUsuario, T1.PermisoSeguridad_IDRol, T1.PermisoSeguridad_tEntidad, T1.PermisoSeguridad_UsrCreacion, T1.PermisoSeguridad_FechaCreacion, T1.PermisoSeguridad_UsrModificacion, T1.PermisoSeguridad_FechaModificacion, T1.PermisoSeguridad_RowVersion)
    FROM (
        SELECT 
            T.ID_Permiso_Seguridad AS PermisoSeguridad_IDPermisoSeguridad, 
            T.ID_Unidad_Gestion AS PermisoSeguridad_IDUnidadGestion, 
            T.ID_Entidad_Sistema AS PermisoSeguridad_IDEntidad, 
            T.ID_Usuario AS PermisoSeguridad_IDUsuario, 
            T.ID_Rol AS PermisoSeguridad_IDRol, 
            T.Entidad AS PermisoSeguridad_tEntidad, 
            T.Usr_Creacion AS PermisoSeguridad_UsrCreacion, 
            T.Fecha_Creacion AS PermisoSeguridad_FechaCreacion, 
            T.Usr_Modificacion AS PermisoSeguridad_UsrModificacion, 
            T.Fecha_Modificacion AS PermisoSeguridad_FechaModificacion, 
            T.Row_Version AS PermisoSeguridad_RowVersion, 
            True AS _from0
        FROM MileLioModelStoreContainer.Permiso_Seguridad AS T
    ) AS T1");
        }

        /// <summary>
        /// A method to retrieve the query mapping for the Set PlanPagosSet.
        /// </summary>
        /// <returns>The query mapping for Set PlanPagosSet.</returns>
        private System.Collections.Generic.KeyValuePair<string, string> GetView349()
        {
            // The column ID_IVA_INTERES maps to IDImpuestoIvaInteres. Ptaje_Interes_Abs_Banco and
            // Ptaje_Interes_Abs_Empresa map to the longer PorcentajeInteresAbsorcion names. The
            // twenty-six constructor arguments are positional, so a column added to Plan_Pagos
            // needs an alias in the inner SELECT and an argument at the matching position of the
            // PlanPagos property list. If the counts or the order differ, the view no longer
            // matches the entity type.
            return new System.Collections.Generic.KeyValuePair<string, string>("MileLioEntities.PlanPagosSet", 
@"
    SELECT VALUE -- Constructing PlanPagosSet
        [MileLioModel.PlanPagos](T1.PlanPagos_IDPlanPagos, T1.PlanPagos_Cuotas, T1.PlanPagos_ImporteDesde, T1.PlanPagos_ImporteHasta, T1.PlanPagos_Interes, T1.PlanPagos_IDTarjetaCredito, T1.PlanPagos_IDEmpresa, T1.PlanPagos_IDImpuestoIvaInteres, T1.PlanPagos_UsrCreacion, T1.PlanPagos_FechaCreacion, T1.PlanPagos_UsrModificacion, T1.PlanPagos_FechaModificacion, T1.PlanPagos_Dato1, T1.PlanPagos_Dato2, T1.PlanPagos_Dato3, T1.PlanPagos_Dato4, T1.PlanPagos_Dato5, T1.PlanPagos_Dato6, T1.PlanPagos_RowVersion, T1.PlanPagos_Borrado, T1.PlanPagos_MostrarComoPromo, T1.PlanPagos_PorcentajeInteresAbsorcionBanco, T1.PlanPagos_PorcentajeInteresAbsorcionEmpresa, T1.PlanPagos_DiasParaCobro, T1.PlanPagos_Arancel, T1.PlanPagos_Nombre)
    FROM (
        SELECT 
            T.ID_Plan_Pagos AS PlanPagos_IDPlanPagos, 
            T.Cuotas AS PlanPagos_Cuotas, 
            T.Importe_Desde AS PlanPagos_ImporteDesde, 
            T.Importe_Hasta AS PlanPagos_ImporteHasta, 
            T.Interes AS PlanPagos_Interes, 
            T.ID_Tarjeta_Credito AS PlanPagos_IDTarjetaCredito, 
            T.ID_Empresa AS PlanPagos_IDEmpresa, 
            T.ID_IVA_INTERES AS PlanPagos_IDImpuestoIvaInteres, 
            T.Usr_Creacion AS PlanPagos_UsrCreacion, 
            T.Fecha_Creacion AS PlanPagos_FechaCreacion, 
            T.Usr_Modificacion AS PlanPagos_UsrModificacion, 
            T.Fecha_Modificacion AS PlanPagos_FechaModificacion, 
            T.Dato1 AS PlanPagos_Dato1, 
            T.Dato2 AS PlanPagos_Dato2, 
            T.Dato3 AS PlanPagos_Dato3, 
            T.Dato4 AS PlanPagos_Dato4, 
            T.Dato5 AS PlanPagos_Dato5, 
            T.Dato6 AS PlanPagos_Dato6, 
            T.Row_Version AS PlanPagos_RowVersion, 
            T.Borrado AS PlanPagos_Borrado, 
            T.Mostrar_Como_Promo AS PlanPagos_MostrarComoPromo, 
            T.Ptaje_Interes_Abs_Banco AS PlanPagos_PorcentajeInteresAbsorcionBanco, 
            T.Ptaje_Interes_Abs_Empresa AS PlanPagos_PorcentajeInteresAbsorcionEmpresa, 
            T.Dias_Para_Cobro AS PlanPagos_DiasParaCobro, 
            T.Arancel AS PlanPagos_Arancel, 
            T.Nombre AS PlanPagos_Nombre, 
            True AS _from0
        FROM MileLioModelStoreContainer.Plan_Pagos AS T
    ) AS T1");
        }
    }
}
