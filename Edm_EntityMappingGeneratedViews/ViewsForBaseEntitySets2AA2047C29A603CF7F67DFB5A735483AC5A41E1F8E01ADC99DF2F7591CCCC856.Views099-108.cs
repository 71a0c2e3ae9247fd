/*
 * Supplies the Entity SQL text that rebuilds the rows of nine storage tables from their conceptual
 * entity sets. Each private method pairs a storage extent name under MileLioModelStoreContainer
 * with one query. The inner SELECT reads every entity of an MileLioEntities set and renames each
 * property to a column alias. The outer SELECT VALUE passes those aliases into the constructor of
 * the matching MileLioModel.Store row type. The methods share no state, can be called in any order
 * and build a new string on every call.
 */
namespace Edm_EntityMappingGeneratedViews
{
    /// <summary>
    /// Represents precompiled views for given source file set
    /// </summary>
    public sealed partial class ViewsForBaseEntitySets2AA2047C29A603CF7F67DFB5A735483AC5A41E1F8E01ADC99DF2F7591CCCC856 : System.Data.Mapping.EntityViewContainer
    {
        /// <summary>
        /// Builds the Orden view from OrdenSet, producing exactly one storage row per entity
        /// because the inner query has no WHERE clause. The constant True column _from0 holds the
        /// same value on every row and is not passed to the constructor. Most aliases have the form
        /// Entity.Column, but Orden_Fecha, Orden_Finalizada and Orden_Dato1 to Orden_Dato6 use an
        /// underscore in place of the dot.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView99()
        {
            // Constructor arguments are matched by position, so their order must follow the
            // property order of MileLioModel.Store.Orden; the column order of the inner SELECT does
            // not matter. An alias that contains a dot, such as [Orden.ID_Orden], must stay in
            // brackets both where it is defined and where it is read as T1.[...]. Otherwise Entity
            // SQL treats the dot as member access. T.tTipoOrden fills Tipo_Orden and T.IDCliente
            // fills ID_CLIENTE. For example, an OrdenSet entity with IDOrden 7 yields a row whose
            // first argument, ID_Orden, is 7.
            return new System.Collections.Generic.KeyValuePair<string, string>(
              "MileLioModelStoreContainer.Orden"
              ,@"
    SELECT VALUE -- Constructing Orden
        [MileLioModel.Store.Orden](T1.[Orden.ID_Orden], T1.Orden_Fecha, T1.[Orden.Entrega_completa_est], T1.[Orden.Tipo_Orden], T1.[Orden.ID_Proveedor], T1.Orden_Finalizada, T1.[Orden.Usr_Creacion], T1.[Orden.Fecha_Creacion], T1.[Orden.Usr_Modificacion], T1.[Orden.Fecha_Modificacion], T1.[Orden.Row_Version], T1.Orden_Dato1, T1.Orden_Dato2, T1.Orden_Dato3, T1.Orden_Dato4, T1.Orden_Dato5, T1.Orden_Dato6, T1.[Orden.Nro_Orden_Proveedor], T1.[Orden.ID_Sucursal_Recepcion], T1.[Orden.ID_CLIENTE])
    FROM (
        SELECT 
            T.IDOrden AS [Orden.ID_Orden], 
            T.Fecha AS Orden_Fecha, 
            T.Entregacompletaest AS [Orden.Entrega_completa_est], 
            T.tTipoOrden AS [Orden.Tipo_Orden], 
            T.IDProveedor AS [Orden.ID_Proveedor], 
            T.Finalizada AS Orden_Finalizada, 
            T.UsrCreacion AS [Orden.Usr_Creacion], 
            T.FechaCreacion AS [Orden.Fecha_Creacion], 
            T.UsrModificacion AS [Orden.Usr_Modificacion], 
            T.FechaModificacion AS [Orden.Fecha_Modificacion], 
            T.RowVersion AS [Orden.Row_Version], 
            T.Dato1 AS Orden_Dato1, 
            T.Dato2 AS Orden_Dato2, 
            T.Dato3 AS Orden_Dato3, 
            T.Dato4 AS Orden_Dato4, 
            T.Dato5 AS Orden_Dato5, 
            T.Dato6 AS Orden_Dato6, 
            T.NroOrdenProveedor AS [Orden.Nro_Orden_Proveedor], 
            T.IDSucursalRecepcion AS [Orden.ID_Sucursal_Recepcion], 
            T.IDCliente AS [Orden.ID_CLIENTE], 
            True AS _from0
        FROM MileLioEntities.OrdenSet AS T
    ) AS T1"
            );
        }
        /// <summary>
        /// Builds the Orden_Entrega_Parcial view from OrdenEntregaParcialSet. It has the same shape
        /// as the Orden view: an unfiltered inner renaming and an outer constructor with 22
        /// positional arguments, ending with Fecha_Doc_Proveedor.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView100()
        {
            // The number is only the starting buffer size. If the query text is longer, the
            // builder grows, so editing the query never requires changing this value. A single
            // Append followed by ToString yields exactly the literal, the same result as returning
            // the literal directly, as GetView99 does.
            System.Text.StringBuilder builder = new System.Text.StringBuilder(2762);
            // Every alias here carries the table prefix and a dot, so every one is bracketed. The
            // text is a verbatim literal, so its line breaks and indentation become part of the
            // query string. Apart from the key and dates, the properties map to columns by
            // inserting underscores, for example NroDespachoAduana to Nro_Despacho_Aduana.
            builder.Append(@"
    SELECT VALUE -- Constructing Orden_Entrega_Parcial
        [MileLioModel.Store.Orden_Entrega_Parcial](T1.[Orden_Entrega_Parcial.ID_Orden_Entrega_Parcial], T1.[Orden_Entrega_Parcial.Fecha_Estimada_Entrega], T1.[Orden_Entrega_Parcial.ID_Orden], T1.[Orden_Entrega_Parcial.ID_Proveedor], T1.[Orden_Entrega_Parcial.ID_Factura_Terceros], T1.[Orden_Entrega_Parcial.Comentarios], T1.[Orden_Entrega_Parcial.Nro_Despacho_Aduana], T1.[Orden_Entrega_Parcial.Usr_Creacion], T1.[Orden_Entrega_Parcial.Fecha_Creacion], T1.[Orden_Entrega_Parcial.Usr_Modificacion], T1.[Orden_Entrega_Parcial.Fecha_Modificacion], T1.[Orden_Entrega_Parcial.Row_Version], T1.[Orden_Entrega_Parcial.Dato1], T1.[Orden_Entrega_Parcial.Dato2], T1.[Orden_Entrega_Parcial.Dato3], T1.[Orden_Entrega_Parcial.Dato4], T1.[Orden_Entrega_Parcial.Dato5], T1.[Orden_Entrega_Parcial.Dato6], T1.[Orden_Entrega_Parcial.Nro_Doc_Proveedor], T1.[Orden_Entrega_Parcial.Fecha_Recepcion_Real], T1.[Orden_Entrega_Parcial.ID_Deposito_Ubicacion_Ingreso], T1.[Orden_Entrega_Parcial.Fecha_Doc_Proveedor])
    FROM (
        SELECT 
            T.IDOrdenEntregaParcial AS [Orden_Entrega_Parcial.ID_Orden_Entrega_Parcial], 
            T.FechaEstimadaEntrega AS [Orden_Entrega_Parcial.Fecha_Estimada_Entrega], 
            T.IDOrden AS [Orden_Entrega_Parcial.ID_Orden], 
            T.IDProveedor AS [Orden_Entrega_Parcial.ID_Proveedor], 
            T.IDFacturaTerceros AS [Orden_Entrega_Parcial.ID_Factura_Terceros], 
            T.Comentarios AS [Orden_Entrega_Parcial.Comentarios], 
            T.NroDespachoAduana AS [Orden_Entrega_Parcial.Nro_Despacho_Aduana], 
            T.UsrCreacion AS [Orden_Entrega_Parcial.Usr_Creacion], 
            T.FechaCreacion AS [Orden_Entrega_Parcial.Fecha_Creacion], 
            T.UsrModificacion AS [Orden_Entrega_Parcial.Usr_Modificacion], 
            T.FechaModificacion AS [Orden_Entrega_Parcial.Fecha_Modificacion], 
            T.RowVersion AS [Orden_Entrega_Parcial.Row_Version], 
            T.Dato1 AS [Orden_Entrega_Parcial.Dato1], 
            T.Dato2 AS [Orden_Entrega_Parcial.Dato2], 
            T.Dato3 AS [Orden_Entrega_Parcial.Dato3], 
            T.Dato4 AS [Orden_Entrega_Parcial.Dato4], 
            T.Dato5 AS [Orden_Entrega_Parcial.Dato5], 
            T.Dato6 AS [Orden_Entrega_Parcial.Dato6], 
            T.NroDocProveedor AS [Orden_Entrega_Parcial.Nro_Doc_Proveedor], 
            T.FechaRecepcionReal AS [Orden_Entrega_Parcial.Fecha_Recepcion_Real], 
            T.IDDepositoUbicacionIngreso AS [Orden_Entrega_Parcial.ID_Deposito_Ubicacion_Ingreso], 
            T.FechaDocProveedor AS [Orden_Entrega_Parcial.Fecha_Doc_Proveedor], 
            True AS _from0
        FROM MileLioEntities.OrdenEntregaParcialSet AS T
    ) AS T1");
            // The key ties this query to the Orden_Entrega_Parcial extent. ToString runs on each
            // call, so every call allocates a new string and no builder is shared between calls.
            return new System.Collections.Generic.KeyValuePair<string, string>(
              "MileLioModelStoreContainer.Orden_Entrega_Parcial"
              ,(builder.ToString())
            );
        }
        /// <summary>
        /// Builds the Orden_Entrega_Parcial_SKU view from OrdenEntregaParcialSKUSet, with 17
        /// constructor arguments and one storage row per entity.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView101()
        {
            // The capacity does not limit the text. Appending more characters than this only
            // enlarges the buffer.
            System.Text.StringBuilder builder = new System.Text.StringBuilder(2289);
            // The conceptual property IDEntregaParcial fills the ID_Orden_Entrega_Parcial column,
            // which has the same name as the key column built by GetView100. Renaming either the
            // property or the column means editing this alias line and the matching constructor
            // argument. CantEstimada and CantEntregada are copied unchanged, with no arithmetic
            // between them.
            builder.Append(@"
    SELECT VALUE -- Constructing Orden_Entrega_Parcial_SKU
        [MileLioModel.Store.Orden_Entrega_Parcial_SKU](T1.[Orden_Entrega_Parcial_SKU.ID_Orden_Entrega_Parcial_SKU], T1.[Orden_Entrega_Parcial_SKU.Cant_Estimada], T1.[Orden_Entrega_Parcial_SKU.Cant_Entregada], T1.[Orden_Entrega_Parcial_SKU.ID_SKU_Empresa], T1.[Orden_Entrega_Parcial_SKU.ID_Orden_Entrega_Parcial], T1.[Orden_Entrega_Parcial_SKU.ID_Factura_Terceros_Linea], T1.[Orden_Entrega_Parcial_SKU.Usr_Creacion], T1.[Orden_Entrega_Parcial_SKU.Fecha_Creacion], T1.[Orden_Entrega_Parcial_SKU.Usr_Modificacion], T1.[Orden_Entrega_Parcial_SKU.Fecha_Modificacion], T1.[Orden_Entrega_Parcial_SKU.Row_Version], T1.[Orden_Entrega_Parcial_SKU.Dato1], T1.[Orden_Entrega_Parcial_SKU.Dato2], T1.[Orden_Entrega_Parcial_SKU.Dato3], T1.[Orden_Entrega_Parcial_SKU.Dato4], T1.[Orden_Entrega_Parcial_SKU.Dato5], T1.[Orden_Entrega_Parcial_SKU.Dato6])
    FROM (
        SELECT 
            T.IDOrdenEntregaParcialSKU AS [Orden_Entrega_Parcial_SKU.ID_Orden_Entrega_Parcial_SKU], 
            T.CantEstimada AS [Orden_Entrega_Parcial_SKU.Cant_Estimada], 
            T.CantEntregada AS [Orden_Entrega_Parcial_SKU.Cant_Entregada], 
            T.IDSKUEmpresa AS [Orden_Entrega_Parcial_SKU.ID_SKU_Empresa], 
            T.IDEntregaParcial AS [Orden_Entrega_Parcial_SKU.ID_Orden_Entrega_Parcial], 
            T.IDFacturaTercerosLinea AS [Orden_Entrega_Parcial_SKU.ID_Factura_Terceros_Linea], 
            T.UsrCreacion AS [Orden_Entrega_Parcial_SKU.Usr_Creacion], 
            T.FechaCreacion AS [Orden_Entrega_Parcial_SKU.Fecha_Creacion], 
            T.UsrModificacion AS [Orden_Entrega_Parcial_SKU.Usr_Modificacion], 
            T.FechaModificacion AS [Orden_Entrega_Parcial_SKU.Fecha_Modificacion], 
            T.RowVersion AS [Orden_Entrega_Parcial_SKU.Row_Version], 
            T.Dato1 AS [Orden_Entrega_Parcial_SKU.Dato1], 
            T.Dato2 AS [Orden_Entrega_Parcial_SKU.Dato2], 
            T.Dato3 AS [Orden_Entrega_Parcial_SKU.Dato3], 
            T.Dato4 AS [Orden_Entrega_Parcial_SKU.Dato4], 
            T.Dato5 AS [Orden_Entrega_Parcial_SKU.Dato5], 
            T.Dato6 AS [Orden_Entrega_Parcial_SKU.Dato6], 
            True AS _from0
        FROM MileLioEntities.OrdenEntregaParcialSKUSet AS T
    ) AS T1");
            // The key names the Orden_Entrega_Parcial_SKU extent. The value is the builder's full
            // text.
            return new System.Collections.Generic.KeyValuePair<string, string>(
              "MileLioModelStoreContainer.Orden_Entrega_Parcial_SKU"
              ,(builder.ToString())
            );
        }
        /// <summary>
        /// Builds the Orden_Insumo view from OrdenInsumoSet with nine columns: the key, Cantidad,
        /// ID_Orden, ID_SKU_Empresa, the creation and modification user and date columns, and
        /// Row_Version. Unlike most views here it has no Dato1 to Dato6 columns. Adding any column
        /// means adding both an inner alias and a constructor argument at the right position.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView102()
        {
            // Each property maps to the column with the same words separated by underscores, for
            // example IDOrdenInsumo to ID_Orden_Insumo. A row therefore keeps the same values it
            // has in the entity.
            return new System.Collections.Generic.KeyValuePair<string, string>(
              "MileLioModelStoreContainer.Orden_Insumo"
              ,@"
    SELECT VALUE -- Constructing Orden_Insumo
        [MileLioModel.Store.Orden_Insumo](T1.[Orden_Insumo.ID_Orden_Insumo], T1.[Orden_Insumo.Cantidad], T1.[Orden_Insumo.ID_Orden], T1.[Orden_Insumo.ID_SKU_Empresa], T1.[Orden_Insumo.Usr_Creacion], T1.[Orden_Insumo.Fecha_Creacion], T1.[Orden_Insumo.Usr_Modificacion], T1.[Orden_Insumo.Fecha_Modificacion], T1.[Orden_Insumo.Row_Version])
    FROM (
        SELECT 
            T.IDOrdenInsumo AS [Orden_Insumo.ID_Orden_Insumo], 
            T.Cantidad AS [Orden_Insumo.Cantidad], 
            T.IDOrden AS [Orden_Insumo.ID_Orden], 
            T.IDSKUEmpresa AS [Orden_Insumo.ID_SKU_Empresa], 
            T.UsrCreacion AS [Orden_Insumo.Usr_Creacion], 
            T.FechaCreacion AS [Orden_Insumo.Fecha_Creacion], 
            T.UsrModificacion AS [Orden_Insumo.Usr_Modificacion], 
            T.FechaModificacion AS [Orden_Insumo.Fecha_Modificacion], 
            T.RowVersion AS [Orden_Insumo.Row_Version], 
            True AS _from0
        FROM MileLioEntities.OrdenInsumoSet AS T
    ) AS T1"
            );
        }
        /// <summary>
        /// Builds the Orden_Insumo_Consumido view from OrdenInsumoConsumidoSet, with nine
        /// constructor arguments and no Dato columns.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView103()
        {
            // The property IDInsumo fills ID_Orden_Insumo, the column name used as the key of the
            // Orden_Insumo view. IDRemito and IDMovimientoStock map directly to ID_Remito and
            // ID_Movimiento_Stock. An entity with IDInsumo 12 therefore becomes a row whose second
            // argument is 12.
            return new System.Collections.Generic.KeyValuePair<string, string>(
              "MileLioModelStoreContainer.Orden_Insumo_Consumido"
              ,@"
    SELECT VALUE -- Constructing Orden_Insumo_Consumido
        [MileLioModel.Store.Orden_Insumo_Consumido](T1.[Orden_Insumo_Consumido.ID_Orden_Insumo_Consumido], T1.[Orden_Insumo_Consumido.ID_Orden_Insumo], T1.[Orden_Insumo_Consumido.ID_Remito], T1.[Orden_Insumo_Consumido.ID_Movimiento_Stock], T1.[Orden_Insumo_Consumido.Usr_Creacion], T1.[Orden_Insumo_Consumido.Fecha_Creacion], T1.[Orden_Insumo_Consumido.Usr_Modificacion], T1.[Orden_Insumo_Consumido.Fecha_Modificacion], T1.[Orden_Insumo_Consumido.Row_Version])
    FROM (
        SELECT 
            T.IDOrdenInsumoConsumido AS [Orden_Insumo_Consumido.ID_Orden_Insumo_Consumido], 
            T.IDInsumo AS [Orden_Insumo_Consumido.ID_Orden_Insumo], 
            T.IDRemito AS [Orden_Insumo_Consumido.ID_Remito], 
            T.IDMovimientoStock AS [Orden_Insumo_Consumido.ID_Movimiento_Stock], 
            T.UsrCreacion AS [Orden_Insumo_Consumido.Usr_Creacion], 
            T.FechaCreacion AS [Orden_Insumo_Consumido.Fecha_Creacion], 
            T.UsrModificacion AS [Orden_Insumo_Consumido.Usr_Modificacion], 
            T.FechaModificacion AS [Orden_Insumo_Consumido.Fecha_Modificacion], 
            T.RowVersion AS [Orden_Insumo_Consumido.Row_Version], 
            True AS _from0
        FROM MileLioEntities.OrdenInsumoConsumidoSet AS T
    ) AS T1"
            );
        }
        /// <summary>
        /// Builds the Orden_SKU view from OrdenSKUSet with 15 constructor arguments. The first nine
        /// match the layout of Orden_Insumo, followed by Dato1 to Dato6.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView104()
        {
            // Every property here maps to the column of the same name with underscores added, for
            // example IDSKUEmpresa to ID_SKU_Empresa. No column is renamed beyond that.
            return new System.Collections.Generic.KeyValuePair<string, string>(
              "MileLioModelStoreContainer.Orden_SKU"
              ,@"
    SELECT VALUE -- Constructing Orden_SKU
        [MileLioModel.Store.Orden_SKU](T1.[Orden_SKU.ID_Orden_SKU], T1.[Orden_SKU.Cantidad], T1.[Orden_SKU.ID_Orden], T1.[Orden_SKU.ID_SKU_Empresa], T1.[Orden_SKU.Usr_Creacion], T1.[Orden_SKU.Fecha_Creacion], T1.[Orden_SKU.Usr_Modificacion], T1.[Orden_SKU.Fecha_Modificacion], T1.[Orden_SKU.Row_Version], T1.[Orden_SKU.Dato1], T1.[Orden_SKU.Dato2], T1.[Orden_SKU.Dato3], T1.[Orden_SKU.Dato4], T1.[Orden_SKU.Dato5], T1.[Orden_SKU.Dato6])
    FROM (
        SELECT 
            T.IDOrdenSKU AS [Orden_SKU.ID_Orden_SKU], 
            T.Cantidad AS [Orden_SKU.Cantidad], 
            T.IDOrden AS [Orden_SKU.ID_Orden], 
            T.IDSKUEmpresa AS [Orden_SKU.ID_SKU_Empresa], 
            T.UsrCreacion AS [Orden_SKU.Usr_Creacion], 
            T.FechaCreacion AS [Orden_SKU.Fecha_Creacion], 
            T.UsrModificacion AS [Orden_SKU.Usr_Modificacion], 
            T.FechaModificacion AS [Orden_SKU.Fecha_Modificacion], 
            T.RowVersion AS [Orden_SKU.Row_Version], 
            T.Dato1 AS [Orden_SKU.Dato1], 
            T.Dato2 AS [Orden_SKU.Dato2], 
            T.Dato3 AS [Orden_SKU.Dato3], 
            T.Dato4 AS [Orden_SKU.Dato4], 
            T.Dato5 AS [Orden_SKU.Dato5], 
            T.Dato6 AS [Orden_SKU.Dato6], 
            True AS _from0
        FROM MileLioEntities.OrdenSKUSet AS T
    ) AS T1"
            );
        }
        /// <summary>
        /// Builds the Packing_List_Linea view from PackingListLineaSet with 15 constructor
        /// arguments. The three references ID_Surtido, ID_Carton and ID_Remito come straight from
        /// IDSurtido, IDCarton and IDRemito.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView105()
        {
            // As in the other views, constructor arguments bind by position. Swapping
            // T1.[Packing_List_Linea.ID_Surtido] and T1.[Packing_List_Linea.ID_Carton] here would
            // store each value in the other column, even though the aliases are unchanged.
            return new System.Collections.Generic.KeyValuePair<string, string>(
              "MileLioModelStoreContainer.Packing_List_Linea"
              ,@"
    SELECT VALUE -- Constructing Packing_List_Linea
        [MileLioModel.Store.Packing_List_Linea](T1.[Packing_List_Linea.ID_Packing_List_Linea], T1.[Packing_List_Linea.ID_Surtido], T1.[Packing_List_Linea.ID_Carton], T1.[Packing_List_Linea.ID_Remito], T1.[Packing_List_Linea.Usr_Creacion], T1.[Packing_List_Linea.Fecha_Creacion], T1.[Packing_List_Linea.Usr_Modificacion], T1.[Packing_List_Linea.Fecha_Modificacion], T1.[Packing_List_Linea.Row_Version], T1.[Packing_List_Linea.Dato1], T1.[Packing_List_Linea.Dato2], T1.[Packing_List_Linea.Dato3], T1.[Packing_List_Linea.Dato4], T1.[Packing_List_Linea.Dato5], T1.[Packing_List_Linea.Dato6])
    FROM (
        SELECT 
            T.IDPackingListLinea AS [Packing_List_Linea.ID_Packing_List_Linea], 
            T.IDSurtido AS [Packing_List_Linea.ID_Surtido], 
            T.IDCarton AS [Packing_List_Linea.ID_Carton], 
            T.IDRemito AS [Packing_List_Linea.ID_Remito], 
            T.UsrCreacion AS [Packing_List_Linea.Usr_Creacion], 
            T.FechaCreacion AS [Packing_List_Linea.Fecha_Creacion], 
            T.UsrModificacion AS [Packing_List_Linea.Usr_Modificacion], 
            T.FechaModificacion AS [Packing_List_Linea.Fecha_Modificacion], 
            T.RowVersion AS [Packing_List_Linea.Row_Version], 
            T.Dato1 AS [Packing_List_Linea.Dato1], 
            T.Dato2 AS [Packing_List_Linea.Dato2], 
            T.Dato3 AS [Packing_List_Linea.Dato3], 
            T.Dato4 AS [Packing_List_Linea.Dato4], 
            T.Dato5 AS [Packing_List_Linea.Dato5], 
            T.Dato6 AS [Packing_List_Linea.Dato6], 
            True AS _from0
        FROM MileLioEntities.PackingListLineaSet AS T
    ) AS T1"
            );
        }
        /// <summary>
        /// Builds the Pedido_SKU view from PedidoSKUSet with 20 constructor arguments. The view
        /// includes every entity, including those with Vigente or Es_Saldo set either way, because
        /// the query has no filter.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView106()
        {
            // The key column ID_Pedido_Producto is filled from IDPedidoProducto.
            // Cantidad_Reservada takes its value from CantidadReservadaDB, so the stored reserved
            // quantity is whatever that property holds. The four quantity columns pass through
            // without computation. For example, CantidadPedida 10 and CantidadAbastecida 4 are
            // stored as 10 and 4, and no pending remainder is derived here.
            return new System.Collections.Generic.KeyValuePair<string, string>(
              "MileLioModelStoreContainer.Pedido_SKU"
              ,@"
    SELECT VALUE -- Constructing Pedido_SKU
        [MileLioModel.Store.Pedido_SKU](T1.[Pedido_SKU.ID_Pedido_Producto], T1.[Pedido_SKU.Cantidad_Pedida], T1.[Pedido_SKU.Cantidad_Reservada], T1.[Pedido_SKU.Cantidad_Abastecida], T1.[Pedido_SKU.Cantidad_No_Abastecer], T1.[Pedido_SKU.ID_SKU_Empresa], T1.[Pedido_SKU.ID_Pedido], T1.[Pedido_SKU.Vigente], T1.[Pedido_SKU.Es_Saldo], T1.[Pedido_SKU.Usr_Creacion], T1.[Pedido_SKU.Fecha_Creacion], T1.[Pedido_SKU.Usr_Modificacion], T1.[Pedido_SKU.Fecha_Modificacion], T1.[Pedido_SKU.Row_Version], T1.[Pedido_SKU.Dato1], T1.[Pedido_SKU.Dato2], T1.[Pedido_SKU.Dato3], T1.[Pedido_SKU.Dato4], T1.[Pedido_SKU.Dato5], T1.[Pedido_SKU.Dato6])
    FROM (
        SELECT 
            T.IDPedidoProducto AS [Pedido_SKU.ID_Pedido_Producto], 
            T.CantidadPedida AS [Pedido_SKU.Cantidad_Pedida], 
            T.CantidadReservadaDB AS [Pedido_SKU.Cantidad_Reservada], 
            T.CantidadAbastecida AS [Pedido_SKU.Cantidad_Abastecida], 
            T.CantidadNoAbastecer AS [Pedido_SKU.Cantidad_No_Abastecer], 
            T.IDSKUEmpresa AS [Pedido_SKU.ID_SKU_Empresa], 
            T.IDPedido AS [Pedido_SKU.ID_Pedido], 
            T.Vigente AS [Pedido_SKU.Vigente], 
            T.EsSaldo AS [Pedido_SKU.Es_Saldo], 
            T.UsrCreacion AS [Pedido_SKU.Usr_Creacion], 
            T.FechaCreacion AS [Pedido_SKU.Fecha_Creacion], 
            T.UsrModificacion AS [Pedido_SKU.Usr_Modificacion], 
            T.FechaModificacion AS [Pedido_SKU.Fecha_Modificacion], 
            T.RowVersion AS [Pedido_SKU.Row_Version], 
            T.Dato1 AS [Pedido_SKU.Dato1], 
            T.Dato2 AS [Pedido_SKU.Dato2], 
            T.Dato3 AS [Pedido_SKU.Dato3], 
            T.Dato4 AS [Pedido_SKU.Dato4], 
            T.Dato5 AS [Pedido_SKU.Dato5], 
            T.Dato6 AS [Pedido_SKU.Dato6], 
            True AS _from0
        FROM MileLioEntities.PedidoSKUSet AS T
    ) AS T1"
            );
        }
        /// <summary>
        /// Builds the Permiso_Seguridad view from PermisoSeguridadSet with 11 constructor arguments
        /// and no Dato columns.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView107()
        {
            // IDEntidad fills ID_Entidad_Sistema, and tEntidad fills the Entidad column.
            // ID_Usuario and ID_Rol are both copied as they are, and the view does not require
            // that only one of them be set.
            return new System.Collections.Generic.KeyValuePair<string, string>(
              "MileLioModelStoreContainer.Permiso_Seguridad"
              ,@"
    SELECT VALUE -- Constructing Permiso_Seguridad
        [MileLioModel.Store.Permiso_Seguridad](T1.[Permiso_Seguridad.ID_Permiso_Seguridad], T1.[Permiso_Seguridad.ID_Unidad_Gestion], T1.[Permiso_Seguridad.ID_Entidad_Sistema], T1.[Permiso_Seguridad.ID_Usuario], T1.[Permiso_Seguridad.ID_Rol], T1.[Permiso_Seguridad.Entidad], T1.[Permiso_Seguridad.Usr_Creacion], T1.[Permiso_Seguridad.Fecha_Creacion], T1.[Permiso_Seguridad.Usr_Modificacion], T1.[Permiso_Seguridad.Fecha_Modificacion], T1.[Permiso_Seguridad.Row_Version])
    FROM (
        SELECT 
            T.IDPermisoSeguridad AS [Permiso_Seguridad.ID_Permiso_Seguridad], 
            T.IDUnidadGestion AS [Permiso_Seguridad.ID_Unidad_Gestion], 
            T.IDEntidad AS [Permiso_Seguridad.ID_Entidad_Sistema], 
            T.IDUsuario AS [Permiso_Seguridad.ID_Usuario], 
            T.IDRol AS [Permiso_Seguridad.ID_Rol], 
            T.tEntidad AS [Permiso_Seguridad.Entidad], 
            T.UsrCreacion AS [Permiso_Seguridad.Usr_Creacion], 
            T.FechaCreacion AS [Permiso_Seguridad.Fecha_Creacion], 
            T.UsrModificacion AS [Permiso_Seguridad.Usr_Modificacion], 
            T.FechaModificacion AS [Permiso_Seguridad.Fecha_Modificacion], 
            T.RowVersion AS [Permiso_Seguridad.Row_Version], 
            True AS _from0
        FROM MileLioEntities.PermisoSeguridadSet AS T
    ) AS T1"
            );
        }
        /// <summary>
        /// Builds the Plan_Pagos view from PlanPagosSet with 26 constructor arguments, ending with
        /// Borrado and Nombre. The query has no filter, so rows whose Borrado value is set still
        /// appear in the view.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView108()
        {
            // This is a starting capacity only. A longer query text grows the buffer instead of
            // being cut off.
            System.Text.StringBuilder builder = new System.Text.StringBuilder(2474);
            // Several properties map to shortened column names: IDImpuestoIvaInteres to
            // ID_IVA_INTERES, PorcentajeInteresAbsorcionBanco to Ptaje_Interes_Abs_Banco and
            // PorcentajeInteresAbsorcionEmpresa to Ptaje_Interes_Abs_Empresa. Searching for a
            // property name therefore does not always find its column. Cuotas, Importe_Desde,
            // Importe_Hasta, Interes and Arancel are copied unchanged, and the view performs no
            // range or percentage check. For example, a plan with ImporteDesde 100 and
            // ImporteHasta 50 is stored exactly as given.
            builder.Append(@"
    SELECT VALUE -- Constructing Plan_Pagos
        [MileLioModel.Store.Plan_Pagos](T1.[Plan_Pagos.ID_Plan_Pagos], T1.[Plan_Pagos.Cuotas], T1.[Plan_Pagos.Importe_Desde], T1.[Plan_Pagos.Importe_Hasta], T1.[Plan_Pagos.Interes], T1.[Plan_Pagos.ID_Tarjeta_Credito], T1.[Plan_Pagos.ID_Empresa], T1.[Plan_Pagos.ID_IVA_INTERES], T1.[Plan_Pagos.Mostrar_Como_Promo], T1.[Plan_Pagos.Ptaje_Interes_Abs_Banco], T1.[Plan_Pagos.Ptaje_Interes_Abs_Empresa], T1.[Plan_Pagos.Dias_Para_Cobro], T1.[Plan_Pagos.Arancel], T1.[Plan_Pagos.Usr_Creacion], T1.[Plan_Pagos.Fecha_Creacion], T1.[Plan_Pagos.Usr_Modificacion], T1.[Plan_Pagos.Fecha_Modificacion], T1.[Plan_Pagos.Row_Version], T1.[Plan_Pagos.Dato1], T1.[Plan_Pagos.Dato2], T1.[Plan_Pagos.Dato3], T1.[Plan_Pagos.Dato4], T1.[Plan_Pagos.Dato5], T1.[Plan_Pagos.Dato6], T1.[Plan_Pagos.Borrado], T1.[Plan_Pagos.Nombre])
    FROM (
        SELECT 
            T.IDPlanPagos AS [Plan_Pagos.ID_Plan_Pagos], 
            T.Cuotas AS [Plan_Pagos.Cuotas], 
            T.ImporteDesde AS [Plan_Pagos.Importe_Desde], 
            T.ImporteHasta AS [Plan_Pagos.Importe_Hasta], 
            T.Interes AS [Plan_Pagos.Interes], 
            T.IDTarjetaCredito AS [Plan_Pagos.ID_Tarjeta_Credito], 
            T.IDEmpresa AS [Plan_Pagos.ID_Empresa], 
            T.IDImpuestoIvaInteres AS [Plan_Pagos.ID_IVA_INTERES], 
            T.MostrarComoPromo AS [Plan_Pagos.Mostrar_Como_Promo], 
            T.PorcentajeInteresAbsorcionBanco AS [Plan_Pagos.Ptaje_Interes_Abs_Banco], 
            T.PorcentajeInteresAbsorcionEmpresa AS [Plan_Pagos.Ptaje_Interes_Abs_Empresa], 
            T.DiasParaCobro AS [Plan_Pagos.Dias_Para_Cobro], 
            T.Arancel AS [Plan_Pagos.Arancel], 
            T.UsrCreacion AS [Plan_Pagos.Usr_Creacion], 
            T.FechaCreacion AS [Plan_Pagos.Fecha_Creacion], 
            T.UsrModificacion AS [Plan_Pagos.Usr_Modificacion], 
            T.FechaModificacion AS [Plan_Pagos.Fecha_Modificacion], 
            T.RowVersion AS [Plan_Pagos.Row_Version], 
            T.Dato1 AS [Plan_Pagos.Dato1], 
            T.Dato2 AS [Plan_Pagos.Dato2], 
            T.Dato3 AS [Plan_Pagos.Dato3], 
            T.Dato4 AS [Plan_Pagos.Dato4], 
            T.Dato5 AS [Plan_Pagos.Dato5], 
            T.Dato6 AS [Plan_Pagos.Dato6], 
            T.Borrado AS [Plan_Pagos.Borrado], 
            T.Nombre AS [Plan_Pagos.Nombre], 
            True AS _from0
        FROM MileLioEntities.PlanPagosSet AS T
    ) AS T1");
            // The key names the Plan_Pagos extent. Its query is read from the builder on each
            // call, as in GetView100 and GetView101.
            return new System.Collections.Generic.KeyValuePair<string, string>(
              "MileLioModelStoreContainer.Plan_Pagos"
              ,(builder.ToString())
            );
        }
    }
}
