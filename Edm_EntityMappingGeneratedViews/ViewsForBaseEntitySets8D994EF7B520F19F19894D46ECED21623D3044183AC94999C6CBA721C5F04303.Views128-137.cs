/*
 * Supplies Entity SQL text for ten tables of the MileLioModelStoreContainer store schema, each
 * query rebuilding the store row type from the matching conceptual entity set in MileLioEntities.
 * Each GetView method returns a pair: the key is the qualified store entity set name, and the
 * value is a query shaped as SELECT VALUE [store type](columns) FROM (SELECT renamed properties
 * FROM conceptual set) AS T1. The methods read and write no fields and share no state, so they can
 * be called in any order or repeatedly, and each call builds a fresh string. Longer queries are
 * assembled in a pre-sized StringBuilder, while shorter ones are a single concatenated literal.
 */
namespace Edm_EntityMappingGeneratedViews
{
    using System;
    using System.Data.Mapping;
    
    public sealed partial class ViewsForBaseEntitySets8D994EF7B520F19F19894D46ECED21623D3044183AC94999C6CBA721C5F04303 : EntityViewContainer
    {
        /// <summary>
        /// Creates a view that corresponds to the specified EntitySetBase for Edm.EntityContainer: {MileLioModelStoreContainer}.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView128()
        {
            // The capacity 2130 is only an initial buffer size close to the finished text length.
            // If edits make the query longer, the builder grows by itself, so this number affects
            // allocation but not the result.
            System.Text.StringBuilder builder = new System.Text.StringBuilder(2130);
            // The query opens with an Entity SQL line comment, and the \r\n after it ends that
            // comment; without that line break, the rest of the query would become comment text.
            // Identifiers are split at arbitrary points across the following Append calls, for
            // example "[MileLioModel." here and "Store.Reserva_Mercaderia_SKU]" next, so any edit
            // must keep the pieces contiguous.
            builder.Append("\r\n    SELECT VALUE -- Constructing Reserva_Mercaderia_SKU\r\n        [MileLioModel.");
            // The outer type constructor takes its arguments by position. The order of the T1
            // columns here must therefore follow the member order of the store type
            // Reserva_Mercaderia_SKU, because reordering them would bind values to the wrong
            // members.
            builder.Append("Store.Reserva_Mercaderia_SKU](T1.[Reserva_Mercaderia_SKU.ID_Reserva_Merca");
            builder.Append("deria_SKU], T1.[Reserva_Mercaderia_SKU.ID_Reserva_Mercaderia], T1.[Reserva");
            builder.Append("_Mercaderia_SKU.Cantidad], T1.[Reserva_Mercaderia_SKU.ID_SKU_Empresa], T1.");
            builder.Append("[Reserva_Mercaderia_SKU.ID_Unidad_Fisica], T1.[Reserva_Mercaderia_SKU.ID_Re");
            builder.Append("mito_Linea], T1.[Reserva_Mercaderia_SKU.Usr_Creacion], T1.[Reserva_Mercader");
            builder.Append("ia_SKU.Fecha_Creacion], T1.[Reserva_Mercaderia_SKU.Usr_Modificacion], T1.[R");
            builder.Append("eserva_Mercaderia_SKU.Fecha_Modificacion], T1.[Reserva_Mercaderia_SKU.Row_V");
            builder.Append("ersion], T1.[Reserva_Mercaderia_SKU.Dato1], T1.[Reserva_Mercaderia_SKU.Dato");
            builder.Append("2], T1.[Reserva_Mercaderia_SKU.Dato3], T1.[Reserva_Mercaderia_SKU.Dato4], T");
            builder.Append("1.[Reserva_Mercaderia_SKU.Dato5], T1.[Reserva_Mercaderia_SKU.Dato6])\r\n    FR");
            // ")\r\n    FROM (" closes the constructor's argument list and opens the derived table
            // whose columns the constructor reads. The inner SELECT then renames each conceptual
            // property, such as IDReservaMercaderiaSKU, to an alias such as
            // [Reserva_Mercaderia_SKU.ID_Reserva_Mercaderia_SKU].
            builder.Append("OM (\r\n        SELECT \r\n            T.IDReservaMercaderiaSKU AS [Reserva_Merc");
            builder.Append("aderia_SKU.ID_Reserva_Mercaderia_SKU], \r\n            T.IDReservaMercaderia ");
            // The aliases are bracketed because they contain a dot, which would otherwise be read
            // as member access. Each alias must be spelled exactly as the outer constructor refers
            // to it through T1.
            builder.Append("AS [Reserva_Mercaderia_SKU.ID_Reserva_Mercaderia], \r\n            T.Cantidad AS");
            builder.Append(" [Reserva_Mercaderia_SKU.Cantidad], \r\n            T.IDSKUEmpresa AS [Reserva_Me");
            builder.Append("rcaderia_SKU.ID_SKU_Empresa], \r\n            T.IDUnidadFisica AS [Reserva_Mercad");
            builder.Append("eria_SKU.ID_Unidad_Fisica], \r\n            T.IDRemitoLinea AS [Reserva_Mercaderia");
            builder.Append("_SKU.ID_Remito_Linea], \r\n            T.UsrCreacion AS [Reserva_Mercaderia_SKU.");
            // The creation and modification columns (UsrCreacion, FechaCreacion, UsrModificacion,
            // FechaModificacion) map by name with underscores added. The query applies no casts,
            // so each conceptual property type must fit the store member it feeds.
            builder.Append("Usr_Creacion], \r\n            T.FechaCreacion AS [Reserva_Mercaderia_SKU.Fech");
            builder.Append("a_Creacion], \r\n            T.UsrModificacion AS [Reserva_Mercaderia_SKU.Usr_M");
            builder.Append("odificacion], \r\n            T.FechaModificacion AS [Reserva_Mercaderia_SKU.Fe");
            // RowVersion is copied into Row_Version like any other column; this query adds no
            // special handling for it.
            builder.Append("cha_Modificacion], \r\n            T.RowVersion AS [Reserva_Mercaderia_SKU.Row");
            builder.Append("_Version], \r\n            T.Dato1 AS [Reserva_Mercaderia_SKU.Dato1], \r\n       ");
            builder.Append("     T.Dato2 AS [Reserva_Mercaderia_SKU.Dato2], \r\n            T.Dato3 AS [Reser");
            // The + operators join three literals into a single argument for this one Append call.
            // The text still continues mid-name from the previous piece, as in "[Reser" followed
            // by "va_Mercaderia_SKU.Dato3]".
            builder.Append("va_Mercaderia_SKU.Dato3], \r\n            T.Dato4 AS [Reserva_Mercaderia_SKU.Dato4" + "], \r\n            T.Dato5 AS [Reserva_Mercaderia_SKU.Dato5], \r\n            T.Dato6 AS [Reserva_Mercade" +
                    "ria_SKU.Dato6], \r\n            True AS _from0\r\n        FROM MileLioEntities.ReservaMerca" +
                    "deriaSKUSet AS T\r\n    ) AS T1");
            // The key names the store entity set as container plus set name, and the value is the
            // complete query. ToString runs only after every piece has been appended, so the pair
            // always carries the whole text.
            return new System.Collections.Generic.KeyValuePair<string, string>("MileLioModelStoreContainer.Reserva_Mercaderia_SKU", builder.ToString());
        }
        /// <summary>
        /// Creates a view that corresponds to the specified EntitySetBase for Edm.EntityContainer: {MileLioModelStoreContainer}.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView129()
        {
            // Capacity 2212 follows the same rule as the other builder: it is an initial size only
            // and does not limit the query length.
            System.Text.StringBuilder builder = new System.Text.StringBuilder(2212);
            // Same layout as the Reserva_Mercaderia_SKU view: a comment line, a positional
            // constructor over T1, and then an inner projection from the conceptual set
            // RestriccionAccesoUsuarioSet.
            builder.Append("\r\n    SELECT VALUE -- Constructing Restriccion_Acceso_Usuario\r\n        [MileLioModel.Store");
            builder.Append(".Restriccion_Acceso_Usuario](T1.[Restriccion_Acceso_Usuario.ID_Restriccio");
            builder.Append("n_Acceso_Usuario], T1.[Restriccion_Acceso_Usuario.Dia], T1.[Restriccion_Acc");
            builder.Append("eso_Usuario.Habilitado], T1.[Restriccion_Acceso_Usuario.Hora_Entrada], T1.[");
            builder.Append("Restriccion_Acceso_Usuario.Hora_Salida], T1.[Restriccion_Acceso_Usuario.ID_U");
            builder.Append("suario], T1.[Restriccion_Acceso_Usuario.Usr_Creacion], T1.[Restriccion_Acces");
            builder.Append("o_Usuario.Fecha_Creacion], T1.[Restriccion_Acceso_Usuario.Usr_Modificacion],");
            builder.Append(" T1.[Restriccion_Acceso_Usuario.Fecha_Modificacion], T1.[Restriccion_Acceso_");
            builder.Append("Usuario.Row_Version], T1.[Restriccion_Acceso_Usuario.Dato1], T1.[Restriccion");
            builder.Append("_Acceso_Usuario.Dato2], T1.[Restriccion_Acceso_Usuario.Dato3], T1.[Restricci");
            builder.Append("on_Acceso_Usuario.Dato4], T1.[Restriccion_Acceso_Usuario.Dato5], T1.[Restric");
            // The piece boundary falls inside "IDRestricc" / "ionAccesoUsuario". Splitting or
            // merging pieces is harmless only if the concatenated text stays identical.
            builder.Append("cion_Acceso_Usuario.Dato6])\r\n    FROM (\r\n        SELECT \r\n            T.IDRestricc");
            builder.Append("ionAccesoUsuario AS [Restriccion_Acceso_Usuario.ID_Restriccion_Acceso_Usuari");
            // Not every property maps by name with underscores added: the conceptual property tDia
            // feeds the store member Dia. A rename on either side has to be mirrored in this
            // alias.
            builder.Append("o], \r\n            T.tDia AS [Restriccion_Acceso_Usuario.Dia], \r\n            T.Hab");
            builder.Append("ilitado AS [Restriccion_Acceso_Usuario.Habilitado], \r\n            T.HoraEntrad");
            builder.Append("a AS [Restriccion_Acceso_Usuario.Hora_Entrada], \r\n            T.HoraSalida AS [Re");
            builder.Append("striccion_Acceso_Usuario.Hora_Salida], \r\n            T.IDUsuario AS [Restriccion_");
            builder.Append("Acceso_Usuario.ID_Usuario], \r\n            T.UsrCreacion AS [Restriccion_Acceso_Usu");
            builder.Append("ario.Usr_Creacion], \r\n            T.FechaCreacion AS [Restriccion_Acceso_Usuario.");
            builder.Append("Fecha_Creacion], \r\n            T.UsrModificacion AS [Restriccion_Acceso_Usuario.U");
            builder.Append("sr_Modificacion], \r\n            T.FechaModificacion AS [Restriccion_Acceso_Usuar");
            builder.Append("io.Fecha_Modificacion], \r\n            T.RowVersion AS [Restriccion_Acceso_Usuario.R");
            // Dato1 to Dato6 map one to one onto Dato1 to Dato6 and sit at the end of the
            // constructor, matching their order in the inner projection.
            builder.Append("ow_Version], \r\n            T.Dato1 AS [Restriccion_Acceso_Usuario.Dato1], \r\n     ");
            builder.Append("       T.Dato2 AS [Restriccion_Acceso_Usuario.Dato2], \r\n            T.Dato3 AS");
            builder.Append(" [Restriccion_Acceso_Usuario.Dato3], \r\n            T.Dato4 AS [Restriccion_Acceso_Usu");
            builder.Append("ario.Dato4], \r\n            T.Dato5 AS [Restriccion_Acceso_Usuario.Dato5], \r\n         ");
            // The final piece closes the derived table as T1, the name used by every outer column
            // reference.
            builder.Append("   T.Dato6 AS [Restriccion_Acceso_Usuario.Dato6], \r\n            True AS _from0\r" +
                    "\n        FROM MileLioEntities.RestriccionAccesoUsuarioSet AS T\r\n    ) AS T1");
            // The key must name the same store set whose type the constructor builds, here
            // Restriccion_Acceso_Usuario.
            return new System.Collections.Generic.KeyValuePair<string, string>("MileLioModelStoreContainer.Restriccion_Acceso_Usuario", builder.ToString());
        }
        /// <summary>
        /// Creates a view that corresponds to the specified EntitySetBase for Edm.EntityContainer: {MileLioModelStoreContainer}.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView130()
        {
            // This query is short enough to be one literal, so no builder is used. Three columns
            // come from ResumenStockActualSet: IDSKUEmpresa, CantActual and IDSucursal become
            // ID_SKU_Empresa, Cant_Actual and ID_Sucursal, in that order.
            return new System.Collections.Generic.KeyValuePair<string, string>("MileLioModelStoreContainer.Resumen_Stock_Actual", "\r\n    SELECT VALUE -- Constructing Resumen_Stock_Actual\r\n        [MileLioModel.Store.Resu" +
                    "men_Stock_Actual](T1.[Resumen_Stock_Actual.ID_SKU_Empresa], T1.[Resumen_Stock_Actua" +
                    "l.Cant_Actual], T1.[Resumen_Stock_Actual.ID_Sucursal])\r\n    FROM (\r\n        SELECT " +
                    "\r\n            T.IDSKUEmpresa AS [Resumen_Stock_Actual.ID_SKU_Empresa], \r\n        " +
                    "    T.CantActual AS [Resumen_Stock_Actual.Cant_Actual], \r\n            T.IDSucursal" +
                    " AS [Resumen_Stock_Actual.ID_Sucursal], \r\n            True AS _from0\r\n        FROM " +
                    "MileLioEntities.ResumenStockActualSet AS T\r\n    ) AS T1");
        }
        /// <summary>
        /// Creates a view that corresponds to the specified EntitySetBase for Edm.EntityContainer: {MileLioModelStoreContainer}.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView131()
        {
            // Some aliases here are plain identifiers, such as Rol_Nombre and Rol_Dato1, while
            // others are bracketed dotted names, such as [Rol.ID_Rol]. Plain names need no
            // brackets because they contain no dot. Either style works as long as the inner alias
            // and the outer reference agree exactly.
            return new System.Collections.Generic.KeyValuePair<string, string>("MileLioModelStoreContainer.Rol", "\r\n    SELECT VALUE -- Constructing Rol\r\n        [MileLioModel.Store.Rol](T1.[Rol.ID_" +
                    "Rol], T1.Rol_Nombre, T1.Rol_Descripcion, T1.[Rol.Usr_Creacion], T1.[Rol.Fecha_Crea" +
                    "cion], T1.[Rol.Usr_Modificacion], T1.[Rol.Fecha_Modificacion], T1.[Rol.Row_Version]" +
                    ", T1.Rol_Dato1, T1.Rol_Dato2, T1.Rol_Dato3, T1.Rol_Dato4, T1.Rol_Dato5, T1.Rol_Dato6" +
                    ")\r\n    FROM (\r\n        SELECT \r\n            T.IDRol AS [Rol.ID_Rol], \r\n            T" +
                    ".Nombre AS Rol_Nombre, \r\n            T.Descripcion AS Rol_Descripcion, \r\n            T" +
                    ".UsrCreacion AS [Rol.Usr_Creacion], \r\n            T.FechaCreacion AS [Rol.Fecha_Cre" +
                    "acion], \r\n            T.UsrModificacion AS [Rol.Usr_Modificacion], \r\n            T.F" +
                    "echaModificacion AS [Rol.Fecha_Modificacion], \r\n            T.RowVersion AS [Rol.R" +
                    "ow_Version], \r\n            T.Dato1 AS Rol_Dato1, \r\n            T.Dato2 AS Rol_Dato2, " +
                    "\r\n            T.Dato3 AS Rol_Dato3, \r\n            T.Dato4 AS Rol_Dato4, \r\n            T.D" +
                    "ato5 AS Rol_Dato5, \r\n            T.Dato6 AS Rol_Dato6, \r\n            True AS _from0\r\n" +
                    "        FROM MileLioEntities.RolSet AS T\r\n    ) AS T1");
        }
        /// <summary>
        /// Creates a view that corresponds to the specified EntitySetBase for Edm.EntityContainer: {MileLioModelStoreContainer}.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView132()
        {
            // SKU mixes the two alias styles the same way: SKU_Dato1 and SKU_Borrado are
            // unbracketed, while [SKU.ID_Talle] is bracketed. ID_Temporada comes last in both the
            // constructor and the inner projection, and the constructor's order is what binds each
            // value to a store member.
            return new System.Collections.Generic.KeyValuePair<string, string>("MileLioModelStoreContainer.SKU", "\r\n    SELECT VALUE -- Constructing SKU\r\n        [MileLioModel.Store.SKU](T1.[SKU.ID_S" +
                    "KU], T1.[SKU.Contabiliza_Stock], T1.[SKU.ID_Talle], T1.[SKU.ID_Producto], T1.[SKU." +
                    "Usr_Creacion], T1.[SKU.Fecha_Creacion], T1.[SKU.Usr_Modificacion], T1.[SKU.Fecha_M" +
                    "odificacion], T1.[SKU.Row_Version], T1.SKU_Dato1, T1.SKU_Dato2, T1.SKU_Dato3, T1.SK" +
                    "U_Dato4, T1.SKU_Dato5, T1.SKU_Dato6, T1.SKU_Borrado, T1.[SKU.ID_Temporada])\r\n    FRO" +
                    "M (\r\n        SELECT \r\n            T.IDSKU AS [SKU.ID_SKU], \r\n            T.Contabiliza" +
                    "Stock AS [SKU.Contabiliza_Stock], \r\n            T.IDTalle AS [SKU.ID_Talle], \r\n      " +
                    "      T.IDProducto AS [SKU.ID_Producto], \r\n            T.UsrCreacion AS [SKU.Usr_C" +
                    "reacion], \r\n            T.FechaCreacion AS [SKU.Fecha_Creacion], \r\n            T.UsrMo" +
                    "dificacion AS [SKU.Usr_Modificacion], \r\n            T.FechaModificacion AS [SKU.Fech" +
                    "a_Modificacion], \r\n            T.RowVersion AS [SKU.Row_Version], \r\n            T.D" +
                    "ato1 AS SKU_Dato1, \r\n            T.Dato2 AS SKU_Dato2, \r\n            T.Dato3 AS SKU_Dato3" +
                    ", \r\n            T.Dato4 AS SKU_Dato4, \r\n            T.Dato5 AS SKU_Dato5, \r\n            T" +
                    ".Dato6 AS SKU_Dato6, \r\n            T.Borrado AS SKU_Borrado, \r\n            T.IDTemporada" +
                    " AS [SKU.ID_Temporada], \r\n            True AS _from0\r\n        FROM MileLioEntities.SKU" +
                    "Set AS T\r\n    ) AS T1");
        }
        /// <summary>
        /// Creates a view that corresponds to the specified EntitySetBase for Edm.EntityContainer: {MileLioModelStoreContainer}.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView133()
        {
            // IDSKUEmpresaComponente, IDCompuesto and IDComponente map onto
            // ID_SKU_Empresa_Componente, ID_Compuesto and ID_Componente, followed by Cantidad. The
            // remaining columns are the same creation, modification, row version and Dato1 to
            // Dato6 set seen in the other views.
            return new System.Collections.Generic.KeyValuePair<string, string>("MileLioModelStoreContainer.SKU_Componente", "\r\n    SELECT VALUE -- Constructing SKU_Componente\r\n        [MileLioModel.Store.SKU_Co" +
                    "mponente](T1.[SKU_Componente.ID_SKU_Empresa_Componente], T1.[SKU_Componente.ID_Com" +
                    "puesto], T1.[SKU_Componente.ID_Componente], T1.[SKU_Componente.Cantidad], T1.[SKU_" +
                    "Componente.Usr_Creacion], T1.[SKU_Componente.Fecha_Creacion], T1.[SKU_Componente.U" +
                    "sr_Modificacion], T1.[SKU_Componente.Fecha_Modificacion], T1.[SKU_Componente.Row_Ve" +
                    "rsion], T1.[SKU_Componente.Dato1], T1.[SKU_Componente.Dato2], T1.[SKU_Componente.Da" +
                    "to3], T1.[SKU_Componente.Dato4], T1.[SKU_Componente.Dato5], T1.[SKU_Componente.Dato6" +
                    "])\r\n    FROM (\r\n        SELECT \r\n            T.IDSKUEmpresaComponente AS [SKU_Compone" +
                    "nte.ID_SKU_Empresa_Componente], \r\n            T.IDCompuesto AS [SKU_Componente.ID_C" +
                    "ompuesto], \r\n            T.IDComponente AS [SKU_Componente.ID_Componente], \r\n       " +
                    "     T.Cantidad AS [SKU_Componente.Cantidad], \r\n            T.UsrCreacion AS [SKU_Co" +
                    "mponente.Usr_Creacion], \r\n            T.FechaCreacion AS [SKU_Componente.Fecha_Creacio" +
                    "n], \r\n            T.UsrModificacion AS [SKU_Componente.Usr_Modificacion], \r\n         " +
                    "   T.FechaModificacion AS [SKU_Componente.Fecha_Modificacion], \r\n            T.RowVer" +
                    "sion AS [SKU_Componente.Row_Version], \r\n            T.Dato1 AS [SKU_Componente.Dato1]" +
                    ", \r\n            T.Dato2 AS [SKU_Componente.Dato2], \r\n            T.Dato3 AS [SKU_Compone" +
                    "nte.Dato3], \r\n            T.Dato4 AS [SKU_Componente.Dato4], \r\n            T.Dato5 AS [" +
                    "SKU_Componente.Dato5], \r\n            T.Dato6 AS [SKU_Componente.Dato6], \r\n           " +
                    " True AS _from0\r\n        FROM MileLioEntities.SKUComponenteSet AS T\r\n    ) AS T1");
        }
        /// <summary>
        /// Creates a view that corresponds to the specified EntitySetBase for Edm.EntityContainer: {MileLioModelStoreContainer}.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView134()
        {
            // Capacity 2499 is for the longest query here. The text is appended in three pieces,
            // and the middle piece is itself a chain of literals joined with +.
            System.Text.StringBuilder builder = new System.Text.StringBuilder(2499);
            // The first piece ends right after the store type name, so the constructor's opening
            // parenthesis begins the next piece.
            builder.Append("\r\n    SELECT VALUE -- Constructing SKU_Empresa\r\n        [MileLioModel.Store.SKU_Empresa]");
            // Several store names differ from the conceptual names in more than underscores:
            // UltimaFechaPasajeASaldo feeds ULTIMA_FECHA_PASAJE_SALDO, tEstado feeds Estado,
            // IDUnidadVentas feeds ID_Unidad_Venta, and IDCosto feeds ID_Costo_SKU. These pairings
            // exist only in the aliases, so renaming a property means editing both the inner alias
            // and the outer reference.
            builder.Append("(T1.[SKU_Empresa.ID_SKU_Empresa], T1.[SKU_Empresa.ID_SKU], T1.[SKU_Empresa" +
                    ".Es_Saldo], T1.[SKU_Empresa.ULTIMA_FECHA_PASAJE_SALDO], T1.[SKU_Empresa.Estado], T" +
                    "1.[SKU_Empresa.ID_Producto_Empresa], T1.[SKU_Empresa.ID_Empresa], T1.[SKU_Empresa.I" +
                    "D_Unidad_Stock], T1.[SKU_Empresa.ID_Unidad_Venta], T1.[SKU_Empresa.ID_Costo_SKU], T1" +
                    ".[SKU_Empresa.ID_Calidad], T1.[SKU_Empresa.ID_Lote], T1.[SKU_Empresa.ACTIVE_FOR_REPL" +
                    "ICATION], T1.[SKU_Empresa.Usr_Creacion], T1.[SKU_Empresa.Fecha_Creacion], T1.[SKU_Em" +
                    "presa.Usr_Modificacion], T1.[SKU_Empresa.Fecha_Modificacion], T1.[SKU_Empresa.Row_Ver" +
                    "sion], T1.[SKU_Empresa.Dato1], T1.[SKU_Empresa.Dato2], T1.[SKU_Empresa.Dato3], T1.[SK" +
                    "U_Empresa.Dato4], T1.[SKU_Empresa.Dato5], T1.[SKU_Empresa.Dato6], T1.[SKU_Empresa.Bor" +
                    "rado], T1.[SKU_Empresa.MOTIVO_CAMBIO_ESTADO])\r\n    FROM (\r\n        SELECT \r\n        " +
                    "    T.IDSKUEmpresa AS [SKU_Empresa.ID_SKU_Empresa], \r\n            T.IDSKU AS [SKU_E" +
                    "mpresa.ID_SKU], \r\n            T.EsSaldo AS [SKU_Empresa.Es_Saldo], \r\n            T.Ulti" +
                    "maFechaPasajeASaldo AS [SKU_Empresa.ULTIMA_FECHA_PASAJE_SALDO], \r\n            T.tEstado AS [S" +
                    "KU_Empresa.Estado], \r\n            T.IDProductoEmpresa AS [SKU_Empresa.ID_Producto_Empre" +
                    "sa], \r\n            T.IDEmpresa AS [SKU_Empresa.ID_Empresa], \r\n            T.IDUnidadS" +
                    "tock AS [SKU_Empresa.ID_Unidad_Stock], \r\n            T.IDUnidadVentas AS [SKU_Empres" +
                    "a.ID_Unidad_Venta], \r\n            T.IDCosto AS [SKU_Empresa.ID_Costo_SKU], \r\n          " +
                    "  T.IDCalidad AS [SKU_Empresa.ID_Calidad], \r\n            T.IDLote AS [SKU_Empresa.ID_" +
                    "Lote], \r\n            T.ActiveForReplication AS [SKU_Empresa.ACTIVE_FOR_REPLICATION], " +
                    "\r\n            T.UsrCreacion AS [SKU_Empresa.Usr_Creacion], \r\n            T.FechaCrea" +
                    "cion AS [SKU_Empresa.Fecha_Creacion], \r\n            T.UsrModificacion AS [SKU_Empres" +
                    "a.Usr_Modificacion], \r\n            T.FechaModificacion AS [SKU_Empresa.Fecha_Modificac" +
                    "ion], \r\n            T.RowVersion AS [SKU_Empresa.Row_Version], \r\n            T.Dato" +
                    "1 AS [SKU_Empresa.Dato1], \r\n            T.Dato2 AS [SKU_Empresa.Dato2], \r\n            T.Da" +
                    "to3 AS [SKU_Empresa.Dato3], \r\n            T.Dato4 AS [SKU_Empresa.Dato4], \r\n            ");
            // The last piece ends the inner projection with Borrado and MotivoCambioEstado, the
            // two members listed last in the outer constructor, and then closes the derived table
            // as T1.
            builder.Append("T.Dato5 AS [SKU_Empresa.Dato5], \r\n            T.Dato6 AS [SKU_Empresa.Dato6], " +
                    "\r\n            T.Borrado AS [SKU_Empresa.Borrado], \r\n            T.MotivoCambioEstad" +
                    "o AS [SKU_Empresa.MOTIVO_CAMBIO_ESTADO], \r\n            True AS _from0\r\n        FROM MileLio" +
                    "Entities.SKUEmpresaSet AS T\r\n    ) AS T1");
            // The key names the SKU_Empresa store set, and ToString joins all three appended
            // pieces.
            return new System.Collections.Generic.KeyValuePair<string, string>("MileLioModelStoreContainer.SKU_Empresa", builder.ToString());
        }
        /// <summary>
        /// Creates a view that corresponds to the specified EntitySetBase for Edm.EntityContainer: {MileLioModelStoreContainer}.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView135()
        {
            // This store type begins with Cantidad rather than an identifier column. The
            // constructor follows the store member order: Cantidad, ID_Falla_Mercaderia,
            // ID_SKU_Empresa, then the shared creation, modification, row version and Dato
            // columns.
            return new System.Collections.Generic.KeyValuePair<string, string>("MileLioModelStoreContainer.SKU_Empresa_Falla", "\r\n    SELECT VALUE -- Constructing SKU_Empresa_Falla\r\n        [MileLioModel.Store.SKU_Empre" +
                    "sa_Falla](T1.[SKU_Empresa_Falla.Cantidad], T1.[SKU_Empresa_Falla.ID_Falla_Mercaderi" +
                    "a], T1.[SKU_Empresa_Falla.ID_SKU_Empresa], T1.[SKU_Empresa_Falla.Usr_Creacion], T1." +
                    "[SKU_Empresa_Falla.Fecha_Creacion], T1.[SKU_Empresa_Falla.Usr_Modificacion], T1.[SKU" +
                    "_Empresa_Falla.Fecha_Modificacion], T1.[SKU_Empresa_Falla.Row_Version], T1.[SKU_Empre" +
                    "sa_Falla.Dato1], T1.[SKU_Empresa_Falla.Dato2], T1.[SKU_Empresa_Falla.Dato3], T1.[SKU_" +
                    "Empresa_Falla.Dato4], T1.[SKU_Empresa_Falla.Dato5], T1.[SKU_Empresa_Falla.Dato6])\r\n " +
                    "   FROM (\r\n        SELECT \r\n            T.Cantidad AS [SKU_Empresa_Falla.Cantidad], " +
                    "\r\n            T.IDFallaMercaderia AS [SKU_Empresa_Falla.ID_Falla_Mercaderia], \r\n    " +
                    "        T.IDSKUEmpresa AS [SKU_Empresa_Falla.ID_SKU_Empresa], \r\n            T.UsrCre" +
                    "acion AS [SKU_Empresa_Falla.Usr_Creacion], \r\n            T.FechaCreacion AS [SKU_Em" +
                    "presa_Falla.Fecha_Creacion], \r\n            T.UsrModificacion AS [SKU_Empresa_Falla.Us" +
                    "r_Modificacion], \r\n            T.FechaModificacion AS [SKU_Empresa_Falla.Fecha_Modifi" +
                    "cacion], \r\n            T.RowVersion AS [SKU_Empresa_Falla.Row_Version], \r\n          " +
                    "  T.Dato1 AS [SKU_Empresa_Falla.Dato1], \r\n            T.Dato2 AS [SKU_Empresa_Falla.D" +
                    "ato2], \r\n            T.Dato3 AS [SKU_Empresa_Falla.Dato3], \r\n            T.Dato4 AS [" +
                    "SKU_Empresa_Falla.Dato4], \r\n            T.Dato5 AS [SKU_Empresa_Falla.Dato5], \r\n       " +
                    "     T.Dato6 AS [SKU_Empresa_Falla.Dato6], \r\n            True AS _from0\r\n        FRO" +
                    "M MileLioEntities.SKUEmpresaFallaSet AS T\r\n    ) AS T1");
        }
        /// <summary>
        /// Creates a view that corresponds to the specified EntitySetBase for Edm.EntityContainer: {MileLioModelStoreContainer}.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView136()
        {
            // IDUbicacion on the conceptual side becomes ID_Deposito_Ubicacion on the store side.
            // The other columns keep their names apart from added underscores.
            return new System.Collections.Generic.KeyValuePair<string, string>("MileLioModelStoreContainer.SKU_Empresa_Ubicacion", "\r\n    SELECT VALUE -- Constructing SKU_Empresa_Ubicacion\r\n        [MileLioModel.Store.SKU_E" +
                    "mpresa_Ubicacion](T1.[SKU_Empresa_Ubicacion.ID_SKU_Empresa_Ubicacion], T1.[SKU_Empre" +
                    "sa_Ubicacion.ID_Deposito_Ubicacion], T1.[SKU_Empresa_Ubicacion.Cantidad], T1.[SKU_Em" +
                    "presa_Ubicacion.ID_SKU_Empresa], T1.[SKU_Empresa_Ubicacion.Usr_Creacion], T1.[SKU_Em" +
                    "presa_Ubicacion.Fecha_Creacion], T1.[SKU_Empresa_Ubicacion.Usr_Modificacion], T1.[SKU" +
                    "_Empresa_Ubicacion.Fecha_Modificacion], T1.[SKU_Empresa_Ubicacion.Row_Version], T1.[SK" +
                    "U_Empresa_Ubicacion.Dato1], T1.[SKU_Empresa_Ubicacion.Dato2], T1.[SKU_Empresa_Ubicacio" +
                    "n.Dato3], T1.[SKU_Empresa_Ubicacion.Dato4], T1.[SKU_Empresa_Ubicacion.Dato5], T1.[SKU_" +
                    "Empresa_Ubicacion.Dato6])\r\n    FROM (\r\n        SELECT \r\n            T.IDSKUEmpresaUbic" +
                    "acion AS [SKU_Empresa_Ubicacion.ID_SKU_Empresa_Ubicacion], \r\n            T.IDUbicaci" +
                    "on AS [SKU_Empresa_Ubicacion.ID_Deposito_Ubicacion], \r\n            T.Cantidad AS [SKU" +
                    "_Empresa_Ubicacion.Cantidad], \r\n            T.IDSKUEmpresa AS [SKU_Empresa_Ubicacion.I" +
                    "D_SKU_Empresa], \r\n            T.UsrCreacion AS [SKU_Empresa_Ubicacion.Usr_Creacion]" +
                    ", \r\n            T.FechaCreacion AS [SKU_Empresa_Ubicacion.Fecha_Creacion], \r\n      " +
                    "      T.UsrModificacion AS [SKU_Empresa_Ubicacion.Usr_Modificacion], \r\n            T" +
                    ".FechaModificacion AS [SKU_Empresa_Ubicacion.Fecha_Modificacion], \r\n            T.Row" +
                    "Version AS [SKU_Empresa_Ubicacion.Row_Version], \r\n            T.Dato1 AS [SKU_Empres" +
                    "a_Ubicacion.Dato1], \r\n            T.Dato2 AS [SKU_Empresa_Ubicacion.Dato2], \r\n      " +
                    "      T.Dato3 AS [SKU_Empresa_Ubicacion.Dato3], \r\n            T.Dato4 AS [SKU_Empre" +
                    "sa_Ubicacion.Dato4], \r\n            T.Dato5 AS [SKU_Empresa_Ubicacion.Dato5], \r\n       " +
                    "     T.Dato6 AS [SKU_Empresa_Ubicacion.Dato6], \r\n            True AS _from0\r\n        F" +
                    "ROM MileLioEntities.SKUEmpresaUbicacionSet AS T\r\n    ) AS T1");
        }
        /// <summary>
        /// Creates a view that corresponds to the specified EntitySetBase for Edm.EntityContainer: {MileLioModelStoreContainer}.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView137()
        {
            // The store member ID_SKU_Suc_Lug_Exhi is fed from IDSKUSucLugExhi, and the alias must
            // keep that exact spelling, because the outer constructor reads it by name from T1.
            // IDSKUSucursal feeds ID_SKU_Sucursal, and FechaDesde and FechaHasta feed Fecha_Desde
            // and Fecha_Hasta.
            return new System.Collections.Generic.KeyValuePair<string, string>("MileLioModelStoreContainer.SKU_Suc_Lugar_Exhib", "\r\n    SELECT VALUE -- Constructing SKU_Suc_Lugar_Exhib\r\n        [MileLioModel.Store.SKU_S" +
                    "uc_Lugar_Exhib](T1.[SKU_Suc_Lugar_Exhib.ID_SKU_Suc_Lug_Exhi], T1.[SKU_Suc_Lugar_Exhi" +
                    "b.Fecha_Desde], T1.[SKU_Suc_Lugar_Exhib.Fecha_Hasta], T1.[SKU_Suc_Lugar_Exhib.ID_Lug" +
                    "ar_Exhibicion], T1.[SKU_Suc_Lugar_Exhib.ID_SKU_Sucursal], T1.[SKU_Suc_Lugar_Exhib.Us" +
                    "r_Creacion], T1.[SKU_Suc_Lugar_Exhib.Fecha_Creacion], T1.[SKU_Suc_Lugar_Exhib.Usr_Mod" +
                    "ificacion], T1.[SKU_Suc_Lugar_Exhib.Fecha_Modificacion], T1.[SKU_Suc_Lugar_Exhib.Row_" +
                    "Version], T1.[SKU_Suc_Lugar_Exhib.Dato1], T1.[SKU_Suc_Lugar_Exhib.Dato2], T1.[SKU_Suc" +
                    "_Lugar_Exhib.Dato3], T1.[SKU_Suc_Lugar_Exhib.Dato4], T1.[SKU_Suc_Lugar_Exhib.Dato5], " +
                    "T1.[SKU_Suc_Lugar_Exhib.Dato6])\r\n    FROM (\r\n        SELECT \r\n            T.IDSKUSu" +
                    "cLugExhi AS [SKU_Suc_Lugar_Exhib.ID_SKU_Suc_Lug_Exhi], \r\n            T.FechaDesde AS" +
                    " [SKU_Suc_Lugar_Exhib.Fecha_Desde], \r\n            T.FechaHasta AS [SKU_Suc_Lugar_Exhi" +
                    "b.Fecha_Hasta], \r\n            T.IDLugarExhibicion AS [SKU_Suc_Lugar_Exhib.ID_Lugar_Ex" +
                    "hibicion], \r\n            T.IDSKUSucursal AS [SKU_Suc_Lugar_Exhib.ID_SKU_Sucursal], " +
                    "\r\n            T.UsrCreacion AS [SKU_Suc_Lugar_Exhib.Usr_Creacion], \r\n            T." +
                    "FechaCreacion AS [SKU_Suc_Lugar_Exhib.Fecha_Creacion], \r\n            T.UsrModificacio" +
                    "n AS [SKU_Suc_Lugar_Exhib.Usr_Modificacion], \r\n            T.FechaModificacion AS [" +
                    "SKU_Suc_Lugar_Exhib.Fecha_Modificacion], \r\n            T.RowVersion AS [SKU_Suc_Lug" +
                    "ar_Exhib.Row_Version], \r\n            T.Dato1 AS [SKU_Suc_Lugar_Exhib.Dato1], \r\n       " +
                    "     T.Dato2 AS [SKU_Suc_Lugar_Exhib.Dato2], \r\n            T.Dato3 AS [SKU_Suc_Lugar" +
                    "_Exhib.Dato3], \r\n            T.Dato4 AS [SKU_Suc_Lugar_Exhib.Dato4], \r\n            T" +
                    ".Dato5 AS [SKU_Suc_Lugar_Exhib.Dato5], \r\n            T.Dato6 AS [SKU_Suc_Lugar_Exhib" +
                    ".Dato6], \r\n            True AS _from0\r\n        FROM MileLioEntities.SKUSucLugarExhibS" +
                    "et AS T\r\n    ) AS T1");
        }
    }
}
