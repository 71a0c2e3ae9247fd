/*
 * Maps between a relational store schema and a conceptual entity model by returning Entity SQL
 * view definitions, each paired with the name of the extent it defines. The first ten methods
 * build association sets. Each reads two key columns from a store table, turns each key into a
 * reference into an entity set with CreateRef, and constructs one association instance per row.
 * The last six handle three parameter types in both directions: once turning conceptual entities
 * into store rows, once turning store rows back into entities. No method reads or writes shared
 * state, so they can be called in any order and each returns the same pair every time.
 */
namespace Edm_EntityMappingGeneratedViews {
    using System.Collections.Generic;
    using System.Data.Common;
    using System.Data.Mapping;
    
    public sealed partial class ViewsForBaseEntitySets6E542B1B05398BA202882E9B5231A553847A7BC7E771EFF345AB2BEAE867B290 : EntityViewContainer {
        /// <summary>
        /// Returns the Empleado_Area association view. Each row of the store Empleado_Area table
        /// becomes one association linking an Area reference, keyed by ID_Area, with an Empleado
        /// reference keyed by ID_Cliente.
        /// </summary>
        private KeyValuePair<string, string> GetView481() {
            // The nesting builds one reference per level. T1 renames the raw columns, T2 adds the
            // Empleado reference, and T3 adds the Area reference. The outer SELECT VALUE then
            // passes both references to the association constructor in its end order, Area first.
            // The Empleado reference points into ClienteSet with type Empleado, so an Empleado is
            // addressed by the Cliente key: a row with ID_Cliente 7 yields a reference to the
            // ClienteSet entity whose IDCliente is 7.
            return new KeyValuePair<string, string>("MileLioEntities.Empleado_Area", @"
    SELECT VALUE -- Constructing Empleado_Area
        [MileLioModel.Empleado_Area](T3.[Empleado_Area.Area], T3.[Empleado_Area.Empleado])
    FROM (
        SELECT -- Constructing Area
            CreateRef(MileLioEntities.AreaSet, row(T2.[Empleado_Area.Area.IDArea]), [MileLioModel.Area]) AS [Empleado_Area.Area], 
            T2.[Empleado_Area.Empleado]
        FROM (
            SELECT -- Constructing Empleado
                T1.[Empleado_Area.Area.IDArea], 
                CreateRef(MileLioEntities.ClienteSet, row(T1.[Empleado_Area.Empleado.IDCliente]), [MileLioModel.Empleado]) AS [Empleado_Area.Empleado]
            FROM (
                SELECT 
                    T.ID_Area AS [Empleado_Area.Area.IDArea], 
                    T.ID_Cliente AS [Empleado_Area.Empleado.IDCliente], 
                    True AS _from0
                FROM MileLioModelStoreContainer.Empleado_Area AS T
            ) AS T1
        ) AS T2
    ) AS T3");
        }
        /// <summary>
        /// Returns the Surtido_Pedido association view. It pairs a Pedido reference keyed by
        /// ID_Pedido with a Surtido reference keyed by ID_Ship_Code, both taken from the store
        /// Surtido_Pedido table.
        /// </summary>
        private KeyValuePair<string, string> GetView482() {
            // The store column ID_Ship_Code supplies the Surtido key IDSurtido, so renaming the
            // column on either side breaks this mapping. Pedido references are created in
            // DocumentoSet with type Pedido, meaning a Pedido is addressed by its IDDocumento key
            // within that set.
            return new KeyValuePair<string, string>("MileLioEntities.Surtido_Pedido", @"
    SELECT VALUE -- Constructing Surtido_Pedido
        [MileLioModel.Surtido_Pedido](T3.[Surtido_Pedido.Pedido], T3.[Surtido_Pedido.Surtido])
    FROM (
        SELECT -- Constructing Pedido
            CreateRef(MileLioEntities.DocumentoSet, row(T2.[Surtido_Pedido.Pedido.IDDocumento]), [MileLioModel.Pedido]) AS [Surtido_Pedido.Pedido], 
            T2.[Surtido_Pedido.Surtido]
        FROM (
            SELECT -- Constructing Surtido
                T1.[Surtido_Pedido.Pedido.IDDocumento], 
                CreateRef(MileLioEntities.SurtidoSet, row(T1.[Surtido_Pedido.Surtido.IDSurtido]), [MileLioModel.Surtido]) AS [Surtido_Pedido.Surtido]
            FROM (
                SELECT 
                    T.ID_Pedido AS [Surtido_Pedido.Pedido.IDDocumento], 
                    T.ID_Ship_Code AS [Surtido_Pedido.Surtido.IDSurtido], 
                    True AS _from0
                FROM MileLioModelStoreContainer.Surtido_Pedido AS T
            ) AS T1
        ) AS T2
    ) AS T3");
        }
        /// <summary>
        /// Returns the Usuario_Empledado_FK association view. It reads straight from the store
        /// Usuario table rather than from a separate link table, and each Usuario row yields one
        /// association between its own ID_Usuario and its ID_Cliente.
        /// </summary>
        private KeyValuePair<string, string> GetView483() {
            // Because the source is the Usuario table itself, the Usuario_Empledado_FK extent has
            // one entry per Usuario row. As in GetView481, the Empleado end resolves through
            // ClienteSet, and the constructor takes Empleado before Usuario.
            return new KeyValuePair<string, string>("MileLioEntities.Usuario_Empledado_FK", @"
    SELECT VALUE -- Constructing Usuario_Empledado_FK
        [MileLioModel.Usuario_Empledado_FK](T3.[Usuario_Empledado_FK.Empleado], T3.[Usuario_Empledado_FK.Usuario])
    FROM (
        SELECT -- Constructing Empleado
            CreateRef(MileLioEntities.ClienteSet, row(T2.[Usuario_Empledado_FK.Empleado.IDCliente]), [MileLioModel.Empleado]) AS [Usuario_Empledado_FK.Empleado], 
            T2.[Usuario_Empledado_FK.Usuario]
        FROM (
            SELECT -- Constructing Usuario
                T1.[Usuario_Empledado_FK.Empleado.IDCliente], 
                CreateRef(MileLioEntities.UsuarioSet, row(T1.[Usuario_Empledado_FK.Usuario.IDUsuario]), [MileLioModel.Usuario]) AS [Usuario_Empledado_FK.Usuario]
            FROM (
                SELECT 
                    T.ID_Cliente AS [Usuario_Empledado_FK.Empleado.IDCliente], 
                    T.ID_Usuario AS [Usuario_Empledado_FK.Usuario.IDUsuario], 
                    True AS _from0
                FROM MileLioModelStoreContainer.Usuario AS T
            ) AS T1
        ) AS T2
    ) AS T3");
        }
        /// <summary>
        /// Returns the Vendedor_May_Emp_FK association view. It is read from the store
        /// Vendedor_Mayorista table, with one association per row of that table.
        /// </summary>
        private KeyValuePair<string, string> GetView484() {
            // ID_Vendedor_Mayorista feeds the key of VendedorMayoristaSet, and ID_Cliente feeds
            // the Empleado end in ClienteSet. The constructor takes Empleado first, then
            // Vendedor_Mayorista, matching the two columns T3 exposes.
            return new KeyValuePair<string, string>("MileLioEntities.Vendedor_May_Emp_FK", @"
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
        /// Returns the Promocion_Financiera_Sucursal association view, built from the link table of
        /// the same name.
        /// </summary>
        private KeyValuePair<string, string> GetView485() {
            // ID_Promocion_Financiera becomes a reference into PromocionFinancieraSet, and
            // ID_Sucursal becomes a reference into SucursalSet. For example, a table row (3, 10)
            // yields an association between PromocionFinanciera 3 and Sucursal 10.
            return new KeyValuePair<string, string>("MileLioEntities.Promocion_Financiera_Sucursal", @"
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
        /// Returns the Promocion_En_Grupo_Plan_Pago_Deshabilita association view, built from the
        /// link table of the same name.
        /// </summary>
        private KeyValuePair<string, string> GetView486() {
            // ID_Promocion_En_Grupo keys PromocionEnGrupoSet, and ID_Plan_Pagos keys PlanPagosSet.
            // The association constructor lists Promocion_En_Grupo before PlanPagos, which is the
            // order T3 exposes them in.
            return new KeyValuePair<string, string>("MileLioEntities.Promocion_En_Grupo_Plan_Pago_Deshabilita", @"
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
        /// Returns the Promocion_En_Grupo_Promo_Financiera_Deshabilita association view, built from
        /// the link table of the same name.
        /// </summary>
        private KeyValuePair<string, string> GetView487() {
            // This view has the same shape as GetView486, but its second end points into
            // PromocionFinancieraSet through ID_Promocion_Financiera. GetView485 creates
            // PromocionFinanciera references the same way, so both associations resolve to the
            // same PromocionFinanciera entities for equal keys.
            return new KeyValuePair<string, string>("MileLioEntities.Promocion_En_Grupo_Promo_Financiera_Deshabilita", @"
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
        /// Returns the Promocion_En_Grupo_Promocion_Deshabilita association view, a
        /// self-association in which both ends reference PromocionEnGrupoSet and differ only by
        /// role name.
        /// </summary>
        private KeyValuePair<string, string> GetView488() {
            // ID_Promocion_En_Grupo_Deshabilita fills the first end, Promocion_En_Grupo, while
            // ID_Promocion_En_Grupo fills the second end, Promocion_En_Grupo1. So a row with
            // ID_Promocion_En_Grupo 4 and ID_Promocion_En_Grupo_Deshabilita 9 links group 9 as
            // Promocion_En_Grupo to group 4 as Promocion_En_Grupo1. Swapping these two aliases
            // would reverse the direction of every link.
            return new KeyValuePair<string, string>("MileLioEntities.Promocion_En_Grupo_Promocion_Deshabilita", @"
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
        /// Returns the Promociones_Grupo_Sucursal association view, built from the link table of
        /// the same name.
        /// </summary>
        private KeyValuePair<string, string> GetView489() {
            // ID_Promociones_Grupo keys PromocionesGrupoSet, a different entity set from the
            // PromocionEnGrupoSet used by the preceding three views. ID_Sucursal keys SucursalSet,
            // as in GetView485.
            return new KeyValuePair<string, string>("MileLioEntities.Promociones_Grupo_Sucursal", @"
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
        /// Returns the Consulta_SQL_Permiso association view, linking ConsultaSQL references to Rol
        /// references from the link table of the same name.
        /// </summary>
        private KeyValuePair<string, string> GetView490() {
            // ID_Consulta_SQL becomes a reference into ConsultaSQLSet, and the upper-case store
            // column ID_ROL supplies the IDRol key of RolSet. The constructor takes ConsultaSQL
            // first, then Rol.
            return new KeyValuePair<string, string>("MileLioEntities.Consulta_SQL_Permiso", @"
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
        /// Returns the view for the store Parametro table, which runs in the opposite direction to
        /// the views above: it reads entities from the conceptual ParametroSet and shapes each one
        /// into a store Parametro row.
        /// </summary>
        private KeyValuePair<string, string> GetView491() {
            // The column renames here are the inverse of those in GetView494; for example,
            // IDParametro becomes ID_Parametro and tTipoParametro becomes Tipo_Parametro. The
            // constructor arguments are positional, so their order must follow the member order of
            // MileLioModel.Store.Parametro. A new column must therefore be added at the matching
            // position in both the inner SELECT and the argument list.
            return new KeyValuePair<string, string>("MileLioModelStoreContainer.Parametro", @"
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
        /// Returns the view for the store Parametro_Inst table, shaping each entity of
        /// ParametroInstSet into a store row.
        /// </summary>
        private KeyValuePair<string, string> GetView492() {
            // Two properties change name on the way to the store: tEntidad becomes Entidad, and
            // IDValor becomes ID_Parametro_Valor. This mapping must stay consistent with
            // GetView495, which performs the reverse renames; otherwise reads and writes would
            // disagree about which column holds which value.
            return new KeyValuePair<string, string>("MileLioModelStoreContainer.Parametro_Inst", @"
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
        /// Returns the view for the store Parametro_Valor table, shaping each entity of
        /// ParametroValorSet into a store row.
        /// </summary>
        private KeyValuePair<string, string> GetView493() {
            // The store type takes nine positional arguments, with Codigo last. Each name is the
            // underscored form of the entity property, for example IDParametroValor to
            // ID_Parametro_Valor, mirroring GetView496.
            return new KeyValuePair<string, string>("MileLioModelStoreContainer.Parametro_Valor", @"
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
        /// Returns the view for the conceptual ParametroSet, turning each row of the store
        /// Parametro table into one Parametro entity.
        /// </summary>
        private KeyValuePair<string, string> GetView494() {
            // The twelve intermediate aliases carry a Parametro_ prefix and are passed
            // positionally to MileLioModel.Parametro. Tipo_Parametro feeds tTipoParametro, and
            // Row_Version is carried through as RowVersion unchanged.
            return new KeyValuePair<string, string>("MileLioEntities.ParametroSet", @"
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
        /// Returns the view for the conceptual ParametroInstSet, turning each row of the store
        /// Parametro_Inst table into one ParametroInst entity.
        /// </summary>
        private KeyValuePair<string, string> GetView495() {
            // ID_Parametro_Valor maps to the entity's IDValor, and Entidad maps to tEntidad, the
            // inverse of GetView492. The eleven arguments follow the member order of
            // MileLioModel.ParametroInst.
            return new KeyValuePair<string, string>("MileLioEntities.ParametroInstSet", @"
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
        /// Returns the view for the conceptual ParametroValorSet, turning each row of the store
        /// Parametro_Valor table into one ParametroValor entity.
        /// </summary>
        private KeyValuePair<string, string> GetView496() {
            // The nine columns pass through with only the underscores dropped from their names,
            // for example ID_Parametro_Valor to IDParametroValor and Fecha_Creacion to
            // FechaCreacion. This view and GetView493 must change together whenever a column is
            // added or renamed.
            return new KeyValuePair<string, string>("MileLioEntities.ParametroValorSet", @"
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
