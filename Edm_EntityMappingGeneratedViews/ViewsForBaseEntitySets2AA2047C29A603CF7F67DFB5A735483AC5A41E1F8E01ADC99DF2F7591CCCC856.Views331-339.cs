#pragma warning disable 1591

namespace Edm_EntityMappingGeneratedViews
{
    public sealed partial class ViewsForBaseEntitySets2AA2047C29A603CF7F67DFB5A735483AC5A41E1F8E01ADC99DF2F7591CCCC856 : System.Data.Mapping.EntityViewContainer
    {
        /// <summary>
        /// Builds the view for MovimientoCajaSet from the Movimiento_Caja table. The method only
        /// assembles fixed text and never touches the database, so every call returns an identical
        /// string. Each of the 29 properties is fed by exactly one column, and there is no WHERE
        /// clause, so the set holds one entity per table row.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView331()
        {
            // The capacity is only a starting size that lets the appends below fill one buffer. If
            // the query is lengthened beyond it, StringBuilder grows on its own, so the number
            // affects allocation but never the resulting text.
            System.Text.StringBuilder builder = new System.Text.StringBuilder(2805);
            // The line break right after the -- Constructing remark is required. In Entity SQL, --
            // starts a comment that runs to the end of the line, so without it the whole type
            // constructor would become comment text and the query would break.
            builder.Append("\r\n    SELECT VALUE -- Constructing MovimientoCajaSet\r\n        [MileLioModel.Movim");
            // Fragments are joined with no separator and are often cut inside an identifier, as
            // Movim plus ientoCaja shows. Edit the concatenated text as a whole, and check that
            // every word spanning a fragment boundary still joins into the right name.
            builder.Append("ientoCaja](T1.MovimientoCaja_IDMovimientoCaja, T1.MovimientoCaja_Descripcion, T1");
            // The type constructor takes its arguments by position, in the order the entity type
            // declares its properties, not by name. Moving, adding or removing an argument without
            // the same change to the type puts values into the wrong properties or makes the view
            // fail validation.
            builder.Append(".MovimientoCaja_FechaHora, T1.MovimientoCaja_Monto, T1.MovimientoCaja_IDCaja, T1");
            builder.Append(".MovimientoCaja_IDTipoMovimientoCaja, T1.MovimientoCaja_IDTipoMedioPago, T1.Movi");
            builder.Append("mientoCaja_IDMoneda, T1.MovimientoCaja_IDDocumento, T1.MovimientoCaja_UsrCreacio");
            builder.Append("n, T1.MovimientoCaja_FechaCreacion, T1.MovimientoCaja_UsrModificacion, T1.Movimi");
            builder.Append("entoCaja_FechaModificacion, T1.MovimientoCaja_Dato1, T1.MovimientoCaja_Dato2, T1");
            builder.Append(".MovimientoCaja_Dato3, T1.MovimientoCaja_Dato4, T1.MovimientoCaja_Dato5, T1.Movi");
            builder.Append("mientoCaja_Dato6, T1.MovimientoCaja_RowVersion, T1.MovimientoCaja_Manual, T1.Mov");
            builder.Append("imientoCaja_Extornado, T1.MovimientoCaja_Cotizacion, T1.MovimientoCaja_IDArqueoA");
            builder.Append("pertura, T1.MovimientoCaja_IDPlanPagos, T1.MovimientoCaja_IDTipoDocVale, T1.Movi");
            builder.Append("mientoCaja_BatchID, T1.MovimientoCaja_IDFacturaMedioPago, T1.MovimientoCaja_NroC");
            // The outer query closes its constructor and reads from a subquery. That inner SELECT
            // renames each store column to an alias of the form Entity_Property, and the
            // constructor refers only to these aliases. A renamed store column therefore needs a
            // change only on the left side of its AS clause.
            builder.Append("omprobante)\r\n    FROM (\r\n        SELECT \r\n            T.ID_Movimiento_Caja AS Mo");
            builder.Append("vimientoCaja_IDMovimientoCaja, \r\n            T.Descripcion AS MovimientoCaja_Des");
            builder.Append("cripcion, \r\n            T.Fecha_Hora AS MovimientoCaja_FechaHora, \r\n            ");
            builder.Append("T.Monto AS MovimientoCaja_Monto, \r\n            T.ID_Caja AS MovimientoCaja_IDCaj");
            builder.Append("a, \r\n            T.ID_Tipo_Movimiento_Caja AS MovimientoCaja_IDTipoMovimientoCaj");
            builder.Append("a, \r\n            T.ID_Tipo_Medio_Pago AS MovimientoCaja_IDTipoMedioPago, \r\n     ");
            builder.Append("       T.ID_Moneda AS MovimientoCaja_IDMoneda, \r\n            T.ID_Documento AS M");
            builder.Append("ovimientoCaja_IDDocumento, \r\n            T.Usr_Creacion AS MovimientoCaja_UsrCre");
            builder.Append("acion, \r\n            T.Fecha_Creacion AS MovimientoCaja_FechaCreacion, \r\n       ");
            builder.Append("     T.Usr_Modificacion AS MovimientoCaja_UsrModificacion, \r\n            T.Fecha");
            builder.Append("_Modificacion AS MovimientoCaja_FechaModificacion, \r\n            T.Dato1 AS Movi");
            builder.Append("mientoCaja_Dato1, \r\n            T.Dato2 AS MovimientoCaja_Dato2, \r\n            T");
            builder.Append(".Dato3 AS MovimientoCaja_Dato3, \r\n            T.Dato4 AS MovimientoCaja_Dato4, \r");
            builder.Append("\n            T.Dato5 AS MovimientoCaja_Dato5, \r\n            T.Dato6 AS Movimient");
            builder.Append("oCaja_Dato6, \r\n            T.Row_Version AS MovimientoCaja_RowVersion, \r\n       ");
            builder.Append("     T.Manual AS MovimientoCaja_Manual, \r\n            T.Extornado AS MovimientoC");
            builder.Append("aja_Extornado, \r\n            T.Cotizacion AS MovimientoCaja_Cotizacion, \r\n      ");
            builder.Append("      T.ID_Arqueo_Apertura AS MovimientoCaja_IDArqueoApertura, \r\n            T.I");
            builder.Append("D_Plan_Pagos AS MovimientoCaja_IDPlanPagos, \r\n            T.ID_Tipo_Doc_Vale AS ");
            // The store column Bach_ID feeds the BatchID property. Only this alias links the two
            // differing spellings, so it must follow any rename on either side.
            builder.Append("MovimientoCaja_IDTipoDocVale, \r\n            T.Bach_ID AS MovimientoCaja_BatchID,");
            builder.Append(" \r\n            T.ID_Factura_Medio_Pago AS MovimientoCaja_IDFacturaMedioPago, \r\n ");
            // The constant True AS _from0 is projected by the inner SELECT but never read by the
            // outer constructor. It has no effect on the values placed into the entity.
            builder.Append("           T.Nro_Comprobante AS MovimientoCaja_NroComprobante, \r\n            Tru");
            // The table is named through MileLioModelStoreContainer on the store side, while the
            // constructor names the conceptual type MileLioModel.MovimientoCaja. This query is the
            // only link between the two here.
            builder.Append("e AS _from0\r\n        FROM MileLioModelStoreContainer.Movimiento_Caja AS T\r\n    ) ");
            builder.Append("AS T1");
            // The key pairs the MileLioEntities container with the set name. It must match the
            // set's name in the conceptual model exactly, because only the key ties this query
            // text to that set.
            return new System.Collections.Generic.KeyValuePair<string, string>("MileLioEntities.MovimientoCajaSet", builder.ToString());
        }
        
        /// <summary>
        /// Builds the view for MovimientoStockSet from Movimiento_Stock in the same two-level
        /// shape. It maps 25 properties one-to-one to columns and applies no filter, so every stock
        /// movement row becomes one entity.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView332()
        {
            // As in the cash view, this capacity only sizes the first buffer and has no effect on
            // the produced query.
            System.Text.StringBuilder builder = new System.Text.StringBuilder(2515);
            builder.Append("\r\n    SELECT VALUE -- Constructing MovimientoStockSet\r\n        [MileLioModel.Movi");
            // The argument order here is the order of the MovimientoStock type's properties. For
            // example, IDSKUEmpresa must stay third and Cantidad fourth, or the SKU value would
            // land in the quantity property.
            builder.Append("mientoStock](T1.MovimientoStock_IDMovimientoStock, T1.MovimientoStock_Fecha, T1.");
            builder.Append("MovimientoStock_IDSKUEmpresa, T1.MovimientoStock_Cantidad, T1.MovimientoStock_ID");
            builder.Append("Ubicacion, T1.MovimientoStock_IDTipoMovimiento, T1.MovimientoStock_IDUsrResponsa");
            builder.Append("ble, T1.MovimientoStock_IDRemitoLinea, T1.MovimientoStock_IDDocumento, T1.Movimi");
            builder.Append("entoStock_IDCarton, T1.MovimientoStock_Observaciones, T1.MovimientoStock_Auditad");
            builder.Append("o, T1.MovimientoStock_UsrCreacion, T1.MovimientoStock_FechaCreacion, T1.Movimien");
            builder.Append("toStock_UsrModificacion, T1.MovimientoStock_FechaModificacion, T1.MovimientoStoc");
            builder.Append("k_Dato1, T1.MovimientoStock_Dato2, T1.MovimientoStock_Dato3, T1.MovimientoStock_");
            builder.Append("Dato4, T1.MovimientoStock_Dato5, T1.MovimientoStock_Dato6, T1.MovimientoStock_Ro");
            builder.Append("wVersion, T1.MovimientoStock_IDEntregaParcial, T1.MovimientoStock_IDSucursal)\r\n ");
            builder.Append("   FROM (\r\n        SELECT \r\n            T.ID_Movimiento_Stock AS MovimientoStock");
            builder.Append("_IDMovimientoStock, \r\n            T.Fecha AS MovimientoStock_Fecha, \r\n          ");
            builder.Append("  T.ID_SKU_Empresa AS MovimientoStock_IDSKUEmpresa, \r\n            T.Cantidad AS ");
            // The column ID_Deposito_Ubicacion surfaces as IDUbicacion, and
            // ID_Tipo_Movimiento_Stock as IDTipoMovimiento. Several properties here are shorter
            // than their columns, and the alias alone decides which property receives each value.
            builder.Append("MovimientoStock_Cantidad, \r\n            T.ID_Deposito_Ubicacion AS MovimientoSto");
            builder.Append("ck_IDUbicacion, \r\n            T.ID_Tipo_Movimiento_Stock AS MovimientoStock_IDTi");
            builder.Append("poMovimiento, \r\n            T.ID_Usr_Responsable AS MovimientoStock_IDUsrRespons");
            builder.Append("able, \r\n            T.ID_Remito_Linea AS MovimientoStock_IDRemitoLinea, \r\n      ");
            builder.Append("      T.ID_Documento AS MovimientoStock_IDDocumento, \r\n            T.ID_Carton A");
            builder.Append("S MovimientoStock_IDCarton, \r\n            T.Observaciones AS MovimientoStock_Obs");
            builder.Append("ervaciones, \r\n            T.Auditado AS MovimientoStock_Auditado, \r\n            ");
            builder.Append("T.Usr_Creacion AS MovimientoStock_UsrCreacion, \r\n            T.Fecha_Creacion AS");
            builder.Append(" MovimientoStock_FechaCreacion, \r\n            T.Usr_Modificacion AS MovimientoSt");
            builder.Append("ock_UsrModificacion, \r\n            T.Fecha_Modificacion AS MovimientoStock_Fecha");
            builder.Append("Modificacion, \r\n            T.Dato1 AS MovimientoStock_Dato1, \r\n            T.Da");
            builder.Append("to2 AS MovimientoStock_Dato2, \r\n            T.Dato3 AS MovimientoStock_Dato3, \r\n");
            builder.Append("            T.Dato4 AS MovimientoStock_Dato4, \r\n            T.Dato5 AS Movimient");
            builder.Append("oStock_Dato5, \r\n            T.Dato6 AS MovimientoStock_Dato6, \r\n            T.Ro");
            // ID_Entrega_Parcial is read as a plain scalar property. This query joins no other
            // table, so loading a stock movement through this view brings no delivery row with it.
            builder.Append("w_Version AS MovimientoStock_RowVersion, \r\n            T.ID_Entrega_Parcial AS M");
            builder.Append("ovimientoStock_IDEntregaParcial, \r\n            T.ID_SUCURSAL AS MovimientoStock_");
            builder.Append("IDSucursal, \r\n            True AS _from0\r\n        FROM MileLioModelStoreContainer");
            // The subquery is named T1, and every constructor argument above is qualified with T1.
            // Renaming this alias means renaming all of those references.
            builder.Append(".Movimiento_Stock AS T\r\n    ) AS T1");
            // The key is MileLioEntities.MovimientoStockSet. A mismatch with the model's set name
            // would leave that set without this view.
            return new System.Collections.Generic.KeyValuePair<string, string>("MileLioEntities.MovimientoStockSet", builder.ToString());
        }
        
        /// <summary>
        /// Returns the view for MoviminetoStockUFSet as one verbatim literal, because its text is
        /// short. The physical line breaks inside the literal are part of the query, and the one
        /// after the -- remark ends that comment, so this layout must keep a newline there.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView333()
        {
            // MoviminetoStockUF is spelled the same way in the key, the constructed type, every
            // alias and the store table Movimineto_Stock_UF. Renaming it means changing all of
            // these together, along with the model. The view maps eight columns and, unlike the
            // others here, has no Dato columns.
            return new System.Collections.Generic.KeyValuePair<string, string>("MileLioEntities.MoviminetoStockUFSet", @"
    SELECT VALUE -- Constructing MoviminetoStockUFSet
        [MileLioModel.MoviminetoStockUF](T1.MoviminetoStockUF_IDMovimientoStock, T1.MoviminetoStockUF_IDUnidadFisica, T1.MoviminetoStockUF_CantidadUF, T1.MoviminetoStockUF_UsrCreacion, T1.MoviminetoStockUF_FechaCreacion, T1.MoviminetoStockUF_UsrModificacion, T1.MoviminetoStockUF_FechaModificacion, T1.MoviminetoStockUF_RowVersion)
    FROM (
        SELECT 
            T.ID_Movimiento_Stock AS MoviminetoStockUF_IDMovimientoStock, 
            T.ID_Unidad_Fisica AS MoviminetoStockUF_IDUnidadFisica, 
            T.Cantidad_UF AS MoviminetoStockUF_CantidadUF, 
            T.Usr_Creacion AS MoviminetoStockUF_UsrCreacion, 
            T.Fecha_Creacion AS MoviminetoStockUF_FechaCreacion, 
            T.Usr_Modificacion AS MoviminetoStockUF_UsrModificacion, 
            T.Fecha_Modificacion AS MoviminetoStockUF_FechaModificacion, 
            T.Row_Version AS MoviminetoStockUF_RowVersion, 
            True AS _from0
        FROM MileLioModelStoreContainer.Movimineto_Stock_UF AS T
    ) AS T1");
        }
        
        /// <summary>
        /// Builds the view for NotificacionSet from the Notificacion table. It maps 27 properties
        /// one-to-one to columns with no filter, including origin and destination branch, area,
        /// assigned user and three date columns.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView334()
        {
            System.Text.StringBuilder builder = new System.Text.StringBuilder(2545);
            builder.Append("\r\n    SELECT VALUE -- Constructing NotificacionSet\r\n        [MileLioModel.Notific");
            builder.Append("acion](T1.Notificacion_IDNotificacion, T1.Notificacion_Titulo, T1.Notificacion_M");
            // Properties with a leading t, such as tTipoNotificacion and tEstado, read the plain
            // columns Tipo_Notificacion and Estado. The prefix exists only on the property side,
            // and the alias is what connects each pair.
            builder.Append("ensaje, T1.Notificacion_tTipoNotificacion, T1.Notificacion_tEstado, T1.Notificac");
            builder.Append("ion_FechaNotificacion, T1.Notificacion_FechaLimite, T1.Notificacion_FechaCerrado");
            builder.Append(", T1.Notificacion_IDUsuarioAsignado, T1.Notificacion_IDEmpresa, T1.Notificacion_");
            builder.Append("IDSucursalOrigen, T1.Notificacion_IDSucursalDestino, T1.Notificacion_IDArea, T1.");
            // IDNotificacionRelacionada is read as a plain value from its own column. The view
            // joins no table, not even Notificacion itself, so no related notification is loaded
            // by it.
            builder.Append("Notificacion_tEntidad, T1.Notificacion_IDEntidad, T1.Notificacion_IDNotificacion");
            builder.Append("Relacionada, T1.Notificacion_UsrCreacion, T1.Notificacion_FechaCreacion, T1.Noti");
            builder.Append("ficacion_UsrModificacion, T1.Notificacion_FechaModificacion, T1.Notificacion_Dat");
            builder.Append("o1, T1.Notificacion_Dato2, T1.Notificacion_Dato3, T1.Notificacion_Dato4, T1.Noti");
            // The closing parenthesis followed by FROM ( ends the constructor argument list and
            // opens the subquery. The \r\n sequences between them are only whitespace to Entity
            // SQL.
            builder.Append("ficacion_Dato5, T1.Notificacion_Dato6, T1.Notificacion_RowVersion)\r\n    FROM (\r\n");
            builder.Append("        SELECT \r\n            T.ID_Notificacion AS Notificacion_IDNotificacion, \r");
            builder.Append("\n            T.Titulo AS Notificacion_Titulo, \r\n            T.Mensaje AS Notific");
            builder.Append("acion_Mensaje, \r\n            T.Tipo_Notificacion AS Notificacion_tTipoNotificaci");
            builder.Append("on, \r\n            T.Estado AS Notificacion_tEstado, \r\n            T.Fecha_Notifi");
            builder.Append("cacion AS Notificacion_FechaNotificacion, \r\n            T.Fecha_Limite AS Notifi");
            builder.Append("cacion_FechaLimite, \r\n            T.Fecha_Cerrado AS Notificacion_FechaCerrado, ");
            builder.Append("\r\n            T.ID_Usuario_Asignado AS Notificacion_IDUsuarioAsignado, \r\n       ");
            builder.Append("     T.ID_Empresa AS Notificacion_IDEmpresa, \r\n            T.ID_Sucursal_Origen ");
            builder.Append("AS Notificacion_IDSucursalOrigen, \r\n            T.ID_Sucursal_Destino AS Notific");
            builder.Append("acion_IDSucursalDestino, \r\n            T.ID_Area AS Notificacion_IDArea, \r\n     ");
            builder.Append("       T.Entidad AS Notificacion_tEntidad, \r\n            T.ID_Entidad AS Notific");
            builder.Append("acion_IDEntidad, \r\n            T.ID_Notificacion_Relacionada AS Notificacion_IDN");
            builder.Append("otificacionRelacionada, \r\n            T.Usr_Creacion AS Notificacion_UsrCreacion");
            builder.Append(", \r\n            T.Fecha_Creacion AS Notificacion_FechaCreacion, \r\n            T.");
            builder.Append("Usr_Modificacion AS Notificacion_UsrModificacion, \r\n            T.Fecha_Modifica");
            builder.Append("cion AS Notificacion_FechaModificacion, \r\n            T.Dato1 AS Notificacion_Da");
            builder.Append("to1, \r\n            T.Dato2 AS Notificacion_Dato2, \r\n            T.Dato3 AS Notif");
            builder.Append("icacion_Dato3, \r\n            T.Dato4 AS Notificacion_Dato4, \r\n            T.Dato");
            builder.Append("5 AS Notificacion_Dato5, \r\n            T.Dato6 AS Notificacion_Dato6, \r\n        ");
            builder.Append("    T.Row_Version AS Notificacion_RowVersion, \r\n            True AS _from0\r\n    ");
            builder.Append("    FROM MileLioModelStoreContainer.Notificacion AS T\r\n    ) AS T1");
            // The key MileLioEntities.NotificacionSet ties this text to the notification set.
            return new System.Collections.Generic.KeyValuePair<string, string>("MileLioEntities.NotificacionSet", builder.ToString());
        }
        
        /// <summary>
        /// Returns the view for NotificacionAccionSet as a verbatim literal. It maps 17 properties
        /// from Notificacion_Accion, one column each, with no filter.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView335()
        {
            // IDNotificacion is read as a scalar column. Actions and their notification are
            // therefore built separately, by this view and the previous one, and neither query
            // joins the other's table.
            return new System.Collections.Generic.KeyValuePair<string, string>("MileLioEntities.NotificacionAccionSet", @"
    SELECT VALUE -- Constructing NotificacionAccionSet
        [MileLioModel.NotificacionAccion](T1.NotificacionAccion_IDNotificacionAccion, T1.NotificacionAccion_tTipoAccion, T1.NotificacionAccion_IDNotificacion, T1.NotificacionAccion_IDUsuario, T1.NotificacionAccion_Comentarios, T1.NotificacionAccion_CerrarNotificacion, T1.NotificacionAccion_UsrCreacion, T1.NotificacionAccion_FechaCreacion, T1.NotificacionAccion_UsrModificacion, T1.NotificacionAccion_FechaModificacion, T1.NotificacionAccion_Dato1, T1.NotificacionAccion_Dato2, T1.NotificacionAccion_Dato3, T1.NotificacionAccion_Dato4, T1.NotificacionAccion_Dato5, T1.NotificacionAccion_Dato6, T1.NotificacionAccion_RowVersion)
    FROM (
        SELECT 
            T.ID_Notificacion_Accion AS NotificacionAccion_IDNotificacionAccion, 
            T.Tipo_Accion AS NotificacionAccion_tTipoAccion, 
            T.ID_Notificacion AS NotificacionAccion_IDNotificacion, 
            T.ID_Usuario AS NotificacionAccion_IDUsuario, 
            T.Comentarios AS NotificacionAccion_Comentarios, 
            T.Cerrar_Notificacion AS NotificacionAccion_CerrarNotificacion, 
            T.Usr_Creacion AS NotificacionAccion_UsrCreacion, 
            T.Fecha_Creacion AS NotificacionAccion_FechaCreacion, 
            T.Usr_Modificacion AS NotificacionAccion_UsrModificacion, 
            T.Fecha_Modificacion AS NotificacionAccion_FechaModificacion, 
            T.Dato1 AS NotificacionAccion_Dato1, 
            T.Dato2 AS NotificacionAccion_Dato2, 
            T.Dato3 AS NotificacionAccion_Dato3, 
            T.Dato4 AS NotificacionAccion_Dato4, 
            T.Dato5 AS NotificacionAccion_Dato5, 
            T.Dato6 AS NotificacionAccion_Dato6, 
            T.Row_Version AS NotificacionAccion_RowVersion, 
            True AS _from0
        FROM MileLioModelStoreContainer.Notificacion_Accion AS T
    ) AS T1");
        }
        
        /// <summary>
        /// Builds the view for ObjetivoSucursalSet from Objetivo_Sucursal. It maps 21 properties
        /// one-to-one to columns, including the amount and unit targets and the VigenciaDesde and
        /// VigenciaHasta range, with no filter.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView336()
        {
            System.Text.StringBuilder builder = new System.Text.StringBuilder(2170);
            builder.Append("\r\n    SELECT VALUE -- Constructing ObjetivoSucursalSet\r\n        [MileLioModel.Obj");
            builder.Append("etivoSucursal](T1.ObjetivoSucursal_IDObjetivoSucursal, T1.ObjetivoSucursal_Descr");
            builder.Append("ipcion, T1.ObjetivoSucursal_ObjetivoMonto, T1.ObjetivoSucursal_ObjetivoUnidades,");
            builder.Append(" T1.ObjetivoSucursal_VigenciaDesde, T1.ObjetivoSucursal_VigenciaHasta, T1.Objeti");
            builder.Append("voSucursal_IDSucursal, T1.ObjetivoSucursal_Codigo, T1.ObjetivoSucursal_UsrCreaci");
            builder.Append("on, T1.ObjetivoSucursal_FechaCreacion, T1.ObjetivoSucursal_UsrModificacion, T1.O");
            builder.Append("bjetivoSucursal_FechaModificacion, T1.ObjetivoSucursal_Dato1, T1.ObjetivoSucursa");
            builder.Append("l_Dato2, T1.ObjetivoSucursal_Dato3, T1.ObjetivoSucursal_Dato4, T1.ObjetivoSucurs");
            builder.Append("al_Dato5, T1.ObjetivoSucursal_Dato6, T1.ObjetivoSucursal_RowVersion, T1.Objetivo");
            // The last two arguments, tTipo and CantidadDiasVenta, come after RowVersion. Because
            // arguments are positional, they must stay where the entity type declares those
            // properties.
            builder.Append("Sucursal_tTipo, T1.ObjetivoSucursal_CantidadDiasVenta)\r\n    FROM (\r\n        SELE");
            builder.Append("CT \r\n            T.ID_Objetivo_Sucursal AS ObjetivoSucursal_IDObjetivoSucursal, ");
            builder.Append("\r\n            T.Descripcion AS ObjetivoSucursal_Descripcion, \r\n            T.Obj");
            builder.Append("etivo_Monto AS ObjetivoSucursal_ObjetivoMonto, \r\n            T.Objetivo_Unidades");
            builder.Append(" AS ObjetivoSucursal_ObjetivoUnidades, \r\n            T.Vigencia_Desde AS Objetiv");
            builder.Append("oSucursal_VigenciaDesde, \r\n            T.Vigencia_Hasta AS ObjetivoSucursal_Vige");
            builder.Append("nciaHasta, \r\n            T.ID_Sucursal AS ObjetivoSucursal_IDSucursal, \r\n       ");
            builder.Append("     T.Codigo AS ObjetivoSucursal_Codigo, \r\n            T.Usr_Creacion AS Objeti");
            builder.Append("voSucursal_UsrCreacion, \r\n            T.Fecha_Creacion AS ObjetivoSucursal_Fecha");
            builder.Append("Creacion, \r\n            T.Usr_Modificacion AS ObjetivoSucursal_UsrModificacion, ");
            builder.Append("\r\n            T.Fecha_Modificacion AS ObjetivoSucursal_FechaModificacion, \r\n    ");
            builder.Append("        T.Dato1 AS ObjetivoSucursal_Dato1, \r\n            T.Dato2 AS ObjetivoSucu");
            builder.Append("rsal_Dato2, \r\n            T.Dato3 AS ObjetivoSucursal_Dato3, \r\n            T.Dat");
            builder.Append("o4 AS ObjetivoSucursal_Dato4, \r\n            T.Dato5 AS ObjetivoSucursal_Dato5, \r");
            builder.Append("\n            T.Dato6 AS ObjetivoSucursal_Dato6, \r\n            T.Row_Version AS O");
            // Tipo surfaces as tTipo and Can_Dias_Venta as CantidadDiasVenta. The alias alone ties
            // each column to its property.
            builder.Append("bjetivoSucursal_RowVersion, \r\n            T.Tipo AS ObjetivoSucursal_tTipo, \r\n  ");
            builder.Append("          T.Can_Dias_Venta AS ObjetivoSucursal_CantidadDiasVenta, \r\n            ");
            // The source is the Objetivo_Sucursal store table through MileLioModelStoreContainer,
            // read with no condition.
            builder.Append("True AS _from0\r\n        FROM MileLioModelStoreContainer.Objetivo_Sucursal AS T\r\n ");
            builder.Append("   ) AS T1");
            // The key MileLioEntities.ObjetivoSucursalSet ties this text to the branch goal set.
            return new System.Collections.Generic.KeyValuePair<string, string>("MileLioEntities.ObjetivoSucursalSet", builder.ToString());
        }
        
        /// <summary>
        /// Returns the view for ObjetivoUsuarioSet as a verbatim literal. It maps 17 properties
        /// from Objetivo_Usuario, one column each, with no filter.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView337()
        {
            // This view uses Objetivo_Cantidad and the Periodo_Desde to Periodo_Hasta range, where
            // the branch goal uses units and Vigencia columns. Each column maps only to the
            // property named in its own alias.
            return new System.Collections.Generic.KeyValuePair<string, string>("MileLioEntities.ObjetivoUsuarioSet", @"
    SELECT VALUE -- Constructing ObjetivoUsuarioSet
        [MileLioModel.ObjetivoUsuario](T1.ObjetivoUsuario_IDObjetivoUsuario, T1.ObjetivoUsuario_ObjetivoCantidad, T1.ObjetivoUsuario_ObjetivoMonto, T1.ObjetivoUsuario_PeriodoDesde, T1.ObjetivoUsuario_PeriodoHasta, T1.ObjetivoUsuario_IDUsuario, T1.ObjetivoUsuario_UsrCreacion, T1.ObjetivoUsuario_FechaCreacion, T1.ObjetivoUsuario_UsrModificacion, T1.ObjetivoUsuario_FechaModificacion, T1.ObjetivoUsuario_Dato1, T1.ObjetivoUsuario_Dato2, T1.ObjetivoUsuario_Dato3, T1.ObjetivoUsuario_Dato4, T1.ObjetivoUsuario_Dato5, T1.ObjetivoUsuario_Dato6, T1.ObjetivoUsuario_RowVersion)
    FROM (
        SELECT 
            T.ID_Objetivo_Usuario AS ObjetivoUsuario_IDObjetivoUsuario, 
            T.Objetivo_Cantidad AS ObjetivoUsuario_ObjetivoCantidad, 
            T.Objetivo_Monto AS ObjetivoUsuario_ObjetivoMonto, 
            T.Periodo_Desde AS ObjetivoUsuario_PeriodoDesde, 
            T.Periodo_Hasta AS ObjetivoUsuario_PeriodoHasta, 
            T.ID_Usuario AS ObjetivoUsuario_IDUsuario, 
            T.Usr_Creacion AS ObjetivoUsuario_UsrCreacion, 
            T.Fecha_Creacion AS ObjetivoUsuario_FechaCreacion, 
            T.Usr_Modificacion AS ObjetivoUsuario_UsrModificacion, 
            T.Fecha_Modificacion AS ObjetivoUsuario_FechaModificacion, 
            T.Dato1 AS ObjetivoUsuario_Dato1, 
            T.Dato2 AS ObjetivoUsuario_Dato2, 
            T.Dato3 AS ObjetivoUsuario_Dato3, 
            T.Dato4 AS ObjetivoUsuario_Dato4, 
            T.Dato5 AS ObjetivoUsuario_Dato5, 
            T.Dato6 AS ObjetivoUsuario_Dato6, 
            T.Row_Version AS ObjetivoUsuario_RowVersion, 
            True AS _from0
        FROM MileLioModelStoreContainer.Objetivo_Usuario AS T
    ) AS T1");
        }
        
        /// <summary>
        /// Returns the view for OrdenSet as a verbatim literal. It maps 20 properties from the
        /// Orden table, one column each, with no filter.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView338()
        {
            // Entrega_completa_est becomes Orden_Entregacompletaest and ID_CLIENTE becomes
            // Orden_IDCliente. Each alias drops the underscores, and the constructor must use the
            // alias exactly as written.
            return new System.Collections.Generic.KeyValuePair<string, string>("MileLioEntities.OrdenSet", @"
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
        /// Builds the view for OrdenEntregaParcialSet from Orden_Entrega_Parcial. It maps 22
        /// properties one-to-one to columns with no filter, including supplier document number and
        /// date, actual receipt date and entry location.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView339()
        {
            // As elsewhere, the capacity only sizes the first buffer and never changes the result.
            System.Text.StringBuilder builder = new System.Text.StringBuilder(2564);
            builder.Append("\r\n    SELECT VALUE -- Constructing OrdenEntregaParcialSet\r\n        [MileLioModel.");
            builder.Append("OrdenEntregaParcial](T1.OrdenEntregaParcial_IDOrdenEntregaParcial, T1.OrdenEntre");
            // IDOrden and IDProveedor are read from this table's own columns. The query does not
            // consult Orden, so nothing here checks them against the order's supplier.
            builder.Append("gaParcial_FechaEstimadaEntrega, T1.OrdenEntregaParcial_IDOrden, T1.OrdenEntregaP");
            builder.Append("arcial_IDProveedor, T1.OrdenEntregaParcial_IDFacturaTerceros, T1.OrdenEntregaPar");
            builder.Append("cial_Comentarios, T1.OrdenEntregaParcial_NroDespachoAduana, T1.OrdenEntregaParci");
            builder.Append("al_UsrCreacion, T1.OrdenEntregaParcial_FechaCreacion, T1.OrdenEntregaParcial_Usr");
            builder.Append("Modificacion, T1.OrdenEntregaParcial_FechaModificacion, T1.OrdenEntregaParcial_D");
            builder.Append("ato1, T1.OrdenEntregaParcial_Dato2, T1.OrdenEntregaParcial_Dato3, T1.OrdenEntreg");
            builder.Append("aParcial_Dato4, T1.OrdenEntregaParcial_Dato5, T1.OrdenEntregaParcial_Dato6, T1.O");
            builder.Append("rdenEntregaParcial_RowVersion, T1.OrdenEntregaParcial_NroDocProveedor, T1.OrdenE");
            // IDDepositoUbicacionIngreso is split across two fragments, and its column
            // ID_Deposito_Ubicacion_Ingreso is split the same way further down. Check both joins
            // when editing either name.
            builder.Append("ntregaParcial_FechaRecepcionReal, T1.OrdenEntregaParcial_IDDepositoUbicacionIngr");
            builder.Append("eso, T1.OrdenEntregaParcial_FechaDocProveedor)\r\n    FROM (\r\n        SELECT \r\n   ");
            builder.Append("         T.ID_Orden_Entrega_Parcial AS OrdenEntregaParcial_IDOrdenEntregaParcial");
            builder.Append(", \r\n            T.Fecha_Estimada_Entrega AS OrdenEntregaParcial_FechaEstimadaEnt");
            builder.Append("rega, \r\n            T.ID_Orden AS OrdenEntregaParcial_IDOrden, \r\n            T.I");
            builder.Append("D_Proveedor AS OrdenEntregaParcial_IDProveedor, \r\n            T.ID_Factura_Terce");
            builder.Append("ros AS OrdenEntregaParcial_IDFacturaTerceros, \r\n            T.Comentarios AS Ord");
            builder.Append("enEntregaParcial_Comentarios, \r\n            T.Nro_Despacho_Aduana AS OrdenEntreg");
            builder.Append("aParcial_NroDespachoAduana, \r\n            T.Usr_Creacion AS OrdenEntregaParcial_");
            builder.Append("UsrCreacion, \r\n            T.Fecha_Creacion AS OrdenEntregaParcial_FechaCreacion");
            builder.Append(", \r\n            T.Usr_Modificacion AS OrdenEntregaParcial_UsrModificacion, \r\n   ");
            builder.Append("         T.Fecha_Modificacion AS OrdenEntregaParcial_FechaModificacion, \r\n      ");
            builder.Append("      T.Dato1 AS OrdenEntregaParcial_Dato1, \r\n            T.Dato2 AS OrdenEntreg");
            builder.Append("aParcial_Dato2, \r\n            T.Dato3 AS OrdenEntregaParcial_Dato3, \r\n          ");
            builder.Append("  T.Dato4 AS OrdenEntregaParcial_Dato4, \r\n            T.Dato5 AS OrdenEntregaPar");
            builder.Append("cial_Dato5, \r\n            T.Dato6 AS OrdenEntregaParcial_Dato6, \r\n            T.");
            builder.Append("Row_Version AS OrdenEntregaParcial_RowVersion, \r\n            T.Nro_Doc_Proveedor");
            builder.Append(" AS OrdenEntregaParcial_NroDocProveedor, \r\n            T.Fecha_Recepcion_Real AS");
            builder.Append(" OrdenEntregaParcial_FechaRecepcionReal, \r\n            T.ID_Deposito_Ubicacion_I");
            builder.Append("ngreso AS OrdenEntregaParcial_IDDepositoUbicacionIngreso, \r\n            T.Fecha_");
            builder.Append("Doc_Proveedor AS OrdenEntregaParcial_FechaDocProveedor, \r\n            True AS _f");
            builder.Append("rom0\r\n        FROM MileLioModelStoreContainer.Orden_Entrega_Parcial AS T\r\n    ) A");
            builder.Append("S T1");
            // The key MileLioEntities.OrdenEntregaParcialSet ties this text to the partial delivery
            // set.
            return new System.Collections.Generic.KeyValuePair<string, string>("MileLioEntities.OrdenEntregaParcialSet", builder.ToString());
        }
    }
}
