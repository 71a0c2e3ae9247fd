/*
 * Supplies, for seven store tables, the Entity SQL text that rebuilds each table's rows from the
 * matching conceptual entity set, handed to the Entity Framework through EntityViewContainer.
 * Every GetView method returns a pair. The key names a store entity set in
 * MileLioModelStoreContainer. The value is a query that reads MileLioEntities.<Name>Set, renames
 * each entity property to a table-column alias, and passes those aliases by position into the
 * store type's constructor. The methods share no state, can be called in any order and build their
 * text afresh on each call.
 */
namespace Edm_EntityMappingGeneratedViews
{
    using System.Data.Mapping;
    using System.CodeDom.Compiler;
    using System.Collections.Generic;
    using System.Collections.Concurrent;
    using System.Linq;
    using System.Text;
    
    
    public sealed partial class ViewsForBaseEntitySets2AA2047C29A603CF7F67DFB5A735483AC5A41E1F8E01ADC99DF2F7591CCCC856 : EntityViewContainer
    {
        /// <summary>
        /// Builds the view for the voucher accounting configuration table. The text comes from a
        /// builder here, while some other methods use joined literals; both yield the same query
        /// apart from line-ending characters.
        /// </summary>
        private KeyValuePair<string, string> GetView184()
        {
            // The capacity is only a starting buffer size. If the appended text is longer, the
            // builder grows, so editing the query never requires this number to stay exact.
            System.Text.StringBuilder stringBuilder = new System.Text.StringBuilder(2097);
            // The verbatim literal keeps its line breaks, and this matters: "-- Constructing"
            // starts an Entity SQL line comment, so without the newline after it the type
            // constructor would be commented out. Names differ between the two sides, for example
            // IDConfiguracionContableVale feeds ID_Conf_Contable_Vale, so edit them as pairs.
            // Constructor arguments are positional. Counting the list, ID_CUENTA_DESCUENTOS is the
            // eighteenth argument and must stay the store type's eighteenth member.
            stringBuilder.Append(@"
    SELECT VALUE -- Constructing Conf_Contable_Vale
        [MileLioModel.Store.Conf_Contable_Vale](T1.[Conf_Contable_Vale.ID_Conf_Contable_Vale], T1.[Conf_Contable_Vale.ID_Tipo_Documento], T1.[Conf_Contable_Vale.ID_Cuenta_Emision], T1.[Conf_Contable_Vale.ID_Cuenta_Cobro], T1.[Conf_Contable_Vale.ID_Empresa], T1.[Conf_Contable_Vale.ID_Moneda], T1.[Conf_Contable_Vale.Usr_Creacion], T1.[Conf_Contable_Vale.Fecha_Creacion], T1.[Conf_Contable_Vale.Usr_Modificacion], T1.[Conf_Contable_Vale.Fecha_Modificacion], T1.[Conf_Contable_Vale.Row_Version], T1.[Conf_Contable_Vale.Dato1], T1.[Conf_Contable_Vale.Dato2], T1.[Conf_Contable_Vale.Dato3], T1.[Conf_Contable_Vale.Dato4], T1.[Conf_Contable_Vale.Dato5], T1.[Conf_Contable_Vale.Dato6], T1.[Conf_Contable_Vale.ID_CUENTA_DESCUENTOS])
    FROM (
        SELECT 
            T.IDConfiguracionContableVale AS [Conf_Contable_Vale.ID_Conf_Contable_Vale], 
            T.IDTipoDocumento AS [Conf_Contable_Vale.ID_Tipo_Documento], 
            T.IDCuentaEmision AS [Conf_Contable_Vale.ID_Cuenta_Emision], 
            T.IDCuentaCobro AS [Conf_Contable_Vale.ID_Cuenta_Cobro], 
            T.IDEmpresa AS [Conf_Contable_Vale.ID_Empresa], 
            T.IDMoneda AS [Conf_Contable_Vale.ID_Moneda], 
            T.UsrCreacion AS [Conf_Contable_Vale.Usr_Creacion], 
            T.FechaCreacion AS [Conf_Contable_Vale.Fecha_Creacion], 
            T.UsrModificacion AS [Conf_Contable_Vale.Usr_Modificacion], 
            T.FechaModificacion AS [Conf_Contable_Vale.Fecha_Modificacion], 
            T.RowVersion AS [Conf_Contable_Vale.Row_Version], 
            T.Dato1 AS [Conf_Contable_Vale.Dato1], 
            T.Dato2 AS [Conf_Contable_Vale.Dato2], 
            T.Dato3 AS [Conf_Contable_Vale.Dato3], 
            T.Dato4 AS [Conf_Contable_Vale.Dato4], 
            T.Dato5 AS [Conf_Contable_Vale.Dato5], 
            T.Dato6 AS [Conf_Contable_Vale.Dato6], 
            T.IDCuentaDescuentos AS [Conf_Contable_Vale.ID_CUENTA_DESCUENTOS], 
            True AS _from0
        FROM MileLioEntities.ConfiguracionContableValeSet AS T
    ) AS T1");
            // Pairs the text with the store entity set name. The part after the container prefix
            // matches the store type named in the constructor.
            return new KeyValuePair<string, string>("MileLioModelStoreContainer.Conf_Contable_Vale", stringBuilder.ToString());
        }
        
        /// <summary>
        /// Builds the view for branch employee assignments, which carry comments and validity
        /// dates. These rows have none of the Dato1 to Dato6 columns the other tables in this class
        /// have.
        /// </summary>
        private KeyValuePair<string, string> GetView185()
        {
            // All pieces are constant literals joined with +, so C# folds them into one constant
            // string and no builder is needed. The explicit \r\n after the "-- Constructing" text
            // is what ends that Entity SQL line comment. The twelve constructor arguments line up
            // one-to-one with the twelve inner aliases. For example, VigenciaDesde reaches
            // Vigencia_Desde in sixth position, right after Comentarios.
            return new KeyValuePair<string, string>("MileLioModelStoreContainer.Sucursal_Empleados_Var", "\r\n    SELECT VALUE -- Constructing Sucursal_Empleados_Var\r\n        [MileLioModel.Store" +
                    ".Sucursal_Empleados_Var](T1.[Sucursal_Empleados_Var.ID_Sucursal_Empleados_Var], T" +
                    "1.[Sucursal_Empleados_Var.ID_Empleado], T1.[Sucursal_Empleados_Var.ID_Sucursal], " +
                    "T1.[Sucursal_Empleados_Var.ID_Tipo_Empleado], T1.[Sucursal_Empleados_Var.Comentari" +
                    "os], T1.[Sucursal_Empleados_Var.Vigencia_Desde], T1.[Sucursal_Empleados_Var.Vigen" +
                    "cia_Hasta], T1.[Sucursal_Empleados_Var.Usr_Creacion], T1.[Sucursal_Empleados_Var.F" +
                    "echa_Creacion], T1.[Sucursal_Empleados_Var.Usr_Modificacion], T1.[Sucursal_Emplea" +
                    "dos_Var.Fecha_Modificacion], T1.[Sucursal_Empleados_Var.Row_Version])\r\n    FROM (" +
                    "\r\n        SELECT \r\n            T.IDSucursalEmpleadosVar AS [Sucursal_Empleados_V" +
                    "ar.ID_Sucursal_Empleados_Var], \r\n            T.IDEmpleado AS [Sucursal_Empleados" +
                    "_Var.ID_Empleado], \r\n            T.IDSucursal AS [Sucursal_Empleados_Var.ID_Sucur" +
                    "sal], \r\n            T.IDTipoEmpleado AS [Sucursal_Empleados_Var.ID_Tipo_Emplead" +
                    "o], \r\n            T.Comentarios AS [Sucursal_Empleados_Var.Comentarios], \r\n   " +
                    "         T.VigenciaDesde AS [Sucursal_Empleados_Var.Vigencia_Desde], \r\n          " +
                    "  T.VigenciaHasta AS [Sucursal_Empleados_Var.Vigencia_Hasta], \r\n            T.Usr" +
                    "Creacion AS [Sucursal_Empleados_Var.Usr_Creacion], \r\n            T.FechaCreacion " +
                    "AS [Sucursal_Empleados_Var.Fecha_Creacion], \r\n            T.UsrModificacion AS [S" +
                    "ucursal_Empleados_Var.Usr_Modificacion], \r\n            T.FechaModificacion AS [Su" +
                    "cursal_Empleados_Var.Fecha_Modificacion], \r\n            T.RowVersion AS [Sucursal" +
                    "_Empleados_Var.Row_Version], \r\n            True AS _from0\r\n        FROM MileLioEnt" +
                    "ities.SucursalEmpleadosVarSet AS T\r\n    ) AS T1");
        }
        
        /// <summary>
        /// Builds the view for saved SQL report definitions. It covers the stored query text, the
        /// group and subgroup, and the enabled, principal and read-only flags.
        /// </summary>
        private KeyValuePair<string, string> GetView186()
        {
            // Several columns keep their names on both sides, such as Nombre, Query, Grupo and
            // ID_INTERNO_R2B. Others gain underscores, such as HabilitadaSales to Habilitada_Sales
            // and EsReadonly to Es_Readonly. Adding a column means adding it to the inner SELECT
            // and also at the matching position in the constructor list. Otherwise every later
            // value shifts by one member.
            return new KeyValuePair<string, string>("MileLioModelStoreContainer.Consulta_SQL", "\r\n    SELECT VALUE -- Constructing Consulta_SQL\r\n        [MileLioModel.Store.Consulta" +
                    "_SQL](T1.[Consulta_SQL.ID_Consulta_SQL], T1.[Consulta_SQL.Nombre], T1.[Consulta_S" +
                    "QL.Descripcion], T1.[Consulta_SQL.Query], T1.[Consulta_SQL.Usr_Creacion], T1.[Cons" +
                    "ulta_SQL.Fecha_Creacion], T1.[Consulta_SQL.Usr_Modificacion], T1.[Consulta_SQL.Fec" +
                    "ha_Modificacion], T1.[Consulta_SQL.Row_Version], T1.[Consulta_SQL.Dato1], T1.[Con" +
                    "sulta_SQL.Dato2], T1.[Consulta_SQL.Dato3], T1.[Consulta_SQL.Dato4], T1.[Consulta_" +
                    "SQL.Dato5], T1.[Consulta_SQL.Dato6], T1.[Consulta_SQL.Habilitada_Sales], T1.[Consu" +
                    "lta_SQL.Grupo], T1.[Consulta_SQL.Sub_Grupo], T1.[Consulta_SQL.Es_Principal], T1.[C" +
                    "onsulta_SQL.Es_Readonly], T1.[Consulta_SQL.ID_INTERNO_R2B])\r\n    FROM (\r\n       " +
                    " SELECT \r\n            T.IDConsultaSQL AS [Consulta_SQL.ID_Consulta_SQL], \r\n     " +
                    "       T.Nombre AS [Consulta_SQL.Nombre], \r\n            T.Descripcion AS [Consul" +
                    "ta_SQL.Descripcion], \r\n            T.Query AS [Consulta_SQL.Query], \r\n            " +
                    "T.UsrCreacion AS [Consulta_SQL.Usr_Creacion], \r\n            T.FechaCreacion AS [Cons" +
                    "ulta_SQL.Fecha_Creacion], \r\n            T.UsrModificacion AS [Consulta_SQL.Usr_Modif" +
                    "icacion], \r\n            T.FechaModificacion AS [Consulta_SQL.Fecha_Modificacion], \r" +
                    "\n            T.RowVersion AS [Consulta_SQL.Row_Version], \r\n            T.Dato1 AS [" +
                    "Consulta_SQL.Dato1], \r\n            T.Dato2 AS [Consulta_SQL.Dato2], \r\n            T" +
                    ".Dato3 AS [Consulta_SQL.Dato3], \r\n            T.Dato4 AS [Consulta_SQL.Dato4], \r\n    " +
                    "        T.Dato5 AS [Consulta_SQL.Dato5], \r\n            T.Dato6 AS [Consulta_SQL.Dat" +
                    "o6], \r\n            T.HabilitadaSales AS [Consulta_SQL.Habilitada_Sales], \r\n        " +
                    "    T.Grupo AS [Consulta_SQL.Grupo], \r\n            T.SubGrupo AS [Consulta_SQL.Sub_Gr" +
                    "upo], \r\n            T.EsPrincipal AS [Consulta_SQL.Es_Principal], \r\n            T" +
                    ".EsReadonly AS [Consulta_SQL.Es_Readonly], \r\n            T.ID_INTERNO_R2B AS [Consul" +
                    "ta_SQL.ID_INTERNO_R2B], \r\n            True AS _from0\r\n        FROM MileLioEntities.C" +
                    "onsultaSQLSet AS T\r\n    ) AS T1");
        }
        
        /// <summary>
        /// Builds the view for parameters of a saved SQL report. Each row points back to its report
        /// through ID_Consulta_SQL.
        /// </summary>
        private KeyValuePair<string, string> GetView187()
        {
            // Starting buffer size only; the builder expands if the query grows.
            System.Text.StringBuilder stringBuilder = new System.Text.StringBuilder(2077);
            // The parameter type comes from the property tTipo into the column Tipo, a rename with
            // a leading letter rather than just underscores. Both lists run in the same order,
            // ending with Row_Version and then Orden. For example, a parameter entity with
            // IDConsultaSQLParam 7 and Orden 2 yields a store row with ID_Consulta_SQL_Param 7 and
            // Orden 2.
            stringBuilder.Append(@"
    SELECT VALUE -- Constructing Consulta_SQL_Param
        [MileLioModel.Store.Consulta_SQL_Param](T1.[Consulta_SQL_Param.ID_Consulta_SQL_Param], T1.[Consulta_SQL_Param.Nombre], T1.[Consulta_SQL_Param.Tipo], T1.[Consulta_SQL_Param.Valor_Defecto], T1.[Consulta_SQL_Param.Entidad], T1.[Consulta_SQL_Param.ID_Consulta_SQL], T1.[Consulta_SQL_Param.Usr_Creacion], T1.[Consulta_SQL_Param.Fecha_Creacion], T1.[Consulta_SQL_Param.Usr_Modificacion], T1.[Consulta_SQL_Param.Fecha_Modificacion], T1.[Consulta_SQL_Param.Is_Nulleable], T1.[Consulta_SQL_Param.Dato1], T1.[Consulta_SQL_Param.Dato2], T1.[Consulta_SQL_Param.Dato3], T1.[Consulta_SQL_Param.Dato4], T1.[Consulta_SQL_Param.Dato5], T1.[Consulta_SQL_Param.Dato6], T1.[Consulta_SQL_Param.Row_Version], T1.[Consulta_SQL_Param.Orden])
    FROM (
        SELECT 
            T.IDConsultaSQLParam AS [Consulta_SQL_Param.ID_Consulta_SQL_Param], 
            T.Nombre AS [Consulta_SQL_Param.Nombre], 
            T.tTipo AS [Consulta_SQL_Param.Tipo], 
            T.ValorDefecto AS [Consulta_SQL_Param.Valor_Defecto], 
            T.Entidad AS [Consulta_SQL_Param.Entidad], 
            T.IDConsultaSQL AS [Consulta_SQL_Param.ID_Consulta_SQL], 
            T.UsrCreacion AS [Consulta_SQL_Param.Usr_Creacion], 
            T.FechaCreacion AS [Consulta_SQL_Param.Fecha_Creacion], 
            T.UsrModificacion AS [Consulta_SQL_Param.Usr_Modificacion], 
            T.FechaModificacion AS [Consulta_SQL_Param.Fecha_Modificacion], 
            T.IsNulleable AS [Consulta_SQL_Param.Is_Nulleable], 
            T.Dato1 AS [Consulta_SQL_Param.Dato1], 
            T.Dato2 AS [Consulta_SQL_Param.Dato2], 
            T.Dato3 AS [Consulta_SQL_Param.Dato3], 
            T.Dato4 AS [Consulta_SQL_Param.Dato4], 
            T.Dato5 AS [Consulta_SQL_Param.Dato5], 
            T.Dato6 AS [Consulta_SQL_Param.Dato6], 
            T.RowVersion AS [Consulta_SQL_Param.Row_Version], 
            T.Orden AS [Consulta_SQL_Param.Orden], 
            True AS _from0
        FROM MileLioEntities.ConsultaSQLParamSet AS T
    ) AS T1");
            // The key suffix Consulta_SQL_Param must match the store entity set this view fills,
            // as the key ties the view to that set.
            return new KeyValuePair<string, string>("MileLioModelStoreContainer.Consulta_SQL_Param", stringBuilder.ToString());
        }
        
        /// <summary>
        /// Builds the view for saved display layouts of a report. Each row links to its report by
        /// ID_Consulta_SQL.
        /// </summary>
        private KeyValuePair<string, string> GetView188()
        {
            // As with parameters, the layout kind comes from the prefixed property tTipoVista into
            // Tipo_Vista. Layout and Nombre pass through under the same names. The string is one
            // constant concatenation, so nothing is assembled per call beyond the pair itself.
            return new KeyValuePair<string, string>("MileLioModelStoreContainer.Consulta_SQL_View", "\r\n    SELECT VALUE -- Constructing Consulta_SQL_View\r\n        [MileLioModel.Store.C" +
                    "onsulta_SQL_View](T1.[Consulta_SQL_View.ID_Consulta_SQL_View], T1.[Consulta_SQL_V" +
                    "iew.Nombre], T1.[Consulta_SQL_View.Tipo_Vista], T1.[Consulta_SQL_View.Layout], T1" +
                    ".[Consulta_SQL_View.ID_Consulta_SQL], T1.[Consulta_SQL_View.Usr_Creacion], T1.[Co" +
                    "nsulta_SQL_View.Fecha_Creacion], T1.[Consulta_SQL_View.Usr_Modificacion], T1.[Con" +
                    "sulta_SQL_View.Fecha_Modificacion], T1.[Consulta_SQL_View.Row_Version], T1.[Consul" +
                    "ta_SQL_View.Dato1], T1.[Consulta_SQL_View.Dato2], T1.[Consulta_SQL_View.Dato3], T" +
                    "1.[Consulta_SQL_View.Dato4], T1.[Consulta_SQL_View.Dato5], T1.[Consulta_SQL_View.D" +
                    "ato6])\r\n    FROM (\r\n        SELECT \r\n            T.IDConsultaSQLView AS [Consult" +
                    "a_SQL_View.ID_Consulta_SQL_View], \r\n            T.Nombre AS [Consulta_SQL_View.No" +
                    "mbre], \r\n            T.tTipoVista AS [Consulta_SQL_View.Tipo_Vista], \r\n            " +
                    "T.Layout AS [Consulta_SQL_View.Layout], \r\n            T.IDConsultaSQL AS [Consulta" +
                    "_SQL_View.ID_Consulta_SQL], \r\n            T.UsrCreacion AS [Consulta_SQL_View.Usr_Cre" +
                    "acion], \r\n            T.FechaCreacion AS [Consulta_SQL_View.Fecha_Creacion], \r\n    " +
                    "        T.UsrModificacion AS [Consulta_SQL_View.Usr_Modificacion], \r\n            T" +
                    ".FechaModificacion AS [Consulta_SQL_View.Fecha_Modificacion], \r\n            T.RowVe" +
                    "rsion AS [Consulta_SQL_View.Row_Version], \r\n            T.Dato1 AS [Consulta_SQL_Vi" +
                    "ew.Dato1], \r\n            T.Dato2 AS [Consulta_SQL_View.Dato2], \r\n            T.Dato" +
                    "3 AS [Consulta_SQL_View.Dato3], \r\n            T.Dato4 AS [Consulta_SQL_View.Dato4], \r" +
                    "\n            T.Dato5 AS [Consulta_SQL_View.Dato5], \r\n            T.Dato6 AS [Consul" +
                    "ta_SQL_View.Dato6], \r\n            True AS _from0\r\n        FROM MileLioEntities.Cons" +
                    "ultaSQLViewSet AS T\r\n    ) AS T1");
        }
        
        /// <summary>
        /// Builds the view for customer categories as configured per branch. It carries maximum
        /// credit, discount, purchase limits by amount and by units, and a price list link.
        /// </summary>
        private KeyValuePair<string, string> GetView189()
        {
            // Starting buffer size only; the builder expands if the text grows.
            System.Text.StringBuilder stringBuilder = new System.Text.StringBuilder(3012);
            // With twenty columns this is the widest view here. Borrado is last in both the inner
            // SELECT and the constructor. Moving it in only one list would shift values into the
            // wrong members, for example putting Dato6 into Borrado. Credito_Maximo and Descuento
            // sit fourth and fifth, right after the category and branch IDs.
            stringBuilder.Append(@"
    SELECT VALUE -- Constructing Categoria_Cliente_Retail_Sucursal
        [MileLioModel.Store.Categoria_Cliente_Retail_Sucursal](T1.[Categoria_Cliente_Retail_Sucursal.ID_Categoria_Cliente_Retail_Sucursal], T1.[Categoria_Cliente_Retail_Sucursal.ID_Categoria_Cliente_Retail], T1.[Categoria_Cliente_Retail_Sucursal.ID_Sucursal], T1.[Categoria_Cliente_Retail_Sucursal.Credito_Maximo], T1.[Categoria_Cliente_Retail_Sucursal.Descuento], T1.[Categoria_Cliente_Retail_Sucursal.Limite_Compra_Monto], T1.[Categoria_Cliente_Retail_Sucursal.Limite_Compra_Unidades], T1.[Categoria_Cliente_Retail_Sucursal.ID_Lista_Precio], T1.[Categoria_Cliente_Retail_Sucursal.Usr_Creacion], T1.[Categoria_Cliente_Retail_Sucursal.Fecha_Creacion], T1.[Categoria_Cliente_Retail_Sucursal.Usr_Modificacion], T1.[Categoria_Cliente_Retail_Sucursal.Fecha_Modificacion], T1.[Categoria_Cliente_Retail_Sucursal.Row_Version], T1.[Categoria_Cliente_Retail_Sucursal.Dato1], T1.[Categoria_Cliente_Retail_Sucursal.Dato2], T1.[Categoria_Cliente_Retail_Sucursal.Dato3], T1.[Categoria_Cliente_Retail_Sucursal.Dato4], T1.[Categoria_Cliente_Retail_Sucursal.Dato5], T1.[Categoria_Cliente_Retail_Sucursal.Dato6], T1.[Categoria_Cliente_Retail_Sucursal.Borrado])
    FROM (
        SELECT 
            T.IDCategoriaClienteRetailSucursal AS [Categoria_Cliente_Retail_Sucursal.ID_Categoria_Cliente_Retail_Sucursal], 
            T.IDCategoriaClienteRetail AS [Categoria_Cliente_Retail_Sucursal.ID_Categoria_Cliente_Retail], 
            T.IDSucursal AS [Categoria_Cliente_Retail_Sucursal.ID_Sucursal], 
            T.CreditoMaximo AS [Categoria_Cliente_Retail_Sucursal.Credito_Maximo], 
            T.Descuento AS [Categoria_Cliente_Retail_Sucursal.Descuento], 
            T.LimiteCompraMonto AS [Categoria_Cliente_Retail_Sucursal.Limite_Compra_Monto], 
            T.LimiteCompraUnidades AS [Categoria_Cliente_Retail_Sucursal.Limite_Compra_Unidades], 
            T.IDListaPrecio AS [Categoria_Cliente_Retail_Sucursal.ID_Lista_Precio], 
            T.UsrCreacion AS [Categoria_Cliente_Retail_Sucursal.Usr_Creacion], 
            T.FechaCreacion AS [Categoria_Cliente_Retail_Sucursal.Fecha_Creacion], 
            T.UsrModificacion AS [Categoria_Cliente_Retail_Sucursal.Usr_Modificacion], 
            T.FechaModificacion AS [Categoria_Cliente_Retail_Sucursal.Fecha_Modificacion], 
            T.RowVersion AS [Categoria_Cliente_Retail_Sucursal.Row_Version], 
            T.Dato1 AS [Categoria_Cliente_Retail_Sucursal.Dato1], 
            T.Dato2 AS [Categoria_Cliente_Retail_Sucursal.Dato2], 
            T.Dato3 AS [Categoria_Cliente_Retail_Sucursal.Dato3], 
            T.Dato4 AS [Categoria_Cliente_Retail_Sucursal.Dato4], 
            T.Dato5 AS [Categoria_Cliente_Retail_Sucursal.Dato5], 
            T.Dato6 AS [Categoria_Cliente_Retail_Sucursal.Dato6], 
            T.Borrado AS [Categoria_Cliente_Retail_Sucursal.Borrado], 
            True AS _from0
        FROM MileLioEntities.CategoriaClienteRetailSucursalSet AS T
    ) AS T1");
            // The key names the per-branch category store entity set. It must match the store type
            // built above.
            return new KeyValuePair<string, string>("MileLioModelStoreContainer.Categoria_Cliente_Retail_Sucursal", stringBuilder.ToString());
        }
        
        /// <summary>
        /// Builds the view for promotion definitions, including screen message, action, condition
        /// and "each" texts, type, color and commission type.
        /// </summary>
        private KeyValuePair<string, string> GetView190()
        {
            // Some aliases are plain identifiers, such as Promocion_Nombre and Promocion_Tipo,
            // rather than bracketed dotted names. The constructor refers to them the same way, so
            // renaming an alias in the inner SELECT means renaming it in the constructor too.
            // tTipo feeds the tenth argument, and tTipoPromocionComision feeds the last one,
            // Tipo_Promocion_Comision. IDEmpresa is exposed as ID_EMPRESA.
            return new KeyValuePair<string, string>("MileLioModelStoreContainer.Promocion", "\r\n    SELECT VALUE -- Constructing Promocion\r\n        [MileLioModel.Store.Promoc" +
                    "ion](T1.[Promocion.ID_Promocion], T1.[Promocion.ID_EMPRESA], T1.Promocion_Nombre," +
                    " T1.Promocion_Descripcion, T1.Promocion_Habilitada, T1.[Promocion.Mensaje_Pantalla" +
                    "], T1.[Promocion.Texto_Accion], T1.[Promocion.Texto_CADA], T1.[Promocion.Texto_Con" +
                    "dicion], T1.Promocion_Tipo, T1.[Promocion.Usr_Creacion], T1.[Promocion.Fecha_Creac" +
                    "ion], T1.[Promocion.Usr_Modificacion], T1.[Promocion.Fecha_Modificacion], T1.[Prom" +
                    "ocion.Row_Version], T1.Promocion_Dato1, T1.Promocion_Dato2, T1.Promocion_Dato3, T1" +
                    ".Promocion_Dato4, T1.Promocion_Dato5, T1.Promocion_Dato6, T1.Promocion_Color, T1.[" +
                    "Promocion.Tipo_Promocion_Comision])\r\n    FROM (\r\n        SELECT \r\n            T." +
                    "IDPromocion AS [Promocion.ID_Promocion], \r\n            T.IDEmpresa AS [Promocion.I" +
                    "D_EMPRESA], \r\n            T.Nombre AS Promocion_Nombre, \r\n            T.Descripcio" +
                    "n AS Promocion_Descripcion, \r\n            T.Habilitada AS Promocion_Habilitada, \r\n  " +
                    "          T.MensajePantalla AS [Promocion.Mensaje_Pantalla], \r\n            T.Texto" +
                    "Accion AS [Promocion.Texto_Accion], \r\n            T.TextoCADA AS [Promocion.Texto_" +
                    "CADA], \r\n            T.TextoCondicion AS [Promocion.Texto_Condicion], \r\n         " +
                    "   T.tTipo AS Promocion_Tipo, \r\n            T.UsrCreacion AS [Promocion.Usr_Creacion]" +
                    ", \r\n            T.FechaCreacion AS [Promocion.Fecha_Creacion], \r\n            T.Usr" +
                    "Modificacion AS [Promocion.Usr_Modificacion], \r\n            T.FechaModificacion AS " +
                    "[Promocion.Fecha_Modificacion], \r\n            T.RowVersion AS [Promocion.Row_Versio" +
                    "n], \r\n            T.Dato1 AS Promocion_Dato1, \r\n            T.Dato2 AS Promocion_Dato" +
                    "2, \r\n            T.Dato3 AS Promocion_Dato3, \r\n            T.Dato4 AS Promocion_Dato4, \r" +
                    "\n            T.Dato5 AS Promocion_Dato5, \r\n            T.Dato6 AS Promocion_Dato6, \r\n" +
                    "            T.Color AS Promocion_Color, \r\n            T.tTipoPromocionComision AS [" +
                    "Promocion.Tipo_Promocion_Comision], \r\n            True AS _from0\r\n        FROM MileLio" +
                    "Entities.PromocionSet AS T\r\n    ) AS T1");
        }
        
        /// <summary>
        /// Builds the view for promotions applied to invoices and invoice lines.
        /// </summary>
        private KeyValuePair<string, string> GetView191()
        {
            // Starting buffer size only; the builder expands if the text grows.
            System.Text.StringBuilder stringBuilder = new System.Text.StringBuilder(2351);
            // Each applied promotion links by ID to its promotion, promotion group, invoice,
            // invoice line and employee type. DescuentoAplicado, FactorPuntosGenerados and
            // PtajePagaTercero pass straight into their underscored columns. Both lists keep the
            // same order, so all twenty positional arguments stay aligned; the six Dato columns
            // fill positions fifteen to twenty.
            stringBuilder.Append(@"
    SELECT VALUE -- Constructing Promocion_Aplicada
        [MileLioModel.Store.Promocion_Aplicada](T1.[Promocion_Aplicada.ID_Promocion_Aplicada], T1.[Promocion_Aplicada.Descuento_Aplicado], T1.[Promocion_Aplicada.Factor_Puntos_Generados], T1.[Promocion_Aplicada.ID_Promociones_Grupo], T1.[Promocion_Aplicada.ID_Promocion], T1.[Promocion_Aplicada.ID_Factura], T1.[Promocion_Aplicada.ID_Factura_Linea], T1.[Promocion_Aplicada.Ptaje_Paga_Tercero], T1.[Promocion_Aplicada.ID_Tipo_Empleado], T1.[Promocion_Aplicada.Usr_Creacion], T1.[Promocion_Aplicada.Fecha_Creacion], T1.[Promocion_Aplicada.Usr_Modificacion], T1.[Promocion_Aplicada.Fecha_Modificacion], T1.[Promocion_Aplicada.Row_Version], T1.[Promocion_Aplicada.Dato1], T1.[Promocion_Aplicada.Dato2], T1.[Promocion_Aplicada.Dato3], T1.[Promocion_Aplicada.Dato4], T1.[Promocion_Aplicada.Dato5], T1.[Promocion_Aplicada.Dato6])
    FROM (
        SELECT 
            T.IDPromocionAplicada AS [Promocion_Aplicada.ID_Promocion_Aplicada], 
            T.DescuentoAplicado AS [Promocion_Aplicada.Descuento_Aplicado], 
            T.FactorPuntosGenerados AS [Promocion_Aplicada.Factor_Puntos_Generados], 
            T.IDPromocionesGrupo AS [Promocion_Aplicada.ID_Promociones_Grupo], 
            T.IDPromocion AS [Promocion_Aplicada.ID_Promocion], 
            T.IDFactura AS [Promocion_Aplicada.ID_Factura], 
            T.IDFacturaLinea AS [Promocion_Aplicada.ID_Factura_Linea], 
            T.PtajePagaTercero AS [Promocion_Aplicada.Ptaje_Paga_Tercero], 
            T.IDTipoEmpleado AS [Promocion_Aplicada.ID_Tipo_Empleado], 
            T.UsrCreacion AS [Promocion_Aplicada.Usr_Creacion], 
            T.FechaCreacion AS [Promocion_Aplicada.Fecha_Creacion], 
            T.UsrModificacion AS [Promocion_Aplicada.Usr_Modificacion], 
            T.FechaModificacion AS [Promocion_Aplicada.Fecha_Modificacion], 
            T.RowVersion AS [Promocion_Aplicada.Row_Version], 
            T.Dato1 AS [Promocion_Aplicada.Dato1], 
            T.Dato2 AS [Promocion_Aplicada.Dato2], 
            T.Dato3 AS [Promocion_Aplicada.Dato3], 
            T.Dato4 AS [Promocion_Aplicada.Dato4], 
            T.Dato5 AS [Promocion_Aplicada.Dato5], 
            T.Dato6 AS [Promocion_Aplicada.Dato6], 
            True AS _from0
        FROM MileLioEntities.PromocionAplicadaSet AS T
    ) AS T1");
            // Returns the pair keyed by the applied promotion store entity set, with the builder's
            // contents as the view text.
            return new KeyValuePair<string, string>("MileLioModelStoreContainer.Promocion_Aplicada", stringBuilder.ToString());
        }
    }
}
