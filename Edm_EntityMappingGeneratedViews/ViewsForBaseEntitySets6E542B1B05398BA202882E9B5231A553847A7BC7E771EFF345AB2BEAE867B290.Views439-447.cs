/*
 * Supplies Entity Framework with fixed query views for entity sets of the MileLio model, as a
 * sealed partial class derived from EntityViewContainer. Each GetViewNNN method returns a pair:
 * the key names a container entity set, and the value is an Entity SQL query that reads one store
 * table and builds entities of one model type from it. In each query, an inner SELECT renames
 * every store column to an alias prefixed with the entity name, and the outer SELECT VALUE passes
 * those aliases to the type's constructor. The methods share no state and can be called in any
 * order. Short queries are single literals; longer ones are joined in a StringBuilder.
 */
namespace Edm_EntityMappingGeneratedViews
{
    public sealed partial class ViewsForBaseEntitySets6E542B1B05398BA202882E9B5231A553847A7BC7E771EFF345AB2BEAE867B290 : System.Data.Mapping.EntityViewContainer
    {
        /// <summary>
        /// Maps CuentaClienteSet onto the Cuenta_Cliente store table. The key is written as
        /// container name, a dot, then set name, and it is the only part of the pair that says
        /// which set the query serves.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView439()
        {
            // Entity SQL constructor arguments are positional, so these 19 T1 values must appear
            // in the order in which the CuentaCliente type declares its properties; swapping two
            // would put values into the wrong properties. The text after -- is an Entity SQL
            // comment that runs to the next \r\n, so deleting that line break would turn the rest
            // of the query into comment.
            return new System.Collections.Generic.KeyValuePair<string, string>("MileLioEntities.CuentaClienteSet", "\r\n    SELECT VALUE -- Constructing CuentaClienteSet\r\n        [MileLioModel.CuentaCliente](T1.CuentaCliente_IDCuentaCliente, T1.CuentaCliente_IDCliente, T1.CuentaCliente_IDSistemaExterno, T1.CuentaCliente_IdentificadorExterno, T1.CuentaCliente_IDImagen, T1.CuentaCliente_NombreExterno, T1.CuentaCliente_tMedioIngreso, T1.CuentaCliente_ConexionDatos, T1.CuentaCliente_UsrCreacion, T1.CuentaCliente_FechaCreacion, T1.CuentaCliente_UsrModificacion, T1.CuentaCliente_FechaModificacion, T1.CuentaCliente_Dato1, T1.CuentaCliente_Dato2, T1.CuentaCliente_Dato3, T1.CuentaCliente_Dato4, T1.CuentaCliente_Dato5, T1.CuentaCliente_Dato6, T1.CuentaCliente_RowVersion)\r\n    FROM (\r\n        SELECT \r\n            T.ID_Cuenta_Cliente AS CuentaCliente_IDCuentaCliente, \r\n            T.ID_Cliente AS CuentaCliente_IDCliente, \r\n            T.ID_Sistema_Externo AS CuentaCliente_IDSistemaExterno, \r\n            T.Identificador_Externo AS CuentaCliente_IdentificadorExterno, \r\n            T.ID_Imagen AS CuentaCliente_IDImagen, \r\n            T.Nombre_Externo AS CuentaCliente_NombreExterno, \r\n            T.Medio_Ingreso AS CuentaCliente_tMedioIngreso, \r\n            T.Conexion_Datos AS CuentaCliente_ConexionDatos, \r\n            T.Usr_Creacion AS CuentaCliente_UsrCreacion, \r\n            T.Fecha_Creacion AS CuentaCliente_FechaCreacion, \r\n            T.Usr_Modificacion AS CuentaCliente_UsrModificacion, \r\n            T.Fecha_Modificacion AS CuentaCliente_FechaModificacion, \r\n            T.Dato1 AS CuentaCliente_Dato1, \r\n            T.Dato2 AS CuentaCliente_Dato2, \r\n            T.Dato3 AS CuentaCliente_Dato3, \r\n            T.Dato4 AS CuentaCliente_Dato4, \r\n            T.Dato5 AS CuentaCliente_Dato5, \r\n            T.Dato6 AS CuentaCliente_Dato6, \r\n            T.Row_Version AS CuentaCliente_RowVersion, \r\n            True AS _from0\r\n        FROM MileLioModelStoreContainer.Cuenta_Cliente AS T\r\n    ) AS T1");
        }
        /// <summary>
        /// Builds SistemaExternoSet from Sistema_Externo in the same shape as GetView439. The
        /// alias, such as SistemaExterno_IDEmpresa for ID_EMPRESA, is only a link between the inner
        /// column and the outer argument list; the argument's position picks the property.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView440()
        {
            // Each store column appears only on the T.<column> side of the inner SELECT, and the
            // outer query sees it only through its alias. Renaming a table column therefore
            // changes one spot, while renaming an alias means changing both its inner definition
            // and its outer use, or the outer query names something that does not exist.
            return new System.Collections.Generic.KeyValuePair<string, string>("MileLioEntities.SistemaExternoSet", "\r\n    SELECT VALUE -- Constructing SistemaExternoSet\r\n        [MileLioModel.SistemaExterno](T1.SistemaExterno_IDSistemaExterno, T1.SistemaExterno_Nombre, T1.SistemaExterno_IDEmpresa, T1.SistemaExterno_IDImagen, T1.SistemaExterno_Conexion, T1.SistemaExterno_ConexionDatos, T1.SistemaExterno_Implementacion, T1.SistemaExterno_IDGrupo, T1.SistemaExterno_UsrCreacion, T1.SistemaExterno_FechaCreacion, T1.SistemaExterno_UsrModificacion, T1.SistemaExterno_FechaModificacion, T1.SistemaExterno_Dato1, T1.SistemaExterno_Dato2, T1.SistemaExterno_Dato3, T1.SistemaExterno_Dato4, T1.SistemaExterno_Dato5, T1.SistemaExterno_Dato6, T1.SistemaExterno_RowVersion)\r\n    FROM (\r\n        SELECT \r\n            T.ID_Sistema_Externo AS SistemaExterno_IDSistemaExterno, \r\n            T.Nombre AS SistemaExterno_Nombre, \r\n            T.ID_EMPRESA AS SistemaExterno_IDEmpresa, \r\n            T.ID_Imagen AS SistemaExterno_IDImagen, \r\n            T.Conexion AS SistemaExterno_Conexion, \r\n            T.Conexion_Datos AS SistemaExterno_ConexionDatos, \r\n            T.Implementacion AS SistemaExterno_Implementacion, \r\n            T.ID_Grupo AS SistemaExterno_IDGrupo, \r\n            T.Usr_Creacion AS SistemaExterno_UsrCreacion, \r\n            T.Fecha_Creacion AS SistemaExterno_FechaCreacion, \r\n            T.Usr_Modificacion AS SistemaExterno_UsrModificacion, \r\n            T.Fecha_Modificacion AS SistemaExterno_FechaModificacion, \r\n            T.Dato1 AS SistemaExterno_Dato1, \r\n            T.Dato2 AS SistemaExterno_Dato2, \r\n            T.Dato3 AS SistemaExterno_Dato3, \r\n            T.Dato4 AS SistemaExterno_Dato4, \r\n            T.Dato5 AS SistemaExterno_Dato5, \r\n            T.Dato6 AS SistemaExterno_Dato6, \r\n            T.Row_Version AS SistemaExterno_RowVersion, \r\n            True AS _from0\r\n        FROM MileLioModelStoreContainer.Sistema_Externo AS T\r\n    ) AS T1");
        }
        /// <summary>
        /// Builds the MapeoCodigosSistemaSet view over MAPEO_CODIGOS_SISTEMA. Unlike the
        /// literal-returning methods, it appends the text in pieces and turns it into a string
        /// once, in the return.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView441()
        {
            // 2110 is only the builder's starting capacity. If the joined text is longer, the
            // builder grows; if it is shorter, the spare room goes unused. Editing the pieces
            // never needs this number changed for the result to be correct.
            System.Text.StringBuilder builder = new System.Text.StringBuilder(2110);
            // The query text is split into fixed-size pieces that cut through identifiers and even
            // through "\r\n", as at "_C" + "odigoMileLio" and "\r" + "\n". Only the joined string
            // matters, so an edit must keep every piece boundary byte-exact, or an identifier ends
            // up misspelled.
            builder.Append("\r\n    SELECT VALUE -- Constructing MapeoCodigosSistemaSet\r\n        [MileLioModel.");
            // These pieces build the constructor's 19 arguments, which must follow the
            // MapeoCodigosSistema type's property order, just as in GetView439.
            builder.Append("MapeoCodigosSistema](T1.MapeoCodigosSistema_IDMapeo, T1.MapeoCodigosSistema_IDSi");
            builder.Append("stemaExterno, T1.MapeoCodigosSistema_CodigoExterno, T1.MapeoCodigosSistema_Descr");
            builder.Append("ipcionExterna, T1.MapeoCodigosSistema_DatosAdicionales, T1.MapeoCodigosSistema_C");
            builder.Append("odigoMileLio, T1.MapeoCodigosSistema_tEntidad, T1.MapeoCodigosSistema_IDSucursal,");
            builder.Append(" T1.MapeoCodigosSistema_UsrCreacion, T1.MapeoCodigosSistema_FechaCreacion, T1.Ma");
            builder.Append("peoCodigosSistema_UsrModificacion, T1.MapeoCodigosSistema_FechaModificacion, T1.");
            builder.Append("MapeoCodigosSistema_Dato1, T1.MapeoCodigosSistema_Dato2, T1.MapeoCodigosSistema_");
            builder.Append("Dato3, T1.MapeoCodigosSistema_Dato4, T1.MapeoCodigosSistema_Dato5, T1.MapeoCodig");
            // The closing parenthesis ends the argument list. The text after FROM ( opens the
            // inner query that defines every alias used above.
            builder.Append("osSistema_Dato6, T1.MapeoCodigosSistema_RowVersion)\r\n    FROM (\r\n        SELECT ");
            // The inner SELECT lists one store column per alias. Its order need not match the
            // argument order, because the outer query picks each value by alias name and not by
            // position.
            builder.Append("\r\n            T.ID_MAPEO AS MapeoCodigosSistema_IDMapeo, \r\n            T.ID_Sist");
            builder.Append("ema_Externo AS MapeoCodigosSistema_IDSistemaExterno, \r\n            T.CODIGO_Exte");
            builder.Append("rno AS MapeoCodigosSistema_CodigoExterno, \r\n            T.Descripcion_Externa AS");
            builder.Append(" MapeoCodigosSistema_DescripcionExterna, \r\n            T.Datos_Adicionales AS Ma");
            builder.Append("peoCodigosSistema_DatosAdicionales, \r\n            T.CODIGO_MILELIO AS MapeoCodigo");
            builder.Append("sSistema_CodigoMileLio, \r\n            T.Entidad AS MapeoCodigosSistema_tEntidad, ");
            builder.Append("\r\n            T.ID_SUCURSAL AS MapeoCodigosSistema_IDSucursal, \r\n            T.U");
            builder.Append("sr_Creacion AS MapeoCodigosSistema_UsrCreacion, \r\n            T.Fecha_Creacion A");
            builder.Append("S MapeoCodigosSistema_FechaCreacion, \r\n            T.Usr_Modificacion AS MapeoCo");
            builder.Append("digosSistema_UsrModificacion, \r\n            T.Fecha_Modificacion AS MapeoCodigos");
            builder.Append("Sistema_FechaModificacion, \r\n            T.Dato1 AS MapeoCodigosSistema_Dato1, \r");
            builder.Append("\n            T.Dato2 AS MapeoCodigosSistema_Dato2, \r\n            T.Dato3 AS Mape");
            builder.Append("oCodigosSistema_Dato3, \r\n            T.Dato4 AS MapeoCodigosSistema_Dato4, \r\n   ");
            builder.Append("         T.Dato5 AS MapeoCodigosSistema_Dato5, \r\n            T.Dato6 AS MapeoCod");
            builder.Append("igosSistema_Dato6, \r\n            T.Row_Version AS MapeoCodigosSistema_RowVersion");
            // The FROM clause names the store entity set as container.set, so
            // MileLioModelStoreContainer and MAPEO_CODIGOS_SISTEMA (split across this piece and
            // the next) must together resolve in the storage model.
            builder.Append(", \r\n            True AS _from0\r\n        FROM MileLioModelStoreContainer.MAPEO_COD");
            // The last piece closes the derived table and names it T1, the qualifier on every
            // argument of the outer constructor call.
            builder.Append("IGOS_SISTEMA AS T\r\n    ) AS T1");
            // The parser ignores the -- Constructing text in the first piece, so this key, not
            // that comment, decides which set the view is for.
            return new System.Collections.Generic.KeyValuePair<string, string>("MileLioEntities.MapeoCodigosSistemaSet", builder.ToString());
        }
        /// <summary>
        /// Builds RecalculoComisionSet from Recalculo_Comision. Here RowVersion comes before Dato1
        /// to Dato6, whereas in GetView439 it comes last. Argument order follows each type's own
        /// property order, so pieces cannot be copied between methods without checking it.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView442()
        {
            // Column and property names need not correspond. ID_VENDEDOR feeds
            // RecalculoComision_IDUsuarioVendedor, so the column behind a property is found by
            // following the alias, not by matching names.
            return new System.Collections.Generic.KeyValuePair<string, string>("MileLioEntities.RecalculoComisionSet", "\r\n    SELECT VALUE -- Constructing RecalculoComisionSet\r\n        [MileLioModel.RecalculoComision](T1.RecalculoComision_IDRecalculoComision, T1.RecalculoComision_IDSucursal, T1.RecalculoComision_IDUsuarioVendedor, T1.RecalculoComision_IDTipoEmpleado, T1.RecalculoComision_FechaDesde, T1.RecalculoComision_FechaHasta, T1.RecalculoComision_UsrCreacion, T1.RecalculoComision_FechaCreacion, T1.RecalculoComision_UsrModificacion, T1.RecalculoComision_FechaModificacion, T1.RecalculoComision_RowVersion, T1.RecalculoComision_Dato1, T1.RecalculoComision_Dato2, T1.RecalculoComision_Dato3, T1.RecalculoComision_Dato4, T1.RecalculoComision_Dato5, T1.RecalculoComision_Dato6)\r\n    FROM (\r\n        SELECT \r\n            T.ID_Recalculo_Comision AS RecalculoComision_IDRecalculoComision, \r\n            T.ID_SUCURSAL AS RecalculoComision_IDSucursal, \r\n            T.ID_VENDEDOR AS RecalculoComision_IDUsuarioVendedor, \r\n            T.ID_TIPO_EMPLEADO AS RecalculoComision_IDTipoEmpleado, \r\n            T.Fecha_Desde AS RecalculoComision_FechaDesde, \r\n            T.Fecha_Hasta AS RecalculoComision_FechaHasta, \r\n            T.Usr_Creacion AS RecalculoComision_UsrCreacion, \r\n            T.Fecha_Creacion AS RecalculoComision_FechaCreacion, \r\n            T.Usr_Modificacion AS RecalculoComision_UsrModificacion, \r\n            T.Fecha_Modificacion AS RecalculoComision_FechaModificacion, \r\n            T.Row_Version AS RecalculoComision_RowVersion, \r\n            T.Dato1 AS RecalculoComision_Dato1, \r\n            T.Dato2 AS RecalculoComision_Dato2, \r\n            T.Dato3 AS RecalculoComision_Dato3, \r\n            T.Dato4 AS RecalculoComision_Dato4, \r\n            T.Dato5 AS RecalculoComision_Dato5, \r\n            T.Dato6 AS RecalculoComision_Dato6, \r\n            True AS _from0\r\n        FROM MileLioModelStoreContainer.Recalculo_Comision AS T\r\n    ) AS T1");
        }
        /// <summary>
        /// Builds CambioTipoEmpleadoSet from CAMBIO_TIPO_EMPLEADO, with RowVersion before the Dato
        /// columns, as in GetView442.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView443()
        {
            // The 17 arguments run from IDCambioTipoEmpleado to Dato6. TIPO_POR_SUCURSAL supplies
            // the sixth, TipoSucursal, through its alias.
            return new System.Collections.Generic.KeyValuePair<string, string>("MileLioEntities.CambioTipoEmpleadoSet", "\r\n    SELECT VALUE -- Constructing CambioTipoEmpleadoSet\r\n        [MileLioModel.CambioTipoEmpleado](T1.CambioTipoEmpleado_IDCambioTipoEmpleado, T1.CambioTipoEmpleado_IDTipoEmpleadoDesde, T1.CambioTipoEmpleado_IDTipoEmpleadoHasta, T1.CambioTipoEmpleado_DiasCambio, T1.CambioTipoEmpleado_IDSucursal, T1.CambioTipoEmpleado_TipoSucursal, T1.CambioTipoEmpleado_UsrCreacion, T1.CambioTipoEmpleado_FechaCreacion, T1.CambioTipoEmpleado_UsrModificacion, T1.CambioTipoEmpleado_FechaModificacion, T1.CambioTipoEmpleado_RowVersion, T1.CambioTipoEmpleado_Dato1, T1.CambioTipoEmpleado_Dato2, T1.CambioTipoEmpleado_Dato3, T1.CambioTipoEmpleado_Dato4, T1.CambioTipoEmpleado_Dato5, T1.CambioTipoEmpleado_Dato6)\r\n    FROM (\r\n        SELECT \r\n            T.ID_CAMBIO_TIPO_EMPLEADO AS CambioTipoEmpleado_IDCambioTipoEmpleado, \r\n            T.ID_TIPO_EMPLEADO_DESDE AS CambioTipoEmpleado_IDTipoEmpleadoDesde, \r\n            T.ID_TIPO_EMPLEADO_HASTA AS CambioTipoEmpleado_IDTipoEmpleadoHasta, \r\n            T.DIAS_CAMBIO AS CambioTipoEmpleado_DiasCambio, \r\n            T.ID_SUCURSAL AS CambioTipoEmpleado_IDSucursal, \r\n            T.TIPO_POR_SUCURSAL AS CambioTipoEmpleado_TipoSucursal, \r\n            T.Usr_Creacion AS CambioTipoEmpleado_UsrCreacion, \r\n            T.Fecha_Creacion AS CambioTipoEmpleado_FechaCreacion, \r\n            T.Usr_Modificacion AS CambioTipoEmpleado_UsrModificacion, \r\n            T.Fecha_Modificacion AS CambioTipoEmpleado_FechaModificacion, \r\n            T.Row_Version AS CambioTipoEmpleado_RowVersion, \r\n            T.Dato1 AS CambioTipoEmpleado_Dato1, \r\n            T.Dato2 AS CambioTipoEmpleado_Dato2, \r\n            T.Dato3 AS CambioTipoEmpleado_Dato3, \r\n            T.Dato4 AS CambioTipoEmpleado_Dato4, \r\n            T.Dato5 AS CambioTipoEmpleado_Dato5, \r\n            T.Dato6 AS CambioTipoEmpleado_Dato6, \r\n            True AS _from0\r\n        FROM MileLioModelStoreContainer.CAMBIO_TIPO_EMPLEADO AS T\r\n    ) AS T1");
        }
        /// <summary>
        /// Builds the view for the DocumentoFormularioOtros set from DOCUMENTO_FORMULARIO_OTROS.
        /// Unlike the other sets, its name has no Set suffix, both in the key and in the query
        /// comment, so the key has to stay as written here.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView444()
        {
            System.Text.StringBuilder builder = new System.Text.StringBuilder(3065);
            builder.Append("\r\n    SELECT VALUE -- Constructing DocumentoFormularioOtros\r\n        [MileLioMode");
            builder.Append("l.DocumentoFormularioOtros](T1.DocumentoFormularioOtros_IDDocumentoFormularioOtr");
            builder.Append("os, T1.DocumentoFormularioOtros_IDTipoDocumento, T1.DocumentoFormularioOtros_Can");
            builder.Append("tidad, T1.DocumentoFormularioOtros_IDCliente, T1.DocumentoFormularioOtros_Detall");
            builder.Append("e, T1.DocumentoFormularioOtros_IDSucursal, T1.DocumentoFormularioOtros_IDFormula");
            builder.Append("rioNumerador, T1.DocumentoFormularioOtros_FormularioSerie, T1.DocumentoFormulari");
            builder.Append("oOtros_FormularioNumero, T1.DocumentoFormularioOtros_DocumentoSerie, T1.Document");
            builder.Append("oFormularioOtros_DocumentoNumero, T1.DocumentoFormularioOtros_ActiveForReplicati");
            // IDArqueoApertura sits between UsrCreacion and FechaCreacion, and IDPos comes last
            // after Dato6. This type's 25 arguments therefore break the pattern of the simpler
            // views, and any new argument goes where the type declares its property.
            builder.Append("on, T1.DocumentoFormularioOtros_UsrCreacion, T1.DocumentoFormularioOtros_IDArque");
            builder.Append("oApertura, T1.DocumentoFormularioOtros_FechaCreacion, T1.DocumentoFormularioOtro");
            builder.Append("s_UsrModificacion, T1.DocumentoFormularioOtros_FechaModificacion, T1.DocumentoFo");
            builder.Append("rmularioOtros_RowVersion, T1.DocumentoFormularioOtros_Dato1, T1.DocumentoFormula");
            builder.Append("rioOtros_Dato2, T1.DocumentoFormularioOtros_Dato3, T1.DocumentoFormularioOtros_D");
            builder.Append("ato4, T1.DocumentoFormularioOtros_Dato5, T1.DocumentoFormularioOtros_Dato6, T1.D");
            builder.Append("ocumentoFormularioOtros_IDPos)\r\n    FROM (\r\n        SELECT \r\n            T.ID_DO");
            builder.Append("CUMENTO_FORMULARIO_OTROS AS DocumentoFormularioOtros_IDDocumentoFormularioOtros,");
            builder.Append(" \r\n            T.ID_TIPO_DOCUMENTO AS DocumentoFormularioOtros_IDTipoDocumento, ");
            builder.Append("\r\n            T.CANTIDAD AS DocumentoFormularioOtros_Cantidad, \r\n            T.I");
            builder.Append("D_CLIENTE AS DocumentoFormularioOtros_IDCliente, \r\n            T.DETALLE AS Docu");
            builder.Append("mentoFormularioOtros_Detalle, \r\n            T.ID_SUCURSAL AS DocumentoFormulario");
            // Because the link is the alias, the ID_IMPRESORA column is what supplies
            // DocumentoFormularioOtros_IDFormularioNumerador, the seventh constructor argument.
            builder.Append("Otros_IDSucursal, \r\n            T.ID_IMPRESORA AS DocumentoFormularioOtros_IDFor");
            builder.Append("mularioNumerador, \r\n            T.FORMULARIO_Serie AS DocumentoFormularioOtros_F");
            builder.Append("ormularioSerie, \r\n            T.FORMULARIO_Numero AS DocumentoFormularioOtros_Fo");
            builder.Append("rmularioNumero, \r\n            T.DOCUMENTO_SERIE AS DocumentoFormularioOtros_Docu");
            builder.Append("mentoSerie, \r\n            T.DOCUMENTO_NUMERO AS DocumentoFormularioOtros_Documen");
            builder.Append("toNumero, \r\n            T.ACTIVE_FOR_REPLICATION AS DocumentoFormularioOtros_Act");
            builder.Append("iveForReplication, \r\n            T.Usr_Creacion AS DocumentoFormularioOtros_UsrC");
            builder.Append("reacion, \r\n            T.ID_ARQUEO_APERTURA AS DocumentoFormularioOtros_IDArqueo");
            builder.Append("Apertura, \r\n            T.Fecha_Creacion AS DocumentoFormularioOtros_FechaCreaci");
            builder.Append("on, \r\n            T.Usr_Modificacion AS DocumentoFormularioOtros_UsrModificacion");
            builder.Append(", \r\n            T.Fecha_Modificacion AS DocumentoFormularioOtros_FechaModificaci");
            builder.Append("on, \r\n            T.Row_Version AS DocumentoFormularioOtros_RowVersion, \r\n      ");
            builder.Append("      T.Dato1 AS DocumentoFormularioOtros_Dato1, \r\n            T.Dato2 AS Docume");
            builder.Append("ntoFormularioOtros_Dato2, \r\n            T.Dato3 AS DocumentoFormularioOtros_Dato");
            builder.Append("3, \r\n            T.Dato4 AS DocumentoFormularioOtros_Dato4, \r\n            T.Dato");
            builder.Append("5 AS DocumentoFormularioOtros_Dato5, \r\n            T.Dato6 AS DocumentoFormulari");
            // ID_POS is also listed after Dato6 in the inner query, in line with its last place
            // among the arguments, although the outer query would find it by alias wherever it
            // stood.
            builder.Append("oOtros_Dato6, \r\n            T.ID_POS AS DocumentoFormularioOtros_IDPos, \r\n      ");
            builder.Append("      True AS _from0\r\n        FROM MileLioModelStoreContainer.DOCUMENTO_FORMULARI");
            builder.Append("O_OTROS AS T\r\n    ) AS T1");
            return new System.Collections.Generic.KeyValuePair<string, string>("MileLioEntities.DocumentoFormularioOtros", builder.ToString());
        }
        /// <summary>
        /// Builds StockSucursalLimiteSet from STOCK_SUCURSAL_LIMITE. ID_DEPOSITO_DESTINO is aliased
        /// StockSucursalLimite_IDDepositoDetino, and that alias must be spelled identically in the
        /// inner SELECT and in the argument list, since the outer query looks it up by exact name.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView445()
        {
            // The query has no WHERE clause, so each row of STOCK_SUCURSAL_LIMITE becomes one
            // StockSucursalLimite entity, and an empty table yields an empty set rather than an
            // error. The same holds for every view here.
            return new System.Collections.Generic.KeyValuePair<string, string>("MileLioEntities.StockSucursalLimiteSet", "\r\n    SELECT VALUE -- Constructing StockSucursalLimiteSet\r\n        [MileLioModel.StockSucursalLimite](T1.StockSucursalLimite_IDStockSucursalLimite, T1.StockSucursalLimite_IDSucursalOrigen, T1.StockSucursalLimite_IDSucursalDestino, T1.StockSucursalLimite_IDDepositoDetino, T1.StockSucursalLimite_LimiteCantidad, T1.StockSucursalLimite_LimitePtaje, T1.StockSucursalLimite_UsrCreacion, T1.StockSucursalLimite_FechaCreacion, T1.StockSucursalLimite_UsrModificacion, T1.StockSucursalLimite_FechaModificacion, T1.StockSucursalLimite_RowVersion, T1.StockSucursalLimite_Dato1, T1.StockSucursalLimite_Dato2, T1.StockSucursalLimite_Dato3, T1.StockSucursalLimite_Dato4, T1.StockSucursalLimite_Dato5, T1.StockSucursalLimite_Dato6)\r\n    FROM (\r\n        SELECT \r\n            T.ID_STOCK_SUCURSAL_LIMITE AS StockSucursalLimite_IDStockSucursalLimite, \r\n            T.ID_SUCURSAL_ORIGEN AS StockSucursalLimite_IDSucursalOrigen, \r\n            T.ID_SUCURSAL_DESTINO AS StockSucursalLimite_IDSucursalDestino, \r\n            T.ID_DEPOSITO_DESTINO AS StockSucursalLimite_IDDepositoDetino, \r\n            T.LIMITE_CANTIDAD AS StockSucursalLimite_LimiteCantidad, \r\n            T.LIMITE_PTAJE AS StockSucursalLimite_LimitePtaje, \r\n            T.Usr_Creacion AS StockSucursalLimite_UsrCreacion, \r\n            T.Fecha_Creacion AS StockSucursalLimite_FechaCreacion, \r\n            T.Usr_Modificacion AS StockSucursalLimite_UsrModificacion, \r\n            T.Fecha_Modificacion AS StockSucursalLimite_FechaModificacion, \r\n            T.Row_Version AS StockSucursalLimite_RowVersion, \r\n            T.Dato1 AS StockSucursalLimite_Dato1, \r\n            T.Dato2 AS StockSucursalLimite_Dato2, \r\n            T.Dato3 AS StockSucursalLimite_Dato3, \r\n            T.Dato4 AS StockSucursalLimite_Dato4, \r\n            T.Dato5 AS StockSucursalLimite_Dato5, \r\n            T.Dato6 AS StockSucursalLimite_Dato6, \r\n            True AS _from0\r\n        FROM MileLioModelStoreContainer.STOCK_SUCURSAL_LIMITE AS T\r\n    ) AS T1");
        }
        /// <summary>
        /// Builds ReciboDocumentoPagoSet from RECIBO_DOCUMENTO_PAGO. The first argument,
        /// IDReciboDocumentoPago, comes from the column ID_RECIBO_DOCUMENTO, whose name is shorter
        /// than the property's.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView446()
        {
            // MontoPago, ImporteDescuento and ValorCotizacion are the fourth to sixth of 17
            // arguments. Adding a column means adding it to the inner SELECT and inserting its
            // alias into the argument list at its property's position, with the others kept in
            // order.
            return new System.Collections.Generic.KeyValuePair<string, string>("MileLioEntities.ReciboDocumentoPagoSet", "\r\n    SELECT VALUE -- Constructing ReciboDocumentoPagoSet\r\n        [MileLioModel.ReciboDocumentoPago](T1.ReciboDocumentoPago_IDReciboDocumentoPago, T1.ReciboDocumentoPago_IDRecibo, T1.ReciboDocumentoPago_IDDocumentoPago, T1.ReciboDocumentoPago_MontoPago, T1.ReciboDocumentoPago_ImporteDescuento, T1.ReciboDocumentoPago_ValorCotizacion, T1.ReciboDocumentoPago_UsrCreacion, T1.ReciboDocumentoPago_FechaCreacion, T1.ReciboDocumentoPago_UsrModificacion, T1.ReciboDocumentoPago_FechaModificacion, T1.ReciboDocumentoPago_RowVersion, T1.ReciboDocumentoPago_Dato1, T1.ReciboDocumentoPago_Dato2, T1.ReciboDocumentoPago_Dato3, T1.ReciboDocumentoPago_Dato4, T1.ReciboDocumentoPago_Dato5, T1.ReciboDocumentoPago_Dato6)\r\n    FROM (\r\n        SELECT \r\n            T.ID_RECIBO_DOCUMENTO AS ReciboDocumentoPago_IDReciboDocumentoPago, \r\n            T.ID_RECIBO AS ReciboDocumentoPago_IDRecibo, \r\n            T.ID_DOCUMENTO_PAGO AS ReciboDocumentoPago_IDDocumentoPago, \r\n            T.Monto_Pago AS ReciboDocumentoPago_MontoPago, \r\n            T.Importe_Descuento AS ReciboDocumentoPago_ImporteDescuento, \r\n            T.Valor_Cotizacion AS ReciboDocumentoPago_ValorCotizacion, \r\n            T.Usr_Creacion AS ReciboDocumentoPago_UsrCreacion, \r\n            T.Fecha_Creacion AS ReciboDocumentoPago_FechaCreacion, \r\n            T.Usr_Modificacion AS ReciboDocumentoPago_UsrModificacion, \r\n            T.Fecha_Modificacion AS ReciboDocumentoPago_FechaModificacion, \r\n            T.Row_Version AS ReciboDocumentoPago_RowVersion, \r\n            T.Dato1 AS ReciboDocumentoPago_Dato1, \r\n            T.Dato2 AS ReciboDocumentoPago_Dato2, \r\n            T.Dato3 AS ReciboDocumentoPago_Dato3, \r\n            T.Dato4 AS ReciboDocumentoPago_Dato4, \r\n            T.Dato5 AS ReciboDocumentoPago_Dato5, \r\n            T.Dato6 AS ReciboDocumentoPago_Dato6, \r\n            True AS _from0\r\n        FROM MileLioModelStoreContainer.RECIBO_DOCUMENTO_PAGO AS T\r\n    ) AS T1");
        }
        /// <summary>
        /// Builds the CFE_DATA set from the CFE_DATA store table into MileLioModel.CFEData
        /// entities. Its first argument, IDDocumento, comes from ID_DOCUMENTO rather than from a
        /// column named after the table.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView447()
        {
            // This view has 26 arguments, one more than GetView444, yet a smaller starting
            // capacity, 2104 against 3065. The capacity only presizes the buffer and has no effect
            // on the text produced.
            System.Text.StringBuilder builder = new System.Text.StringBuilder(2104);
            // The comment says CFE_DATA while the constructor names MileLioModel.CFEData. The
            // parser resolves only the bracketed type name; the comment text plays no part.
            builder.Append("\r\n    SELECT VALUE -- Constructing CFE_DATA\r\n        [MileLioModel.CFEData](T1.CF");
            builder.Append("EData_IDDocumento, T1.CFEData_CodSeguridad, T1.CFEData_AutorizacionCAE, T1.CFEDa");
            builder.Append("ta_VencimientoCAE, T1.CFEData_InicioCAE, T1.CFEData_FinCAE, T1.CFEData_HoraFirma");
            builder.Append("do, T1.CFEData_URLVerifTexto, T1.CFEData_URLQR, T1.CFEData_XMLGenerado, T1.CFEDa");
            builder.Append("ta_UsrCreacion, T1.CFEData_FechaCreacion, T1.CFEData_UsrModificacion, T1.CFEData");
            builder.Append("_FechaModificacion, T1.CFEData_RowVersion, T1.CFEData_Dato1, T1.CFEData_Dato2, T");
            builder.Append("1.CFEData_Dato3, T1.CFEData_Dato4, T1.CFEData_Dato5, T1.CFEData_Dato6, T1.CFEDat");
            // TipoCFE, tEstado, ActiveForReplication and IDSucursal follow the Dato columns at the
            // end of the list, so they stay after Dato6 unless the CFEData type's property order
            // changes.
            builder.Append("a_XmlAdenda, T1.CFEData_TipoCFE, T1.CFEData_tEstado, T1.CFEData_ActiveForReplica");
            builder.Append("tion, T1.CFEData_IDSucursal)\r\n    FROM (\r\n        SELECT \r\n            T.ID_DOCU");
            builder.Append("MENTO AS CFEData_IDDocumento, \r\n            T.Cod_Seguridad AS CFEData_CodSeguri");
            builder.Append("dad, \r\n            T.Autorizacion_CAE AS CFEData_AutorizacionCAE, \r\n            ");
            builder.Append("T.Vencimiento_CAE AS CFEData_VencimientoCAE, \r\n            T.Inicio_CAE AS CFEDa");
            builder.Append("ta_InicioCAE, \r\n            T.Fin_CAE AS CFEData_FinCAE, \r\n            T.Hora_Fi");
            builder.Append("rmado AS CFEData_HoraFirmado, \r\n            T.URL_Verif_Texto AS CFEData_URLVeri");
            builder.Append("fTexto, \r\n            T.URL_QR AS CFEData_URLQR, \r\n            T.XML_GENERADO AS");
            builder.Append(" CFEData_XMLGenerado, \r\n            T.Usr_Creacion AS CFEData_UsrCreacion, \r\n   ");
            builder.Append("         T.Fecha_Creacion AS CFEData_FechaCreacion, \r\n            T.Usr_Modifica");
            builder.Append("cion AS CFEData_UsrModificacion, \r\n            T.Fecha_Modificacion AS CFEData_F");
            builder.Append("echaModificacion, \r\n            T.Row_Version AS CFEData_RowVersion, \r\n         ");
            builder.Append("   T.Dato1 AS CFEData_Dato1, \r\n            T.Dato2 AS CFEData_Dato2, \r\n         ");
            builder.Append("   T.Dato3 AS CFEData_Dato3, \r\n            T.Dato4 AS CFEData_Dato4, \r\n         ");
            builder.Append("   T.Dato5 AS CFEData_Dato5, \r\n            T.Dato6 AS CFEData_Dato6, \r\n         ");
            builder.Append("   T.XML_ADENDA AS CFEData_XmlAdenda, \r\n            T.TIPO_CFE AS CFEData_TipoCF");
            // The store column Estado reaches the model as the tEstado argument through the alias
            // CFEData_tEstado; the t prefix exists only on the model side.
            builder.Append("E, \r\n            T.Estado AS CFEData_tEstado, \r\n            T.ACTIVE_FOR_REPLICA");
            builder.Append("TION AS CFEData_ActiveForReplication, \r\n            T.ID_SUCURSAL AS CFEData_IDS");
            builder.Append("ucursal, \r\n            True AS _from0\r\n        FROM MileLioModelStoreContainer.CF");
            builder.Append("E_DATA AS T\r\n    ) AS T1");
            // The key differs in form from the type MileLioModel.CFEData. Both must stay exactly as
            // the container and model declare them.
            return new System.Collections.Generic.KeyValuePair<string, string>("MileLioEntities.CFE_DATA", builder.ToString());
        }
    }
}
