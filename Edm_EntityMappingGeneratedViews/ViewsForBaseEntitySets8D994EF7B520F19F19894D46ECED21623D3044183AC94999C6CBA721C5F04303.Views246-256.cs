/*
 * Maps entity sets to database tables by supplying query text that the entity framework's view
 * container can use for eleven entity sets. Each GetView method pairs a container-qualified entity
 * set name with an Entity SQL query. The query reads every column of one store table, renames each
 * column to a flattened Entity_Property alias, and passes those aliases in order to the entity
 * type's constructor. The methods share no state and do not depend on call order. Each call builds
 * a fresh pair from constant text, so repeated calls return equal strings.
 */
namespace Edm_EntityMappingGeneratedViews
{
    public sealed partial class ViewsForBaseEntitySets8D994EF7B520F19F19894D46ECED21623D3044183AC94999C6CBA721C5F04303 : System.Data.Mapping.EntityViewContainer
    {
        /// <summary>
        /// Returns the view for AdelantoSueldoSet: the key names the entity set inside the
        /// MileLioEntities container, and the value is Entity SQL that reads the Adelanto_Sueldo
        /// table. Eighteen columns go into eighteen constructor arguments. The arguments are
        /// positional, so their order must follow the property order of
        /// MileLioModel.AdelantoSueldo. Adding or moving a property means changing both the SELECT
        /// list and the constructor list, or the call will bind values to the wrong properties.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string,string> GetView246()
        {
            // The verbatim string keeps its leading newline, indentation and the "--" line comment
            // as part of the query text. The inner query aliases each store column, so the outer
            // constructor sees only Entity_Property names. For example, T.ID_Adelanto_Sueldo
            // becomes AdelantoSueldo_IDAdelantoSueldo, which fills the first constructor argument.
            // The _from0 column is projected as constant True, but it is not passed to the
            // constructor.
            return new System.Collections.Generic.KeyValuePair<string, string>("MileLioEntities.AdelantoSueldoSet", @"
    SELECT VALUE -- Constructing AdelantoSueldoSet
        [MileLioModel.AdelantoSueldo](T1.AdelantoSueldo_IDAdelantoSueldo, T1.AdelantoSueldo_Descripcion, T1.AdelantoSueldo_Fecha, T1.AdelantoSueldo_Monto, T1.AdelantoSueldo_Pago, T1.AdelantoSueldo_IDUsuario, T1.AdelantoSueldo_IDSucursalEmision, T1.AdelantoSueldo_UsrCreacion, T1.AdelantoSueldo_FechaCreacion, T1.AdelantoSueldo_UsrModificacion, T1.AdelantoSueldo_FechaModificacion, T1.AdelantoSueldo_Dato1, T1.AdelantoSueldo_Dato2, T1.AdelantoSueldo_Dato3, T1.AdelantoSueldo_Dato4, T1.AdelantoSueldo_Dato5, T1.AdelantoSueldo_Dato6, T1.AdelantoSueldo_RowVersion)
    FROM (
        SELECT 
            T.ID_Adelanto_Sueldo AS AdelantoSueldo_IDAdelantoSueldo, 
            T.Descripcion AS AdelantoSueldo_Descripcion, 
            T.Fecha AS AdelantoSueldo_Fecha, 
            T.Monto AS AdelantoSueldo_Monto, 
            T.Pago AS AdelantoSueldo_Pago, 
            T.ID_Usuario AS AdelantoSueldo_IDUsuario, 
            T.ID_Sucursal_Emision AS AdelantoSueldo_IDSucursalEmision, 
            T.Usr_Creacion AS AdelantoSueldo_UsrCreacion, 
            T.Fecha_Creacion AS AdelantoSueldo_FechaCreacion, 
            T.Usr_Modificacion AS AdelantoSueldo_UsrModificacion, 
            T.Fecha_Modificacion AS AdelantoSueldo_FechaModificacion, 
            T.Dato1 AS AdelantoSueldo_Dato1, 
            T.Dato2 AS AdelantoSueldo_Dato2, 
            T.Dato3 AS AdelantoSueldo_Dato3, 
            T.Dato4 AS AdelantoSueldo_Dato4, 
            T.Dato5 AS AdelantoSueldo_Dato5, 
            T.Dato6 AS AdelantoSueldo_Dato6, 
            T.Row_Version AS AdelantoSueldo_RowVersion, 
            True AS _from0
        FROM MileLioModelStoreContainer.Adelanto_Sueldo AS T
    ) AS T1");
        }
        /// <summary>
        /// Returns the view for AreaSet, built from the Area table with fifteen constructor
        /// arguments. Unlike AdelantoSueldo, this entity carries a Borrado column, mapped to
        /// Area_Borrado and placed last in the argument list.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string,string> GetView247()
        {
            // Store column names use underscores, such as Usr_Creacion, while the aliases join the
            // parts, such as Area_UsrCreacion. A renamed table column only has to change on the
            // left side of AS. A renamed entity property has to change the alias and its matching
            // constructor argument together.
            return new System.Collections.Generic.KeyValuePair<string, string>("MileLioEntities.AreaSet", @"
    SELECT VALUE -- Constructing AreaSet
        [MileLioModel.Area](T1.Area_IDArea, T1.Area_Nombre, T1.Area_Codigo, T1.Area_UsrCreacion, T1.Area_FechaCreacion, T1.Area_UsrModificacion, T1.Area_FechaModificacion, T1.Area_Dato1, T1.Area_Dato2, T1.Area_Dato3, T1.Area_Dato4, T1.Area_Dato5, T1.Area_Dato6, T1.Area_RowVersion, T1.Area_Borrado)
    FROM (
        SELECT 
            T.ID_Area AS Area_IDArea, 
            T.Nombre AS Area_Nombre, 
            T.Codigo AS Area_Codigo, 
            T.Usr_Creacion AS Area_UsrCreacion, 
            T.Fecha_Creacion AS Area_FechaCreacion, 
            T.Usr_Modificacion AS Area_UsrModificacion, 
            T.Fecha_Modificacion AS Area_FechaModificacion, 
            T.Dato1 AS Area_Dato1, 
            T.Dato2 AS Area_Dato2, 
            T.Dato3 AS Area_Dato3, 
            T.Dato4 AS Area_Dato4, 
            T.Dato5 AS Area_Dato5, 
            T.Dato6 AS Area_Dato6, 
            T.Row_Version AS Area_RowVersion, 
            T.Borrado AS Area_Borrado, 
            True AS _from0
        FROM MileLioModelStoreContainer.Area AS T
    ) AS T1");
        }
        /// <summary>
        /// Returns the view for ArqueoCajaSet from the Arqueo_Caja table. Unlike the short views,
        /// the text is put into a StringBuilder first and then turned into a string for the pair's
        /// value. The result is the same text a literal would give.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string,string> GetView248()
        {
            // 2715 is only the initial buffer capacity. If the appended text were longer,
            // StringBuilder would grow its buffer, so this number changes allocation but never the
            // query text.
            System.Text.StringBuilder builder = new System.Text.StringBuilder(2715);
            // This constructor takes twenty-nine arguments, in positional order. One column name
            // contains an accented letter, Comentarios_Auditoría, and both its store name and its
            // alias are wrapped in square brackets. Keep those brackets if the line is edited,
            // because they escape the identifier in Entity SQL. Several store names differ from
            // their property names: ID_USR_RESPONSABLE maps to IDUsuarioResponsable,
            // Fecha_Pasaje_Cont to FechaPasajeContabilidad, and Estado_Auditoria to
            // tEstadoAuditoria.
            builder.Append(@"
    SELECT VALUE -- Constructing ArqueoCajaSet
        [MileLioModel.ArqueoCaja](T1.ArqueoCaja_IDArqueoCaja, T1.ArqueoCaja_Fecha, T1.ArqueoCaja_MontoDiferencia, T1.ArqueoCaja_tTipoArqueo, T1.ArqueoCaja_IDCaja, T1.ArqueoCaja_Comentarios, T1.ArqueoCaja_IDUsuarioResponsable, T1.ArqueoCaja_UsrCreacion, T1.ArqueoCaja_FechaCreacion, T1.ArqueoCaja_UsrModificacion, T1.ArqueoCaja_FechaModificacion, T1.ArqueoCaja_Dato1, T1.ArqueoCaja_Dato2, T1.ArqueoCaja_Dato3, T1.ArqueoCaja_Dato4, T1.ArqueoCaja_Dato5, T1.ArqueoCaja_Dato6, T1.ArqueoCaja_RowVersion, T1.ArqueoCaja_FechaPasajeContabilidad, T1.ArqueoCaja_IDAperturaCaja, T1.ArqueoCaja_FechaEntrega, T1.ArqueoCaja_ComentariosEntrega, T1.ArqueoCaja_tEstadoAuditoria, T1.[ArqueoCaja_ComentariosAuditoría], T1.ArqueoCaja_IDUsuarioAuditoria, T1.ArqueoCaja_TotalVentasML, T1.ArqueoCaja_ActiveForReplication, T1.ArqueoCaja_SerieInterna, T1.ArqueoCaja_NumeroInterno)
    FROM (
        SELECT 
            T.ID_Arqueo_Caja AS ArqueoCaja_IDArqueoCaja, 
            T.Fecha AS ArqueoCaja_Fecha, 
            T.Monto_Diferencia AS ArqueoCaja_MontoDiferencia, 
            T.Tipo_Arqueo AS ArqueoCaja_tTipoArqueo, 
            T.ID_Caja AS ArqueoCaja_IDCaja, 
            T.Comentarios AS ArqueoCaja_Comentarios, 
            T.ID_USR_RESPONSABLE AS ArqueoCaja_IDUsuarioResponsable, 
            T.Usr_Creacion AS ArqueoCaja_UsrCreacion, 
            T.Fecha_Creacion AS ArqueoCaja_FechaCreacion, 
            T.Usr_Modificacion AS ArqueoCaja_UsrModificacion, 
            T.Fecha_Modificacion AS ArqueoCaja_FechaModificacion, 
            T.Dato1 AS ArqueoCaja_Dato1, 
            T.Dato2 AS ArqueoCaja_Dato2, 
            T.Dato3 AS ArqueoCaja_Dato3, 
            T.Dato4 AS ArqueoCaja_Dato4, 
            T.Dato5 AS ArqueoCaja_Dato5, 
            T.Dato6 AS ArqueoCaja_Dato6, 
            T.Row_Version AS ArqueoCaja_RowVersion, 
            T.Fecha_Pasaje_Cont AS ArqueoCaja_FechaPasajeContabilidad, 
            T.ID_Apertura_Caja AS ArqueoCaja_IDAperturaCaja, 
            T.Fecha_Entrega AS ArqueoCaja_FechaEntrega, 
            T.Comentarios_Entrega AS ArqueoCaja_ComentariosEntrega, 
            T.Estado_Auditoria AS ArqueoCaja_tEstadoAuditoria, 
            T.[Comentarios_Auditoría] AS [ArqueoCaja_ComentariosAuditoría], 
            T.ID_Usuario_Auditoria AS ArqueoCaja_IDUsuarioAuditoria, 
            T.Total_Ventas_ML AS ArqueoCaja_TotalVentasML, 
            T.ACTIVE_FOR_REPLICATION AS ArqueoCaja_ActiveForReplication, 
            T.Serie_Interna AS ArqueoCaja_SerieInterna, 
            T.Numero_Interno AS ArqueoCaja_NumeroInterno, 
            True AS _from0
        FROM MileLioModelStoreContainer.Arqueo_Caja AS T
    ) AS T1");
            // The key must match the entity set name exactly, including the MileLioEntities
            // container prefix. The value is the finished query taken from the builder.
            return new System.Collections.Generic.KeyValuePair<string, string>("MileLioEntities.ArqueoCajaSet", builder.ToString());
        }
        /// <summary>
        /// Returns the view for ArqueoValorCajaSet from the Arqueo_Valor_Caja table, with
        /// twenty-four constructor arguments. It uses the same builder pattern as the ArqueoCaja
        /// view.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string,string> GetView249()
        {
            // The capacity 2427 only sizes the first buffer. Text longer than this is still
            // appended in full.
            System.Text.StringBuilder builder = new System.Text.StringBuilder(2427);
            // The column TipoValorArqueo has no underscore in the store, yet it still maps to the
            // alias ArqueoValorCaja_tTipoValorArqueo. The columns ID_PLAN_PAGOS and
            // ID_TIPO_MOV_CAJA_MANUAL are upper case in the store and map to IDPlanPagos and
            // IDTipoMovCajaManual. A store name typed with different casing would need its
            // spelling checked against the store schema.
            builder.Append(@"
    SELECT VALUE -- Constructing ArqueoValorCajaSet
        [MileLioModel.ArqueoValorCaja](T1.ArqueoValorCaja_IDValorCaja, T1.ArqueoValorCaja_MontoReal, T1.ArqueoValorCaja_MontoTeorico, T1.ArqueoValorCaja_IDArqueoCaja, T1.ArqueoValorCaja_IDMoneda, T1.ArqueoValorCaja_IDTipoMedioPago, T1.ArqueoValorCaja_tTipoValorArqueo, T1.ArqueoValorCaja_UsrCreacion, T1.ArqueoValorCaja_FechaCreacion, T1.ArqueoValorCaja_UsrModificacion, T1.ArqueoValorCaja_FechaModificacion, T1.ArqueoValorCaja_Dato1, T1.ArqueoValorCaja_Dato2, T1.ArqueoValorCaja_Dato3, T1.ArqueoValorCaja_Dato4, T1.ArqueoValorCaja_Dato5, T1.ArqueoValorCaja_Dato6, T1.ArqueoValorCaja_RowVersion, T1.ArqueoValorCaja_Nombre, T1.ArqueoValorCaja_IDPlanPagos, T1.ArqueoValorCaja_IDTipoMovCajaManual, T1.ArqueoValorCaja_MontoRealML, T1.ArqueoValorCaja_IDTipoDocVale, T1.ArqueoValorCaja_MontoTeoricoML)
    FROM (
        SELECT 
            T.ID_Valor_Caja AS ArqueoValorCaja_IDValorCaja, 
            T.Monto_Real AS ArqueoValorCaja_MontoReal, 
            T.Monto_Teorico AS ArqueoValorCaja_MontoTeorico, 
            T.ID_Arqueo_Caja AS ArqueoValorCaja_IDArqueoCaja, 
            T.ID_Moneda AS ArqueoValorCaja_IDMoneda, 
            T.ID_Tipo_Medio_Pago AS ArqueoValorCaja_IDTipoMedioPago, 
            T.TipoValorArqueo AS ArqueoValorCaja_tTipoValorArqueo, 
            T.Usr_Creacion AS ArqueoValorCaja_UsrCreacion, 
            T.Fecha_Creacion AS ArqueoValorCaja_FechaCreacion, 
            T.Usr_Modificacion AS ArqueoValorCaja_UsrModificacion, 
            T.Fecha_Modificacion AS ArqueoValorCaja_FechaModificacion, 
            T.Dato1 AS ArqueoValorCaja_Dato1, 
            T.Dato2 AS ArqueoValorCaja_Dato2, 
            T.Dato3 AS ArqueoValorCaja_Dato3, 
            T.Dato4 AS ArqueoValorCaja_Dato4, 
            T.Dato5 AS ArqueoValorCaja_Dato5, 
            T.Dato6 AS ArqueoValorCaja_Dato6, 
            T.Row_Version AS ArqueoValorCaja_RowVersion, 
            T.Nombre AS ArqueoValorCaja_Nombre, 
            T.ID_PLAN_PAGOS AS ArqueoValorCaja_IDPlanPagos, 
            T.ID_TIPO_MOV_CAJA_MANUAL AS ArqueoValorCaja_IDTipoMovCajaManual, 
            T.Monto_Real_ML AS ArqueoValorCaja_MontoRealML, 
            T.ID_Tipo_Doc_Vale AS ArqueoValorCaja_IDTipoDocVale, 
            T.Monto_Teorico_ML AS ArqueoValorCaja_MontoTeoricoML, 
            True AS _from0
        FROM MileLioModelStoreContainer.Arqueo_Valor_Caja AS T
    ) AS T1");
            // Pairs the entity set name with the built query. The builder is not used after this
            // call.
            return new System.Collections.Generic.KeyValuePair<string, string>("MileLioEntities.ArqueoValorCajaSet", builder.ToString());
        }
        /// <summary>
        /// Returns the view for AsuntoClienteSet from the Asunto_Cliente table, with twenty-four
        /// constructor arguments and built through a StringBuilder.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string,string> GetView250()
        {
            // The capacity 2300 affects only the builder's first allocation, not the text that is
            // returned.
            System.Text.StringBuilder builder = new System.Text.StringBuilder(2300);
            // The store column ID_Documento feeds the property AsuntoCliente_IDFactura, so the
            // property name and the column name differ here. Trace: T.ID_Documento is aliased
            // AsuntoCliente_IDFactura, which is the twelfth constructor argument. The store column
            // Estado maps to tEstado.
            builder.Append(@"
    SELECT VALUE -- Constructing AsuntoClienteSet
        [MileLioModel.AsuntoCliente](T1.AsuntoCliente_IDAsuntoCliente, T1.AsuntoCliente_Comentarios, T1.AsuntoCliente_Descripcion, T1.AsuntoCliente_tEstado, T1.AsuntoCliente_Vigencia, T1.AsuntoCliente_IDUsuarioResponsable, T1.AsuntoCliente_IDTipoAsuntoCliente, T1.AsuntoCliente_IDCliente, T1.AsuntoCliente_IDArea, T1.AsuntoCliente_IDSucursal, T1.AsuntoCliente_IDUnidadFisica, T1.AsuntoCliente_IDFactura, T1.AsuntoCliente_IDSKUEmpresa, T1.AsuntoCliente_UsrCreacion, T1.AsuntoCliente_FechaCreacion, T1.AsuntoCliente_UsrModificacion, T1.AsuntoCliente_FechaModificacion, T1.AsuntoCliente_Dato1, T1.AsuntoCliente_Dato2, T1.AsuntoCliente_Dato3, T1.AsuntoCliente_Dato4, T1.AsuntoCliente_Dato5, T1.AsuntoCliente_Dato6, T1.AsuntoCliente_RowVersion)
    FROM (
        SELECT 
            T.ID_Asunto_Cliente AS AsuntoCliente_IDAsuntoCliente, 
            T.Comentarios AS AsuntoCliente_Comentarios, 
            T.Descripcion AS AsuntoCliente_Descripcion, 
            T.Estado AS AsuntoCliente_tEstado, 
            T.Vigencia AS AsuntoCliente_Vigencia, 
            T.ID_Usuario_Responsable AS AsuntoCliente_IDUsuarioResponsable, 
            T.ID_Tipo_Asunto_Cliente AS AsuntoCliente_IDTipoAsuntoCliente, 
            T.ID_Cliente AS AsuntoCliente_IDCliente, 
            T.ID_Area AS AsuntoCliente_IDArea, 
            T.ID_Sucursal AS AsuntoCliente_IDSucursal, 
            T.ID_Unidad_Fisica AS AsuntoCliente_IDUnidadFisica, 
            T.ID_Documento AS AsuntoCliente_IDFactura, 
            T.ID_SKU_Empresa AS AsuntoCliente_IDSKUEmpresa, 
            T.Usr_Creacion AS AsuntoCliente_UsrCreacion, 
            T.Fecha_Creacion AS AsuntoCliente_FechaCreacion, 
            T.Usr_Modificacion AS AsuntoCliente_UsrModificacion, 
            T.Fecha_Modificacion AS AsuntoCliente_FechaModificacion, 
            T.Dato1 AS AsuntoCliente_Dato1, 
            T.Dato2 AS AsuntoCliente_Dato2, 
            T.Dato3 AS AsuntoCliente_Dato3, 
            T.Dato4 AS AsuntoCliente_Dato4, 
            T.Dato5 AS AsuntoCliente_Dato5, 
            T.Dato6 AS AsuntoCliente_Dato6, 
            T.Row_Version AS AsuntoCliente_RowVersion, 
            True AS _from0
        FROM MileLioModelStoreContainer.Asunto_Cliente AS T
    ) AS T1");
            // Returns the pair keyed by AsuntoClienteSet, with the query held in the builder as
            // its value.
            return new System.Collections.Generic.KeyValuePair<string, string>("MileLioEntities.AsuntoClienteSet", builder.ToString());
        }
        /// <summary>
        /// Returns the view for AsuntoClienteEventoSet from the Asunto_Cliente_Evento table, with
        /// eighteen constructor arguments, as a direct string literal.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string,string> GetView251()
        {
            // The key column is read from ID_Resupuesta_Asunto_Cliente and aliased
            // AsuntoClienteEvento_IDAsuntoClienteEvento. That spelling must match the store column
            // exactly for the query to resolve. ID_Asunto_Cliente maps to the IDAsuntoCliente
            // property.
            return new System.Collections.Generic.KeyValuePair<string, string>("MileLioEntities.AsuntoClienteEventoSet", @"
    SELECT VALUE -- Constructing AsuntoClienteEventoSet
        [MileLioModel.AsuntoClienteEvento](T1.AsuntoClienteEvento_IDAsuntoClienteEvento, T1.AsuntoClienteEvento_tEstado, T1.AsuntoClienteEvento_Fecha, T1.AsuntoClienteEvento_Respuesta, T1.AsuntoClienteEvento_IDUsuario, T1.AsuntoClienteEvento_IDAsuntoCliente, T1.AsuntoClienteEvento_CerrarAsunto, T1.AsuntoClienteEvento_UsrCreacion, T1.AsuntoClienteEvento_FechaCreacion, T1.AsuntoClienteEvento_UsrModificacion, T1.AsuntoClienteEvento_FechaModificacion, T1.AsuntoClienteEvento_Dato1, T1.AsuntoClienteEvento_Dato2, T1.AsuntoClienteEvento_Dato3, T1.AsuntoClienteEvento_Dato4, T1.AsuntoClienteEvento_Dato5, T1.AsuntoClienteEvento_Dato6, T1.AsuntoClienteEvento_RowVersion)
    FROM (
        SELECT 
            T.ID_Resupuesta_Asunto_Cliente AS AsuntoClienteEvento_IDAsuntoClienteEvento, 
            T.Estado AS AsuntoClienteEvento_tEstado, 
            T.Fecha AS AsuntoClienteEvento_Fecha, 
            T.Respuesta AS AsuntoClienteEvento_Respuesta, 
            T.ID_Usuario AS AsuntoClienteEvento_IDUsuario, 
            T.ID_Asunto_Cliente AS AsuntoClienteEvento_IDAsuntoCliente, 
            T.Cerrar_Asunto AS AsuntoClienteEvento_CerrarAsunto, 
            T.Usr_Creacion AS AsuntoClienteEvento_UsrCreacion, 
            T.Fecha_Creacion AS AsuntoClienteEvento_FechaCreacion, 
            T.Usr_Modificacion AS AsuntoClienteEvento_UsrModificacion, 
            T.Fecha_Modificacion AS AsuntoClienteEvento_FechaModificacion, 
            T.Dato1 AS AsuntoClienteEvento_Dato1, 
            T.Dato2 AS AsuntoClienteEvento_Dato2, 
            T.Dato3 AS AsuntoClienteEvento_Dato3, 
            T.Dato4 AS AsuntoClienteEvento_Dato4, 
            T.Dato5 AS AsuntoClienteEvento_Dato5, 
            T.Dato6 AS AsuntoClienteEvento_Dato6, 
            T.Row_Version AS AsuntoClienteEvento_RowVersion, 
            True AS _from0
        FROM MileLioModelStoreContainer.Asunto_Cliente_Evento AS T
    ) AS T1");
        }
        /// <summary>
        /// Returns the view for BancoSet from the Banco table, with sixteen constructor arguments.
        /// Compared with the Area view, it adds ID_Pais as the final argument, after Borrado.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string,string> GetView252()
        {
            // Argument order follows the alias order in the inner SELECT: the key and descriptive
            // columns come first, then the audit columns, Dato1 to Dato6, Row_Version, Borrado and
            // ID_Pais. Reordering only one of the two lists would pass values to the wrong
            // properties.
            return new System.Collections.Generic.KeyValuePair<string, string>("MileLioEntities.BancoSet", @"
    SELECT VALUE -- Constructing BancoSet
        [MileLioModel.Banco](T1.Banco_IDBanco, T1.Banco_Nombre, T1.Banco_Codigo, T1.Banco_UsrCreacion, T1.Banco_FechaCreacion, T1.Banco_UsrModificacion, T1.Banco_FechaModificacion, T1.Banco_Dato1, T1.Banco_Dato2, T1.Banco_Dato3, T1.Banco_Dato4, T1.Banco_Dato5, T1.Banco_Dato6, T1.Banco_RowVersion, T1.Banco_Borrado, T1.Banco_IDPais)
    FROM (
        SELECT 
            T.ID_Banco AS Banco_IDBanco, 
            T.Nombre AS Banco_Nombre, 
            T.Codigo AS Banco_Codigo, 
            T.Usr_Creacion AS Banco_UsrCreacion, 
            T.Fecha_Creacion AS Banco_FechaCreacion, 
            T.Usr_Modificacion AS Banco_UsrModificacion, 
            T.Fecha_Modificacion AS Banco_FechaModificacion, 
            T.Dato1 AS Banco_Dato1, 
            T.Dato2 AS Banco_Dato2, 
            T.Dato3 AS Banco_Dato3, 
            T.Dato4 AS Banco_Dato4, 
            T.Dato5 AS Banco_Dato5, 
            T.Dato6 AS Banco_Dato6, 
            T.Row_Version AS Banco_RowVersion, 
            T.Borrado AS Banco_Borrado, 
            T.ID_Pais AS Banco_IDPais, 
            True AS _from0
        FROM MileLioModelStoreContainer.Banco AS T
    ) AS T1");
        }
        /// <summary>
        /// Returns the view for CajaSet from the Caja table, with sixteen constructor arguments.
        /// They include Monto_Total and Borrado.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string,string> GetView253()
        {
            // The store column Nombre_caja, written with a lower-case c, is aliased
            // Caja_NombreCaja. The other columns follow the usual underscore-to-joined-name
            // mapping.
            return new System.Collections.Generic.KeyValuePair<string, string>("MileLioEntities.CajaSet", @"
    SELECT VALUE -- Constructing CajaSet
        [MileLioModel.Caja](T1.Caja_IDCaja, T1.Caja_NombreCaja, T1.Caja_IDSucursal, T1.Caja_MontoTotal, T1.Caja_UsrCreacion, T1.Caja_FechaCreacion, T1.Caja_UsrModificacion, T1.Caja_FechaModificacion, T1.Caja_Dato1, T1.Caja_Dato2, T1.Caja_Dato3, T1.Caja_Dato4, T1.Caja_Dato5, T1.Caja_Dato6, T1.Caja_RowVersion, T1.Caja_Borrado)
    FROM (
        SELECT 
            T.ID_Caja AS Caja_IDCaja, 
            T.Nombre_caja AS Caja_NombreCaja, 
            T.ID_Sucursal AS Caja_IDSucursal, 
            T.Monto_Total AS Caja_MontoTotal, 
            T.Usr_Creacion AS Caja_UsrCreacion, 
            T.Fecha_Creacion AS Caja_FechaCreacion, 
            T.Usr_Modificacion AS Caja_UsrModificacion, 
            T.Fecha_Modificacion AS Caja_FechaModificacion, 
            T.Dato1 AS Caja_Dato1, 
            T.Dato2 AS Caja_Dato2, 
            T.Dato3 AS Caja_Dato3, 
            T.Dato4 AS Caja_Dato4, 
            T.Dato5 AS Caja_Dato5, 
            T.Dato6 AS Caja_Dato6, 
            T.Row_Version AS Caja_RowVersion, 
            T.Borrado AS Caja_Borrado, 
            True AS _from0
        FROM MileLioModelStoreContainer.Caja AS T
    ) AS T1");
        }
        /// <summary>
        /// Returns the view for CalidadSet from the Calidad table, with nineteen constructor
        /// arguments. The descriptive fields Orden, Descuento and Es_Vendible come before the
        /// shared audit columns.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string,string> GetView254()
        {
            // Es_Vendible maps to Calidad_EsVendible, and Borrado is the last argument. The
            // constant _from0 column is selected but left out of the constructor, the same as in
            // every view in this class.
            return new System.Collections.Generic.KeyValuePair<string, string>("MileLioEntities.CalidadSet", @"
    SELECT VALUE -- Constructing CalidadSet
        [MileLioModel.Calidad](T1.Calidad_IDCalidad, T1.Calidad_Codigo, T1.Calidad_Nombre, T1.Calidad_Orden, T1.Calidad_Descuento, T1.Calidad_Descripcion, T1.Calidad_EsVendible, T1.Calidad_UsrCreacion, T1.Calidad_FechaCreacion, T1.Calidad_UsrModificacion, T1.Calidad_FechaModificacion, T1.Calidad_Dato1, T1.Calidad_Dato2, T1.Calidad_Dato3, T1.Calidad_Dato4, T1.Calidad_Dato5, T1.Calidad_Dato6, T1.Calidad_RowVersion, T1.Calidad_Borrado)
    FROM (
        SELECT 
            T.ID_Calidad AS Calidad_IDCalidad, 
            T.Codigo AS Calidad_Codigo, 
            T.Nombre AS Calidad_Nombre, 
            T.Orden AS Calidad_Orden, 
            T.Descuento AS Calidad_Descuento, 
            T.Descripcion AS Calidad_Descripcion, 
            T.Es_Vendible AS Calidad_EsVendible, 
            T.Usr_Creacion AS Calidad_UsrCreacion, 
            T.Fecha_Creacion AS Calidad_FechaCreacion, 
            T.Usr_Modificacion AS Calidad_UsrModificacion, 
            T.Fecha_Modificacion AS Calidad_FechaModificacion, 
            T.Dato1 AS Calidad_Dato1, 
            T.Dato2 AS Calidad_Dato2, 
            T.Dato3 AS Calidad_Dato3, 
            T.Dato4 AS Calidad_Dato4, 
            T.Dato5 AS Calidad_Dato5, 
            T.Dato6 AS Calidad_Dato6, 
            T.Row_Version AS Calidad_RowVersion, 
            T.Borrado AS Calidad_Borrado, 
            True AS _from0
        FROM MileLioModelStoreContainer.Calidad AS T
    ) AS T1");
        }
        /// <summary>
        /// Returns the view for CampanaPublicitariaSet from the Campana_Publicitaria table, with
        /// sixteen constructor arguments. They end with RowVersion and Borrado.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string,string> GetView255()
        {
            // The inner SELECT aliases all sixteen table columns before the constant _from0. The
            // constructor then takes those aliases in the same order, starting with the key
            // ID_Campana_Publicitaria.
            return new System.Collections.Generic.KeyValuePair<string, string>("MileLioEntities.CampanaPublicitariaSet", @"
    SELECT VALUE -- Constructing CampanaPublicitariaSet
        [MileLioModel.CampanaPublicitaria](T1.CampanaPublicitaria_IDCampanaPublicitaria, T1.CampanaPublicitaria_Nombre, T1.CampanaPublicitaria_Descripcion, T1.CampanaPublicitaria_Fecha, T1.CampanaPublicitaria_UsrCreacion, T1.CampanaPublicitaria_FechaCreacion, T1.CampanaPublicitaria_UsrModificacion, T1.CampanaPublicitaria_FechaModificacion, T1.CampanaPublicitaria_Dato1, T1.CampanaPublicitaria_Dato2, T1.CampanaPublicitaria_Dato3, T1.CampanaPublicitaria_Dato4, T1.CampanaPublicitaria_Dato5, T1.CampanaPublicitaria_Dato6, T1.CampanaPublicitaria_RowVersion, T1.CampanaPublicitaria_Borrado)
    FROM (
        SELECT 
            T.ID_Campana_Publicitaria AS CampanaPublicitaria_IDCampanaPublicitaria, 
            T.Nombre AS CampanaPublicitaria_Nombre, 
            T.Descripcion AS CampanaPublicitaria_Descripcion, 
            T.Fecha AS CampanaPublicitaria_Fecha, 
            T.Usr_Creacion AS CampanaPublicitaria_UsrCreacion, 
            T.Fecha_Creacion AS CampanaPublicitaria_FechaCreacion, 
            T.Usr_Modificacion AS CampanaPublicitaria_UsrModificacion, 
            T.Fecha_Modificacion AS CampanaPublicitaria_FechaModificacion, 
            T.Dato1 AS CampanaPublicitaria_Dato1, 
            T.Dato2 AS CampanaPublicitaria_Dato2, 
            T.Dato3 AS CampanaPublicitaria_Dato3, 
            T.Dato4 AS CampanaPublicitaria_Dato4, 
            T.Dato5 AS CampanaPublicitaria_Dato5, 
            T.Dato6 AS CampanaPublicitaria_Dato6, 
            T.Row_Version AS CampanaPublicitaria_RowVersion, 
            T.Borrado AS CampanaPublicitaria_Borrado, 
            True AS _from0
        FROM MileLioModelStoreContainer.Campana_Publicitaria AS T
    ) AS T1");
        }
        /// <summary>
        /// Returns the view for CartonSet from the Carton table, with nineteen constructor
        /// arguments. This is the last view in this class.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string,string> GetView256()
        {
            // The store column ID_Documento feeds Carton_IDRemito, the sixth argument, so the
            // property and the column are named differently. This is the same column name that the
            // AsuntoCliente view maps to IDFactura. Codigo_Barras maps to CodigoBarras, and
            // ID_Deposito_Ubicacion maps to IDDepositoUbicacion.
            return new System.Collections.Generic.KeyValuePair<string, string>("MileLioEntities.CartonSet", @"
    SELECT VALUE -- Constructing CartonSet
        [MileLioModel.Carton](T1.Carton_IDCarton, T1.Carton_Numero, T1.Carton_CodigoBarras, T1.Carton_Peso, T1.Carton_Abierta, T1.Carton_IDRemito, T1.Carton_IDDepositoUbicacion, T1.Carton_IDTipoCarton, T1.Carton_UsrCreacion, T1.Carton_FechaCreacion, T1.Carton_UsrModificacion, T1.Carton_FechaModificacion, T1.Carton_Dato1, T1.Carton_Dato2, T1.Carton_Dato3, T1.Carton_Dato4, T1.Carton_Dato5, T1.Carton_Dato6, T1.Carton_RowVersion)
    FROM (
        SELECT 
            T.ID_Carton AS Carton_IDCarton, 
            T.Numero AS Carton_Numero, 
            T.Codigo_Barras AS Carton_CodigoBarras, 
            T.Peso AS Carton_Peso, 
            T.Abierta AS Carton_Abierta, 
            T.ID_Documento AS Carton_IDRemito, 
            T.ID_Deposito_Ubicacion AS Carton_IDDepositoUbicacion, 
            T.ID_Tipo_Carton AS Carton_IDTipoCarton, 
            T.Usr_Creacion AS Carton_UsrCreacion, 
            T.Fecha_Creacion AS Carton_FechaCreacion, 
            T.Usr_Modificacion AS Carton_UsrModificacion, 
            T.Fecha_Modificacion AS Carton_FechaModificacion, 
            T.Dato1 AS Carton_Dato1, 
            T.Dato2 AS Carton_Dato2, 
            T.Dato3 AS Carton_Dato3, 
            T.Dato4 AS Carton_Dato4, 
            T.Dato5 AS Carton_Dato5, 
            T.Dato6 AS Carton_Dato6, 
            T.Row_Version AS Carton_RowVersion, 
            True AS _from0
        FROM MileLioModelStoreContainer.Carton AS T
    ) AS T1");
        }
    }
}
