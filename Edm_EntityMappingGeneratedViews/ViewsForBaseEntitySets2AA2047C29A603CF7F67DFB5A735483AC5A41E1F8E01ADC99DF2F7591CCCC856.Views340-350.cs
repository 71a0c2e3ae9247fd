/*
 * Supplies Entity Framework, through the EntityViewContainer base class, with ready-made query
 * views for eleven entity sets of the MileLioEntities container, one private method per set. Each
 * method returns a pair. The key is the container-qualified set name. The value is Entity SQL text
 * that reads one store table of MileLioModelStoreContainer and builds a MileLioModel entity from
 * each row. The inner SELECT renames each column to an alias of the form Type_Property. The outer
 * SELECT VALUE hands those aliases, in order, to the entity type's constructor. The methods share
 * no state and build fresh strings on each call, so they can run in any order or repeatedly with
 * the same result.
 */
namespace Edm_EntityMappingGeneratedViews
{
    using System.Collections.Generic;
    using System.Data.Mapping;
    using System.Text;
    
    
    /// <summary>
    /// Views for EDM Entity Sets
    /// </summary>
    public sealed partial class ViewsForBaseEntitySets2AA2047C29A603CF7F67DFB5A735483AC5A41E1F8E01ADC99DF2F7591CCCC856 : EntityViewContainer
    {
        /// <summary>
        /// Gets the view for MileLioEntities.OrdenEntregaParcialSKUSet.
        /// </summary>
        /// <returns>A pair that has the qualified name of ESQL query as its first and the text of the ESQL as its second.</returns>
        private KeyValuePair<string, string> GetView340()
        {
            // The variable is assigned on the next line before any read, so the null from default
            // is never observed.
            StringBuilder stringBuilder = default(StringBuilder);

            // 2097 is only the starting buffer size. Append grows the builder if the text is
            // longer, so this number affects allocation but never the returned string.
            stringBuilder = new StringBuilder(2097);
            // The inner query copies seventeen columns of Orden_Entrega_Parcial_SKU under aliases,
            // plus the constant True as _from0. SELECT VALUE then passes the seventeen aliases to
            // the OrdenEntregaParcialSKU constructor in order, yielding the entity itself rather
            // than a row around it. The constructor binds by position, so dropping or swapping an
            // alias shifts later values into the wrong properties. ID_Orden_Entrega_Parcial feeds
            // OrdenEntregaParcialSKU_IDEntregaParcial, the fifth argument. The \r\n after the --
            // comment ends that comment; without it the constructor line would be commented out.
            // With no WHERE clause, each table row yields one entity.
            stringBuilder.Append("\r\n    SELECT VALUE -- Constructing OrdenEntregaParcialSKUSet\r\n        [MileLioModel.OrdenEntregaParcialSKU](T1.OrdenEntregaParcialSKU_IDOrdenEntregaParcialSKU, T1.OrdenEntregaParcialSKU_CantEstimada, T1.OrdenEntregaParcialSKU_CantEntregada, T1.OrdenEntregaParcialSKU_IDSKUEmpresa, T1.OrdenEntregaParcialSKU_IDEntregaParcial, T1.OrdenEntregaParcialSKU_IDFacturaTercerosLinea, T1.OrdenEntregaParcialSKU_UsrCreacion, T1.OrdenEntregaParcialSKU_FechaCreacion, T1.OrdenEntregaParcialSKU_UsrModificacion, T1.OrdenEntregaParcialSKU_FechaModificacion, T1.OrdenEntregaParcialSKU_Dato1, T1.OrdenEntregaParcialSKU_Dato2, T1.OrdenEntregaParcialSKU_Dato3, T1.OrdenEntregaParcialSKU_Dato4, T1.OrdenEntregaParcialSKU_Dato5, T1.OrdenEntregaParcialSKU_Dato6, T1.OrdenEntregaParcialSKU_RowVersion)\r\n    FROM (\r\n        SELECT \r\n            T.ID_Orden_Entrega_Parcial_SKU AS OrdenEntregaParcialSKU_IDOrdenEntregaParcialSKU, \r\n            T.Cant_Estimada AS OrdenEntregaParcialSKU_CantEstimada, \r\n            T.Cant_Entregada AS OrdenEntregaParcialSKU_CantEntregada, \r\n            T.ID_SKU_Empresa AS OrdenEntregaParcialSKU_IDSKUEmpresa, \r\n            T.ID_Orden_Entrega_Parcial AS OrdenEntregaParcialSKU_IDEntregaParcial, \r\n            T.ID_Factura_Terceros_Linea AS OrdenEntregaParcialSKU_IDFacturaTercerosLinea, \r\n            T.Usr_Creacion AS OrdenEntregaParcialSKU_UsrCreacion, \r\n            T.Fecha_Creacion AS OrdenEntregaParcialSKU_FechaCreacion, \r\n            T.Usr_Modificacion AS OrdenEntregaParcialSKU_UsrModificacion, \r\n            T.Fecha_Modificacion AS OrdenEntregaParcialSKU_FechaModificacion, \r\n            T.Dato1 AS OrdenEntregaParcialSKU_Dato1, \r\n            T.Dato2 AS OrdenEntregaParcialSKU_Dato2, \r\n            T.Dato3 AS OrdenEntregaParcialSKU_Dato3, \r\n            T.Dato4 AS OrdenEntregaParcialSKU_Dato4, \r\n            T.Dato5 AS OrdenEntregaParcialSKU_Dato5, \r\n            T.Dato6 AS OrdenEntregaParcialSKU_Dato6, \r\n            T.Row_Version AS OrdenEntregaParcialSKU_RowVersion, \r\n            True AS _from0\r\n        FROM MileLioModelStoreContainer.Orden_Entrega_Parcial_SKU AS T\r\n    ) AS T1");
            // ToString returns exactly the appended text, so the pair is the same as if a plain
            // literal were passed, as the neighbouring methods do. The key is the set name
            // prefixed by the MileLioEntities container and tells which set this query text
            // belongs to.
            return new KeyValuePair<string, string>("MileLioEntities.OrdenEntregaParcialSKUSet", stringBuilder.ToString());
        }
        
        /// <summary>
        /// Gets the view for MileLioEntities.OrdenInsumoSet.
        /// </summary>
        /// <returns>A pair that has the qualified name of ESQL query as its first and the text of the ESQL as its second.</returns>
        private KeyValuePair<string, string> GetView341()
        {
            // This view has the same shape with nine columns from Orden_Insumo, passed as a
            // literal with no builder. Position decides the property: Cantidad is the second
            // constructor argument and ID_Orden the third. So a row with Cantidad 5 and ID_Orden
            // 12 builds an OrdenInsumo whose OrdenInsumo_Cantidad is 5 and OrdenInsumo_IDOrden is
            // 12. The four audit columns and Row_Version follow in the same relative order as in
            // the other views.
            return new KeyValuePair<string, string>("MileLioEntities.OrdenInsumoSet", "\r\n    SELECT VALUE -- Constructing OrdenInsumoSet\r\n        [MileLioModel.OrdenInsumo](T1.OrdenInsumo_IDOrdenInsumo, T1.OrdenInsumo_Cantidad, T1.OrdenInsumo_IDOrden, T1.OrdenInsumo_IDSKUEmpresa, T1.OrdenInsumo_UsrCreacion, T1.OrdenInsumo_FechaCreacion, T1.OrdenInsumo_UsrModificacion, T1.OrdenInsumo_FechaModificacion, T1.OrdenInsumo_RowVersion)\r\n    FROM (\r\n        SELECT \r\n            T.ID_Orden_Insumo AS OrdenInsumo_IDOrdenInsumo, \r\n            T.Cantidad AS OrdenInsumo_Cantidad, \r\n            T.ID_Orden AS OrdenInsumo_IDOrden, \r\n            T.ID_SKU_Empresa AS OrdenInsumo_IDSKUEmpresa, \r\n            T.Usr_Creacion AS OrdenInsumo_UsrCreacion, \r\n            T.Fecha_Creacion AS OrdenInsumo_FechaCreacion, \r\n            T.Usr_Modificacion AS OrdenInsumo_UsrModificacion, \r\n            T.Fecha_Modificacion AS OrdenInsumo_FechaModificacion, \r\n            T.Row_Version AS OrdenInsumo_RowVersion, \r\n            True AS _from0\r\n        FROM MileLioModelStoreContainer.Orden_Insumo AS T\r\n    ) AS T1");
        }
        
        /// <summary>
        /// Gets the view for MileLioEntities.OrdenInsumoConsumidoSet.
        /// </summary>
        /// <returns>A pair that has the qualified name of ESQL query as its first and the text of the ESQL as its second.</returns>
        private KeyValuePair<string, string> GetView342()
        {
            // Nine columns come from Orden_Insumo_Consumido, and an alias does not always copy its
            // column name. ID_Orden_Insumo becomes OrdenInsumoConsumido_IDInsumo, the second
            // constructor argument, so searching by column name alone will not lead to the
            // property it feeds. ID_Remito and ID_Movimiento_Stock follow as arguments three and
            // four.
            return new KeyValuePair<string, string>("MileLioEntities.OrdenInsumoConsumidoSet", "\r\n    SELECT VALUE -- Constructing OrdenInsumoConsumidoSet\r\n        [MileLioModel.OrdenInsumoConsumido](T1.OrdenInsumoConsumido_IDOrdenInsumoConsumido, T1.OrdenInsumoConsumido_IDInsumo, T1.OrdenInsumoConsumido_IDRemito, T1.OrdenInsumoConsumido_IDMovimientoStock, T1.OrdenInsumoConsumido_UsrCreacion, T1.OrdenInsumoConsumido_FechaCreacion, T1.OrdenInsumoConsumido_UsrModificacion, T1.OrdenInsumoConsumido_FechaModificacion, T1.OrdenInsumoConsumido_RowVersion)\r\n    FROM (\r\n        SELECT \r\n            T.ID_Orden_Insumo_Consumido AS OrdenInsumoConsumido_IDOrdenInsumoConsumido, \r\n            T.ID_Orden_Insumo AS OrdenInsumoConsumido_IDInsumo, \r\n            T.ID_Remito AS OrdenInsumoConsumido_IDRemito, \r\n            T.ID_Movimiento_Stock AS OrdenInsumoConsumido_IDMovimientoStock, \r\n            T.Usr_Creacion AS OrdenInsumoConsumido_UsrCreacion, \r\n            T.Fecha_Creacion AS OrdenInsumoConsumido_FechaCreacion, \r\n            T.Usr_Modificacion AS OrdenInsumoConsumido_UsrModificacion, \r\n            T.Fecha_Modificacion AS OrdenInsumoConsumido_FechaModificacion, \r\n            T.Row_Version AS OrdenInsumoConsumido_RowVersion, \r\n            True AS _from0\r\n        FROM MileLioModelStoreContainer.Orden_Insumo_Consumido AS T\r\n    ) AS T1");
        }
        
        /// <summary>
        /// Gets the view for MileLioEntities.OrdenSKUSet.
        /// </summary>
        /// <returns>A pair that has the qualified name of ESQL query as its first and the text of the ESQL as its second.</returns>
        private KeyValuePair<string, string> GetView343()
        {
            // Fifteen columns come from Orden_SKU, in this constructor order: the key, Cantidad,
            // ID_Orden, ID_SKU_Empresa, the four audit columns, Dato1 through Dato6 and
            // Row_Version. The inner projection and the outer argument list name the same fifteen
            // aliases in the same order. A column added to one list without the other, or at a
            // different position, breaks that alignment.
            return new KeyValuePair<string, string>("MileLioEntities.OrdenSKUSet", "\r\n    SELECT VALUE -- Constructing OrdenSKUSet\r\n        [MileLioModel.OrdenSKU](T1.OrdenSKU_IDOrdenSKU, T1.OrdenSKU_Cantidad, T1.OrdenSKU_IDOrden, T1.OrdenSKU_IDSKUEmpresa, T1.OrdenSKU_UsrCreacion, T1.OrdenSKU_FechaCreacion, T1.OrdenSKU_UsrModificacion, T1.OrdenSKU_FechaModificacion, T1.OrdenSKU_Dato1, T1.OrdenSKU_Dato2, T1.OrdenSKU_Dato3, T1.OrdenSKU_Dato4, T1.OrdenSKU_Dato5, T1.OrdenSKU_Dato6, T1.OrdenSKU_RowVersion)\r\n    FROM (\r\n        SELECT \r\n            T.ID_Orden_SKU AS OrdenSKU_IDOrdenSKU, \r\n            T.Cantidad AS OrdenSKU_Cantidad, \r\n            T.ID_Orden AS OrdenSKU_IDOrden, \r\n            T.ID_SKU_Empresa AS OrdenSKU_IDSKUEmpresa, \r\n            T.Usr_Creacion AS OrdenSKU_UsrCreacion, \r\n            T.Fecha_Creacion AS OrdenSKU_FechaCreacion, \r\n            T.Usr_Modificacion AS OrdenSKU_UsrModificacion, \r\n            T.Fecha_Modificacion AS OrdenSKU_FechaModificacion, \r\n            T.Dato1 AS OrdenSKU_Dato1, \r\n            T.Dato2 AS OrdenSKU_Dato2, \r\n            T.Dato3 AS OrdenSKU_Dato3, \r\n            T.Dato4 AS OrdenSKU_Dato4, \r\n            T.Dato5 AS OrdenSKU_Dato5, \r\n            T.Dato6 AS OrdenSKU_Dato6, \r\n            T.Row_Version AS OrdenSKU_RowVersion, \r\n            True AS _from0\r\n        FROM MileLioModelStoreContainer.Orden_SKU AS T\r\n    ) AS T1");
        }
        
        /// <summary>
        /// Gets the view for MileLioEntities.PackingListLineaSet.
        /// </summary>
        /// <returns>A pair that has the qualified name of ESQL query as its first and the text of the ESQL as its second.</returns>
        private KeyValuePair<string, string> GetView344()
        {
            // Fifteen columns come from Packing_List_Linea. ID_Surtido, ID_Carton and ID_Remito
            // are arguments two to four, ahead of the audit block, Dato1 to Dato6 and Row_Version.
            // The FROM clause, not the set name in the key, decides which table is read.
            return new KeyValuePair<string, string>("MileLioEntities.PackingListLineaSet", "\r\n    SELECT VALUE -- Constructing PackingListLineaSet\r\n        [MileLioModel.PackingListLinea](T1.PackingListLinea_IDPackingListLinea, T1.PackingListLinea_IDSurtido, T1.PackingListLinea_IDCarton, T1.PackingListLinea_IDRemito, T1.PackingListLinea_UsrCreacion, T1.PackingListLinea_FechaCreacion, T1.PackingListLinea_UsrModificacion, T1.PackingListLinea_FechaModificacion, T1.PackingListLinea_Dato1, T1.PackingListLinea_Dato2, T1.PackingListLinea_Dato3, T1.PackingListLinea_Dato4, T1.PackingListLinea_Dato5, T1.PackingListLinea_Dato6, T1.PackingListLinea_RowVersion)\r\n    FROM (\r\n        SELECT \r\n            T.ID_Packing_List_Linea AS PackingListLinea_IDPackingListLinea, \r\n            T.ID_Surtido AS PackingListLinea_IDSurtido, \r\n            T.ID_Carton AS PackingListLinea_IDCarton, \r\n            T.ID_Remito AS PackingListLinea_IDRemito, \r\n            T.Usr_Creacion AS PackingListLinea_UsrCreacion, \r\n            T.Fecha_Creacion AS PackingListLinea_FechaCreacion, \r\n            T.Usr_Modificacion AS PackingListLinea_UsrModificacion, \r\n            T.Fecha_Modificacion AS PackingListLinea_FechaModificacion, \r\n            T.Dato1 AS PackingListLinea_Dato1, \r\n            T.Dato2 AS PackingListLinea_Dato2, \r\n            T.Dato3 AS PackingListLinea_Dato3, \r\n            T.Dato4 AS PackingListLinea_Dato4, \r\n            T.Dato5 AS PackingListLinea_Dato5, \r\n            T.Dato6 AS PackingListLinea_Dato6, \r\n            T.Row_Version AS PackingListLinea_RowVersion, \r\n            True AS _from0\r\n        FROM MileLioModelStoreContainer.Packing_List_Linea AS T\r\n    ) AS T1");
        }
        
        /// <summary>
        /// Gets the view for MileLioEntities.PedidoSKUSet.
        /// </summary>
        /// <returns>A pair that has the qualified name of ESQL query as its first and the text of the ESQL as its second.</returns>
        private KeyValuePair<string, string> GetView345()
        {
            // Twenty columns come from Pedido_SKU. Cantidad_Reservada feeds
            // PedidoSKU_CantidadReservadaDB, the third argument, and the key column
            // ID_Pedido_Producto feeds PedidoSKU_IDPedidoProducto. Es_Saldo comes last, after
            // Row_Version, as the twentieth argument rather than with the earlier quantity
            // columns. Keeping that order is what lands each value in its property.
            return new KeyValuePair<string, string>("MileLioEntities.PedidoSKUSet", "\r\n    SELECT VALUE -- Constructing PedidoSKUSet\r\n        [MileLioModel.PedidoSKU](T1.PedidoSKU_IDPedidoProducto, T1.PedidoSKU_CantidadPedida, T1.PedidoSKU_CantidadReservadaDB, T1.PedidoSKU_CantidadAbastecida, T1.PedidoSKU_CantidadNoAbastecer, T1.PedidoSKU_IDSKUEmpresa, T1.PedidoSKU_IDPedido, T1.PedidoSKU_Vigente, T1.PedidoSKU_UsrCreacion, T1.PedidoSKU_FechaCreacion, T1.PedidoSKU_UsrModificacion, T1.PedidoSKU_FechaModificacion, T1.PedidoSKU_Dato1, T1.PedidoSKU_Dato2, T1.PedidoSKU_Dato3, T1.PedidoSKU_Dato4, T1.PedidoSKU_Dato5, T1.PedidoSKU_Dato6, T1.PedidoSKU_RowVersion, T1.PedidoSKU_EsSaldo)\r\n    FROM (\r\n        SELECT \r\n            T.ID_Pedido_Producto AS PedidoSKU_IDPedidoProducto, \r\n            T.Cantidad_Pedida AS PedidoSKU_CantidadPedida, \r\n            T.Cantidad_Reservada AS PedidoSKU_CantidadReservadaDB, \r\n            T.Cantidad_Abastecida AS PedidoSKU_CantidadAbastecida, \r\n            T.Cantidad_No_Abastecer AS PedidoSKU_CantidadNoAbastecer, \r\n            T.ID_SKU_Empresa AS PedidoSKU_IDSKUEmpresa, \r\n            T.ID_Pedido AS PedidoSKU_IDPedido, \r\n            T.Vigente AS PedidoSKU_Vigente, \r\n            T.Usr_Creacion AS PedidoSKU_UsrCreacion, \r\n            T.Fecha_Creacion AS PedidoSKU_FechaCreacion, \r\n            T.Usr_Modificacion AS PedidoSKU_UsrModificacion, \r\n            T.Fecha_Modificacion AS PedidoSKU_FechaModificacion, \r\n            T.Dato1 AS PedidoSKU_Dato1, \r\n            T.Dato2 AS PedidoSKU_Dato2, \r\n            T.Dato3 AS PedidoSKU_Dato3, \r\n            T.Dato4 AS PedidoSKU_Dato4, \r\n            T.Dato5 AS PedidoSKU_Dato5, \r\n            T.Dato6 AS PedidoSKU_Dato6, \r\n            T.Row_Version AS PedidoSKU_RowVersion, \r\n            T.Es_Saldo AS PedidoSKU_EsSaldo, \r\n            True AS _from0\r\n        FROM MileLioModelStoreContainer.Pedido_SKU AS T\r\n    ) AS T1");
        }
        
        /// <summary>
        /// Gets the view for MileLioEntities.PermisoSeguridadSet.
        /// </summary>
        /// <returns>A pair that has the qualified name of ESQL query as its first and the text of the ESQL as its second.</returns>
        private KeyValuePair<string, string> GetView346()
        {
            // Eleven columns come from Permiso_Seguridad. ID_Entidad_Sistema is renamed
            // PermisoSeguridad_IDEntidad (argument three), and the column Entidad becomes
            // PermisoSeguridad_tEntidad (argument six). ID_Unidad_Gestion, ID_Usuario and ID_Rol
            // keep their names as arguments two, four and five. There are no Dato columns here, so
            // Row_Version directly follows the audit block as argument eleven.
            return new KeyValuePair<string, string>("MileLioEntities.PermisoSeguridadSet", "\r\n    SELECT VALUE -- Constructing PermisoSeguridadSet\r\n        [MileLioModel.PermisoSeguridad](T1.PermisoSeguridad_IDPermisoSeguridad, T1.PermisoSeguridad_IDUnidadGestion, T1.PermisoSeguridad_IDEntidad, T1.PermisoSeguridad_IDUsuario, T1.PermisoSeguridad_IDRol, T1.PermisoSeguridad_tEntidad, T1.PermisoSeguridad_UsrCreacion, T1.PermisoSeguridad_FechaCreacion, T1.PermisoSeguridad_UsrModificacion, T1.PermisoSeguridad_FechaModificacion, T1.PermisoSeguridad_RowVersion)\r\n    FROM (\r\n        SELECT \r\n            T.ID_Permiso_Seguridad AS PermisoSeguridad_IDPermisoSeguridad, \r\n            T.ID_Unidad_Gestion AS PermisoSeguridad_IDUnidadGestion, \r\n            T.ID_Entidad_Sistema AS PermisoSeguridad_IDEntidad, \r\n            T.ID_Usuario AS PermisoSeguridad_IDUsuario, \r\n            T.ID_Rol AS PermisoSeguridad_IDRol, \r\n            T.Entidad AS PermisoSeguridad_tEntidad, \r\n            T.Usr_Creacion AS PermisoSeguridad_UsrCreacion, \r\n            T.Fecha_Creacion AS PermisoSeguridad_FechaCreacion, \r\n            T.Usr_Modificacion AS PermisoSeguridad_UsrModificacion, \r\n            T.Fecha_Modificacion AS PermisoSeguridad_FechaModificacion, \r\n            T.Row_Version AS PermisoSeguridad_RowVersion, \r\n            True AS _from0\r\n        FROM MileLioModelStoreContainer.Permiso_Seguridad AS T\r\n    ) AS T1");
        }
        
        /// <summary>
        /// Gets the view for MileLioEntities.PlanPagosSet.
        /// </summary>
        /// <returns>A pair that has the qualified name of ESQL query as its first and the text of the ESQL as its second.</returns>
        private KeyValuePair<string, string> GetView347()
        {
            // As in the first view, the null from default is replaced before the builder is used.
            StringBuilder stringBuilder = default(StringBuilder);

            // 2328 only presizes the buffer; the text comes out unchanged whatever its length.
            stringBuilder = new StringBuilder(2328);
            // Twenty-six columns come from Plan_Pagos, the second longest list in these views.
            // ID_IVA_INTERES feeds PlanPagos_IDImpuestoIvaInteres (argument eight).
            // Ptaje_Interes_Abs_Banco and Ptaje_Interes_Abs_Empresa feed the two
            // PorcentajeInteresAbsorcion properties (arguments 22 and 23). Borrado,
            // Mostrar_Como_Promo, Dias_Para_Cobro, Arancel and Nombre trail Row_Version, so Nombre
            // is argument 26. There is no filter, so each row is materialized whatever its Borrado
            // value.
            stringBuilder.Append("\r\n    SELECT VALUE -- Constructing PlanPagosSet\r\n        [MileLioModel.PlanPagos](T1.PlanPagos_IDPlanPagos, T1.PlanPagos_Cuotas, T1.PlanPagos_ImporteDesde, T1.PlanPagos_ImporteHasta, T1.PlanPagos_Interes, T1.PlanPagos_IDTarjetaCredito, T1.PlanPagos_IDEmpresa, T1.PlanPagos_IDImpuestoIvaInteres, T1.PlanPagos_UsrCreacion, T1.PlanPagos_FechaCreacion, T1.PlanPagos_UsrModificacion, T1.PlanPagos_FechaModificacion, T1.PlanPagos_Dato1, T1.PlanPagos_Dato2, T1.PlanPagos_Dato3, T1.PlanPagos_Dato4, T1.PlanPagos_Dato5, T1.PlanPagos_Dato6, T1.PlanPagos_RowVersion, T1.PlanPagos_Borrado, T1.PlanPagos_MostrarComoPromo, T1.PlanPagos_PorcentajeInteresAbsorcionBanco, T1.PlanPagos_PorcentajeInteresAbsorcionEmpresa, T1.PlanPagos_DiasParaCobro, T1.PlanPagos_Arancel, T1.PlanPagos_Nombre)\r\n    FROM (\r\n        SELECT \r\n            T.ID_Plan_Pagos AS PlanPagos_IDPlanPagos, \r\n            T.Cuotas AS PlanPagos_Cuotas, \r\n            T.Importe_Desde AS PlanPagos_ImporteDesde, \r\n            T.Importe_Hasta AS PlanPagos_ImporteHasta, \r\n            T.Interes AS PlanPagos_Interes, \r\n            T.ID_Tarjeta_Credito AS PlanPagos_IDTarjetaCredito, \r\n            T.ID_Empresa AS PlanPagos_IDEmpresa, \r\n            T.ID_IVA_INTERES AS PlanPagos_IDImpuestoIvaInteres, \r\n            T.Usr_Creacion AS PlanPagos_UsrCreacion, \r\n            T.Fecha_Creacion AS PlanPagos_FechaCreacion, \r\n            T.Usr_Modificacion AS PlanPagos_UsrModificacion, \r\n            T.Fecha_Modificacion AS PlanPagos_FechaModificacion, \r\n            T.Dato1 AS PlanPagos_Dato1, \r\n            T.Dato2 AS PlanPagos_Dato2, \r\n            T.Dato3 AS PlanPagos_Dato3, \r\n            T.Dato4 AS PlanPagos_Dato4, \r\n            T.Dato5 AS PlanPagos_Dato5, \r\n            T.Dato6 AS PlanPagos_Dato6, \r\n            T.Row_Version AS PlanPagos_RowVersion, \r\n            T.Borrado AS PlanPagos_Borrado, \r\n            T.Mostrar_Como_Promo AS PlanPagos_MostrarComoPromo, \r\n            T.Ptaje_Interes_Abs_Banco AS PlanPagos_PorcentajeInteresAbsorcionBanco, \r\n            T.Ptaje_Interes_Abs_Empresa AS PlanPagos_PorcentajeInteresAbsorcionEmpresa, \r\n            T.Dias_Para_Cobro AS PlanPagos_DiasParaCobro, \r\n            T.Arancel AS PlanPagos_Arancel, \r\n            T.Nombre AS PlanPagos_Nombre, \r\n            True AS _from0\r\n        FROM MileLioModelStoreContainer.Plan_Pagos AS T\r\n    ) AS T1");
            // The key MileLioEntities.PlanPagosSet is paired with the builder's contents, which
            // ToString copies out once.
            return new KeyValuePair<string, string>("MileLioEntities.PlanPagosSet", stringBuilder.ToString());
        }
        
        /// <summary>
        /// Gets the view for MileLioEntities.POSSet.
        /// </summary>
        /// <returns>A pair that has the qualified name of ESQL query as its first and the text of the ESQL as its second.</returns>
        private KeyValuePair<string, string> GetView348()
        {
            // This variable is likewise overwritten before first use.
            StringBuilder stringBuilder = default(StringBuilder);

            // 2305 sets the starting capacity; it does not limit the text's length.
            stringBuilder = new StringBuilder(2305);
            // Twenty-nine columns come from the POS table, the longest list in these views.
            // Several aliases expand their column names: ID_Moneda_Fact_Default becomes
            // POS_IDMonedaFacturacionDefault (argument ten), Cod_Valid_TC becomes
            // POS_CodigoValidacionTC (24) and MEMORIA_FISCAL_DISP becomes
            // POS_MemoriaFiscalDisponible (29). The inner projection lists the columns in
            // constructor order, so argument n comes from the n-th projected column.
            stringBuilder.Append("\r\n    SELECT VALUE -- Constructing POSSet\r\n        [MileLioModel.POS](T1.POS_IDPOS, T1.POS_Numero, T1.POS_Descripcion, T1.POS_EsFijo, T1.POS_IDSucursal, T1.POS_IDCajaAcumula, T1.POS_IDImpresoraFacturas, T1.POS_IDImpresoraRemitos, T1.POS_PuedeCerrarVta, T1.POS_IDMonedaFacturacionDefault, T1.POS_IDTipoDocumentoFacturacionDefault, T1.POS_UsrCreacion, T1.POS_FechaCreacion, T1.POS_UsrModificacion, T1.POS_FechaModificacion, T1.POS_Dato1, T1.POS_Dato2, T1.POS_Dato3, T1.POS_Dato4, T1.POS_Dato5, T1.POS_Dato6, T1.POS_RowVersion, T1.POS_Borrado, T1.POS_CodigoValidacionTC, T1.POS_IDImagenFondo, T1.POS_IntervaloSync, T1.POS_AdmiteFacturarEmpleados, T1.POS_NumeroFiscal, T1.POS_MemoriaFiscalDisponible)\r\n    FROM (\r\n        SELECT \r\n            T.ID_POS AS POS_IDPOS, \r\n            T.Numero AS POS_Numero, \r\n            T.Descripcion AS POS_Descripcion, \r\n            T.Es_Fijo AS POS_EsFijo, \r\n            T.ID_Sucursal AS POS_IDSucursal, \r\n            T.ID_Caja_Acumula AS POS_IDCajaAcumula, \r\n            T.ID_Impresora_facturas AS POS_IDImpresoraFacturas, \r\n            T.ID_Impresora_remitos AS POS_IDImpresoraRemitos, \r\n            T.Puede_Cerrar_Vta AS POS_PuedeCerrarVta, \r\n            T.ID_Moneda_Fact_Default AS POS_IDMonedaFacturacionDefault, \r\n            T.ID_Tipo_Documento_Fact_Default AS POS_IDTipoDocumentoFacturacionDefault, \r\n            T.Usr_Creacion AS POS_UsrCreacion, \r\n            T.Fecha_Creacion AS POS_FechaCreacion, \r\n            T.Usr_Modificacion AS POS_UsrModificacion, \r\n            T.Fecha_Modificacion AS POS_FechaModificacion, \r\n            T.Dato1 AS POS_Dato1, \r\n            T.Dato2 AS POS_Dato2, \r\n            T.Dato3 AS POS_Dato3, \r\n            T.Dato4 AS POS_Dato4, \r\n            T.Dato5 AS POS_Dato5, \r\n            T.Dato6 AS POS_Dato6, \r\n            T.Row_Version AS POS_RowVersion, \r\n            T.Borrado AS POS_Borrado, \r\n            T.Cod_Valid_TC AS POS_CodigoValidacionTC, \r\n            T.ID_Imagen_Fondo AS POS_IDImagenFondo, \r\n            T.Intervalo_Sync AS POS_IntervaloSync, \r\n            T.Admite_Facturar_Empleados AS POS_AdmiteFacturarEmpleados, \r\n            T.Numero_Fiscal AS POS_NumeroFiscal, \r\n            T.MEMORIA_FISCAL_DISP AS POS_MemoriaFiscalDisponible, \r\n            True AS _from0\r\n        FROM MileLioModelStoreContainer.POS AS T\r\n    ) AS T1");
            // The key is MileLioEntities.POSSet; the type and the table are also both named POS.
            return new KeyValuePair<string, string>("MileLioEntities.POSSet", stringBuilder.ToString());
        }
        
        /// <summary>
        /// Gets the view for MileLioEntities.PrecioCompetenciaSet.
        /// </summary>
        /// <returns>A pair that has the qualified name of ESQL query as its first and the text of the ESQL as its second.</returns>
        private KeyValuePair<string, string> GetView349()
        {
            // Eighteen columns come from Precio_Competencia_SKU. The SKU suffix of the table and
            // of its key column ID_Precio_Competencia_SKU does not appear in the set or alias
            // names. Empresa is a plain column copied to PrecioCompetencia_Empresa.
            // ID_Producto_Empresa comes last, as argument 18 after Row_Version.
            return new KeyValuePair<string, string>("MileLioEntities.PrecioCompetenciaSet", "\r\n    SELECT VALUE -- Constructing PrecioCompetenciaSet\r\n        [MileLioModel.PrecioCompetencia](T1.PrecioCompetencia_IDPrecioCompetencia, T1.PrecioCompetencia_Empresa, T1.PrecioCompetencia_Precio, T1.PrecioCompetencia_IDSKUEmpresa, T1.PrecioCompetencia_FechaRelevado, T1.PrecioCompetencia_IDMoneda, T1.PrecioCompetencia_UsrCreacion, T1.PrecioCompetencia_FechaCreacion, T1.PrecioCompetencia_UsrModificacion, T1.PrecioCompetencia_FechaModificacion, T1.PrecioCompetencia_Dato1, T1.PrecioCompetencia_Dato2, T1.PrecioCompetencia_Dato3, T1.PrecioCompetencia_Dato4, T1.PrecioCompetencia_Dato5, T1.PrecioCompetencia_Dato6, T1.PrecioCompetencia_RowVersion, T1.PrecioCompetencia_IDProductoEmpresa)\r\n    FROM (\r\n        SELECT \r\n            T.ID_Precio_Competencia_SKU AS PrecioCompetencia_IDPrecioCompetencia, \r\n            T.Empresa AS PrecioCompetencia_Empresa, \r\n            T.Precio AS PrecioCompetencia_Precio, \r\n            T.ID_SKU_Empresa AS PrecioCompetencia_IDSKUEmpresa, \r\n            T.Fecha_Relevado AS PrecioCompetencia_FechaRelevado, \r\n            T.ID_Moneda AS PrecioCompetencia_IDMoneda, \r\n            T.Usr_Creacion AS PrecioCompetencia_UsrCreacion, \r\n            T.Fecha_Creacion AS PrecioCompetencia_FechaCreacion, \r\n            T.Usr_Modificacion AS PrecioCompetencia_UsrModificacion, \r\n            T.Fecha_Modificacion AS PrecioCompetencia_FechaModificacion, \r\n            T.Dato1 AS PrecioCompetencia_Dato1, \r\n            T.Dato2 AS PrecioCompetencia_Dato2, \r\n            T.Dato3 AS PrecioCompetencia_Dato3, \r\n            T.Dato4 AS PrecioCompetencia_Dato4, \r\n            T.Dato5 AS PrecioCompetencia_Dato5, \r\n            T.Dato6 AS PrecioCompetencia_Dato6, \r\n            T.Row_Version AS PrecioCompetencia_RowVersion, \r\n            T.ID_Producto_Empresa AS PrecioCompetencia_IDProductoEmpresa, \r\n            True AS _from0\r\n        FROM MileLioModelStoreContainer.Precio_Competencia_SKU AS T\r\n    ) AS T1");
        }
        
        /// <summary>
        /// Gets the view for MileLioEntities.PrecioProveedorSet.
        /// </summary>
        /// <returns>A pair that has the qualified name of ESQL query as its first and the text of the ESQL as its second.</returns>
        private KeyValuePair<string, string> GetView350()
        {
            // Eighteen columns come from Precio_Proveedor_SKU. Unlike the previous view,
            // ID_Producto_Empresa sits early as argument four, between Fecha and ID_Proveedor, so
            // the two price views do not share an argument order. ID_Precio_Proveedor_SKU feeds
            // PrecioProveedor_IDPrecioProveedor, the first argument.
            return new KeyValuePair<string, string>("MileLioEntities.PrecioProveedorSet", "\r\n    SELECT VALUE -- Constructing PrecioProveedorSet\r\n        [MileLioModel.PrecioProveedor](T1.PrecioProveedor_IDPrecioProveedor, T1.PrecioProveedor_Costo, T1.PrecioProveedor_Fecha, T1.PrecioProveedor_IDProductoEmpresa, T1.PrecioProveedor_IDProveedor, T1.PrecioProveedor_IDSKUEmpresa, T1.PrecioProveedor_IDMoneda, T1.PrecioProveedor_UsrCreacion, T1.PrecioProveedor_FechaCreacion, T1.PrecioProveedor_UsrModificacion, T1.PrecioProveedor_FechaModificacion, T1.PrecioProveedor_Dato1, T1.PrecioProveedor_Dato2, T1.PrecioProveedor_Dato3, T1.PrecioProveedor_Dato4, T1.PrecioProveedor_Dato5, T1.PrecioProveedor_Dato6, T1.PrecioProveedor_RowVersion)\r\n    FROM (\r\n        SELECT \r\n            T.ID_Precio_Proveedor_SKU AS PrecioProveedor_IDPrecioProveedor, \r\n            T.Costo AS PrecioProveedor_Costo, \r\n            T.Fecha AS PrecioProveedor_Fecha, \r\n            T.ID_Producto_Empresa AS PrecioProveedor_IDProductoEmpresa, \r\n            T.ID_Proveedor AS PrecioProveedor_IDProveedor, \r\n            T.ID_SKU_Empresa AS PrecioProveedor_IDSKUEmpresa, \r\n            T.ID_Moneda AS PrecioProveedor_IDMoneda, \r\n            T.Usr_Creacion AS PrecioProveedor_UsrCreacion, \r\n            T.Fecha_Creacion AS PrecioProveedor_FechaCreacion, \r\n            T.Usr_Modificacion AS PrecioProveedor_UsrModificacion, \r\n            T.Fecha_Modificacion AS PrecioProveedor_FechaModificacion, \r\n            T.Dato1 AS PrecioProveedor_Dato1, \r\n            T.Dato2 AS PrecioProveedor_Dato2, \r\n            T.Dato3 AS PrecioProveedor_Dato3, \r\n            T.Dato4 AS PrecioProveedor_Dato4, \r\n            T.Dato5 AS PrecioProveedor_Dato5, \r\n            T.Dato6 AS PrecioProveedor_Dato6, \r\n            T.Row_Version AS PrecioProveedor_RowVersion, \r\n            True AS _from0\r\n        FROM MileLioModelStoreContainer.Precio_Proveedor_SKU AS T\r\n    ) AS T1");
        }
    }
}
