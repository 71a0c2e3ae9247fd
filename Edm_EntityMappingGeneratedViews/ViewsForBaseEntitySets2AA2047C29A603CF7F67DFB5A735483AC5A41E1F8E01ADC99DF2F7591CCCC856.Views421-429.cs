/*
 * Builds the Entity SQL mapping views for nine entity sets, each read straight from one store
 * table. The class derives from Entity Framework's EntityViewContainer, which hands such views to
 * the framework by entity set name so it does not have to build them from the mapping at run time.
 * Each GetView method fills a StringBuilder with one query and returns a pair: the
 * container-qualified entity set name, then the query text. The methods share no state and can be
 * called in any order. A query's inner SELECT renames each column to an alias, and its outer
 * SELECT VALUE passes those aliases in order to the conceptual type's constructor.
 */
namespace Edm_EntityMappingGeneratedViews {
    using System;
    using System.Collections.Generic;
    
    
    public sealed partial class ViewsForBaseEntitySets2AA2047C29A603CF7F67DFB5A735483AC5A41E1F8E01ADC99DF2F7591CCCC856 : System.Data.Mapping.EntityViewContainer {
        
        /// <summary>
        /// Returns the view for AnulacionFormularioSet, which reads all rows of
        /// Anulacion_Formulario with no filter and builds one AnulacionFormulario entity per row
        /// from 20 columns.
        /// </summary>
        private KeyValuePair<string, string> GetView421() {
            // Starting capacity for the builder. It only changes how often the buffer grows; if
            // the text is longer, StringBuilder grows as needed and the returned query is the
            // same.
            const int length = 2292;
            // One builder holds the whole query. ToString is called once, at the return.
            System.Text.StringBuilder builder = new System.Text.StringBuilder(length);
            // The "--" starts an Entity SQL line comment that ends at the following \r\n. Without
            // that line break, the constructor call and everything after it would become part of
            // the comment, and the query would no longer parse.
            builder.Append("\r\n    SELECT VALUE -- Constructing AnulacionFormularioSet\r\n        [MileLioModel.");
            // The + joins are a constant expression, so this is one literal and nothing is joined
            // at run time. Entity SQL type constructors take their arguments by position in the
            // type's property order. Here the 20 T1 arguments must therefore line up with the
            // entity's 20 properties, and the inner SELECT must define every alias used. If a
            // property is added, the same edit must add the alias inside and the argument outside,
            // in the matching place.
            builder.Append("AnulacionFormulario](T1.AnulacionFormulario_IDAnulacionFormulario, T1.AnulacionF" +
                    "ormulario_FechaHora, T1.AnulacionFormulario_SeriePreImpOriginal, T1.AnulacionFor" +
                    "mulario_NumeroPreImpOriginal, T1.AnulacionFormulario_IDMotivoReimpresionDocument" +
                    "o, T1.AnulacionFormulario_Comentario, T1.AnulacionFormulario_UsrCreacion, T1.Anu" +
                    "lacionFormulario_FechaCreacion, T1.AnulacionFormulario_UsrModificacion, T1.Anula" +
                    "cionFormulario_FechaModificacion, T1.AnulacionFormulario_Dato1, T1.AnulacionForm" +
                    "ulario_Dato2, T1.AnulacionFormulario_Dato3, T1.AnulacionFormulario_Dato4, T1.Anu" +
                    "lacionFormulario_Dato5, T1.AnulacionFormulario_Dato6, T1.AnulacionFormulario_Row" +
                    "Version, T1.AnulacionFormulario_IDPOS, T1.AnulacionFormulario_IDArqueoApertura, " +
                    "T1.AnulacionFormulario_IDFormulario)\r\n    FROM (\r\n        SELECT \r\n            T" +
                    ".ID_Anulacion_Formulario AS AnulacionFormulario_IDAnulacionFormulario, \r\n       " +
                    "     T.Fecha_Hora AS AnulacionFormulario_FechaHora, \r\n            T.Serie_Pre_Im" +
                    "p_Original AS AnulacionFormulario_SeriePreImpOriginal, \r\n            T.Numero_Pr" +
                    "e_Imp_Original AS AnulacionFormulario_NumeroPreImpOriginal, \r\n            T.ID_M" +
                    "otivo_Reimp_Doc AS AnulacionFormulario_IDMotivoReimpresionDocumento, \r\n         " +
                    "   T.comentario AS AnulacionFormulario_Comentario, \r\n            T.Usr_Creacion " +
                    "AS AnulacionFormulario_UsrCreacion, \r\n            T.Fecha_Creacion AS AnulacionF" +
                    "ormulario_FechaCreacion, \r\n            T.Usr_Modificacion AS AnulacionFormulario" +
                    "_UsrModificacion, \r\n            T.Fecha_Modificacion AS AnulacionFormulario_Fech" +
                    "aModificacion, \r\n            T.Dato1 AS AnulacionFormulario_Dato1, \r\n           " +
                    " T.Dato2 AS AnulacionFormulario_Dato2, \r\n            T.Dato3 AS AnulacionFormula" +
                    "rio_Dato3, \r\n            T.Dato4 AS AnulacionFormulario_Dato4, \r\n            T.D" +
                    "ato5 AS AnulacionFormulario_Dato5, \r\n            T.Dato6 AS AnulacionFormulario_" +
                    "Dato6, \r\n            T.Row_Version AS AnulacionFormulario_RowVersion, \r\n        " +
                    "    T.ID_POS AS AnulacionFormulario_IDPOS, \r\n            T.ID_ARQUEO_APERTURA AS" +
                    " AnulacionFormulario_IDArqueoApertura, \r\n            T.ID_Impresora AS Anulacion" +
                    "Formulario_IDFormulario, \r\n            True AS _from0\r\n        FROM MileLioModelS" +
                    "toreContainer.Anulacion_Formulario AS T\r\n    ) AS T1");
            // The key is the entity set qualified by its container name. It must match the set
            // name in the conceptual model exactly, or the view will not be matched to
            // AnulacionFormularioSet.
            return new KeyValuePair<string, string>("MileLioEntities.AnulacionFormularioSet", builder.ToString());
        }
        
        /// <summary>
        /// Returns the view for CajaFondoFijoSet. It maps the 16 columns of Caja_Fondo_Fijo, among
        /// them Monto, ID_Caja and ID_Moneda, onto a CajaFondoFijo entity.
        /// </summary>
        private KeyValuePair<string, string> GetView422() {
            // No capacity is given here, so the builder starts at the default size and grows while
            // the single Append runs. The text it returns is the same either way.
            System.Text.StringBuilder builder = new System.Text.StringBuilder();
            // The Borrado column is only carried into CajaFondoFijo_Borrado. There is no WHERE
            // clause, so rows with any Borrado value come back as entities. Any filter on that
            // flag has to be applied by whoever queries the set.
            builder.Append("\r\n    SELECT VALUE -- Constructing CajaFondoFijoSet\r\n        [MileLioModel.Ca" +
                    "jaFondoFijo](T1.CajaFondoFijo_IDCajaFondoFijo, T1.CajaFondoFijo_Monto, T1.CajaF" +
                    "ondoFijo_IDCaja, T1.CajaFondoFijo_IDMoneda, T1.CajaFondoFijo_UsrCreacion, T1.Caj" +
                    "aFondoFijo_FechaCreacion, T1.CajaFondoFijo_UsrModificacion, T1.CajaFondoFijo_Fech" +
                    "aModificacion, T1.CajaFondoFijo_Dato1, T1.CajaFondoFijo_Dato2, T1.CajaFondoFijo_" +
                    "Dato3, T1.CajaFondoFijo_Dato4, T1.CajaFondoFijo_Dato5, T1.CajaFondoFijo_Dato6, T1" +
                    ".CajaFondoFijo_RowVersion, T1.CajaFondoFijo_Borrado)\r\n    FROM (\r\n        SELECT " +
                    "\r\n            T.ID_Caja_Fondo_Fijo AS CajaFondoFijo_IDCajaFondoFijo, \r\n           " +
                    " T.Monto AS CajaFondoFijo_Monto, \r\n            T.ID_Caja AS CajaFondoFijo_IDCaja" +
                    ", \r\n            T.ID_Moneda AS CajaFondoFijo_IDMoneda, \r\n            T.Usr_Crea" +
                    "cion AS CajaFondoFijo_UsrCreacion, \r\n            T.Fecha_Creacion AS CajaFondoFijo" +
                    "_FechaCreacion, \r\n            T.Usr_Modificacion AS CajaFondoFijo_UsrModificacion," +
                    " \r\n            T.Fecha_Modificacion AS CajaFondoFijo_FechaModificacion, \r\n       " +
                    "     T.Dato1 AS CajaFondoFijo_Dato1, \r\n            T.Dato2 AS CajaFondoFijo_Dato2," +
                    " \r\n            T.Dato3 AS CajaFondoFijo_Dato3, \r\n            T.Dato4 AS CajaFond" +
                    "oFijo_Dato4, \r\n            T.Dato5 AS CajaFondoFijo_Dato5, \r\n            T.Dato6 AS" +
                    " CajaFondoFijo_Dato6, \r\n            T.Row_Version AS CajaFondoFijo_RowVersion, \r\n  " +
                    "          T.Borrado AS CajaFondoFijo_Borrado, \r\n            True AS _from0\r\n     " +
                    "   FROM MileLioModelStoreContainer.Caja_Fondo_Fijo AS T\r\n    ) AS T1");
            // The pair pairs "MileLioEntities.CajaFondoFijoSet" with the query text. Renaming the
            // set in the model means changing this string too.
            return new KeyValuePair<string, string>("MileLioEntities.CajaFondoFijoSet", builder.ToString());
        }
        
        /// <summary>
        /// Returns the view for ConfiguracionContableValeSet, built from Conf_Contable_Vale. Its 18
        /// columns include account IDs for emission, collection and discounts, plus company,
        /// currency and document type.
        /// </summary>
        private KeyValuePair<string, string> GetView423() {
            // Builder capacity for this query, in characters. Like the other constants, it affects
            // only allocation and has no effect on the returned text.
            const int length = 2280;
            System.Text.StringBuilder builder = new System.Text.StringBuilder(length);
            // Store and conceptual names differ in more than underscores here. Conf_Contable_Vale
            // becomes ConfiguracionContableVale, and ID_Conf_Contable_Vale becomes its
            // IDConfiguracionContableVale key. ID_CUENTA_DESCUENTOS, the one upper-case column, is
            // the last constructor argument, matching its place in the SELECT list. Moving a
            // column in the inner list alone changes nothing, because the outer argument order is
            // what matches the properties.
            builder.Append("\r\n    SELECT VALUE -- Constructing ConfiguracionContableValeSet\r\n        [MileLio" +
                    "Model.ConfiguracionContableVale](T1.ConfiguracionContableVale_IDConfiguracionCon" +
                    "tableVale, T1.ConfiguracionContableVale_IDTipoDocumento, T1.ConfiguracionContabl" +
                    "eVale_IDCuentaEmision, T1.ConfiguracionContableVale_IDCuentaCobro, T1.Configurac" +
                    "ionContableVale_IDEmpresa, T1.ConfiguracionContableVale_IDMoneda, T1.Configuraci" +
                    "onContableVale_UsrCreacion, T1.ConfiguracionContableVale_FechaCreacion, T1.Confi" +
                    "guracionContableVale_UsrModificacion, T1.ConfiguracionContableVale_FechaModifica" +
                    "cion, T1.ConfiguracionContableVale_Dato1, T1.ConfiguracionContableVale_Dato2, T1" +
                    ".ConfiguracionContableVale_Dato3, T1.ConfiguracionContableVale_Dato4, T1.Configu" +
                    "racionContableVale_Dato5, T1.ConfiguracionContableVale_Dato6, T1.ConfiguracionCo" +
                    "ntableVale_RowVersion, T1.ConfiguracionContableVale_IDCuentaDescuentos)\r\n    FRO" +
                    "M (\r\n        SELECT \r\n            T.ID_Conf_Contable_Vale AS ConfiguracionContab" +
                    "leVale_IDConfiguracionContableVale, \r\n            T.ID_Tipo_Documento AS Configu" +
                    "racionContableVale_IDTipoDocumento, \r\n            T.ID_Cuenta_Emision AS Configu" +
                    "racionContableVale_IDCuentaEmision, \r\n            T.ID_Cuenta_Cobro AS Configura" +
                    "cionContableVale_IDCuentaCobro, \r\n            T.ID_Empresa AS ConfiguracionConta" +
                    "bleVale_IDEmpresa, \r\n            T.ID_Moneda AS ConfiguracionContableVale_IDMone" +
                    "da, \r\n            T.Usr_Creacion AS ConfiguracionContableVale_UsrCreacion, \r\n   " +
                    "         T.Fecha_Creacion AS ConfiguracionContableVale_FechaCreacion, \r\n        " +
                    "    T.Usr_Modificacion AS ConfiguracionContableVale_UsrModificacion, \r\n         " +
                    "   T.Fecha_Modificacion AS ConfiguracionContableVale_FechaModificacion, \r\n      " +
                    "      T.Dato1 AS ConfiguracionContableVale_Dato1, \r\n            T.Dato2 AS Confi" +
                    "guracionContableVale_Dato2, \r\n            T.Dato3 AS ConfiguracionContableVale_D" +
                    "ato3, \r\n            T.Dato4 AS ConfiguracionContableVale_Dato4, \r\n            T." +
                    "Dato5 AS ConfiguracionContableVale_Dato5, \r\n            T.Dato6 AS Configuracion" +
                    "ContableVale_Dato6, \r\n            T.Row_Version AS ConfiguracionContableVale_Row" +
                    "Version, \r\n            T.ID_CUENTA_DESCUENTOS AS ConfiguracionContableVale_IDCue" +
                    "ntaDescuentos, \r\n            True AS _from0\r\n        FROM MileLioModelStoreContai" +
                    "ner.Conf_Contable_Vale AS T\r\n    ) AS T1");
            // Key for ConfiguracionContableValeSet. Each method returns a different set name, so
            // each pair describes one entity set.
            return new KeyValuePair<string, string>("MileLioEntities.ConfiguracionContableValeSet", builder.ToString());
        }
        
        /// <summary>
        /// Returns the view for SucursalEmpleadosVarSet. It builds a SucursalEmpleadosVar entity
        /// from 12 columns of Sucursal_Empleados_Var.
        /// </summary>
        private KeyValuePair<string, string> GetView424() {
            System.Text.StringBuilder builder = new System.Text.StringBuilder();
            // Unlike most views in this class, this one maps no Dato1 to Dato6 columns. The
            // constructor has 12 arguments: the key, the employee, branch and employee-type IDs,
            // Comentarios, the validity range and the audit fields. UsrCreacion sits between
            // Comentarios and Vigencia_Desde in both lists. Argument order follows the entity's
            // property order, not the grouping of the table's columns.
            builder.Append("\r\n    SELECT VALUE -- Constructing SucursalEmpleadosVarSet\r\n        [MileLioMode" +
                    "l.SucursalEmpleadosVar](T1.SucursalEmpleadosVar_IDSucursalEmpleadosVar, T1.Sucur" +
                    "salEmpleadosVar_IDEmpleado, T1.SucursalEmpleadosVar_IDSucursal, T1.SucursalEmplea" +
                    "dosVar_IDTipoEmpleado, T1.SucursalEmpleadosVar_Comentarios, T1.SucursalEmpleadosV" +
                    "ar_UsrCreacion, T1.SucursalEmpleadosVar_VigenciaDesde, T1.SucursalEmpleadosVar_Vi" +
                    "genciaHasta, T1.SucursalEmpleadosVar_FechaCreacion, T1.SucursalEmpleadosVar_UsrMo" +
                    "dificacion, T1.SucursalEmpleadosVar_FechaModificacion, T1.SucursalEmpleadosVar_Row" +
                    "Version)\r\n    FROM (\r\n        SELECT \r\n            T.ID_Sucursal_Empleados_Var AS" +
                    " SucursalEmpleadosVar_IDSucursalEmpleadosVar, \r\n            T.ID_Empleado AS Sucur" +
                    "salEmpleadosVar_IDEmpleado, \r\n            T.ID_Sucursal AS SucursalEmpleadosVar_ID" +
                    "Sucursal, \r\n            T.ID_Tipo_Empleado AS SucursalEmpleadosVar_IDTipoEmpleado," +
                    " \r\n            T.Comentarios AS SucursalEmpleadosVar_Comentarios, \r\n            T.Usr_" +
                    "Creacion AS SucursalEmpleadosVar_UsrCreacion, \r\n            T.Vigencia_Desde AS Sucu" +
                    "rsalEmpleadosVar_VigenciaDesde, \r\n            T.Vigencia_Hasta AS SucursalEmpleados" +
                    "Var_VigenciaHasta, \r\n            T.Fecha_Creacion AS SucursalEmpleadosVar_FechaCrea" +
                    "cion, \r\n            T.Usr_Modificacion AS SucursalEmpleadosVar_UsrModificacion, \r\n    " +
                    "        T.Fecha_Modificacion AS SucursalEmpleadosVar_FechaModificacion, \r\n        " +
                    "    T.Row_Version AS SucursalEmpleadosVar_RowVersion, \r\n            True AS _from0" +
                    "\r\n        FROM MileLioModelStoreContainer.Sucursal_Empleados_Var AS T\r\n    ) AS T1");
            // Key for SucursalEmpleadosVarSet. The value is the finished query text from the
            // builder.
            return new KeyValuePair<string, string>("MileLioEntities.SucursalEmpleadosVarSet", builder.ToString());
        }
        
        /// <summary>
        /// Returns the view for ConsultaSQLSet, which turns each row of Consulta_SQL into a
        /// ConsultaSQL entity with 21 properties.
        /// </summary>
        private KeyValuePair<string, string> GetView425() {
            System.Text.StringBuilder builder = new System.Text.StringBuilder();
            // The alias [ConsultaSQL.ID_INTERNO_R2B] contains a dot. Square brackets make Entity
            // SQL read it as one identifier. Without them, T1.ConsultaSQL.ID_INTERNO_R2B would be
            // taken as member access on a ConsultaSQL member that T1 does not have. The alias is
            // bracketed in the same way where it is defined and where it is used as the 21st
            // argument, after EsReadonly.
            builder.Append("\r\n    SELECT VALUE -- Constructing ConsultaSQLSet\r\n        [MileLioModel.Consu" +
                    "ltaSQL](T1.ConsultaSQL_IDConsultaSQL, T1.ConsultaSQL_Nombre, T1.ConsultaSQL_Desc" +
                    "ripcion, T1.ConsultaSQL_Query, T1.ConsultaSQL_UsrCreacion, T1.ConsultaSQL_FechaCr" +
                    "eacion, T1.ConsultaSQL_UsrModificacion, T1.ConsultaSQL_FechaModificacion, T1.Cons" +
                    "ultaSQL_Dato1, T1.ConsultaSQL_Dato2, T1.ConsultaSQL_Dato3, T1.ConsultaSQL_Dato4, " +
                    "T1.ConsultaSQL_Dato5, T1.ConsultaSQL_Dato6, T1.ConsultaSQL_RowVersion, T1.Consult" +
                    "aSQL_HabilitadaSales, T1.ConsultaSQL_Grupo, T1.ConsultaSQL_SubGrupo, T1.ConsultaS" +
                    "QL_EsPrincipal, T1.ConsultaSQL_EsReadonly, T1.[ConsultaSQL.ID_INTERNO_R2B])\r\n    FR" +
                    "OM (\r\n        SELECT \r\n            T.ID_Consulta_SQL AS ConsultaSQL_IDConsultaSQL, " +
                    "\r\n            T.Nombre AS ConsultaSQL_Nombre, \r\n            T.Descripcion AS Con" +
                    "sultaSQL_Descripcion, \r\n            T.Query AS ConsultaSQL_Query, \r\n            T." +
                    "Usr_Creacion AS ConsultaSQL_UsrCreacion, \r\n            T.Fecha_Creacion AS Consult" +
                    "aSQL_FechaCreacion, \r\n            T.Usr_Modificacion AS ConsultaSQL_UsrModificacion" +
                    ", \r\n            T.Fecha_Modificacion AS ConsultaSQL_FechaModificacion, \r\n         " +
                    "   T.Dato1 AS ConsultaSQL_Dato1, \r\n            T.Dato2 AS ConsultaSQL_Dato2, \r\n      " +
                    "      T.Dato3 AS ConsultaSQL_Dato3, \r\n            T.Dato4 AS ConsultaSQL_Dato4, \r\n  " +
                    "          T.Dato5 AS ConsultaSQL_Dato5, \r\n            T.Dato6 AS ConsultaSQL_Dato6," +
                    " \r\n            T.Row_Version AS ConsultaSQL_RowVersion, \r\n            T.Habilitad" +
                    "a_Sales AS ConsultaSQL_HabilitadaSales, \r\n            T.Grupo AS ConsultaSQL_Grupo, " +
                    "\r\n            T.Sub_Grupo AS ConsultaSQL_SubGrupo, \r\n            T.Es_Principal AS " +
                    "ConsultaSQL_EsPrincipal, \r\n            T.Es_Readonly AS ConsultaSQL_EsReadonly, \r\n   " +
                    "         T.ID_INTERNO_R2B AS [ConsultaSQL.ID_INTERNO_R2B], \r\n            True AS _fr" +
                    "om0\r\n        FROM MileLioModelStoreContainer.Consulta_SQL AS T\r\n    ) AS T1");
            // Key for ConsultaSQLSet. It is matched against the container's set name as written.
            return new KeyValuePair<string, string>("MileLioEntities.ConsultaSQLSet", builder.ToString());
        }
        
        /// <summary>
        /// Returns the view for ConsultaSQLParamSet. It maps 19 columns of Consulta_SQL_Param,
        /// including Orden and Is_Nulleable, onto a ConsultaSQLParam entity.
        /// </summary>
        private KeyValuePair<string, string> GetView426() {
            System.Text.StringBuilder builder = new System.Text.StringBuilder();
            // The store column Tipo feeds the property named ConsultaSQLParam_tTipo. The alias
            // must keep that exact spelling, because it must match the argument name in the
            // constructor list. This query also reads ID_Consulta_SQL into a plain scalar
            // property, the same column name that ConsultaSQL uses for its key. No join is made in
            // this view, so each row is read on its own.
            builder.Append("\r\n    SELECT VALUE -- Constructing ConsultaSQLParamSet\r\n        [MileLioModel.Con" +
                    "sultaSQLParam](T1.ConsultaSQLParam_IDConsultaSQLParam, T1.ConsultaSQLParam_Nombr" +
                    "e, T1.ConsultaSQLParam_tTipo, T1.ConsultaSQLParam_ValorDefecto, T1.ConsultaSQLPar" +
                    "am_Entidad, T1.ConsultaSQLParam_IDConsultaSQL, T1.ConsultaSQLParam_UsrCreacion, T" +
                    "1.ConsultaSQLParam_FechaCreacion, T1.ConsultaSQLParam_UsrModificacion, T1.Consult" +
                    "aSQLParam_FechaModificacion, T1.ConsultaSQLParam_Dato1, T1.ConsultaSQLParam_Dato2" +
                    ", T1.ConsultaSQLParam_Dato3, T1.ConsultaSQLParam_Dato4, T1.ConsultaSQLParam_Dato5" +
                    ", T1.ConsultaSQLParam_Dato6, T1.ConsultaSQLParam_RowVersion, T1.ConsultaSQLParam_I" +
                    "sNulleable, T1.ConsultaSQLParam_Orden)\r\n    FROM (\r\n        SELECT \r\n            T" +
                    ".ID_Consulta_SQL_Param AS ConsultaSQLParam_IDConsultaSQLParam, \r\n            T.Nom" +
                    "bre AS ConsultaSQLParam_Nombre, \r\n            T.Tipo AS ConsultaSQLParam_tTipo, " +
                    "\r\n            T.Valor_Defecto AS ConsultaSQLParam_ValorDefecto, \r\n            T.En" +
                    "tidad AS ConsultaSQLParam_Entidad, \r\n            T.ID_Consulta_SQL AS ConsultaSQLParam_I" +
                    "DConsultaSQL, \r\n            T.Usr_Creacion AS ConsultaSQLParam_UsrCreacion, \r\n            T" +
                    ".Fecha_Creacion AS ConsultaSQLParam_FechaCreacion, \r\n            T.Usr_Modificaci" +
                    "on AS ConsultaSQLParam_UsrModificacion, \r\n            T.Fecha_Modificacion AS Con" +
                    "sultaSQLParam_FechaModificacion, \r\n            T.Dato1 AS ConsultaSQLParam_Dato1, " +
                    "\r\n            T.Dato2 AS ConsultaSQLParam_Dato2, \r\n            T.Dato3 AS Consulta" +
                    "SQLParam_Dato3, \r\n            T.Dato4 AS ConsultaSQLParam_Dato4, \r\n            T.Dat" +
                    "o5 AS ConsultaSQLParam_Dato5, \r\n            T.Dato6 AS ConsultaSQLParam_Dato6, \r\n  " +
                    "          T.Row_Version AS ConsultaSQLParam_RowVersion, \r\n            T.Is_Nulleab" +
                    "le AS ConsultaSQLParam_IsNulleable, \r\n            T.Orden AS ConsultaSQLParam_Orde" +
                    "n, \r\n            True AS _from0\r\n        FROM MileLioModelStoreContainer.Consulta_" +
                    "SQL_Param AS T\r\n    ) AS T1");
            // Key for ConsultaSQLParamSet. The query returns one entity for every row of
            // Consulta_SQL_Param.
            return new KeyValuePair<string, string>("MileLioEntities.ConsultaSQLParamSet", builder.ToString());
        }
        
        /// <summary>
        /// Returns the view for ConsultaSQLViewSet. It builds a ConsultaSQLView entity from 16
        /// columns of Consulta_SQL_View.
        /// </summary>
        private KeyValuePair<string, string> GetView427() {
            System.Text.StringBuilder builder = new System.Text.StringBuilder();
            // Tipo_Vista is read into the property ConsultaSQLView_tTipoVista. Layout and
            // ID_Consulta_SQL follow as the fourth and fifth arguments. As in the other views, the
            // audit columns, Dato1 to Dato6 and Row_Version come after the entity-specific ones,
            // and Row_Version is the last of the 16 arguments.
            builder.Append("\r\n    SELECT VALUE -- Constructing ConsultaSQLViewSet\r\n        [MileLioModel.Consu" +
                    "ltaSQLView](T1.ConsultaSQLView_IDConsultaSQLView, T1.ConsultaSQLView_Nombre, T1." +
                    "ConsultaSQLView_tTipoVista, T1.ConsultaSQLView_Layout, T1.ConsultaSQLView_IDConsu" +
                    "ltaSQL, T1.ConsultaSQLView_UsrCreacion, T1.ConsultaSQLView_FechaCreacion, T1.Cons" +
                    "ultaSQLView_UsrModificacion, T1.ConsultaSQLView_FechaModificacion, T1.ConsultaSQLV" +
                    "iew_Dato1, T1.ConsultaSQLView_Dato2, T1.ConsultaSQLView_Dato3, T1.ConsultaSQLView_" +
                    "Dato4, T1.ConsultaSQLView_Dato5, T1.ConsultaSQLView_Dato6, T1.ConsultaSQLView_RowV" +
                    "ersion)\r\n    FROM (\r\n        SELECT \r\n            T.ID_Consulta_SQL_View AS Cons" +
                    "ultaSQLView_IDConsultaSQLView, \r\n            T.Nombre AS ConsultaSQLView_Nombre, \r\n" +
                    "            T.Tipo_Vista AS ConsultaSQLView_tTipoVista, \r\n            T.Layout AS Con" +
                    "sultaSQLView_Layout, \r\n            T.ID_Consulta_SQL AS ConsultaSQLView_IDConsultaSQL," +
                    " \r\n            T.Usr_Creacion AS ConsultaSQLView_UsrCreacion, \r\n            T.Fecha_" +
                    "Creacion AS ConsultaSQLView_FechaCreacion, \r\n            T.Usr_Modificacion AS Consu" +
                    "ltaSQLView_UsrModificacion, \r\n            T.Fecha_Modificacion AS ConsultaSQLView_Fe" +
                    "chaModificacion, \r\n            T.Dato1 AS ConsultaSQLView_Dato1, \r\n            T.D" +
                    "ato2 AS ConsultaSQLView_Dato2, \r\n            T.Dato3 AS ConsultaSQLView_Dato3, \r\n      " +
                    "      T.Dato4 AS ConsultaSQLView_Dato4, \r\n            T.Dato5 AS ConsultaSQLView_Dato" +
                    "5, \r\n            T.Dato6 AS ConsultaSQLView_Dato6, \r\n            T.Row_Version AS Consu" +
                    "ltaSQLView_RowVersion, \r\n            True AS _from0\r\n        FROM MileLioModelStoreCo" +
                    "ntainer.Consulta_SQL_View AS T\r\n    ) AS T1");
            // Key for ConsultaSQLViewSet, paired with the query text.
            return new KeyValuePair<string, string>("MileLioEntities.ConsultaSQLViewSet", builder.ToString());
        }
        
        /// <summary>
        /// Returns the view for CategoriaClienteRetailSucursalSet. Each row of
        /// Categoria_Cliente_Retail_Sucursal becomes one entity with 20 properties: credit,
        /// discount, purchase limits and price list per category and branch.
        /// </summary>
        private KeyValuePair<string, string> GetView428() {
            // Builder capacity for the longest query in this group. A different number only
            // changes whether the buffer has to grow while the text is appended.
            const int length = 2794;
            System.Text.StringBuilder builder = new System.Text.StringBuilder(length);
            // The 20 arguments run as follows: key, category ID, branch ID, CreditoMaximo,
            // Descuento, the two purchase limits (amount and units), price-list ID, four audit
            // fields, Dato1 to Dato6, Row_Version and Borrado. As in CajaFondoFijo, Borrado is
            // only mapped. No WHERE clause drops rows by it.
            builder.Append("\r\n    SELECT VALUE -- Constructing CategoriaClienteRetailSucursalSet\r\n        [" +
                    "MileLioModel.CategoriaClienteRetailSucursal](T1.CategoriaClienteRetailSucursal_IDC" +
                    "ategoriaClienteRetailSucursal, T1.CategoriaClienteRetailSucursal_IDCategoriaClie" +
                    "nteRetail, T1.CategoriaClienteRetailSucursal_IDSucursal, T1.CategoriaClienteReta" +
                    "ilSucursal_CreditoMaximo, T1.CategoriaClienteRetailSucursal_Descuento, T1.Catego" +
                    "riaClienteRetailSucursal_LimiteCompraMonto, T1.CategoriaClienteRetailSucursal_Li" +
                    "miteCompraUnidades, T1.CategoriaClienteRetailSucursal_IDListaPrecio, T1.Categori" +
                    "aClienteRetailSucursal_UsrCreacion, T1.CategoriaClienteRetailSucursal_FechaCreac" +
                    "ion, T1.CategoriaClienteRetailSucursal_UsrModificacion, T1.CategoriaClienteRetai" +
                    "lSucursal_FechaModificacion, T1.CategoriaClienteRetailSucursal_Dato1, T1.Categor" +
                    "iaClienteRetailSucursal_Dato2, T1.CategoriaClienteRetailSucursal_Dato3, T1.Categ" +
                    "oriaClienteRetailSucursal_Dato4, T1.CategoriaClienteRetailSucursal_Dato5, T1.Cat" +
                    "egoriaClienteRetailSucursal_Dato6, T1.CategoriaClienteRetailSucursal_RowVersion," +
                    " T1.CategoriaClienteRetailSucursal_Borrado)\r\n    FROM (\r\n        SELECT \r\n      " +
                    "      T.ID_Categoria_Cliente_Retail_Sucursal AS CategoriaClienteRetailSucursal_I" +
                    "DCategoriaClienteRetailSucursal, \r\n            T.ID_Categoria_Cliente_Retail AS " +
                    "CategoriaClienteRetailSucursal_IDCategoriaClienteRetail, \r\n            T.ID_Sucu" +
                    "rsal AS CategoriaClienteRetailSucursal_IDSucursal, \r\n            T.Credito_Maxim" +
                    "o AS CategoriaClienteRetailSucursal_CreditoMaximo, \r\n            T.Descuento AS " +
                    "CategoriaClienteRetailSucursal_Descuento, \r\n            T.Limite_Compra_Monto AS" +
                    " CategoriaClienteRetailSucursal_LimiteCompraMonto, \r\n            T.Limite_Compra" +
                    "_Unidades AS CategoriaClienteRetailSucursal_LimiteCompraUnidades, \r\n            " +
                    "T.ID_Lista_Precio AS CategoriaClienteRetailSucursal_IDListaPrecio, \r\n           " +
                    " T.Usr_Creacion AS CategoriaClienteRetailSucursal_UsrCreacion, \r\n            T.F" +
                    "echa_Creacion AS CategoriaClienteRetailSucursal_FechaCreacion, \r\n            T.U" +
                    "sr_Modificacion AS CategoriaClienteRetailSucursal_UsrModificacion, \r\n           " +
                    " T.Fecha_Modificacion AS CategoriaClienteRetailSucursal_FechaModificacion, \r\n   " +
                    "         T.Dato1 AS CategoriaClienteRetailSucursal_Dato1, \r\n            T.Dato2 " +
                    "AS CategoriaClienteRetailSucursal_Dato2, \r\n            T.Dato3 AS CategoriaClien" +
                    "teRetailSucursal_Dato3, \r\n            T.Dato4 AS CategoriaClienteRetailSucursal_" +
                    "Dato4, \r\n            T.Dato5 AS CategoriaClienteRetailSucursal_Dato5, \r\n        " +
                    "    T.Dato6 AS CategoriaClienteRetailSucursal_Dato6, \r\n            T.Row_Version" +
                    " AS CategoriaClienteRetailSucursal_RowVersion, \r\n            T.Borrado AS Catego" +
                    "riaClienteRetailSucursal_Borrado, \r\n            True AS _from0\r\n        FROM MileLio" +
                    "ModelStoreContainer.Categoria_Cliente_Retail_Sucursal AS T\r\n    ) AS T1");
            // Key for CategoriaClienteRetailSucursalSet. It must match the entity set name,
            // including the container prefix before the dot.
            return new KeyValuePair<string, string>("MileLioEntities.CategoriaClienteRetailSucursalSet", builder.ToString());
        }
        
        /// <summary>
        /// Returns the view for PromocionSet. It maps all 23 listed columns of Promocion onto a
        /// Promocion entity and reads every row with no filter.
        /// </summary>
        private KeyValuePair<string, string> GetView429() {
            System.Text.StringBuilder builder = new System.Text.StringBuilder();
            // This constructor has 23 arguments, the most in this class. Tipo becomes
            // Promocion_tTipo, and Tipo_Promocion_Comision becomes
            // Promocion_tTipoPromocionComision, the last argument. ID_EMPRESA, Color and
            // Tipo_Promocion_Comision come after Row_Version in both lists. Keeping the inner
            // aliases and the outer arguments in step is what keeps each value in its own
            // property.
            builder.Append("\r\n    SELECT VALUE -- Constructing PromocionSet\r\n        [MileLioModel.Pro" +
                    "mocion](T1.Promocion_IDPromocion, T1.Promocion_Nombre, T1.Promocion_Descripcion, " +
                    "T1.Promocion_Habilitada, T1.Promocion_MensajePantalla, T1.Promocion_TextoAccion, " +
                    "T1.Promocion_TextoCADA, T1.Promocion_TextoCondicion, T1.Promocion_tTipo, T1.Promoc" +
                    "ion_UsrCreacion, T1.Promocion_FechaCreacion, T1.Promocion_UsrModificacion, T1.Prom" +
                    "ocion_FechaModificacion, T1.Promocion_Dato1, T1.Promocion_Dato2, T1.Promocion_Dato" +
                    "3, T1.Promocion_Dato4, T1.Promocion_Dato5, T1.Promocion_Dato6, T1.Promocion_RowVers" +
                    "ion, T1.Promocion_IDEmpresa, T1.Promocion_Color, T1.Promocion_tTipoPromocionComisi" +
                    "on)\r\n    FROM (\r\n        SELECT \r\n            T.ID_Promocion AS Promocion_IDP" +
                    "romocion, \r\n            T.Nombre AS Promocion_Nombre, \r\n            T.Descripcion" +
                    " AS Promocion_Descripcion, \r\n            T.Habilitada AS Promocion_Habilitada, \r\n   " +
                    "         T.Mensaje_Pantalla AS Promocion_MensajePantalla, \r\n            T.Texto_Acc" +
                    "ion AS Promocion_TextoAccion, \r\n            T.Texto_CADA AS Promocion_TextoCADA, " +
                    "\r\n            T.Texto_Condicion AS Promocion_TextoCondicion, \r\n            T.Tipo" +
                    " AS Promocion_tTipo, \r\n            T.Usr_Creacion AS Promocion_UsrCreacion, \r\n       " +
                    "     T.Fecha_Creacion AS Promocion_FechaCreacion, \r\n            T.Usr_Modificacion" +
                    " AS Promocion_UsrModificacion, \r\n            T.Fecha_Modificacion AS Promocion_Fe" +
                    "chaModificacion, \r\n            T.Dato1 AS Promocion_Dato1, \r\n            T.Dato2 AS" +
                    " Promocion_Dato2, \r\n            T.Dato3 AS Promocion_Dato3, \r\n            T.Dato4 AS " +
                    "Promocion_Dato4, \r\n            T.Dato5 AS Promocion_Dato5, \r\n            T.Dato6 AS P" +
                    "romocion_Dato6, \r\n            T.Row_Version AS Promocion_RowVersion, \r\n            T" +
                    ".ID_EMPRESA AS Promocion_IDEmpresa, \r\n            T.Color AS Promocion_Color, \r\n      " +
                    "      T.Tipo_Promocion_Comision AS Promocion_tTipoPromocionComision, \r\n            Tru" +
                    "e AS _from0\r\n        FROM MileLioModelStoreContainer.Promocion AS T\r\n    ) AS T1");
            // Key for PromocionSet, returned with the finished query. Like every method here, it
            // builds a new string on each call and keeps nothing between calls.
            return new KeyValuePair<string, string>("MileLioEntities.PromocionSet", builder.ToString());
        }
    }
}
