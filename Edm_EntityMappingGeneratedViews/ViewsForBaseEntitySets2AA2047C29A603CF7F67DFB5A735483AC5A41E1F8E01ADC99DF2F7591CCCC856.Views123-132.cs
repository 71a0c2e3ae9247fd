/*
 * Gives Entity Framework fixed Entity SQL views for ten store tables, so it does not have to
 * derive the mapping between the store schema and the MileLioEntities conceptual sets at run time.
 * Each GetView method pairs a store extent name of the form MileLioModelStoreContainer.Table with a
 * query. The query reads one conceptual entity set, renames its properties to store column names
 * in an inner SELECT, and builds a store row from those names in an outer SELECT VALUE. The
 * methods share no state and can be called in any order, and each returns the same constant pair
 * every time. The class derives from EntityViewContainer, the Entity Framework type that supplies
 * precompiled views to the mapping layer.
 */
namespace Edm_EntityMappingGeneratedViews {
    
    
    #line 1 "Edm_EntityMappingGeneratedViews.Views.cs"
    
    
    #line default
    #line hidden
    #region Mapping View Holder Type for Set(s) '[MileLioModelStoreContainer].[Remito_Linea]', '[MileLioModelStoreContainer].[Remito_Linea_UF]', '[MileLioModelStoreContainer].[Reporte_Layout]', '[MileLioModelStoreContainer].[Reserva_Mercaderia]' in EntityContainer '[MileLioModelStoreContainer]', '[MileLioModelStoreContainer].[Reserva_Mercaderia_SKU]', '[MileLioModelStoreContainer].[Restriccion_Acceso_Usuario]', '[MileLioModelStoreContainer].[Resumen_Stock_Actual]', '[MileLioModelStoreContainer].[Rol]', '[MileLioModelStoreContainer].[SKU]', '[MileLioModelStoreContainer].[SKU_Componente]'.
    
    // The hash value computed from the mapping closure item string representation is: 2AA2047C29A603CF7F67DFB5A735483AC5A41E1F8E01ADC99DF2F7591CCCC856
    public sealed partial class ViewsForBaseEntitySets2AA2047C29A603CF7F67DFB5A735483AC5A41E1F8E01ADC99DF2F7591CCCC856 : System.Data.Mapping.EntityViewContainer {
        /// <summary>
        /// Builds the view for the Remito_Linea table. Every entity in RemitoLineaSet becomes one
        /// store row, with no filter or join, so the table and the set always hold the same rows.
        /// </summary>
        System.Collections.Generic.KeyValuePair<string, string> GetView123() {
            // The arguments of the MileLioModel.Store.Remito_Linea constructor are positional, so
            // they must follow the store type's property order. Here the property IDRemito feeds
            // the column ID_Documento, the one place in this view where the names differ by more
            // than underscores and casing.
            const string definingQuery = @"
    SELECT VALUE -- Constructing Remito_Linea
        [MileLioModel.Store.Remito_Linea](T1.[Remito_Linea.ID_REMITO_LINEA], T1.[Remito_Linea.ID_Documento], T1.[Remito_Linea.ID_SKU_Empresa], T1.[Remito_Linea.Cantidad_Enviar], T1.[Remito_Linea.Cantidad_Recibida], T1.[Remito_Linea.Cantidad_No_Encontrada], T1.[Remito_Linea.ID_usuario_confirmacion], T1.[Remito_Linea.ID_Pedido_SKU_Abastece], T1.[Remito_Linea.Precio_Unitario], T1.[Remito_Linea.Impuestos], T1.[Remito_Linea.Comentario], T1.[Remito_Linea.Precio_Manual], T1.[Remito_Linea.Precio_Unitario_Lista], T1.[Remito_Linea.Es_Saldo], T1.[Remito_Linea.Costo_SKU], T1.[Remito_Linea.Usr_Creacion], T1.[Remito_Linea.Fecha_Creacion], T1.[Remito_Linea.Usr_Modificacion], T1.[Remito_Linea.Fecha_Modificacion], T1.[Remito_Linea.Row_Version], T1.[Remito_Linea.Dato1], T1.[Remito_Linea.Dato2], T1.[Remito_Linea.Dato3], T1.[Remito_Linea.Dato4], T1.[Remito_Linea.Dato5], T1.[Remito_Linea.Dato6], T1.[Remito_Linea.Texto_Lote], T1.[Remito_Linea.Descuento1], T1.[Remito_Linea.Descuento2])
    FROM (
        SELECT 
            T.IDRemitoLinea AS [Remito_Linea.ID_REMITO_LINEA], 
            T.IDRemito AS [Remito_Linea.ID_Documento], 
            T.IDSKUEmpresa AS [Remito_Linea.ID_SKU_Empresa], 
            T.CantidadEnviar AS [Remito_Linea.Cantidad_Enviar], 
            T.CantidadRecibida AS [Remito_Linea.Cantidad_Recibida], 
            T.CantidadNoEncontrada AS [Remito_Linea.Cantidad_No_Encontrada], 
            T.IDUsuarioConfirmacion AS [Remito_Linea.ID_usuario_confirmacion], 
            T.IDPedidoSKUAbastece AS [Remito_Linea.ID_Pedido_SKU_Abastece], 
            T.PrecioUnitario AS [Remito_Linea.Precio_Unitario], 
            T.Impuestos AS [Remito_Linea.Impuestos], 
            T.Comentario AS [Remito_Linea.Comentario], 
            T.PrecioManual AS [Remito_Linea.Precio_Manual], 
            T.PrecioUnitarioLista AS [Remito_Linea.Precio_Unitario_Lista], 
            T.EsSaldo AS [Remito_Linea.Es_Saldo], 
            T.CostoSKU AS [Remito_Linea.Costo_SKU], 
            T.UsrCreacion AS [Remito_Linea.Usr_Creacion], 
            T.FechaCreacion AS [Remito_Linea.Fecha_Creacion], 
            T.UsrModificacion AS [Remito_Linea.Usr_Modificacion], 
            T.FechaModificacion AS [Remito_Linea.Fecha_Modificacion], 
            T.RowVersion AS [Remito_Linea.Row_Version], 
            T.Dato1 AS [Remito_Linea.Dato1], 
            T.Dato2 AS [Remito_Linea.Dato2], 
            T.Dato3 AS [Remito_Linea.Dato3], 
            T.Dato4 AS [Remito_Linea.Dato4], 
            T.Dato5 AS [Remito_Linea.Dato5], 
            T.Dato6 AS [Remito_Linea.Dato6], 
            T.TextoLote AS [Remito_Linea.Texto_Lote], 
            T.Descuento1 AS [Remito_Linea.Descuento1], 
            T.Descuento2 AS [Remito_Linea.Descuento2], 
            True AS _from0
        FROM MileLioEntities.RemitoLineaSet AS T
    ) AS T1";
            // Entity Framework finds a view by this exact extent name. If it does not match the
            // name in the store container, the view is not found for the Remito_Linea table.
            return new System.Collections.Generic.KeyValuePair<string, string>("MileLioModelStoreContainer.Remito_Linea", definingQuery);
        }

        /// <summary>
        /// Builds the view for Remito_Linea_UF, one row per entity in RemitoLineaUFSet. It carries
        /// the line and physical unit identifiers, the Enviada and Recibida values, and the audit
        /// and row version columns, without changing any of them.
        /// </summary>
        System.Collections.Generic.KeyValuePair<string, string> GetView124() {
            // This view has no Dato columns. The constructor takes nine values, so the argument
            // list must keep exactly nine entries in the store type's order, or the query no
            // longer matches MileLioModel.Store.Remito_Linea_UF.
            const string definingQuery = @"
    SELECT VALUE -- Constructing Remito_Linea_UF
        [MileLioModel.Store.Remito_Linea_UF](T1.[Remito_Linea_UF.ID_Remito_Linea], T1.[Remito_Linea_UF.ID_Unidad_Fisica], T1.[Remito_Linea_UF.Enviada], T1.[Remito_Linea_UF.Recibida], T1.[Remito_Linea_UF.Usr_Creacion], T1.[Remito_Linea_UF.Fecha_Creacion], T1.[Remito_Linea_UF.Usr_Modificacion], T1.[Remito_Linea_UF.Fecha_Modificacion], T1.[Remito_Linea_UF.Row_Version])
    FROM (
        SELECT 
            T.IDRemitoLinea AS [Remito_Linea_UF.ID_Remito_Linea], 
            T.IDUnidadFisica AS [Remito_Linea_UF.ID_Unidad_Fisica], 
            T.Enviada AS [Remito_Linea_UF.Enviada], 
            T.Recibida AS [Remito_Linea_UF.Recibida], 
            T.UsrCreacion AS [Remito_Linea_UF.Usr_Creacion], 
            T.FechaCreacion AS [Remito_Linea_UF.Fecha_Creacion], 
            T.UsrModificacion AS [Remito_Linea_UF.Usr_Modificacion], 
            T.FechaModificacion AS [Remito_Linea_UF.Fecha_Modificacion], 
            T.RowVersion AS [Remito_Linea_UF.Row_Version], 
            True AS _from0
        FROM MileLioEntities.RemitoLineaUFSet AS T
    ) AS T1";
            // The key ties this query to the Remito_Linea_UF store extent. It must match the
            // container's set name character for character.
            return new System.Collections.Generic.KeyValuePair<string, string>("MileLioModelStoreContainer.Remito_Linea_UF", definingQuery);
        }

        /// <summary>
        /// Builds the view for Reporte_Layout, taking each entity in ReporteLayoutSet to one store
        /// row along with its name, type, layout, owning user, audit columns and the six Dato
        /// columns.
        /// </summary>
        System.Collections.Generic.KeyValuePair<string, string> GetView125() {
            // The property tTipo is renamed to the column Tipo in the inner SELECT. Any rename of
            // that property in the conceptual model must also be made here, or the query fails to
            // resolve.
            const string definingQuery = @"
    SELECT VALUE -- Constructing Reporte_Layout
        [MileLioModel.Store.Reporte_Layout](T1.[Reporte_Layout.ID_Reporte_Layout], T1.[Reporte_Layout.Nombre], T1.[Reporte_Layout.Tipo], T1.[Reporte_Layout.Layout], T1.[Reporte_Layout.ID_Usuario], T1.[Reporte_Layout.Usr_Creacion], T1.[Reporte_Layout.Fecha_Creacion], T1.[Reporte_Layout.Usr_Modificacion], T1.[Reporte_Layout.Fecha_Modificacion], T1.[Reporte_Layout.Row_Version], T1.[Reporte_Layout.Dato1], T1.[Reporte_Layout.Dato2], T1.[Reporte_Layout.Dato3], T1.[Reporte_Layout.Dato4], T1.[Reporte_Layout.Dato5], T1.[Reporte_Layout.Dato6])
    FROM (
        SELECT 
            T.IDReporteLayout AS [Reporte_Layout.ID_Reporte_Layout], 
            T.Nombre AS [Reporte_Layout.Nombre], 
            T.tTipo AS [Reporte_Layout.Tipo], 
            T.Layout AS [Reporte_Layout.Layout], 
            T.IDUsuario AS [Reporte_Layout.ID_Usuario], 
            T.UsrCreacion AS [Reporte_Layout.Usr_Creacion], 
            T.FechaCreacion AS [Reporte_Layout.Fecha_Creacion], 
            T.UsrModificacion AS [Reporte_Layout.Usr_Modificacion], 
            T.FechaModificacion AS [Reporte_Layout.Fecha_Modificacion], 
            T.RowVersion AS [Reporte_Layout.Row_Version], 
            T.Dato1 AS [Reporte_Layout.Dato1], 
            T.Dato2 AS [Reporte_Layout.Dato2], 
            T.Dato3 AS [Reporte_Layout.Dato3], 
            T.Dato4 AS [Reporte_Layout.Dato4], 
            T.Dato5 AS [Reporte_Layout.Dato5], 
            T.Dato6 AS [Reporte_Layout.Dato6], 
            True AS _from0
        FROM MileLioEntities.ReporteLayoutSet AS T
    ) AS T1";
            // The key names the Reporte_Layout store extent that this query supplies.
            return new System.Collections.Generic.KeyValuePair<string, string>("MileLioModelStoreContainer.Reporte_Layout", definingQuery);
        }

        /// <summary>
        /// Builds the view for Reserva_Mercaderia. Each reservation in ReservaMercaderiaSet becomes
        /// one row that carries its date, comments, the Vigente value, client, destination and
        /// origin branches, and the linked Remito.
        /// </summary>
        System.Collections.Generic.KeyValuePair<string, string> GetView126() {
            // The inner aliases are bracketed because they contain a dot, which Entity SQL would
            // otherwise read as member access. The outer list must quote each alias the same way
            // to reach the renamed column.
            const string definingQuery = @"
    SELECT VALUE -- Constructing Reserva_Mercaderia
        [MileLioModel.Store.Reserva_Mercaderia](T1.[Reserva_Mercaderia.ID_Reserva_Mercaderia], T1.[Reserva_Mercaderia.Fecha], T1.[Reserva_Mercaderia.Comentarios], T1.[Reserva_Mercaderia.Vigente], T1.[Reserva_Mercaderia.ID_Cliente], T1.[Reserva_Mercaderia.ID_Sucursal_Destino], T1.[Reserva_Mercaderia.ID_Sucursal_Origen], T1.[Reserva_Mercaderia.ID_Remito], T1.[Reserva_Mercaderia.Usr_Creacion], T1.[Reserva_Mercaderia.Fecha_Creacion], T1.[Reserva_Mercaderia.Usr_Modificacion], T1.[Reserva_Mercaderia.Fecha_Modificacion], T1.[Reserva_Mercaderia.Row_Version], T1.[Reserva_Mercaderia.Dato1], T1.[Reserva_Mercaderia.Dato2], T1.[Reserva_Mercaderia.Dato3], T1.[Reserva_Mercaderia.Dato4], T1.[Reserva_Mercaderia.Dato5], T1.[Reserva_Mercaderia.Dato6])
    FROM (
        SELECT 
            T.IDReservaMercaderia AS [Reserva_Mercaderia.ID_Reserva_Mercaderia], 
            T.Fecha AS [Reserva_Mercaderia.Fecha], 
            T.Comentarios AS [Reserva_Mercaderia.Comentarios], 
            T.Vigente AS [Reserva_Mercaderia.Vigente], 
            T.IDCliente AS [Reserva_Mercaderia.ID_Cliente], 
            T.IDSucursalDestino AS [Reserva_Mercaderia.ID_Sucursal_Destino], 
            T.IDSucursalOrigen AS [Reserva_Mercaderia.ID_Sucursal_Origen], 
            T.IDRemito AS [Reserva_Mercaderia.ID_Remito], 
            T.UsrCreacion AS [Reserva_Mercaderia.Usr_Creacion], 
            T.FechaCreacion AS [Reserva_Mercaderia.Fecha_Creacion], 
            T.UsrModificacion AS [Reserva_Mercaderia.Usr_Modificacion], 
            T.FechaModificacion AS [Reserva_Mercaderia.Fecha_Modificacion], 
            T.RowVersion AS [Reserva_Mercaderia.Row_Version], 
            T.Dato1 AS [Reserva_Mercaderia.Dato1], 
            T.Dato2 AS [Reserva_Mercaderia.Dato2], 
            T.Dato3 AS [Reserva_Mercaderia.Dato3], 
            T.Dato4 AS [Reserva_Mercaderia.Dato4], 
            T.Dato5 AS [Reserva_Mercaderia.Dato5], 
            T.Dato6 AS [Reserva_Mercaderia.Dato6], 
            True AS _from0
        FROM MileLioEntities.ReservaMercaderiaSet AS T
    ) AS T1";
            // The key names the Reserva_Mercaderia store extent, which Entity Framework uses to
            // find this view.
            return new System.Collections.Generic.KeyValuePair<string, string>("MileLioModelStoreContainer.Reserva_Mercaderia", definingQuery);
        }

        /// <summary>
        /// Builds the view for Reserva_Mercaderia_SKU, one row per reserved item in
        /// ReservaMercaderiaSKUSet. Each row links the parent reservation to a SKU empresa, a
        /// physical unit and a delivery note line, with its Cantidad.
        /// </summary>
        System.Collections.Generic.KeyValuePair<string, string> GetView127() {
            // The columns come out in the same order as the store constructor's seventeen
            // arguments. They start with the item's own identifier, then the parent reservation,
            // Cantidad and the three linked identifiers.
            const string definingQuery = @"
    SELECT VALUE -- Constructing Reserva_Mercaderia_SKU
        [MileLioModel.Store.Reserva_Mercaderia_SKU](T1.[Reserva_Mercaderia_SKU.ID_Reserva_Mercaderia_SKU], T1.[Reserva_Mercaderia_SKU.ID_Reserva_Mercaderia], T1.[Reserva_Mercaderia_SKU.Cantidad], T1.[Reserva_Mercaderia_SKU.ID_SKU_Empresa], T1.[Reserva_Mercaderia_SKU.ID_Unidad_Fisica], T1.[Reserva_Mercaderia_SKU.ID_Remito_Linea], T1.[Reserva_Mercaderia_SKU.Usr_Creacion], T1.[Reserva_Mercaderia_SKU.Fecha_Creacion], T1.[Reserva_Mercaderia_SKU.Usr_Modificacion], T1.[Reserva_Mercaderia_SKU.Fecha_Modificacion], T1.[Reserva_Mercaderia_SKU.Row_Version], T1.[Reserva_Mercaderia_SKU.Dato1], T1.[Reserva_Mercaderia_SKU.Dato2], T1.[Reserva_Mercaderia_SKU.Dato3], T1.[Reserva_Mercaderia_SKU.Dato4], T1.[Reserva_Mercaderia_SKU.Dato5], T1.[Reserva_Mercaderia_SKU.Dato6])
    FROM (
        SELECT 
            T.IDReservaMercaderiaSKU AS [Reserva_Mercaderia_SKU.ID_Reserva_Mercaderia_SKU], 
            T.IDReservaMercaderia AS [Reserva_Mercaderia_SKU.ID_Reserva_Mercaderia], 
            T.Cantidad AS [Reserva_Mercaderia_SKU.Cantidad], 
            T.IDSKUEmpresa AS [Reserva_Mercaderia_SKU.ID_SKU_Empresa], 
            T.IDUnidadFisica AS [Reserva_Mercaderia_SKU.ID_Unidad_Fisica], 
            T.IDRemitoLinea AS [Reserva_Mercaderia_SKU.ID_Remito_Linea], 
            T.UsrCreacion AS [Reserva_Mercaderia_SKU.Usr_Creacion], 
            T.FechaCreacion AS [Reserva_Mercaderia_SKU.Fecha_Creacion], 
            T.UsrModificacion AS [Reserva_Mercaderia_SKU.Usr_Modificacion], 
            T.FechaModificacion AS [Reserva_Mercaderia_SKU.Fecha_Modificacion], 
            T.RowVersion AS [Reserva_Mercaderia_SKU.Row_Version], 
            T.Dato1 AS [Reserva_Mercaderia_SKU.Dato1], 
            T.Dato2 AS [Reserva_Mercaderia_SKU.Dato2], 
            T.Dato3 AS [Reserva_Mercaderia_SKU.Dato3], 
            T.Dato4 AS [Reserva_Mercaderia_SKU.Dato4], 
            T.Dato5 AS [Reserva_Mercaderia_SKU.Dato5], 
            T.Dato6 AS [Reserva_Mercaderia_SKU.Dato6], 
            True AS _from0
        FROM MileLioEntities.ReservaMercaderiaSKUSet AS T
    ) AS T1";
            // The key names the Reserva_Mercaderia_SKU store extent for this query.
            return new System.Collections.Generic.KeyValuePair<string, string>("MileLioModelStoreContainer.Reserva_Mercaderia_SKU", definingQuery);
        }

        /// <summary>
        /// Builds the view for Restriccion_Acceso_Usuario. Each entity in
        /// RestriccionAccesoUsuarioSet becomes one row holding a day, the Habilitado value, entry
        /// and exit hours, and the user it applies to.
        /// </summary>
        System.Collections.Generic.KeyValuePair<string, string> GetView128() {
            // The property tDia feeds the column Dia, in the same way tTipo feeds Tipo in the
            // Reporte_Layout view. Both conceptual names carry a leading t that the store column
            // lacks.
            const string definingQuery = @"
    SELECT VALUE -- Constructing Restriccion_Acceso_Usuario
        [MileLioModel.Store.Restriccion_Acceso_Usuario](T1.[Restriccion_Acceso_Usuario.ID_Restriccion_Acceso_Usuario], T1.[Restriccion_Acceso_Usuario.Dia], T1.[Restriccion_Acceso_Usuario.Habilitado], T1.[Restriccion_Acceso_Usuario.Hora_Entrada], T1.[Restriccion_Acceso_Usuario.Hora_Salida], T1.[Restriccion_Acceso_Usuario.ID_Usuario], T1.[Restriccion_Acceso_Usuario.Usr_Creacion], T1.[Restriccion_Acceso_Usuario.Fecha_Creacion], T1.[Restriccion_Acceso_Usuario.Usr_Modificacion], T1.[Restriccion_Acceso_Usuario.Fecha_Modificacion], T1.[Restriccion_Acceso_Usuario.Row_Version], T1.[Restriccion_Acceso_Usuario.Dato1], T1.[Restriccion_Acceso_Usuario.Dato2], T1.[Restriccion_Acceso_Usuario.Dato3], T1.[Restriccion_Acceso_Usuario.Dato4], T1.[Restriccion_Acceso_Usuario.Dato5], T1.[Restriccion_Acceso_Usuario.Dato6])
    FROM (
        SELECT 
            T.IDRestriccionAccesoUsuario AS [Restriccion_Acceso_Usuario.ID_Restriccion_Acceso_Usuario], 
            T.tDia AS [Restriccion_Acceso_Usuario.Dia], 
            T.Habilitado AS [Restriccion_Acceso_Usuario.Habilitado], 
            T.HoraEntrada AS [Restriccion_Acceso_Usuario.Hora_Entrada], 
            T.HoraSalida AS [Restriccion_Acceso_Usuario.Hora_Salida], 
            T.IDUsuario AS [Restriccion_Acceso_Usuario.ID_Usuario], 
            T.UsrCreacion AS [Restriccion_Acceso_Usuario.Usr_Creacion], 
            T.FechaCreacion AS [Restriccion_Acceso_Usuario.Fecha_Creacion], 
            T.UsrModificacion AS [Restriccion_Acceso_Usuario.Usr_Modificacion], 
            T.FechaModificacion AS [Restriccion_Acceso_Usuario.Fecha_Modificacion], 
            T.RowVersion AS [Restriccion_Acceso_Usuario.Row_Version], 
            T.Dato1 AS [Restriccion_Acceso_Usuario.Dato1], 
            T.Dato2 AS [Restriccion_Acceso_Usuario.Dato2], 
            T.Dato3 AS [Restriccion_Acceso_Usuario.Dato3], 
            T.Dato4 AS [Restriccion_Acceso_Usuario.Dato4], 
            T.Dato5 AS [Restriccion_Acceso_Usuario.Dato5], 
            T.Dato6 AS [Restriccion_Acceso_Usuario.Dato6], 
            True AS _from0
        FROM MileLioEntities.RestriccionAccesoUsuarioSet AS T
    ) AS T1";
            // The key names the Restriccion_Acceso_Usuario store extent.
            return new System.Collections.Generic.KeyValuePair<string, string>("MileLioModelStoreContainer.Restriccion_Acceso_Usuario", definingQuery);
        }

        /// <summary>
        /// Builds the view for Resumen_Stock_Actual, the narrowest table here. Each entity in
        /// ResumenStockActualSet gives only a SKU empresa, a branch and the current quantity, with
        /// no audit, row version or Dato columns.
        /// </summary>
        System.Collections.Generic.KeyValuePair<string, string> GetView129() {
            // The three constructor arguments run ID_SKU_Empresa, Cant_Actual, ID_Sucursal. That
            // is the store type's order, and it puts the quantity between the two identifiers.
            const string definingQuery = @"
    SELECT VALUE -- Constructing Resumen_Stock_Actual
        [MileLioModel.Store.Resumen_Stock_Actual](T1.[Resumen_Stock_Actual.ID_SKU_Empresa], T1.[Resumen_Stock_Actual.Cant_Actual], T1.[Resumen_Stock_Actual.ID_Sucursal])
    FROM (
        SELECT 
            T.IDSKUEmpresa AS [Resumen_Stock_Actual.ID_SKU_Empresa], 
            T.CantActual AS [Resumen_Stock_Actual.Cant_Actual], 
            T.IDSucursal AS [Resumen_Stock_Actual.ID_Sucursal], 
            True AS _from0
        FROM MileLioEntities.ResumenStockActualSet AS T
    ) AS T1";
            // The key names the Resumen_Stock_Actual store extent.
            return new System.Collections.Generic.KeyValuePair<string, string>("MileLioModelStoreContainer.Resumen_Stock_Actual", definingQuery);
        }

        /// <summary>
        /// Builds the view for Rol, one row per role in RolSet, with its name, description, audit
        /// columns and Dato columns.
        /// </summary>
        System.Collections.Generic.KeyValuePair<string, string> GetView130() {
            // Some aliases here are plain identifiers such as Rol_Nombre and Rol_Dato1, while
            // others use the bracketed dotted form. Both forms work as long as the outer list
            // quotes each alias exactly as the inner SELECT defines it.
            const string definingQuery = @"
    SELECT VALUE -- Constructing Rol
        [MileLioModel.Store.Rol](T1.[Rol.ID_Rol], T1.Rol_Nombre, T1.Rol_Descripcion, T1.[Rol.Usr_Creacion], T1.[Rol.Fecha_Creacion], T1.[Rol.Usr_Modificacion], T1.[Rol.Fecha_Modificacion], T1.[Rol.Row_Version], T1.Rol_Dato1, T1.Rol_Dato2, T1.Rol_Dato3, T1.Rol_Dato4, T1.Rol_Dato5, T1.Rol_Dato6)
    FROM (
        SELECT 
            T.IDRol AS [Rol.ID_Rol], 
            T.Nombre AS Rol_Nombre, 
            T.Descripcion AS Rol_Descripcion, 
            T.UsrCreacion AS [Rol.Usr_Creacion], 
            T.FechaCreacion AS [Rol.Fecha_Creacion], 
            T.UsrModificacion AS [Rol.Usr_Modificacion], 
            T.FechaModificacion AS [Rol.Fecha_Modificacion], 
            T.RowVersion AS [Rol.Row_Version], 
            T.Dato1 AS Rol_Dato1, 
            T.Dato2 AS Rol_Dato2, 
            T.Dato3 AS Rol_Dato3, 
            T.Dato4 AS Rol_Dato4, 
            T.Dato5 AS Rol_Dato5, 
            T.Dato6 AS Rol_Dato6, 
            True AS _from0
        FROM MileLioEntities.RolSet AS T
    ) AS T1";
            // The key names the Rol store extent.
            return new System.Collections.Generic.KeyValuePair<string, string>("MileLioModelStoreContainer.Rol", definingQuery);
        }

        /// <summary>
        /// Builds the view for SKU. Each entity in SKUSet becomes one row with its stock counting
        /// value, size, product, season, the Borrado value and the audit and Dato columns.
        /// </summary>
        System.Collections.Generic.KeyValuePair<string, string> GetView131() {
            // In the constructor, SKU_Borrado and ID_Temporada come after the six Dato columns
            // rather than beside the other identifiers, because the arguments follow the store
            // type's property order, not the grouping of the columns by meaning.
            const string definingQuery = @"
    SELECT VALUE -- Constructing SKU
        [MileLioModel.Store.SKU](T1.[SKU.ID_SKU], T1.[SKU.Contabiliza_Stock], T1.[SKU.ID_Talle], T1.[SKU.ID_Producto], T1.[SKU.Usr_Creacion], T1.[SKU.Fecha_Creacion], T1.[SKU.Usr_Modificacion], T1.[SKU.Fecha_Modificacion], T1.[SKU.Row_Version], T1.SKU_Dato1, T1.SKU_Dato2, T1.SKU_Dato3, T1.SKU_Dato4, T1.SKU_Dato5, T1.SKU_Dato6, T1.SKU_Borrado, T1.[SKU.ID_Temporada])
    FROM (
        SELECT 
            T.IDSKU AS [SKU.ID_SKU], 
            T.ContabilizaStock AS [SKU.Contabiliza_Stock], 
            T.IDTalle AS [SKU.ID_Talle], 
            T.IDProducto AS [SKU.ID_Producto], 
            T.UsrCreacion AS [SKU.Usr_Creacion], 
            T.FechaCreacion AS [SKU.Fecha_Creacion], 
            T.UsrModificacion AS [SKU.Usr_Modificacion], 
            T.FechaModificacion AS [SKU.Fecha_Modificacion], 
            T.RowVersion AS [SKU.Row_Version], 
            T.Dato1 AS SKU_Dato1, 
            T.Dato2 AS SKU_Dato2, 
            T.Dato3 AS SKU_Dato3, 
            T.Dato4 AS SKU_Dato4, 
            T.Dato5 AS SKU_Dato5, 
            T.Dato6 AS SKU_Dato6, 
            T.Borrado AS SKU_Borrado, 
            T.IDTemporada AS [SKU.ID_Temporada], 
            True AS _from0
        FROM MileLioEntities.SKUSet AS T
    ) AS T1";
            // The key names the SKU store extent.
            return new System.Collections.Generic.KeyValuePair<string, string>("MileLioModelStoreContainer.SKU", definingQuery);
        }

        /// <summary>
        /// Builds the view for SKU_Componente. Each entity in SKUComponenteSet becomes one row that
        /// links a compound, ID_Compuesto, to one component, ID_Componente, with the Cantidad of
        /// that component.
        /// </summary>
        System.Collections.Generic.KeyValuePair<string, string> GetView132() {
            // The compound and the component are separate columns taken from separate properties.
            // Swapping IDCompuesto and IDComponente in the inner SELECT would still resolve, but
            // it would store every link the wrong way round.
            const string definingQuery = @"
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
    ) AS T1";
            // The key names the SKU_Componente store extent, the last of the ten views this class
            // provides.
            return new System.Collections.Generic.KeyValuePair<string, string>("MileLioModelStoreContainer.SKU_Componente", definingQuery);
        }
    }
    #endregion
}
