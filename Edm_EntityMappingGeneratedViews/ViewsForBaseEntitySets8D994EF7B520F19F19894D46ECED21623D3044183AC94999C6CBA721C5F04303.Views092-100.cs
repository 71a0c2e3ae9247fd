/*
 * Supplies Entity Framework pre-generated mapping views, each a pair of a store extent's full name
 * and an Entity SQL query that produces that extent's rows. Each query reads every entity of one
 * conceptual entity set, renames its properties in an inner SELECT, and passes them to the store
 * type's constructor, giving one store row per entity with no filtering. The methods share no
 * state, do not depend on each other and can be called in any order. Being private, they can only
 * be reached from members of this partial class, which derives from EntityViewContainer. Some
 * methods build the text in a presized StringBuilder and others return the literal directly; the
 * returned pair has the same form either way.
 */
namespace Edm_EntityMappingGeneratedViews
{
    using System.Collections.Generic;
    using System.Data.Mapping;
    
    public sealed partial class ViewsForBaseEntitySets8D994EF7B520F19F19894D46ECED21623D3044183AC94999C6CBA721C5F04303 : EntityViewContainer
    {
        /// <summary>
        /// Maps every entity in MotivoReimpresionDocumentoSet onto the Motivo_Reimpresion_Documento
        /// store type. Entity SQL matches type constructor arguments by position, not by name. The
        /// fifteen arguments in the outer list must therefore follow the store type's property
        /// order: ID, Motivo, Descripcion, the four audit fields, Row_Version, Dato1 to Dato6, then
        /// Borrado. Reordering the inner SELECT alone changes nothing, but reordering the outer
        /// list would put values into the wrong properties or fail on type mismatch.
        /// </summary>
        private KeyValuePair<string, string> GetView92()
        {
            // The key's text after "MileLioModelStoreContainer." matches the store type built in
            // the query. The "-- Constructing" text is an Entity SQL line comment that ends at the
            // verbatim string's line break. If the constructor were joined onto that line, it
            // would be commented out.
            return new KeyValuePair<string, string>("MileLioModelStoreContainer.Motivo_Reimpresion_Documento", @"
    SELECT VALUE -- Constructing Motivo_Reimpresion_Documento
        [MileLioModel.Store.Motivo_Reimpresion_Documento](T1.[Motivo_Reimpresion_Documento.ID_Motivo_Reimp_Doc], T1.[Motivo_Reimpresion_Documento.Motivo], T1.[Motivo_Reimpresion_Documento.Descripcion], T1.[Motivo_Reimpresion_Documento.Usr_Creacion], T1.[Motivo_Reimpresion_Documento.Fecha_Creacion], T1.[Motivo_Reimpresion_Documento.Usr_Modificacion], T1.[Motivo_Reimpresion_Documento.Fecha_Modificacion], T1.[Motivo_Reimpresion_Documento.Row_Version], T1.[Motivo_Reimpresion_Documento.Dato1], T1.[Motivo_Reimpresion_Documento.Dato2], T1.[Motivo_Reimpresion_Documento.Dato3], T1.[Motivo_Reimpresion_Documento.Dato4], T1.[Motivo_Reimpresion_Documento.Dato5], T1.[Motivo_Reimpresion_Documento.Dato6], T1.[Motivo_Reimpresion_Documento.Borrado])
    FROM (
        SELECT 
            T.IDMotivoReimpDoc AS [Motivo_Reimpresion_Documento.ID_Motivo_Reimp_Doc], 
            T.Motivo AS [Motivo_Reimpresion_Documento.Motivo], 
            T.Descripcion AS [Motivo_Reimpresion_Documento.Descripcion], 
            T.UsrCreacion AS [Motivo_Reimpresion_Documento.Usr_Creacion], 
            T.FechaCreacion AS [Motivo_Reimpresion_Documento.Fecha_Creacion], 
            T.UsrModificacion AS [Motivo_Reimpresion_Documento.Usr_Modificacion], 
            T.FechaModificacion AS [Motivo_Reimpresion_Documento.Fecha_Modificacion], 
            T.RowVersion AS [Motivo_Reimpresion_Documento.Row_Version], 
            T.Dato1 AS [Motivo_Reimpresion_Documento.Dato1], 
            T.Dato2 AS [Motivo_Reimpresion_Documento.Dato2], 
            T.Dato3 AS [Motivo_Reimpresion_Documento.Dato3], 
            T.Dato4 AS [Motivo_Reimpresion_Documento.Dato4], 
            T.Dato5 AS [Motivo_Reimpresion_Documento.Dato5], 
            T.Dato6 AS [Motivo_Reimpresion_Documento.Dato6], 
            T.Borrado AS [Motivo_Reimpresion_Documento.Borrado], 
            True AS _from0
        FROM MileLioEntities.MotivoReimpresionDocumentoSet AS T
    ) AS T1");
        }
        /// <summary>
        /// Maps MovimientoCajaSet onto the Movimiento_Caja store type through 29 positional
        /// arguments. Unlike most views here, Row_Version comes before the creation and
        /// modification audit fields. Take the argument order from the store type itself rather
        /// than copying it from a neighbouring view. The entity's BatchID property is exposed under
        /// the alias Bach_ID, which is the name the outer list refers to.
        /// </summary>
        private KeyValuePair<string, string> GetView93()
        {
            // The capacity only sizes the builder's first buffer. If it is smaller than the text,
            // the builder grows and the resulting string is the same. If it is larger, some memory
            // goes unused.
            System.Text.StringBuilder builder = new System.Text.StringBuilder(3003);
            // A single Append of one verbatim literal, so the query text matches the literal
            // exactly, including its leading line break and indentation, which Entity SQL treats
            // as whitespace.
            builder.Append(@"
    SELECT VALUE -- Constructing Movimiento_Caja
        [MileLioModel.Store.Movimiento_Caja](T1.[Movimiento_Caja.ID_Movimiento_Caja], T1.[Movimiento_Caja.Descripcion], T1.[Movimiento_Caja.Fecha_Hora], T1.[Movimiento_Caja.Monto], T1.[Movimiento_Caja.ID_Caja], T1.[Movimiento_Caja.ID_Tipo_Movimiento_Caja], T1.[Movimiento_Caja.ID_Tipo_Medio_Pago], T1.[Movimiento_Caja.ID_Moneda], T1.[Movimiento_Caja.ID_Documento], T1.[Movimiento_Caja.Manual], T1.[Movimiento_Caja.Extornado], T1.[Movimiento_Caja.Cotizacion], T1.[Movimiento_Caja.Nro_Comprobante], T1.[Movimiento_Caja.ID_Arqueo_Apertura], T1.[Movimiento_Caja.ID_Plan_Pagos], T1.[Movimiento_Caja.ID_Tipo_Doc_Vale], T1.[Movimiento_Caja.ID_Factura_Medio_Pago], T1.[Movimiento_Caja.Bach_ID], T1.[Movimiento_Caja.Row_Version], T1.[Movimiento_Caja.Usr_Creacion], T1.[Movimiento_Caja.Fecha_Creacion], T1.[Movimiento_Caja.Usr_Modificacion], T1.[Movimiento_Caja.Fecha_Modificacion], T1.[Movimiento_Caja.Dato1], T1.[Movimiento_Caja.Dato2], T1.[Movimiento_Caja.Dato3], T1.[Movimiento_Caja.Dato4], T1.[Movimiento_Caja.Dato5], T1.[Movimiento_Caja.Dato6])
    FROM (
        SELECT 
            T.IDMovimientoCaja AS [Movimiento_Caja.ID_Movimiento_Caja], 
            T.Descripcion AS [Movimiento_Caja.Descripcion], 
            T.FechaHora AS [Movimiento_Caja.Fecha_Hora], 
            T.Monto AS [Movimiento_Caja.Monto], 
            T.IDCaja AS [Movimiento_Caja.ID_Caja], 
            T.IDTipoMovimientoCaja AS [Movimiento_Caja.ID_Tipo_Movimiento_Caja], 
            T.IDTipoMedioPago AS [Movimiento_Caja.ID_Tipo_Medio_Pago], 
            T.IDMoneda AS [Movimiento_Caja.ID_Moneda], 
            T.IDDocumento AS [Movimiento_Caja.ID_Documento], 
            T.Manual AS [Movimiento_Caja.Manual], 
            T.Extornado AS [Movimiento_Caja.Extornado], 
            T.Cotizacion AS [Movimiento_Caja.Cotizacion], 
            T.NroComprobante AS [Movimiento_Caja.Nro_Comprobante], 
            T.IDArqueoApertura AS [Movimiento_Caja.ID_Arqueo_Apertura], 
            T.IDPlanPagos AS [Movimiento_Caja.ID_Plan_Pagos], 
            T.IDTipoDocVale AS [Movimiento_Caja.ID_Tipo_Doc_Vale], 
            T.IDFacturaMedioPago AS [Movimiento_Caja.ID_Factura_Medio_Pago], 
            T.BatchID AS [Movimiento_Caja.Bach_ID], 
            T.RowVersion AS [Movimiento_Caja.Row_Version], 
            T.UsrCreacion AS [Movimiento_Caja.Usr_Creacion], 
            T.FechaCreacion AS [Movimiento_Caja.Fecha_Creacion], 
            T.UsrModificacion AS [Movimiento_Caja.Usr_Modificacion], 
            T.FechaModificacion AS [Movimiento_Caja.Fecha_Modificacion], 
            T.Dato1 AS [Movimiento_Caja.Dato1], 
            T.Dato2 AS [Movimiento_Caja.Dato2], 
            T.Dato3 AS [Movimiento_Caja.Dato3], 
            T.Dato4 AS [Movimiento_Caja.Dato4], 
            T.Dato5 AS [Movimiento_Caja.Dato5], 
            T.Dato6 AS [Movimiento_Caja.Dato6], 
            True AS _from0
        FROM MileLioEntities.MovimientoCajaSet AS T
    ) AS T1");
            // ToString produces a new string for the pair. The builder is local and dropped
            // afterwards, so every call rebuilds the text from scratch.
            return new KeyValuePair<string, string>("MileLioModelStoreContainer.Movimiento_Caja", builder.ToString());
        }
        /// <summary>
        /// Maps MovimientoStockSet onto the Movimiento_Stock store type with 25 positional
        /// arguments. Several entity properties are renamed on the way: IDUbicacion becomes
        /// ID_Deposito_Ubicacion, IDTipoMovimiento becomes ID_Tipo_Movimiento_Stock, and IDSucursal
        /// becomes ID_SUCURSAL. When tracing a store column back to its entity property, read the
        /// AS pairs in the inner SELECT rather than matching names.
        /// </summary>
        private KeyValuePair<string, string> GetView94()
        {
            // Sizes the buffer up front for the single Append below. As in GetView93, the number
            // affects only allocation, not the returned text.
            System.Text.StringBuilder builder = new System.Text.StringBuilder(2697);
            // Each inner alias embeds the store type name and a dot, such as
            // [Movimiento_Stock.Fecha]. A dotted identifier must be bracketed both where it is
            // defined and where the outer list reads it.
            builder.Append(@"
    SELECT VALUE -- Constructing Movimiento_Stock
        [MileLioModel.Store.Movimiento_Stock](T1.[Movimiento_Stock.ID_Movimiento_Stock], T1.[Movimiento_Stock.Fecha], T1.[Movimiento_Stock.ID_SKU_Empresa], T1.[Movimiento_Stock.Cantidad], T1.[Movimiento_Stock.ID_Deposito_Ubicacion], T1.[Movimiento_Stock.ID_SUCURSAL], T1.[Movimiento_Stock.ID_Tipo_Movimiento_Stock], T1.[Movimiento_Stock.ID_Usr_Responsable], T1.[Movimiento_Stock.ID_Remito_Linea], T1.[Movimiento_Stock.ID_Documento], T1.[Movimiento_Stock.ID_Carton], T1.[Movimiento_Stock.ID_Entrega_Parcial], T1.[Movimiento_Stock.Observaciones], T1.[Movimiento_Stock.Auditado], T1.[Movimiento_Stock.Usr_Creacion], T1.[Movimiento_Stock.Fecha_Creacion], T1.[Movimiento_Stock.Usr_Modificacion], T1.[Movimiento_Stock.Fecha_Modificacion], T1.[Movimiento_Stock.Row_Version], T1.[Movimiento_Stock.Dato1], T1.[Movimiento_Stock.Dato2], T1.[Movimiento_Stock.Dato3], T1.[Movimiento_Stock.Dato4], T1.[Movimiento_Stock.Dato5], T1.[Movimiento_Stock.Dato6])
    FROM (
        SELECT 
            T.IDMovimientoStock AS [Movimiento_Stock.ID_Movimiento_Stock], 
            T.Fecha AS [Movimiento_Stock.Fecha], 
            T.IDSKUEmpresa AS [Movimiento_Stock.ID_SKU_Empresa], 
            T.Cantidad AS [Movimiento_Stock.Cantidad], 
            T.IDUbicacion AS [Movimiento_Stock.ID_Deposito_Ubicacion], 
            T.IDSucursal AS [Movimiento_Stock.ID_SUCURSAL], 
            T.IDTipoMovimiento AS [Movimiento_Stock.ID_Tipo_Movimiento_Stock], 
            T.IDUsrResponsable AS [Movimiento_Stock.ID_Usr_Responsable], 
            T.IDRemitoLinea AS [Movimiento_Stock.ID_Remito_Linea], 
            T.IDDocumento AS [Movimiento_Stock.ID_Documento], 
            T.IDCarton AS [Movimiento_Stock.ID_Carton], 
            T.IDEntregaParcial AS [Movimiento_Stock.ID_Entrega_Parcial], 
            T.Observaciones AS [Movimiento_Stock.Observaciones], 
            T.Auditado AS [Movimiento_Stock.Auditado], 
            T.UsrCreacion AS [Movimiento_Stock.Usr_Creacion], 
            T.FechaCreacion AS [Movimiento_Stock.Fecha_Creacion], 
            T.UsrModificacion AS [Movimiento_Stock.Usr_Modificacion], 
            T.FechaModificacion AS [Movimiento_Stock.Fecha_Modificacion], 
            T.RowVersion AS [Movimiento_Stock.Row_Version], 
            T.Dato1 AS [Movimiento_Stock.Dato1], 
            T.Dato2 AS [Movimiento_Stock.Dato2], 
            T.Dato3 AS [Movimiento_Stock.Dato3], 
            T.Dato4 AS [Movimiento_Stock.Dato4], 
            T.Dato5 AS [Movimiento_Stock.Dato5], 
            T.Dato6 AS [Movimiento_Stock.Dato6], 
            True AS _from0
        FROM MileLioEntities.MovimientoStockSet AS T
    ) AS T1");
            // Returns the extent name paired with the assembled query. The key must agree with the
            // type constructed above, [MileLioModel.Store.Movimiento_Stock].
            return new KeyValuePair<string, string>("MileLioModelStoreContainer.Movimiento_Stock", builder.ToString());
        }
        /// <summary>
        /// Maps MoviminetoStockUFSet onto the Movimineto_Stock_UF store type. Unlike the other
        /// views here, it carries no Dato1 to Dato6 columns. It has eight arguments:
        /// ID_Movimiento_Stock, ID_Unidad_Fisica, Cantidad_UF, the four audit fields and
        /// Row_Version.
        /// </summary>
        private KeyValuePair<string, string> GetView95()
        {
            // The entity set, store type and extent key all use the spelling Movimineto. Each name
            // must be kept exactly as written, because the query refers to them by name.
            return new KeyValuePair<string, string>("MileLioModelStoreContainer.Movimineto_Stock_UF", @"
    SELECT VALUE -- Constructing Movimineto_Stock_UF
        [MileLioModel.Store.Movimineto_Stock_UF](T1.[Movimineto_Stock_UF.ID_Movimiento_Stock], T1.[Movimineto_Stock_UF.ID_Unidad_Fisica], T1.[Movimineto_Stock_UF.Cantidad_UF], T1.[Movimineto_Stock_UF.Usr_Creacion], T1.[Movimineto_Stock_UF.Fecha_Creacion], T1.[Movimineto_Stock_UF.Usr_Modificacion], T1.[Movimineto_Stock_UF.Fecha_Modificacion], T1.[Movimineto_Stock_UF.Row_Version])
    FROM (
        SELECT 
            T.IDMovimientoStock AS [Movimineto_Stock_UF.ID_Movimiento_Stock], 
            T.IDUnidadFisica AS [Movimineto_Stock_UF.ID_Unidad_Fisica], 
            T.CantidadUF AS [Movimineto_Stock_UF.Cantidad_UF], 
            T.UsrCreacion AS [Movimineto_Stock_UF.Usr_Creacion], 
            T.FechaCreacion AS [Movimineto_Stock_UF.Fecha_Creacion], 
            T.UsrModificacion AS [Movimineto_Stock_UF.Usr_Modificacion], 
            T.FechaModificacion AS [Movimineto_Stock_UF.Fecha_Modificacion], 
            T.RowVersion AS [Movimineto_Stock_UF.Row_Version], 
            True AS _from0
        FROM MileLioEntities.MoviminetoStockUFSet AS T
    ) AS T1");
        }
        /// <summary>
        /// Maps NotificacionSet onto the Notificacion store type with 27 positional arguments. The
        /// entity properties tTipoNotificacion, tEstado and tEntidad feed the store columns
        /// Tipo_Notificacion, Estado and Entidad. Their position in the constructor, not the t
        /// prefix, decides which store property each value fills.
        /// </summary>
        private KeyValuePair<string, string> GetView96()
        {
            // Preallocates the builder for the Notificacion query. Changing the query text does
            // not require updating this number.
            System.Text.StringBuilder builder = new System.Text.StringBuilder(2626);
            // This view mixes two alias styles. Dotted names such as [Notificacion.ID_Area] need
            // brackets, while Notificacion_Titulo, Notificacion_Estado and Notificacion_Dato1 to
            // Notificacion_Dato6 are plain identifiers without them. The outer list spells each
            // alias exactly as it is defined, so renaming an alias means editing both places.
            builder.Append(@"
    SELECT VALUE -- Constructing Notificacion
        [MileLioModel.Store.Notificacion](T1.[Notificacion.ID_Notificacion], T1.Notificacion_Titulo, T1.Notificacion_Mensaje, T1.[Notificacion.Tipo_Notificacion], T1.Notificacion_Estado, T1.[Notificacion.Fecha_Notificacion], T1.[Notificacion.Fecha_Limite], T1.[Notificacion.Fecha_Cerrado], T1.[Notificacion.ID_Usuario_Asignado], T1.[Notificacion.ID_Empresa], T1.[Notificacion.ID_Sucursal_Origen], T1.[Notificacion.ID_Sucursal_Destino], T1.[Notificacion.ID_Area], T1.Notificacion_Entidad, T1.[Notificacion.ID_Entidad], T1.[Notificacion.ID_Notificacion_Relacionada], T1.[Notificacion.Usr_Creacion], T1.[Notificacion.Fecha_Creacion], T1.[Notificacion.Usr_Modificacion], T1.[Notificacion.Fecha_Modificacion], T1.[Notificacion.Row_Version], T1.Notificacion_Dato1, T1.Notificacion_Dato2, T1.Notificacion_Dato3, T1.Notificacion_Dato4, T1.Notificacion_Dato5, T1.Notificacion_Dato6)
    FROM (
        SELECT 
            T.IDNotificacion AS [Notificacion.ID_Notificacion], 
            T.Titulo AS Notificacion_Titulo, 
            T.Mensaje AS Notificacion_Mensaje, 
            T.tTipoNotificacion AS [Notificacion.Tipo_Notificacion], 
            T.tEstado AS Notificacion_Estado, 
            T.FechaNotificacion AS [Notificacion.Fecha_Notificacion], 
            T.FechaLimite AS [Notificacion.Fecha_Limite], 
            T.FechaCerrado AS [Notificacion.Fecha_Cerrado], 
            T.IDUsuarioAsignado AS [Notificacion.ID_Usuario_Asignado], 
            T.IDEmpresa AS [Notificacion.ID_Empresa], 
            T.IDSucursalOrigen AS [Notificacion.ID_Sucursal_Origen], 
            T.IDSucursalDestino AS [Notificacion.ID_Sucursal_Destino], 
            T.IDArea AS [Notificacion.ID_Area], 
            T.tEntidad AS Notificacion_Entidad, 
            T.IDEntidad AS [Notificacion.ID_Entidad], 
            T.IDNotificacionRelacionada AS [Notificacion.ID_Notificacion_Relacionada], 
            T.UsrCreacion AS [Notificacion.Usr_Creacion], 
            T.FechaCreacion AS [Notificacion.Fecha_Creacion], 
            T.UsrModificacion AS [Notificacion.Usr_Modificacion], 
            T.FechaModificacion AS [Notificacion.Fecha_Modificacion], 
            T.RowVersion AS [Notificacion.Row_Version], 
            T.Dato1 AS Notificacion_Dato1, 
            T.Dato2 AS Notificacion_Dato2, 
            T.Dato3 AS Notificacion_Dato3, 
            T.Dato4 AS Notificacion_Dato4, 
            T.Dato5 AS Notificacion_Dato5, 
            T.Dato6 AS Notificacion_Dato6, 
            True AS _from0
        FROM MileLioEntities.NotificacionSet AS T
    ) AS T1");
            // Pairs the Notificacion extent name with the finished query text.
            return new KeyValuePair<string, string>("MileLioModelStoreContainer.Notificacion", builder.ToString());
        }
        /// <summary>
        /// Maps NotificacionAccionSet onto the Notificacion_Accion store type with 17 positional
        /// arguments. The entity's tTipoAccion becomes Tipo_Accion, and CerrarNotificacion becomes
        /// Cerrar_Notificacion.
        /// </summary>
        private KeyValuePair<string, string> GetView97()
        {
            // Returned directly as a verbatim literal with no StringBuilder. The pair is built the
            // same way as in the builder-based methods.
            return new KeyValuePair<string, string>("MileLioModelStoreContainer.Notificacion_Accion", @"
    SELECT VALUE -- Constructing Notificacion_Accion
        [MileLioModel.Store.Notificacion_Accion](T1.[Notificacion_Accion.ID_Notificacion_Accion], T1.[Notificacion_Accion.Tipo_Accion], T1.[Notificacion_Accion.ID_Notificacion], T1.[Notificacion_Accion.ID_Usuario], T1.[Notificacion_Accion.Comentarios], T1.[Notificacion_Accion.Cerrar_Notificacion], T1.[Notificacion_Accion.Usr_Creacion], T1.[Notificacion_Accion.Fecha_Creacion], T1.[Notificacion_Accion.Usr_Modificacion], T1.[Notificacion_Accion.Fecha_Modificacion], T1.[Notificacion_Accion.Row_Version], T1.[Notificacion_Accion.Dato1], T1.[Notificacion_Accion.Dato2], T1.[Notificacion_Accion.Dato3], T1.[Notificacion_Accion.Dato4], T1.[Notificacion_Accion.Dato5], T1.[Notificacion_Accion.Dato6])
    FROM (
        SELECT 
            T.IDNotificacionAccion AS [Notificacion_Accion.ID_Notificacion_Accion], 
            T.tTipoAccion AS [Notificacion_Accion.Tipo_Accion], 
            T.IDNotificacion AS [Notificacion_Accion.ID_Notificacion], 
            T.IDUsuario AS [Notificacion_Accion.ID_Usuario], 
            T.Comentarios AS [Notificacion_Accion.Comentarios], 
            T.CerrarNotificacion AS [Notificacion_Accion.Cerrar_Notificacion], 
            T.UsrCreacion AS [Notificacion_Accion.Usr_Creacion], 
            T.FechaCreacion AS [Notificacion_Accion.Fecha_Creacion], 
            T.UsrModificacion AS [Notificacion_Accion.Usr_Modificacion], 
            T.FechaModificacion AS [Notificacion_Accion.Fecha_Modificacion], 
            T.RowVersion AS [Notificacion_Accion.Row_Version], 
            T.Dato1 AS [Notificacion_Accion.Dato1], 
            T.Dato2 AS [Notificacion_Accion.Dato2], 
            T.Dato3 AS [Notificacion_Accion.Dato3], 
            T.Dato4 AS [Notificacion_Accion.Dato4], 
            T.Dato5 AS [Notificacion_Accion.Dato5], 
            T.Dato6 AS [Notificacion_Accion.Dato6], 
            True AS _from0
        FROM MileLioEntities.NotificacionAccionSet AS T
    ) AS T1");
        }
        /// <summary>
        /// Maps ObjetivoSucursalSet onto the Objetivo_Sucursal store type with 21 positional
        /// arguments. Tipo and Can_Dias_Venta come last, after Dato6, so the constructor order
        /// follows the store type rather than grouping the Dato columns at the end.
        /// CantidadDiasVenta is renamed Can_Dias_Venta, and tTipo is renamed Tipo.
        /// </summary>
        private KeyValuePair<string, string> GetView98()
        {
            // Buffer presize for the Objetivo_Sucursal query. It affects allocation only.
            System.Text.StringBuilder builder = new System.Text.StringBuilder(2300);
            // The inner SELECT lists the aliases in the same order as the outer constructor. That
            // keeps the two lists easy to compare, but only the outer order decides which property
            // receives each value.
            builder.Append(@"
    SELECT VALUE -- Constructing Objetivo_Sucursal
        [MileLioModel.Store.Objetivo_Sucursal](T1.[Objetivo_Sucursal.ID_Objetivo_Sucursal], T1.[Objetivo_Sucursal.Descripcion], T1.[Objetivo_Sucursal.Objetivo_Monto], T1.[Objetivo_Sucursal.Objetivo_Unidades], T1.[Objetivo_Sucursal.Vigencia_Desde], T1.[Objetivo_Sucursal.Vigencia_Hasta], T1.[Objetivo_Sucursal.ID_Sucursal], T1.[Objetivo_Sucursal.Codigo], T1.[Objetivo_Sucursal.Usr_Creacion], T1.[Objetivo_Sucursal.Fecha_Creacion], T1.[Objetivo_Sucursal.Usr_Modificacion], T1.[Objetivo_Sucursal.Fecha_Modificacion], T1.[Objetivo_Sucursal.Row_Version], T1.[Objetivo_Sucursal.Dato1], T1.[Objetivo_Sucursal.Dato2], T1.[Objetivo_Sucursal.Dato3], T1.[Objetivo_Sucursal.Dato4], T1.[Objetivo_Sucursal.Dato5], T1.[Objetivo_Sucursal.Dato6], T1.[Objetivo_Sucursal.Tipo], T1.[Objetivo_Sucursal.Can_Dias_Venta])
    FROM (
        SELECT 
            T.IDObjetivoSucursal AS [Objetivo_Sucursal.ID_Objetivo_Sucursal], 
            T.Descripcion AS [Objetivo_Sucursal.Descripcion], 
            T.ObjetivoMonto AS [Objetivo_Sucursal.Objetivo_Monto], 
            T.ObjetivoUnidades AS [Objetivo_Sucursal.Objetivo_Unidades], 
            T.VigenciaDesde AS [Objetivo_Sucursal.Vigencia_Desde], 
            T.VigenciaHasta AS [Objetivo_Sucursal.Vigencia_Hasta], 
            T.IDSucursal AS [Objetivo_Sucursal.ID_Sucursal], 
            T.Codigo AS [Objetivo_Sucursal.Codigo], 
            T.UsrCreacion AS [Objetivo_Sucursal.Usr_Creacion], 
            T.FechaCreacion AS [Objetivo_Sucursal.Fecha_Creacion], 
            T.UsrModificacion AS [Objetivo_Sucursal.Usr_Modificacion], 
            T.FechaModificacion AS [Objetivo_Sucursal.Fecha_Modificacion], 
            T.RowVersion AS [Objetivo_Sucursal.Row_Version], 
            T.Dato1 AS [Objetivo_Sucursal.Dato1], 
            T.Dato2 AS [Objetivo_Sucursal.Dato2], 
            T.Dato3 AS [Objetivo_Sucursal.Dato3], 
            T.Dato4 AS [Objetivo_Sucursal.Dato4], 
            T.Dato5 AS [Objetivo_Sucursal.Dato5], 
            T.Dato6 AS [Objetivo_Sucursal.Dato6], 
            T.tTipo AS [Objetivo_Sucursal.Tipo], 
            T.CantidadDiasVenta AS [Objetivo_Sucursal.Can_Dias_Venta], 
            True AS _from0
        FROM MileLioEntities.ObjetivoSucursalSet AS T
    ) AS T1");
            // Hands back the Objetivo_Sucursal extent name with the built query.
            return new KeyValuePair<string, string>("MileLioModelStoreContainer.Objetivo_Sucursal", builder.ToString());
        }
        /// <summary>
        /// Maps ObjetivoUsuarioSet onto the Objetivo_Usuario store type with 17 positional
        /// arguments. The order is the ID, Objetivo_Cantidad, Objetivo_Monto, Periodo_Desde,
        /// Periodo_Hasta and ID_Usuario, then the audit fields, Row_Version and Dato1 to Dato6.
        /// </summary>
        private KeyValuePair<string, string> GetView99()
        {
            // Each entity property keeps its name apart from added underscores, for example
            // PeriodoDesde becomes Periodo_Desde. The values pass through unchanged, with no
            // expressions or conversions.
            return new KeyValuePair<string, string>("MileLioModelStoreContainer.Objetivo_Usuario", @"
    SELECT VALUE -- Constructing Objetivo_Usuario
        [MileLioModel.Store.Objetivo_Usuario](T1.[Objetivo_Usuario.ID_Objetivo_Usuario], T1.[Objetivo_Usuario.Objetivo_Cantidad], T1.[Objetivo_Usuario.Objetivo_Monto], T1.[Objetivo_Usuario.Periodo_Desde], T1.[Objetivo_Usuario.Periodo_Hasta], T1.[Objetivo_Usuario.ID_Usuario], T1.[Objetivo_Usuario.Usr_Creacion], T1.[Objetivo_Usuario.Fecha_Creacion], T1.[Objetivo_Usuario.Usr_Modificacion], T1.[Objetivo_Usuario.Fecha_Modificacion], T1.[Objetivo_Usuario.Row_Version], T1.[Objetivo_Usuario.Dato1], T1.[Objetivo_Usuario.Dato2], T1.[Objetivo_Usuario.Dato3], T1.[Objetivo_Usuario.Dato4], T1.[Objetivo_Usuario.Dato5], T1.[Objetivo_Usuario.Dato6])
    FROM (
        SELECT 
            T.IDObjetivoUsuario AS [Objetivo_Usuario.ID_Objetivo_Usuario], 
            T.ObjetivoCantidad AS [Objetivo_Usuario.Objetivo_Cantidad], 
            T.ObjetivoMonto AS [Objetivo_Usuario.Objetivo_Monto], 
            T.PeriodoDesde AS [Objetivo_Usuario.Periodo_Desde], 
            T.PeriodoHasta AS [Objetivo_Usuario.Periodo_Hasta], 
            T.IDUsuario AS [Objetivo_Usuario.ID_Usuario], 
            T.UsrCreacion AS [Objetivo_Usuario.Usr_Creacion], 
            T.FechaCreacion AS [Objetivo_Usuario.Fecha_Creacion], 
            T.UsrModificacion AS [Objetivo_Usuario.Usr_Modificacion], 
            T.FechaModificacion AS [Objetivo_Usuario.Fecha_Modificacion], 
            T.RowVersion AS [Objetivo_Usuario.Row_Version], 
            T.Dato1 AS [Objetivo_Usuario.Dato1], 
            T.Dato2 AS [Objetivo_Usuario.Dato2], 
            T.Dato3 AS [Objetivo_Usuario.Dato3], 
            T.Dato4 AS [Objetivo_Usuario.Dato4], 
            T.Dato5 AS [Objetivo_Usuario.Dato5], 
            T.Dato6 AS [Objetivo_Usuario.Dato6], 
            True AS _from0
        FROM MileLioEntities.ObjetivoUsuarioSet AS T
    ) AS T1");
        }
        /// <summary>
        /// Maps OrdenSet onto the Orden store type with 20 positional arguments.
        /// Nro_Orden_Proveedor, ID_Sucursal_Recepcion and ID_CLIENTE follow Dato6 at the end of the
        /// list. Entregacompletaest is renamed Entrega_completa_est, and tTipoOrden is renamed
        /// Tipo_Orden.
        /// </summary>
        private KeyValuePair<string, string> GetView100()
        {
            // For example, an OrdenSet entity's Fecha becomes Orden_Fecha in T1 and is passed
            // second to the Orden constructor, right after T1.[Orden.ID_Orden]. Orden_Fecha,
            // Orden_Finalizada and Orden_Dato1 to Orden_Dato6 are unbracketed plain aliases, while
            // the dotted ones need brackets.
            return new KeyValuePair<string, string>("MileLioModelStoreContainer.Orden", @"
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
    ) AS T1");
        }
    }
}
