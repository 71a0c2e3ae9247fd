/*
 * Supplies precompiled Entity Framework mapping views, each a pair of a container-qualified entity
 * set name and the Entity SQL query that builds that set's entities from one store table. Every
 * method follows the same two-level shape. An inner SELECT renames each column of a
 * MileLioModelStoreContainer table to an alias of the form Entity_Property. The outer SELECT VALUE
 * then passes those aliases, in order, to the entity type's constructor. No query filters or
 * joins, so each table row yields one entity; the methods keep no state, can be called in any
 * order, and each call builds a new pair from constant strings.
 */
namespace Edm_EntityMappingGeneratedViews
{ 
    #region Contexts
    
    public sealed partial class ViewsForBaseEntitySets6E542B1B05398BA202882E9B5231A553847A7BC7E771EFF345AB2BEAE867B290 : System.Data.Mapping.EntityViewContainer
    {
        /// <summary>
        /// Maps the Moneda_Cotizacion table to MonedaCotizacionSet with seventeen properties. The
        /// constructor in an Entity SQL view is positional. Its arguments bind to the properties of
        /// MileLioModel.MonedaCotizacion in the order the model declares them. If Compra and Venta
        /// were swapped in the argument list and share a type, each value would silently land in
        /// the other property.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView331()
        {
            // The key must match the conceptual container and entity set names exactly, because it
            // identifies which set this query defines. The inner projection also emits True AS
            // _from0, a constant flag the outer constructor never reads. With one source table and
            // no filter, the flag is True on every row.
            return new System.Collections.Generic.KeyValuePair<string,string>("MileLioEntities.MonedaCotizacionSet", @"
    SELECT VALUE -- Constructing MonedaCotizacionSet
        [MileLioModel.MonedaCotizacion](T1.MonedaCotizacion_IDMonedaCotizacion, T1.MonedaCotizacion_Fecha, T1.MonedaCotizacion_Compra, T1.MonedaCotizacion_Venta, T1.MonedaCotizacion_IDMoneda, T1.MonedaCotizacion_IDSucursal, T1.MonedaCotizacion_UsrCreacion, T1.MonedaCotizacion_FechaCreacion, T1.MonedaCotizacion_UsrModificacion, T1.MonedaCotizacion_FechaModificacion, T1.MonedaCotizacion_Dato1, T1.MonedaCotizacion_Dato2, T1.MonedaCotizacion_Dato3, T1.MonedaCotizacion_Dato4, T1.MonedaCotizacion_Dato5, T1.MonedaCotizacion_Dato6, T1.MonedaCotizacion_RowVersion)
    FROM (
        SELECT 
            T.ID_Moneda_Cotizacion AS MonedaCotizacion_IDMonedaCotizacion, 
            T.Fecha AS MonedaCotizacion_Fecha, 
            T.Compra AS MonedaCotizacion_Compra, 
            T.Venta AS MonedaCotizacion_Venta, 
            T.ID_Moneda AS MonedaCotizacion_IDMoneda, 
            T.ID_Sucursal AS MonedaCotizacion_IDSucursal, 
            T.Usr_Creacion AS MonedaCotizacion_UsrCreacion, 
            T.Fecha_Creacion AS MonedaCotizacion_FechaCreacion, 
            T.Usr_Modificacion AS MonedaCotizacion_UsrModificacion, 
            T.Fecha_Modificacion AS MonedaCotizacion_FechaModificacion, 
            T.Dato1 AS MonedaCotizacion_Dato1, 
            T.Dato2 AS MonedaCotizacion_Dato2, 
            T.Dato3 AS MonedaCotizacion_Dato3, 
            T.Dato4 AS MonedaCotizacion_Dato4, 
            T.Dato5 AS MonedaCotizacion_Dato5, 
            T.Dato6 AS MonedaCotizacion_Dato6, 
            T.Row_Version AS MonedaCotizacion_RowVersion, 
            True AS _from0
        FROM MileLioModelStoreContainer.Moneda_Cotizacion AS T
    ) AS T1");
        }
        /// <summary>
        /// Maps Motivo_Reimpresion_Documento to MotivoReimpresionDocumentoSet. Its fifteen
        /// constructor arguments end with RowVersion and then Borrado, an order that follows the
        /// entity type's property order rather than any grouping. The inner SELECT keeps the same
        /// sequence, but only the outer list's order affects binding, since the outer query reads
        /// aliases by name.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView332()
        {
            // The store column ID_Motivo_Reimp_Doc becomes the alias
            // MotivoReimpresionDocumento_IDMotivoReimpDoc, and the outer query refers only to that
            // alias, never to the raw column. Renaming a store column therefore means editing only
            // the T.column side of the matching inner line.
            return new System.Collections.Generic.KeyValuePair<string,string>("MileLioEntities.MotivoReimpresionDocumentoSet", @"
    SELECT VALUE -- Constructing MotivoReimpresionDocumentoSet
        [MileLioModel.MotivoReimpresionDocumento](T1.MotivoReimpresionDocumento_IDMotivoReimpDoc, T1.MotivoReimpresionDocumento_Motivo, T1.MotivoReimpresionDocumento_Descripcion, T1.MotivoReimpresionDocumento_UsrCreacion, T1.MotivoReimpresionDocumento_FechaCreacion, T1.MotivoReimpresionDocumento_UsrModificacion, T1.MotivoReimpresionDocumento_FechaModificacion, T1.MotivoReimpresionDocumento_Dato1, T1.MotivoReimpresionDocumento_Dato2, T1.MotivoReimpresionDocumento_Dato3, T1.MotivoReimpresionDocumento_Dato4, T1.MotivoReimpresionDocumento_Dato5, T1.MotivoReimpresionDocumento_Dato6, T1.MotivoReimpresionDocumento_RowVersion, T1.MotivoReimpresionDocumento_Borrado)
    FROM (
        SELECT 
            T.ID_Motivo_Reimp_Doc AS MotivoReimpresionDocumento_IDMotivoReimpDoc, 
            T.Motivo AS MotivoReimpresionDocumento_Motivo, 
            T.Descripcion AS MotivoReimpresionDocumento_Descripcion, 
            T.Usr_Creacion AS MotivoReimpresionDocumento_UsrCreacion, 
            T.Fecha_Creacion AS MotivoReimpresionDocumento_FechaCreacion, 
            T.Usr_Modificacion AS MotivoReimpresionDocumento_UsrModificacion, 
            T.Fecha_Modificacion AS MotivoReimpresionDocumento_FechaModificacion, 
            T.Dato1 AS MotivoReimpresionDocumento_Dato1, 
            T.Dato2 AS MotivoReimpresionDocumento_Dato2, 
            T.Dato3 AS MotivoReimpresionDocumento_Dato3, 
            T.Dato4 AS MotivoReimpresionDocumento_Dato4, 
            T.Dato5 AS MotivoReimpresionDocumento_Dato5, 
            T.Dato6 AS MotivoReimpresionDocumento_Dato6, 
            T.Row_Version AS MotivoReimpresionDocumento_RowVersion, 
            T.Borrado AS MotivoReimpresionDocumento_Borrado, 
            True AS _from0
        FROM MileLioModelStoreContainer.Motivo_Reimpresion_Documento AS T
    ) AS T1");
        }
        /// <summary>
        /// Maps Movimiento_Caja to MovimientoCajaSet, the widest view here at twenty-nine
        /// properties. The verbatim string keeps its line breaks, and that matters: the "--
        /// Constructing ..." text is an Entity SQL comment that runs to the end of its line.
        /// Joining the lines would turn the constructor and FROM clause into comment text.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView333()
        {
            // Not every alias follows its column name. T.Bach_ID is read into the property
            // BatchID, so the store column and the entity property are spelled differently, and
            // only this alias line connects them. Traced through one row, a Bach_ID value travels
            // as MovimientoCaja_BatchID and becomes the 27th constructor argument.
            return new System.Collections.Generic.KeyValuePair<string,string>("MileLioEntities.MovimientoCajaSet", @"
    SELECT VALUE -- Constructing MovimientoCajaSet
        [MileLioModel.MovimientoCaja](T1.MovimientoCaja_IDMovimientoCaja, T1.MovimientoCaja_Descripcion, T1.MovimientoCaja_FechaHora, T1.MovimientoCaja_Monto, T1.MovimientoCaja_IDCaja, T1.MovimientoCaja_IDTipoMovimientoCaja, T1.MovimientoCaja_IDTipoMedioPago, T1.MovimientoCaja_IDMoneda, T1.MovimientoCaja_IDDocumento, T1.MovimientoCaja_UsrCreacion, T1.MovimientoCaja_FechaCreacion, T1.MovimientoCaja_UsrModificacion, T1.MovimientoCaja_FechaModificacion, T1.MovimientoCaja_Dato1, T1.MovimientoCaja_Dato2, T1.MovimientoCaja_Dato3, T1.MovimientoCaja_Dato4, T1.MovimientoCaja_Dato5, T1.MovimientoCaja_Dato6, T1.MovimientoCaja_RowVersion, T1.MovimientoCaja_Manual, T1.MovimientoCaja_Extornado, T1.MovimientoCaja_Cotizacion, T1.MovimientoCaja_IDArqueoApertura, T1.MovimientoCaja_IDPlanPagos, T1.MovimientoCaja_IDTipoDocVale, T1.MovimientoCaja_BatchID, T1.MovimientoCaja_IDFacturaMedioPago, T1.MovimientoCaja_NroComprobante)
    FROM (
        SELECT 
            T.ID_Movimiento_Caja AS MovimientoCaja_IDMovimientoCaja, 
            T.Descripcion AS MovimientoCaja_Descripcion, 
            T.Fecha_Hora AS MovimientoCaja_FechaHora, 
            T.Monto AS MovimientoCaja_Monto, 
            T.ID_Caja AS MovimientoCaja_IDCaja, 
            T.ID_Tipo_Movimiento_Caja AS MovimientoCaja_IDTipoMovimientoCaja, 
            T.ID_Tipo_Medio_Pago AS MovimientoCaja_IDTipoMedioPago, 
            T.ID_Moneda AS MovimientoCaja_IDMoneda, 
            T.ID_Documento AS MovimientoCaja_IDDocumento, 
            T.Usr_Creacion AS MovimientoCaja_UsrCreacion, 
            T.Fecha_Creacion AS MovimientoCaja_FechaCreacion, 
            T.Usr_Modificacion AS MovimientoCaja_UsrModificacion, 
            T.Fecha_Modificacion AS MovimientoCaja_FechaModificacion, 
            T.Dato1 AS MovimientoCaja_Dato1, 
            T.Dato2 AS MovimientoCaja_Dato2, 
            T.Dato3 AS MovimientoCaja_Dato3, 
            T.Dato4 AS MovimientoCaja_Dato4, 
            T.Dato5 AS MovimientoCaja_Dato5, 
            T.Dato6 AS MovimientoCaja_Dato6, 
            T.Row_Version AS MovimientoCaja_RowVersion, 
            T.Manual AS MovimientoCaja_Manual, 
            T.Extornado AS MovimientoCaja_Extornado, 
            T.Cotizacion AS MovimientoCaja_Cotizacion, 
            T.ID_Arqueo_Apertura AS MovimientoCaja_IDArqueoApertura, 
            T.ID_Plan_Pagos AS MovimientoCaja_IDPlanPagos, 
            T.ID_Tipo_Doc_Vale AS MovimientoCaja_IDTipoDocVale, 
            T.Bach_ID AS MovimientoCaja_BatchID, 
            T.ID_Factura_Medio_Pago AS MovimientoCaja_IDFacturaMedioPago, 
            T.Nro_Comprobante AS MovimientoCaja_NroComprobante, 
            True AS _from0
        FROM MileLioModelStoreContainer.Movimiento_Caja AS T
    ) AS T1");
        }
        /// <summary>
        /// Maps Movimiento_Stock to MovimientoStockSet with twenty-five properties. Two columns
        /// take property names that differ from the store: ID_Deposito_Ubicacion feeds IDUbicacion,
        /// and ID_Tipo_Movimiento_Stock feeds IDTipoMovimiento. Searching the entity model for the
        /// store names will not find them.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView334()
        {
            // The column ID_SUCURSAL appears in upper case, while other tables here use
            // ID_Sucursal. The view copies the store spelling on the T side and the entity
            // spelling on the alias side. Each half must be kept in step with its own model when
            // either side changes.
            return new System.Collections.Generic.KeyValuePair<string,string>("MileLioEntities.MovimientoStockSet", @"
    SELECT VALUE -- Constructing MovimientoStockSet
        [MileLioModel.MovimientoStock](T1.MovimientoStock_IDMovimientoStock, T1.MovimientoStock_Fecha, T1.MovimientoStock_IDSKUEmpresa, T1.MovimientoStock_Cantidad, T1.MovimientoStock_IDUbicacion, T1.MovimientoStock_IDTipoMovimiento, T1.MovimientoStock_IDUsrResponsable, T1.MovimientoStock_IDRemitoLinea, T1.MovimientoStock_IDDocumento, T1.MovimientoStock_IDCarton, T1.MovimientoStock_Observaciones, T1.MovimientoStock_Auditado, T1.MovimientoStock_UsrCreacion, T1.MovimientoStock_FechaCreacion, T1.MovimientoStock_UsrModificacion, T1.MovimientoStock_FechaModificacion, T1.MovimientoStock_Dato1, T1.MovimientoStock_Dato2, T1.MovimientoStock_Dato3, T1.MovimientoStock_Dato4, T1.MovimientoStock_Dato5, T1.MovimientoStock_Dato6, T1.MovimientoStock_RowVersion, T1.MovimientoStock_IDEntregaParcial, T1.MovimientoStock_IDSucursal)
    FROM (
        SELECT 
            T.ID_Movimiento_Stock AS MovimientoStock_IDMovimientoStock, 
            T.Fecha AS MovimientoStock_Fecha, 
            T.ID_SKU_Empresa AS MovimientoStock_IDSKUEmpresa, 
            T.Cantidad AS MovimientoStock_Cantidad, 
            T.ID_Deposito_Ubicacion AS MovimientoStock_IDUbicacion, 
            T.ID_Tipo_Movimiento_Stock AS MovimientoStock_IDTipoMovimiento, 
            T.ID_Usr_Responsable AS MovimientoStock_IDUsrResponsable, 
            T.ID_Remito_Linea AS MovimientoStock_IDRemitoLinea, 
            T.ID_Documento AS MovimientoStock_IDDocumento, 
            T.ID_Carton AS MovimientoStock_IDCarton, 
            T.Observaciones AS MovimientoStock_Observaciones, 
            T.Auditado AS MovimientoStock_Auditado, 
            T.Usr_Creacion AS MovimientoStock_UsrCreacion, 
            T.Fecha_Creacion AS MovimientoStock_FechaCreacion, 
            T.Usr_Modificacion AS MovimientoStock_UsrModificacion, 
            T.Fecha_Modificacion AS MovimientoStock_FechaModificacion, 
            T.Dato1 AS MovimientoStock_Dato1, 
            T.Dato2 AS MovimientoStock_Dato2, 
            T.Dato3 AS MovimientoStock_Dato3, 
            T.Dato4 AS MovimientoStock_Dato4, 
            T.Dato5 AS MovimientoStock_Dato5, 
            T.Dato6 AS MovimientoStock_Dato6, 
            T.Row_Version AS MovimientoStock_RowVersion, 
            T.ID_Entrega_Parcial AS MovimientoStock_IDEntregaParcial, 
            T.ID_SUCURSAL AS MovimientoStock_IDSucursal, 
            True AS _from0
        FROM MileLioModelStoreContainer.Movimiento_Stock AS T
    ) AS T1");
        }
        /// <summary>
        /// Maps Movimineto_Stock_UF to MoviminetoStockUFSet, the narrowest view here at eight
        /// properties. Unlike the other views, it has no Dato1 to Dato6 columns. The key, the type
        /// name and the FROM clause use MoviminetoStockUF and Movimineto_Stock_UF exactly as
        /// written, and all three must stay consistent with the models.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView335()
        {
            // This view reads a column named ID_Movimiento_Stock, the same name the
            // MovimientoStockSet view reads, but the query reads this table alone without joining
            // Movimiento_Stock. The value reaches the entity only as the first constructor
            // argument.
            return new System.Collections.Generic.KeyValuePair<string,string>("MileLioEntities.MoviminetoStockUFSet", @"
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
        /// Maps Notificacion to NotificacionSet with twenty-seven properties. Several properties
        /// carry a t prefix (tTipoNotificacion, tEstado, tEntidad) while their columns,
        /// Tipo_Notificacion, Estado and Entidad, do not. The prefix exists only on the entity side
        /// of each alias.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView336()
        {
            // The table and the entity share the name Notificacion. The FROM clause reads
            // MileLioModelStoreContainer.Notificacion while the constructor names
            // MileLioModel.Notificacion, so the two qualifiers, not the type names, separate the
            // store schema from the conceptual model. ID_Notificacion_Relacionada is read as a
            // plain scalar column, not followed to another row.
            return new System.Collections.Generic.KeyValuePair<string,string>("MileLioEntities.NotificacionSet", @"
    SELECT VALUE -- Constructing NotificacionSet
        [MileLioModel.Notificacion](T1.Notificacion_IDNotificacion, T1.Notificacion_Titulo, T1.Notificacion_Mensaje, T1.Notificacion_tTipoNotificacion, T1.Notificacion_tEstado, T1.Notificacion_FechaNotificacion, T1.Notificacion_FechaLimite, T1.Notificacion_FechaCerrado, T1.Notificacion_IDUsuarioAsignado, T1.Notificacion_IDEmpresa, T1.Notificacion_IDSucursalOrigen, T1.Notificacion_IDSucursalDestino, T1.Notificacion_IDArea, T1.Notificacion_tEntidad, T1.Notificacion_IDEntidad, T1.Notificacion_IDNotificacionRelacionada, T1.Notificacion_UsrCreacion, T1.Notificacion_FechaCreacion, T1.Notificacion_UsrModificacion, T1.Notificacion_FechaModificacion, T1.Notificacion_Dato1, T1.Notificacion_Dato2, T1.Notificacion_Dato3, T1.Notificacion_Dato4, T1.Notificacion_Dato5, T1.Notificacion_Dato6, T1.Notificacion_RowVersion)
    FROM (
        SELECT 
            T.ID_Notificacion AS Notificacion_IDNotificacion, 
            T.Titulo AS Notificacion_Titulo, 
            T.Mensaje AS Notificacion_Mensaje, 
            T.Tipo_Notificacion AS Notificacion_tTipoNotificacion, 
            T.Estado AS Notificacion_tEstado, 
            T.Fecha_Notificacion AS Notificacion_FechaNotificacion, 
            T.Fecha_Limite AS Notificacion_FechaLimite, 
            T.Fecha_Cerrado AS Notificacion_FechaCerrado, 
            T.ID_Usuario_Asignado AS Notificacion_IDUsuarioAsignado, 
            T.ID_Empresa AS Notificacion_IDEmpresa, 
            T.ID_Sucursal_Origen AS Notificacion_IDSucursalOrigen, 
            T.ID_Sucursal_Destino AS Notificacion_IDSucursalDestino, 
            T.ID_Area AS Notificacion_IDArea, 
            T.Entidad AS Notificacion_tEntidad, 
            T.ID_Entidad AS Notificacion_IDEntidad, 
            T.ID_Notificacion_Relacionada AS Notificacion_IDNotificacionRelacionada, 
            T.Usr_Creacion AS Notificacion_UsrCreacion, 
            T.Fecha_Creacion AS Notificacion_FechaCreacion, 
            T.Usr_Modificacion AS Notificacion_UsrModificacion, 
            T.Fecha_Modificacion AS Notificacion_FechaModificacion, 
            T.Dato1 AS Notificacion_Dato1, 
            T.Dato2 AS Notificacion_Dato2, 
            T.Dato3 AS Notificacion_Dato3, 
            T.Dato4 AS Notificacion_Dato4, 
            T.Dato5 AS Notificacion_Dato5, 
            T.Dato6 AS Notificacion_Dato6, 
            T.Row_Version AS Notificacion_RowVersion, 
            True AS _from0
        FROM MileLioModelStoreContainer.Notificacion AS T
    ) AS T1");
        }
        /// <summary>
        /// Maps Notificacion_Accion to NotificacionAccionSet with seventeen properties. The column
        /// ID_Notificacion is read as a plain value into IDNotificacion. This view does not join
        /// Notificacion, so its query reads only the Notificacion_Accion table.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView337()
        {
            // Tipo_Accion goes to tTipoAccion and Cerrar_Notificacion to CerrarNotificacion. Each
            // alias is the entity name, an underscore, then the property name, which is exactly
            // the form the outer T1 references expect. Changing one side of a pair without the
            // other breaks the reference.
            return new System.Collections.Generic.KeyValuePair<string,string>("MileLioEntities.NotificacionAccionSet", @"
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
        /// Maps Objetivo_Sucursal to ObjetivoSucursalSet with twenty-one properties. Tipo and
        /// Can_Dias_Venta come after RowVersion and take the property names tTipo and
        /// CantidadDiasVenta. The alias lines are the only place that ties those columns to those
        /// properties.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView338()
        {
            // Traced through the constructor, the arguments run ID (1), Descripcion (2),
            // ObjetivoMonto (3) and ObjetivoUnidades (4). Vigencia_Desde and Vigencia_Hasta then
            // arrive as ObjetivoSucursal_VigenciaDesde and ObjetivoSucursal_VigenciaHasta, the
            // fifth and sixth arguments. The view passes both values through unchanged and does
            // not compare them.
            return new System.Collections.Generic.KeyValuePair<string,string>("MileLioEntities.ObjetivoSucursalSet", @"
    SELECT VALUE -- Constructing ObjetivoSucursalSet
        [MileLioModel.ObjetivoSucursal](T1.ObjetivoSucursal_IDObjetivoSucursal, T1.ObjetivoSucursal_Descripcion, T1.ObjetivoSucursal_ObjetivoMonto, T1.ObjetivoSucursal_ObjetivoUnidades, T1.ObjetivoSucursal_VigenciaDesde, T1.ObjetivoSucursal_VigenciaHasta, T1.ObjetivoSucursal_IDSucursal, T1.ObjetivoSucursal_Codigo, T1.ObjetivoSucursal_UsrCreacion, T1.ObjetivoSucursal_FechaCreacion, T1.ObjetivoSucursal_UsrModificacion, T1.ObjetivoSucursal_FechaModificacion, T1.ObjetivoSucursal_Dato1, T1.ObjetivoSucursal_Dato2, T1.ObjetivoSucursal_Dato3, T1.ObjetivoSucursal_Dato4, T1.ObjetivoSucursal_Dato5, T1.ObjetivoSucursal_Dato6, T1.ObjetivoSucursal_RowVersion, T1.ObjetivoSucursal_tTipo, T1.ObjetivoSucursal_CantidadDiasVenta)
    FROM (
        SELECT 
            T.ID_Objetivo_Sucursal AS ObjetivoSucursal_IDObjetivoSucursal, 
            T.Descripcion AS ObjetivoSucursal_Descripcion, 
            T.Objetivo_Monto AS ObjetivoSucursal_ObjetivoMonto, 
            T.Objetivo_Unidades AS ObjetivoSucursal_ObjetivoUnidades, 
            T.Vigencia_Desde AS ObjetivoSucursal_VigenciaDesde, 
            T.Vigencia_Hasta AS ObjetivoSucursal_VigenciaHasta, 
            T.ID_Sucursal AS ObjetivoSucursal_IDSucursal, 
            T.Codigo AS ObjetivoSucursal_Codigo, 
            T.Usr_Creacion AS ObjetivoSucursal_UsrCreacion, 
            T.Fecha_Creacion AS ObjetivoSucursal_FechaCreacion, 
            T.Usr_Modificacion AS ObjetivoSucursal_UsrModificacion, 
            T.Fecha_Modificacion AS ObjetivoSucursal_FechaModificacion, 
            T.Dato1 AS ObjetivoSucursal_Dato1, 
            T.Dato2 AS ObjetivoSucursal_Dato2, 
            T.Dato3 AS ObjetivoSucursal_Dato3, 
            T.Dato4 AS ObjetivoSucursal_Dato4, 
            T.Dato5 AS ObjetivoSucursal_Dato5, 
            T.Dato6 AS ObjetivoSucursal_Dato6, 
            T.Row_Version AS ObjetivoSucursal_RowVersion, 
            T.Tipo AS ObjetivoSucursal_tTipo, 
            T.Can_Dias_Venta AS ObjetivoSucursal_CantidadDiasVenta, 
            True AS _from0
        FROM MileLioModelStoreContainer.Objetivo_Sucursal AS T
    ) AS T1");
        }
        /// <summary>
        /// Maps Objetivo_Usuario to ObjetivoUsuarioSet with seventeen properties. It starts with
        /// six fields of its own, followed by the same audit columns, Dato1 to Dato6 and RowVersion
        /// that most views here share.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView339()
        {
            // Traced through the constructor, the arguments run ID (1), ObjetivoCantidad (2) and
            // ObjetivoMonto (3). Periodo_Desde and Periodo_Hasta are the fourth and fifth, and
            // ID_Usuario, aliased ObjetivoUsuario_IDUsuario, is the sixth. Inserting a property
            // earlier in the entity type would require shifting every later argument here.
            return new System.Collections.Generic.KeyValuePair<string,string>("MileLioEntities.ObjetivoUsuarioSet", @"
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
    }
    #endregion
    
    
}
