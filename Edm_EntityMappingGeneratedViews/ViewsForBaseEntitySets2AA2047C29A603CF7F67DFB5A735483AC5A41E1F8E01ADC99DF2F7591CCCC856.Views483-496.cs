/*
 * Supplies Entity Framework mapping views through private methods on a sealed class derived from
 * System.Data.Mapping.EntityViewContainer, each returning a pair of an extent name and an Entity
 * SQL query. Eight methods build association sets from link tables in MileLioModelStoreContainer,
 * turning each row's two key columns into typed references to entity sets in MileLioEntities.
 * Three methods go the other way, projecting the Parametro, ParametroInst and ParametroValor
 * entity sets onto their store tables. Three more rebuild those entity sets from the same tables.
 * No method takes input or keeps state, and each returns a new pair, so the calls can happen in
 * any order.
 */
namespace Edm_EntityMappingGeneratedViews {
    
    
    public sealed partial class ViewsForBaseEntitySets2AA2047C29A603CF7F67DFB5A735483AC5A41E1F8E01ADC99DF2F7591CCCC856 : System.Data.Mapping.EntityViewContainer {
        
        /// <summary>
        /// Builds the view for the Vendedor_May_Emp_FK association set. Every row of the
        /// Vendedor_Mayorista store table yields one association linking an Empleado to a
        /// VendedorMayorista. The key of the pair is the association set name, and the value is
        /// query text with no parameters.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView483() {
            // The query works from the inside out. T1 renames the two key columns, T2 turns the
            // vendor id into a reference, and T3 turns the client id into a reference. The outer
            // SELECT VALUE then passes both references to the association constructor in end
            // order. For a row with ID_Cliente 7 and ID_Vendedor_Mayorista 3, the result links a
            // reference to key 7 in ClienteSet, typed as Empleado, with a reference to key 3 in
            // VendedorMayoristaSet. CreateRef is given ClienteSet together with the Empleado type,
            // so that reference is keyed inside ClienteSet but typed as Empleado.
            return    new System.Collections.Generic.KeyValuePair<string, string>("MileLioEntities.Vendedor_May_Emp_FK", @"
    SELECT VALUE -- Constructing Vendedor_May_Emp_FK
        [MileLioModel.Vendedor_May_Emp_FK](T3.[Vendedor_May_Emp_FK.Empleado], T3.[Vendedor_May_Emp_FK.Vendedor_Mayorista])
    FROM (
        SELECT -- Constructing Empleado
            CreateRef(MileLioEntities.ClienteSet, row(T2.[Vendedor_May_Emp_FK.Empleado.IDCliente]), [MileLioModel.Empleado]) AS [Vendedor_May_Emp_FK.Empleado], 
            T2.[Vendedor_May_Emp_FK.Vendedor_Mayorista]
        FROM (
            SELECT -- Constructing Vendedor_Mayorista
                T1.[Vendedor_May_Emp_FK.Empleado.IDCliente], 
                CreateRef(MileLioEntities.VendedorMayoristaSet, row(T1.[Vendedor_May_Emp_FK.Vendedor_Mayorista.IDVendedorMayorista]), [MileLioModel.VendedorMayorista]) AS [Vendedor_May_Emp_FK.Vendedor_Mayorista]
            FROM (
                SELECT 
                    T.ID_Cliente AS [Vendedor_May_Emp_FK.Empleado.IDCliente], 
                    T.ID_Vendedor_Mayorista AS [Vendedor_May_Emp_FK.Vendedor_Mayorista.IDVendedorMayorista], 
                    True AS _from0
                FROM MileLioModelStoreContainer.Vendedor_Mayorista AS T
            ) AS T1
        ) AS T2
    ) AS T3");
        }
        
        /// <summary>
        /// Views the Promocion_Financiera_Sucursal association set. It produces one association per
        /// row of the store table of the same name, linking a PromocionFinanciera to a Sucursal.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView484() {
            // Uses the same nesting as the other link views: ID_Promocion_Financiera becomes a
            // reference into PromocionFinancieraSet, and ID_Sucursal becomes a reference into
            // SucursalSet. The arguments of the constructor call are positional, so they have to
            // follow the order in which the association type declares its ends.
            return    new System.Collections.Generic.KeyValuePair<string, string>("MileLioEntities.Promocion_Financiera_Sucursal", @"
    SELECT VALUE -- Constructing Promocion_Financiera_Sucursal
        [MileLioModel.Promocion_Financiera_Sucursal](T3.[Promocion_Financiera_Sucursal.PromocionFinanciera], T3.[Promocion_Financiera_Sucursal.Sucursal])
    FROM (
        SELECT -- Constructing PromocionFinanciera
            CreateRef(MileLioEntities.PromocionFinancieraSet, row(T2.[Promocion_Financiera_Sucursal.PromocionFinanciera.IDPromocionFinanciera]), [MileLioModel.PromocionFinanciera]) AS [Promocion_Financiera_Sucursal.PromocionFinanciera], 
            T2.[Promocion_Financiera_Sucursal.Sucursal]
        FROM (
            SELECT -- Constructing Sucursal
                T1.[Promocion_Financiera_Sucursal.PromocionFinanciera.IDPromocionFinanciera], 
                CreateRef(MileLioEntities.SucursalSet, row(T1.[Promocion_Financiera_Sucursal.Sucursal.IDSucursal]), [MileLioModel.Sucursal]) AS [Promocion_Financiera_Sucursal.Sucursal]
            FROM (
                SELECT 
                    T.ID_Promocion_Financiera AS [Promocion_Financiera_Sucursal.PromocionFinanciera.IDPromocionFinanciera], 
                    T.ID_Sucursal AS [Promocion_Financiera_Sucursal.Sucursal.IDSucursal], 
                    True AS _from0
                FROM MileLioModelStoreContainer.Promocion_Financiera_Sucursal AS T
            ) AS T1
        ) AS T2
    ) AS T3");
        }
        
        /// <summary>
        /// Views Promocion_En_Grupo_Plan_Pago_Deshabilita, linking a PromocionEnGrupo to a
        /// PlanPagos for each row of the store table.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView485() {
            // A row with ID_Promocion_En_Grupo 12 and ID_Plan_Pagos 4 becomes an association with
            // two ends. Its Promocion_En_Grupo end refers to key 12 in PromocionEnGrupoSet, and
            // its PlanPagos end refers to key 4 in PlanPagosSet. The query has no WHERE clause, so
            // every row of the table appears in the set.
            return    new System.Collections.Generic.KeyValuePair<string, string>("MileLioEntities.Promocion_En_Grupo_Plan_Pago_Deshabilita", @"
    SELECT VALUE -- Constructing Promocion_En_Grupo_Plan_Pago_Deshabilita
        [MileLioModel.Promocion_En_Grupo_Plan_Pago_Deshabilita](T3.[Promocion_En_Grupo_Plan_Pago_Deshabilita.Promocion_En_Grupo], T3.[Promocion_En_Grupo_Plan_Pago_Deshabilita.PlanPagos])
    FROM (
        SELECT -- Constructing Promocion_En_Grupo
            CreateRef(MileLioEntities.PromocionEnGrupoSet, row(T2.[Promocion_En_Grupo_Plan_Pago_Deshabilita.Promocion_En_Grupo.IDPromocionEnGrupo]), [MileLioModel.PromocionEnGrupo]) AS [Promocion_En_Grupo_Plan_Pago_Deshabilita.Promocion_En_Grupo], 
            T2.[Promocion_En_Grupo_Plan_Pago_Deshabilita.PlanPagos]
        FROM (
            SELECT -- Constructing PlanPagos
                T1.[Promocion_En_Grupo_Plan_Pago_Deshabilita.Promocion_En_Grupo.IDPromocionEnGrupo], 
                CreateRef(MileLioEntities.PlanPagosSet, row(T1.[Promocion_En_Grupo_Plan_Pago_Deshabilita.PlanPagos.IDPlanPagos]), [MileLioModel.PlanPagos]) AS [Promocion_En_Grupo_Plan_Pago_Deshabilita.PlanPagos]
            FROM (
                SELECT 
                    T.ID_Promocion_En_Grupo AS [Promocion_En_Grupo_Plan_Pago_Deshabilita.Promocion_En_Grupo.IDPromocionEnGrupo], 
                    T.ID_Plan_Pagos AS [Promocion_En_Grupo_Plan_Pago_Deshabilita.PlanPagos.IDPlanPagos], 
                    True AS _from0
                FROM MileLioModelStoreContainer.Promocion_En_Grupo_Plan_Pago_Deshabilita AS T
            ) AS T1
        ) AS T2
    ) AS T3");
        }
        
        /// <summary>
        /// Views Promocion_En_Grupo_Promo_Financiera_Deshabilita, pairing a PromocionEnGrupo with a
        /// PromocionFinanciera for each row of its store table.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView486() {
            // ID_Promocion_En_Grupo feeds the PromocionEnGrupoSet reference, and
            // ID_Promocion_Financiera feeds the PromocionFinancieraSet reference. Each column
            // alias joins the association, end and key names with dots, and the outer selects
            // refer to it in brackets. Renaming an alias therefore means renaming every bracketed
            // use of it in this string.
            return    new System.Collections.Generic.KeyValuePair<string, string>("MileLioEntities.Promocion_En_Grupo_Promo_Financiera_Deshabilita", @"
    SELECT VALUE -- Constructing Promocion_En_Grupo_Promo_Financiera_Deshabilita
        [MileLioModel.Promocion_En_Grupo_Promo_Financiera_Deshabilita](T3.[Promocion_En_Grupo_Promo_Financiera_Deshabilita.Promocion_En_Grupo], T3.[Promocion_En_Grupo_Promo_Financiera_Deshabilita.PromocionFinanciera])
    FROM (
        SELECT -- Constructing Promocion_En_Grupo
            CreateRef(MileLioEntities.PromocionEnGrupoSet, row(T2.[Promocion_En_Grupo_Promo_Financiera_Deshabilita.Promocion_En_Grupo.IDPromocionEnGrupo]), [MileLioModel.PromocionEnGrupo]) AS [Promocion_En_Grupo_Promo_Financiera_Deshabilita.Promocion_En_Grupo], 
            T2.[Promocion_En_Grupo_Promo_Financiera_Deshabilita.PromocionFinanciera]
        FROM (
            SELECT -- Constructing PromocionFinanciera
                T1.[Promocion_En_Grupo_Promo_Financiera_Deshabilita.Promocion_En_Grupo.IDPromocionEnGrupo], 
                CreateRef(MileLioEntities.PromocionFinancieraSet, row(T1.[Promocion_En_Grupo_Promo_Financiera_Deshabilita.PromocionFinanciera.IDPromocionFinanciera]), [MileLioModel.PromocionFinanciera]) AS [Promocion_En_Grupo_Promo_Financiera_Deshabilita.PromocionFinanciera]
            FROM (
                SELECT 
                    T.ID_Promocion_En_Grupo AS [Promocion_En_Grupo_Promo_Financiera_Deshabilita.Promocion_En_Grupo.IDPromocionEnGrupo], 
                    T.ID_Promocion_Financiera AS [Promocion_En_Grupo_Promo_Financiera_Deshabilita.PromocionFinanciera.IDPromocionFinanciera], 
                    True AS _from0
                FROM MileLioModelStoreContainer.Promocion_En_Grupo_Promo_Financiera_Deshabilita AS T
            ) AS T1
        ) AS T2
    ) AS T3");
        }
        
        /// <summary>
        /// Views Promocion_En_Grupo_Promocion_Deshabilita. Both ends of this association point into
        /// PromocionEnGrupoSet and are told apart only by the end names Promocion_En_Grupo and
        /// Promocion_En_Grupo1.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView487() {
            // Watch the column order here: ID_Promocion_En_Grupo_Deshabilita fills the
            // Promocion_En_Grupo end, and ID_Promocion_En_Grupo fills Promocion_En_Grupo1. For a
            // row with ID_Promocion_En_Grupo_Deshabilita 5 and ID_Promocion_En_Grupo 9, the first
            // end refers to key 5 and the second to key 9, both in PromocionEnGrupoSet. Because
            // both ends have the same type, swapping the two aliases would still give a valid
            // query, but every link would point the other way.
            return    new System.Collections.Generic.KeyValuePair<string, string>("MileLioEntities.Promocion_En_Grupo_Promocion_Deshabilita", @"
    SELECT VALUE -- Constructing Promocion_En_Grupo_Promocion_Deshabilita
        [MileLioModel.Promocion_En_Grupo_Promocion_Deshabilita](T3.[Promocion_En_Grupo_Promocion_Deshabilita.Promocion_En_Grupo], T3.[Promocion_En_Grupo_Promocion_Deshabilita.Promocion_En_Grupo1])
    FROM (
        SELECT -- Constructing Promocion_En_Grupo
            CreateRef(MileLioEntities.PromocionEnGrupoSet, row(T2.[Promocion_En_Grupo_Promocion_Deshabilita.Promocion_En_Grupo.IDPromocionEnGrupo]), [MileLioModel.PromocionEnGrupo]) AS [Promocion_En_Grupo_Promocion_Deshabilita.Promocion_En_Grupo], 
            T2.[Promocion_En_Grupo_Promocion_Deshabilita.Promocion_En_Grupo1]
        FROM (
            SELECT -- Constructing Promocion_En_Grupo1
                T1.[Promocion_En_Grupo_Promocion_Deshabilita.Promocion_En_Grupo.IDPromocionEnGrupo], 
                CreateRef(MileLioEntities.PromocionEnGrupoSet, row(T1.[Promocion_En_Grupo_Promocion_Deshabilita.Promocion_En_Grupo1.IDPromocionEnGrupo]), [MileLioModel.PromocionEnGrupo]) AS [Promocion_En_Grupo_Promocion_Deshabilita.Promocion_En_Grupo1]
            FROM (
                SELECT 
                    T.ID_Promocion_En_Grupo_Deshabilita AS [Promocion_En_Grupo_Promocion_Deshabilita.Promocion_En_Grupo.IDPromocionEnGrupo], 
                    T.ID_Promocion_En_Grupo AS [Promocion_En_Grupo_Promocion_Deshabilita.Promocion_En_Grupo1.IDPromocionEnGrupo], 
                    True AS _from0
                FROM MileLioModelStoreContainer.Promocion_En_Grupo_Promocion_Deshabilita AS T
            ) AS T1
        ) AS T2
    ) AS T3");
        }
        
        /// <summary>
        /// Views Promociones_Grupo_Sucursal, linking a PromocionesGrupo to a Sucursal for each row
        /// of the store table.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView488() {
            // ID_Promociones_Grupo becomes a reference into PromocionesGrupoSet, and ID_Sucursal
            // becomes one into SucursalSet. The row(...) wrapper builds the one-column key that
            // CreateRef takes. The query has no DISTINCT, so a repeated pair of ids in the table
            // gives two identical associations.
            return    new System.Collections.Generic.KeyValuePair<string, string>("MileLioEntities.Promociones_Grupo_Sucursal", @"
    SELECT VALUE -- Constructing Promociones_Grupo_Sucursal
        [MileLioModel.Promociones_Grupo_Sucursal](T3.[Promociones_Grupo_Sucursal.Promociones_Grupo], T3.[Promociones_Grupo_Sucursal.Sucursal])
    FROM (
        SELECT -- Constructing Promociones_Grupo
            CreateRef(MileLioEntities.PromocionesGrupoSet, row(T2.[Promociones_Grupo_Sucursal.Promociones_Grupo.IDPromocionesGrupo]), [MileLioModel.PromocionesGrupo]) AS [Promociones_Grupo_Sucursal.Promociones_Grupo], 
            T2.[Promociones_Grupo_Sucursal.Sucursal]
        FROM (
            SELECT -- Constructing Sucursal
                T1.[Promociones_Grupo_Sucursal.Promociones_Grupo.IDPromocionesGrupo], 
                CreateRef(MileLioEntities.SucursalSet, row(T1.[Promociones_Grupo_Sucursal.Sucursal.IDSucursal]), [MileLioModel.Sucursal]) AS [Promociones_Grupo_Sucursal.Sucursal]
            FROM (
                SELECT 
                    T.ID_Promociones_Grupo AS [Promociones_Grupo_Sucursal.Promociones_Grupo.IDPromocionesGrupo], 
                    T.ID_Sucursal AS [Promociones_Grupo_Sucursal.Sucursal.IDSucursal], 
                    True AS _from0
                FROM MileLioModelStoreContainer.Promociones_Grupo_Sucursal AS T
            ) AS T1
        ) AS T2
    ) AS T3");
        }
        
        /// <summary>
        /// Views Consulta_SQL_Permiso, linking a ConsultaSQL to a Rol for each row of the
        /// permission table.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView489() {
            // ID_Consulta_SQL becomes a reference into ConsultaSQLSet. ID_ROL, which is written in
            // upper case in the store, becomes a reference into RolSet, the same set the
            // Tipo_Documento_Permiso view uses for its Rol end.
            return    new System.Collections.Generic.KeyValuePair<string, string>("MileLioEntities.Consulta_SQL_Permiso", @"
    SELECT VALUE -- Constructing Consulta_SQL_Permiso
        [MileLioModel.Consulta_SQL_Permiso](T3.[Consulta_SQL_Permiso.ConsultaSQL], T3.[Consulta_SQL_Permiso.Rol])
    FROM (
        SELECT -- Constructing ConsultaSQL
            CreateRef(MileLioEntities.ConsultaSQLSet, row(T2.[Consulta_SQL_Permiso.ConsultaSQL.IDConsultaSQL]), [MileLioModel.ConsultaSQL]) AS [Consulta_SQL_Permiso.ConsultaSQL], 
            T2.[Consulta_SQL_Permiso.Rol]
        FROM (
            SELECT -- Constructing Rol
                T1.[Consulta_SQL_Permiso.ConsultaSQL.IDConsultaSQL], 
                CreateRef(MileLioEntities.RolSet, row(T1.[Consulta_SQL_Permiso.Rol.IDRol]), [MileLioModel.Rol]) AS [Consulta_SQL_Permiso.Rol]
            FROM (
                SELECT 
                    T.ID_Consulta_SQL AS [Consulta_SQL_Permiso.ConsultaSQL.IDConsultaSQL], 
                    T.ID_ROL AS [Consulta_SQL_Permiso.Rol.IDRol], 
                    True AS _from0
                FROM MileLioModelStoreContainer.Consulta_SQL_Permiso AS T
            ) AS T1
        ) AS T2
    ) AS T3");
        }
        
        /// <summary>
        /// Views Tipo_Documento_Permiso, linking a TipoDocumento to a Rol for each row of its store
        /// table.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView490() {
            // Follows the same three nested selects as the other link views. ID_Tipo_Documento is
            // keyed into TipoDocumentoSet and ID_ROL into RolSet, and the outer constructor takes
            // the TipoDocumento end first and the Rol end second.
            return    new System.Collections.Generic.KeyValuePair<string, string>("MileLioEntities.Tipo_Documento_Permiso", @"
    SELECT VALUE -- Constructing Tipo_Documento_Permiso
        [MileLioModel.Tipo_Documento_Permiso](T3.[Tipo_Documento_Permiso.TipoDocumento], T3.[Tipo_Documento_Permiso.Rol])
    FROM (
        SELECT -- Constructing TipoDocumento
            CreateRef(MileLioEntities.TipoDocumentoSet, row(T2.[Tipo_Documento_Permiso.TipoDocumento.IDTipoDocumento]), [MileLioModel.TipoDocumento]) AS [Tipo_Documento_Permiso.TipoDocumento], 
            T2.[Tipo_Documento_Permiso.Rol]
        FROM (
            SELECT -- Constructing Rol
                T1.[Tipo_Documento_Permiso.TipoDocumento.IDTipoDocumento], 
                CreateRef(MileLioEntities.RolSet, row(T1.[Tipo_Documento_Permiso.Rol.IDRol]), [MileLioModel.Rol]) AS [Tipo_Documento_Permiso.Rol]
            FROM (
                SELECT 
                    T.ID_Tipo_Documento AS [Tipo_Documento_Permiso.TipoDocumento.IDTipoDocumento], 
                    T.ID_ROL AS [Tipo_Documento_Permiso.Rol.IDRol], 
                    True AS _from0
                FROM MileLioModelStoreContainer.Tipo_Documento_Permiso AS T
            ) AS T1
        ) AS T2
    ) AS T3");
        }
        
        /// <summary>
        /// Builds the store-side view for the Parametro table from the ParametroSet entity set, as
        /// the reverse of the ParametroSet view. Each entity yields one row, and only the names
        /// change.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView491() {
            // The twelve constructor arguments are positional and must follow the column order of
            // MileLioModel.Store.Parametro. Most renamings just add underscores, such as
            // IDParametro to ID_Parametro. The tTipoParametro property, however, feeds the
            // Tipo_Parametro column. Codigo, Nombre, Descripcion, Query and Categoria keep their
            // names and use plain aliases instead of bracketed dotted ones.
            return    new System.Collections.Generic.KeyValuePair<string, string>("MileLioModelStoreContainer.Parametro", @"
    SELECT VALUE -- Constructing Parametro
        [MileLioModel.Store.Parametro](T1.[Parametro.ID_Parametro], T1.Parametro_Codigo, T1.Parametro_Nombre, T1.Parametro_Descripcion, T1.[Parametro.Tipo_Parametro], T1.Parametro_Query, T1.[Parametro.Usr_Creacion], T1.[Parametro.Fecha_Creacion], T1.[Parametro.Usr_Modificacion], T1.[Parametro.Fecha_Modificacion], T1.[Parametro.Row_Version], T1.Parametro_Categoria)
    FROM (
        SELECT 
            T.IDParametro AS [Parametro.ID_Parametro], 
            T.Codigo AS Parametro_Codigo, 
            T.Nombre AS Parametro_Nombre, 
            T.Descripcion AS Parametro_Descripcion, 
            T.tTipoParametro AS [Parametro.Tipo_Parametro], 
            T.Query AS Parametro_Query, 
            T.UsrCreacion AS [Parametro.Usr_Creacion], 
            T.FechaCreacion AS [Parametro.Fecha_Creacion], 
            T.UsrModificacion AS [Parametro.Usr_Modificacion], 
            T.FechaModificacion AS [Parametro.Fecha_Modificacion], 
            T.RowVersion AS [Parametro.Row_Version], 
            T.Categoria AS Parametro_Categoria, 
            True AS _from0
        FROM MileLioEntities.ParametroSet AS T
    ) AS T1");
        }
        
        /// <summary>
        /// Builds the store-side view for the Parametro_Inst table from ParametroInstSet. It yields
        /// one row per entity and is the inverse of the ParametroInstSet view.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView492() {
            // Eleven values are passed in the store type's column order. Two names differ by more
            // than underscores: the tEntidad property fills Entidad, and the IDValor property
            // fills ID_Parametro_Valor. Renaming a property in the conceptual model needs the
            // matching change here and in the ParametroInstSet view, since the two must stay
            // inverse.
            return    new System.Collections.Generic.KeyValuePair<string, string>("MileLioModelStoreContainer.Parametro_Inst", @"
    SELECT VALUE -- Constructing Parametro_Inst
        [MileLioModel.Store.Parametro_Inst](T1.[Parametro_Inst.ID_Parametro_Inst], T1.[Parametro_Inst.ID_Parametro], T1.[Parametro_Inst.Entidad], T1.[Parametro_Inst.ID_Entidad_Sistema], T1.[Parametro_Inst.ID_Parametro_Valor], T1.[Parametro_Inst.Valor_Primitivo], T1.[Parametro_Inst.Usr_Creacion], T1.[Parametro_Inst.Fecha_Creacion], T1.[Parametro_Inst.Usr_Modificacion], T1.[Parametro_Inst.Fecha_Modificacion], T1.[Parametro_Inst.Row_Version])
    FROM (
        SELECT 
            T.IDParametroInst AS [Parametro_Inst.ID_Parametro_Inst], 
            T.IDParametro AS [Parametro_Inst.ID_Parametro], 
            T.tEntidad AS [Parametro_Inst.Entidad], 
            T.IDEntidadSistema AS [Parametro_Inst.ID_Entidad_Sistema], 
            T.IDValor AS [Parametro_Inst.ID_Parametro_Valor], 
            T.ValorPrimitivo AS [Parametro_Inst.Valor_Primitivo], 
            T.UsrCreacion AS [Parametro_Inst.Usr_Creacion], 
            T.FechaCreacion AS [Parametro_Inst.Fecha_Creacion], 
            T.UsrModificacion AS [Parametro_Inst.Usr_Modificacion], 
            T.FechaModificacion AS [Parametro_Inst.Fecha_Modificacion], 
            T.RowVersion AS [Parametro_Inst.Row_Version], 
            True AS _from0
        FROM MileLioEntities.ParametroInstSet AS T
    ) AS T1");
        }
        
        /// <summary>
        /// Builds the store-side view for the Parametro_Valor table from ParametroValorSet, one row
        /// per entity.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView493() {
            // Nine values go to MileLioModel.Store.Parametro_Valor in its column order. Codigo
            // comes last, after RowVersion, because the position in the constructor call decides
            // which column each value fills, not the order of the inner SELECT. For example,
            // IDParametroValor becomes ID_Parametro_Valor, while Valor stays Valor.
            return    new System.Collections.Generic.KeyValuePair<string, string>("MileLioModelStoreContainer.Parametro_Valor", @"
    SELECT VALUE -- Constructing Parametro_Valor
        [MileLioModel.Store.Parametro_Valor](T1.[Parametro_Valor.ID_Parametro_Valor], T1.[Parametro_Valor.Valor], T1.[Parametro_Valor.ID_Parametro], T1.[Parametro_Valor.Usr_Creacion], T1.[Parametro_Valor.Fecha_Creacion], T1.[Parametro_Valor.Usr_Modificacion], T1.[Parametro_Valor.Fecha_Modificacion], T1.[Parametro_Valor.Row_Version], T1.[Parametro_Valor.Codigo])
    FROM (
        SELECT 
            T.IDParametroValor AS [Parametro_Valor.ID_Parametro_Valor], 
            T.Valor AS [Parametro_Valor.Valor], 
            T.IDParametro AS [Parametro_Valor.ID_Parametro], 
            T.UsrCreacion AS [Parametro_Valor.Usr_Creacion], 
            T.FechaCreacion AS [Parametro_Valor.Fecha_Creacion], 
            T.UsrModificacion AS [Parametro_Valor.Usr_Modificacion], 
            T.FechaModificacion AS [Parametro_Valor.Fecha_Modificacion], 
            T.RowVersion AS [Parametro_Valor.Row_Version], 
            T.Codigo AS [Parametro_Valor.Codigo], 
            True AS _from0
        FROM MileLioEntities.ParametroValorSet AS T
    ) AS T1");
        }
        
        /// <summary>
        /// Builds the query view for ParametroSet, reading the Parametro store table and
        /// constructing one MileLioModel.Parametro entity per row.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView494() {
            // Mirrors the store-side Parametro view. Tipo_Parametro comes back as tTipoParametro
            // and ID_Parametro as IDParametro, and the audit columns Usr_Creacion, Fecha_Creacion,
            // Usr_Modificacion and Fecha_Modificacion lose their underscores. A row with
            // ID_Parametro 20 therefore yields an entity with IDParametro 20, with the other
            // eleven values copied by position.
            return    new System.Collections.Generic.KeyValuePair<string, string>("MileLioEntities.ParametroSet", @"
    SELECT VALUE -- Constructing ParametroSet
        [MileLioModel.Parametro](T1.Parametro_IDParametro, T1.Parametro_Codigo, T1.Parametro_Nombre, T1.Parametro_Descripcion, T1.Parametro_tTipoParametro, T1.Parametro_Query, T1.Parametro_UsrCreacion, T1.Parametro_FechaCreacion, T1.Parametro_UsrModificacion, T1.Parametro_FechaModificacion, T1.Parametro_RowVersion, T1.Parametro_Categoria)
    FROM (
        SELECT 
            T.ID_Parametro AS Parametro_IDParametro, 
            T.Codigo AS Parametro_Codigo, 
            T.Nombre AS Parametro_Nombre, 
            T.Descripcion AS Parametro_Descripcion, 
            T.Tipo_Parametro AS Parametro_tTipoParametro, 
            T.Query AS Parametro_Query, 
            T.Usr_Creacion AS Parametro_UsrCreacion, 
            T.Fecha_Creacion AS Parametro_FechaCreacion, 
            T.Usr_Modificacion AS Parametro_UsrModificacion, 
            T.Fecha_Modificacion AS Parametro_FechaModificacion, 
            T.Row_Version AS Parametro_RowVersion, 
            T.Categoria AS Parametro_Categoria, 
            True AS _from0
        FROM MileLioModelStoreContainer.Parametro AS T
    ) AS T1");
        }
        
        /// <summary>
        /// Builds the query view for ParametroInstSet, constructing one MileLioModel.ParametroInst
        /// entity per row of Parametro_Inst.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView495() {
            // Undoes the renames of the store-side view: Entidad returns to the tEntidad property
            // and ID_Parametro_Valor to IDValor, while all other columns map by dropping
            // underscores. To add a column to the table, add its alias to the inner select. Then
            // add its value to the constructor at the position of the matching entity property.
            return    new System.Collections.Generic.KeyValuePair<string, string>("MileLioEntities.ParametroInstSet", @"
    SELECT VALUE -- Constructing ParametroInstSet
        [MileLioModel.ParametroInst](T1.ParametroInst_IDParametroInst, T1.ParametroInst_IDParametro, T1.ParametroInst_tEntidad, T1.ParametroInst_IDEntidadSistema, T1.ParametroInst_IDValor, T1.ParametroInst_ValorPrimitivo, T1.ParametroInst_UsrCreacion, T1.ParametroInst_FechaCreacion, T1.ParametroInst_UsrModificacion, T1.ParametroInst_FechaModificacion, T1.ParametroInst_RowVersion)
    FROM (
        SELECT 
            T.ID_Parametro_Inst AS ParametroInst_IDParametroInst, 
            T.ID_Parametro AS ParametroInst_IDParametro, 
            T.Entidad AS ParametroInst_tEntidad, 
            T.ID_Entidad_Sistema AS ParametroInst_IDEntidadSistema, 
            T.ID_Parametro_Valor AS ParametroInst_IDValor, 
            T.Valor_Primitivo AS ParametroInst_ValorPrimitivo, 
            T.Usr_Creacion AS ParametroInst_UsrCreacion, 
            T.Fecha_Creacion AS ParametroInst_FechaCreacion, 
            T.Usr_Modificacion AS ParametroInst_UsrModificacion, 
            T.Fecha_Modificacion AS ParametroInst_FechaModificacion, 
            T.Row_Version AS ParametroInst_RowVersion, 
            True AS _from0
        FROM MileLioModelStoreContainer.Parametro_Inst AS T
    ) AS T1");
        }
        
        /// <summary>
        /// Builds the query view for ParametroValorSet, constructing one
        /// MileLioModel.ParametroValor entity per row of Parametro_Valor. It is the inverse of the
        /// store-side Parametro_Valor view.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView496() {
            // Each of the nine columns maps to the property of the same name without underscores,
            // for example ID_Parametro_Valor to IDParametroValor and Row_Version to RowVersion.
            // Every row of the table is read with no filter, so the set holds as many entities as
            // the table has rows.
            return    new System.Collections.Generic.KeyValuePair<string, string>("MileLioEntities.ParametroValorSet", @"
    SELECT VALUE -- Constructing ParametroValorSet
        [MileLioModel.ParametroValor](T1.ParametroValor_IDParametroValor, T1.ParametroValor_Valor, T1.ParametroValor_IDParametro, T1.ParametroValor_UsrCreacion, T1.ParametroValor_FechaCreacion, T1.ParametroValor_UsrModificacion, T1.ParametroValor_FechaModificacion, T1.ParametroValor_RowVersion, T1.ParametroValor_Codigo)
    FROM (
        SELECT 
            T.ID_Parametro_Valor AS ParametroValor_IDParametroValor, 
            T.Valor AS ParametroValor_Valor, 
            T.ID_Parametro AS ParametroValor_IDParametro, 
            T.Usr_Creacion AS ParametroValor_UsrCreacion, 
            T.Fecha_Creacion AS ParametroValor_FechaCreacion, 
            T.Usr_Modificacion AS ParametroValor_UsrModificacion, 
            T.Fecha_Modificacion AS ParametroValor_FechaModificacion, 
            T.Row_Version AS ParametroValor_RowVersion, 
            T.Codigo AS ParametroValor_Codigo, 
            True AS _from0
        FROM MileLioModelStoreContainer.Parametro_Valor AS T
    ) AS T1");
        }
    }
}
