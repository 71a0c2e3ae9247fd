/*
 * Supplies Entity Framework with precomputed Entity SQL mapping views, one per entity set, so the
 * framework does not have to derive them from the mapping at run time. Each private method returns
 * a fresh pair: the key is the qualified entity set name and the value is the view text. The first
 * six methods build store sets of MileLioModelStoreContainer from association sets in
 * MileLioEntities by reading the key of each association end. The later methods build conceptual
 * entity sets of MileLioEntities from store tables by renaming columns into entity properties. The
 * methods share no state and can run in any order.
 */
namespace Edm_EntityMappingGeneratedViews
{
    
    #region Contexts
    
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    public sealed partial class ViewsForBaseEntitySets2AA2047C29A603CF7F67DFB5A735483AC5A41E1F8E01ADC99DF2F7591CCCC856 : System.Data.Mapping.EntityViewContainer
    {
        
        /// <summary>
        /// For Entity Set [MileLioModelStoreContainer].[Promocion_En_Grupo_Plan_Pago_Deshabilita]
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string,string> GetView244()
        {
            // Builds store rows of Promocion_En_Grupo_Plan_Pago_Deshabilita from the conceptual
            // association set of the same name. For each link T, Key(T.End) takes the key property
            // of that end. A link whose promotion group has key 7 and whose payment plan has key 3
            // becomes a store row with ID_Promocion_En_Grupo 7 and ID_Plan_Pagos 3. The store type
            // constructor binds its arguments by position, so their order must follow the store
            // type's property order. The _from0 flag is selected but never passed to the
            // constructor, so it does not reach the built row.
            return new System.Collections.Generic.KeyValuePair<string, string>("MileLioModelStoreContainer.Promocion_En_Grupo_Plan_Pago_Deshabilita", @"
    SELECT VALUE -- Constructing Promocion_En_Grupo_Plan_Pago_Deshabilita
        [MileLioModel.Store.Promocion_En_Grupo_Plan_Pago_Deshabilita](T1.[Promocion_En_Grupo_Plan_Pago_Deshabilita.ID_Promocion_En_Grupo], T1.[Promocion_En_Grupo_Plan_Pago_Deshabilita.ID_Plan_Pagos])
    FROM (
        SELECT 
            Key(T.Promocion_En_Grupo).IDPromocionEnGrupo AS [Promocion_En_Grupo_Plan_Pago_Deshabilita.ID_Promocion_En_Grupo], 
            Key(T.PlanPagos).IDPlanPagos AS [Promocion_En_Grupo_Plan_Pago_Deshabilita.ID_Plan_Pagos], 
            True AS _from0
        FROM MileLioEntities.Promocion_En_Grupo_Plan_Pago_Deshabilita AS T
    ) AS T1");
        }
        
        /// <summary>
        /// For Entity Set [MileLioModelStoreContainer].[Promocion_En_Grupo_Promo_Financiera_Deshabilita]
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string,string> GetView245()
        {
            // Uses the same shape for the link between a promotion group and a financial
            // promotion. The PromocionFinanciera end supplies its IDPromocionFinanciera key as
            // ID_Promocion_Financiera, and the promotion group end supplies IDPromocionEnGrupo as
            // ID_Promocion_En_Grupo. There is no WHERE clause, so every link in the association
            // set yields exactly one store row. The pair key names the store set that this text
            // defines.
            return new System.Collections.Generic.KeyValuePair<string, string>("MileLioModelStoreContainer.Promocion_En_Grupo_Promo_Financiera_Deshabilita", @"
    SELECT VALUE -- Constructing Promocion_En_Grupo_Promo_Financiera_Deshabilita
        [MileLioModel.Store.Promocion_En_Grupo_Promo_Financiera_Deshabilita](T1.[Promocion_En_Grupo_Promo_Financiera_Deshabilita.ID_Promocion_En_Grupo], T1.[Promocion_En_Grupo_Promo_Financiera_Deshabilita.ID_Promocion_Financiera])
    FROM (
        SELECT 
            Key(T.Promocion_En_Grupo).IDPromocionEnGrupo AS [Promocion_En_Grupo_Promo_Financiera_Deshabilita.ID_Promocion_En_Grupo], 
            Key(T.PromocionFinanciera).IDPromocionFinanciera AS [Promocion_En_Grupo_Promo_Financiera_Deshabilita.ID_Promocion_Financiera], 
            True AS _from0
        FROM MileLioEntities.Promocion_En_Grupo_Promo_Financiera_Deshabilita AS T
    ) AS T1");
        }
        
        /// <summary>
        /// For Entity Set [MileLioModelStoreContainer].[Promocion_En_Grupo_Promocion_Deshabilita]
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string,string> GetView246()
        {
            // Maps a self-referencing association in which both ends are promotion groups, so both
            // columns read the same IDPromocionEnGrupo property and only the chosen end tells them
            // apart. The end named Promocion_En_Grupo1 fills ID_Promocion_En_Grupo, and the end
            // named Promocion_En_Grupo fills ID_Promocion_En_Grupo_Deshabilita. With
            // Promocion_En_Grupo1 at key 5 and Promocion_En_Grupo at key 9, the row is (5, 9).
            // Exchanging the two Key expressions would store it as (9, 5).
            return new System.Collections.Generic.KeyValuePair<string, string>("MileLioModelStoreContainer.Promocion_En_Grupo_Promocion_Deshabilita", @"
    SELECT VALUE -- Constructing Promocion_En_Grupo_Promocion_Deshabilita
        [MileLioModel.Store.Promocion_En_Grupo_Promocion_Deshabilita](T1.[Promocion_En_Grupo_Promocion_Deshabilita.ID_Promocion_En_Grupo], T1.[Promocion_En_Grupo_Promocion_Deshabilita.ID_Promocion_En_Grupo_Deshabilita])
    FROM (
        SELECT 
            Key(T.Promocion_En_Grupo1).IDPromocionEnGrupo AS [Promocion_En_Grupo_Promocion_Deshabilita.ID_Promocion_En_Grupo], 
            Key(T.Promocion_En_Grupo).IDPromocionEnGrupo AS [Promocion_En_Grupo_Promocion_Deshabilita.ID_Promocion_En_Grupo_Deshabilita], 
            True AS _from0
        FROM MileLioEntities.Promocion_En_Grupo_Promocion_Deshabilita AS T
    ) AS T1");
        }
        
        /// <summary>
        /// For Entity Set [MileLioModelStoreContainer].[Promociones_Grupo_Sucursal]
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string,string> GetView247()
        {
            // Maps the promotions group to branch link. The key property here is
            // IDPromocionesGrupo, which belongs to a different entity type from the
            // IDPromocionEnGrupo used above. Mixing the two names up would make the view fail to
            // resolve. The Sucursal end supplies IDSucursal as ID_Sucursal.
            return new System.Collections.Generic.KeyValuePair<string, string>("MileLioModelStoreContainer.Promociones_Grupo_Sucursal", @"
    SELECT VALUE -- Constructing Promociones_Grupo_Sucursal
        [MileLioModel.Store.Promociones_Grupo_Sucursal](T1.[Promociones_Grupo_Sucursal.ID_Promociones_Grupo], T1.[Promociones_Grupo_Sucursal.ID_Sucursal])
    FROM (
        SELECT 
            Key(T.Promociones_Grupo).IDPromocionesGrupo AS [Promociones_Grupo_Sucursal.ID_Promociones_Grupo], 
            Key(T.Sucursal).IDSucursal AS [Promociones_Grupo_Sucursal.ID_Sucursal], 
            True AS _from0
        FROM MileLioEntities.Promociones_Grupo_Sucursal AS T
    ) AS T1");
        }
        
        /// <summary>
        /// For Entity Set [MileLioModelStoreContainer].[Consulta_SQL_Permiso]
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string,string> GetView248()
        {
            // Pairs the ConsultaSQL end's IDConsultaSQL with the Rol end's IDRol, so each link
            // between a query and a role becomes one Consulta_SQL_Permiso row. The second
            // constructor argument goes to the ID_ROL column in the second position.
            return new System.Collections.Generic.KeyValuePair<string, string>("MileLioModelStoreContainer.Consulta_SQL_Permiso", @"
    SELECT VALUE -- Constructing Consulta_SQL_Permiso
        [MileLioModel.Store.Consulta_SQL_Permiso](T1.[Consulta_SQL_Permiso.ID_Consulta_SQL], T1.[Consulta_SQL_Permiso.ID_ROL])
    FROM (
        SELECT 
            Key(T.ConsultaSQL).IDConsultaSQL AS [Consulta_SQL_Permiso.ID_Consulta_SQL], 
            Key(T.Rol).IDRol AS [Consulta_SQL_Permiso.ID_ROL], 
            True AS _from0
        FROM MileLioEntities.Consulta_SQL_Permiso AS T
    ) AS T1");
        }
        
        /// <summary>
        /// For Entity Set [MileLioModelStoreContainer].[Tipo_Documento_Permiso]
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string,string> GetView249()
        {
            // Has the same two-end shape as the previous view, with TipoDocumento in place of
            // ConsultaSQL. The Rol end again fills ID_ROL, so the IDRol key has the same meaning
            // in both permission tables.
            return new System.Collections.Generic.KeyValuePair<string, string>("MileLioModelStoreContainer.Tipo_Documento_Permiso", @"
    SELECT VALUE -- Constructing Tipo_Documento_Permiso
        [MileLioModel.Store.Tipo_Documento_Permiso](T1.[Tipo_Documento_Permiso.ID_Tipo_Documento], T1.[Tipo_Documento_Permiso.ID_ROL])
    FROM (
        SELECT 
            Key(T.TipoDocumento).IDTipoDocumento AS [Tipo_Documento_Permiso.ID_Tipo_Documento], 
            Key(T.Rol).IDRol AS [Tipo_Documento_Permiso.ID_ROL], 
            True AS _from0
        FROM MileLioEntities.Tipo_Documento_Permiso AS T
    ) AS T1");
        }
        
        /// <summary>
        /// For Entity Set [MileLioEntities].[AdelantoSueldoSet]
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string,string> GetView250()
        {
            // Reverses direction: this view reads the store table Adelanto_Sueldo and builds
            // conceptual AdelantoSueldo entities. The inner SELECT renames each column to an alias
            // prefixed with the entity name, for example ID_Adelanto_Sueldo becomes
            // AdelantoSueldo_IDAdelantoSueldo. The outer constructor then passes those 18 aliases
            // by position. Adding a property therefore needs both a new alias and a constructor
            // argument at the matching position.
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
        /// For Entity Set [MileLioEntities].[AreaSet]
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string,string> GetView251()
        {
            // Builds Area entities from the Area table through 15 positional arguments. Borrado is
            // carried as an ordinary column and nothing filters on it, so rows are returned
            // whatever their Borrado value.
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
        /// For Entity Set [MileLioEntities].[ArqueoCajaSet]
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string,string> GetView252()
        {
            // The capacity is only an initial size for the builder. Because the builder receives a
            // single Append and then ToString, the resulting view text is the literal exactly,
            // whatever capacity is given.
            System.Text.StringBuilder viewCreation = new System.Text.StringBuilder(2715);
            // Builds ArqueoCaja entities from Arqueo_Caja through 29 positional arguments. Store
            // names do not follow a single rule, so the mapping cannot be rebuilt by stripping
            // underscores. For example, ID_USR_RESPONSABLE becomes IDUsuarioResponsable,
            // Fecha_Pasaje_Cont becomes FechaPasajeContabilidad, and Tipo_Arqueo becomes
            // tTipoArqueo. The Comentarios_Auditoría column and its alias are bracket-escaped
            // identifiers, and their accented spelling has to match exactly in both places.
            viewCreation.Append(@"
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
            // Pairs the conceptual set name ArqueoCajaSet with the finished text. ToString copies
            // out everything that was appended.
            return new System.Collections.Generic.KeyValuePair<string, string>("MileLioEntities.ArqueoCajaSet", viewCreation.ToString());
        }
        
        /// <summary>
        /// For Entity Set [MileLioEntities].[ArqueoValorCajaSet]
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string,string> GetView253()
        {
            // This capacity is again only a sizing hint and does not affect the text that is
            // produced.
            System.Text.StringBuilder viewCreation = new System.Text.StringBuilder(2427);
            // Builds ArqueoValorCaja entities through 24 positional arguments. Argument positions
            // follow the entity's property order, not related columns. Monto_Real and
            // Monto_Teorico sit 2nd and 3rd, while their ML counterparts, Monto_Real_ML and
            // Monto_Teorico_ML, sit 22nd and 24th, with IDTipoDocVale between them. Swapping any
            // two of these would put amounts into the wrong properties without any error, because
            // they share a kind.
            viewCreation.Append(@"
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
            // Pairs the conceptual set name ArqueoValorCajaSet with the assembled view text.
            return new System.Collections.Generic.KeyValuePair<string, string>("MileLioEntities.ArqueoValorCajaSet", viewCreation.ToString());
        }
        
        /// <summary>
        /// For Entity Set [MileLioEntities].[AsuntoClienteSet]
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string,string> GetView254()
        {
            // This initial capacity is a sizing hint only, and the view text is the same for any
            // value.
            System.Text.StringBuilder viewCreation = new System.Text.StringBuilder(2300);
            // Builds AsuntoCliente entities through 24 positional arguments. Some store names
            // differ from their property names. The store column ID_Documento fills the IDFactura
            // property, and Estado fills tEstado. A search by property name will therefore not
            // find the column behind it.
            viewCreation.Append(@"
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
            // Pairs the conceptual set name AsuntoClienteSet with the assembled view text.
            return new System.Collections.Generic.KeyValuePair<string, string>("MileLioEntities.AsuntoClienteSet", viewCreation.ToString());
        }
        
        /// <summary>
        /// For Entity Set [MileLioEntities].[AsuntoClienteEventoSet]
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string,string> GetView255()
        {
            // Builds AsuntoClienteEvento entities through 18 positional arguments. The entity key
            // IDAsuntoClienteEvento is read from the store column ID_Resupuesta_Asunto_Cliente.
            // ID_Asunto_Cliente arrives as a plain value in the sixth position and is not resolved
            // through any association in this view.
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
        /// For Entity Set [MileLioEntities].[BancoSet]
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string,string> GetView256()
        {
            // Builds Banco entities through 16 positional arguments, with IDPais placed last after
            // Borrado. As with Area, no filter is applied on Borrado, so every row in the Banco
            // table is returned.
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
        /// For Entity Set [MileLioEntities].[CajaSet]
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string,string> GetView257()
        {
            // Builds Caja entities through 16 positional arguments. Nombre_caja feeds NombreCaja
            // and Monto_Total feeds MontoTotal, and Borrado is passed through unfiltered. The pair
            // key CajaSet is the conceptual set that this text defines.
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
    }
    #endregion
}
