/*
 * Builds Entity SQL query views that express rows of eight store tables in terms of conceptual
 * entity sets: accounting settings per business unit, company taxes, company payment types,
 * company cash movement types, countries, card bank identification, form cancellations and fixed
 * cash funds. Each method handles one table on its own and returns a pair: the store entity set
 * name and its query text. Every query follows the same path: an inner SELECT reads a conceptual
 * set and renames each property to a store-style alias, then an outer SELECT VALUE passes those
 * aliases, in order, to the store type's constructor. The methods share no state, need no call
 * order, and build a fresh string on every call.
 */
namespace Edm_EntityMappingGeneratedViews
{
    using System.Data.Mapping;
    using System.Linq;
    
    public sealed partial class ViewsForBaseEntitySets2AA2047C29A603CF7F67DFB5A735483AC5A41E1F8E01ADC99DF2F7591CCCC856 : EntityViewContainer
    {
        /// <summary>
        /// Returns the view for Conf_Contable_UG. The outer constructor takes 21 arguments: 7 keys
        /// and values, 5 audit columns, Dato1 to Dato6, then Es_Saldo, ID_IMPUESTO and
        /// ID_CUENTA_DESCUENTOS. Entity SQL binds type constructor arguments by position, so this
        /// order must follow the store type's property order and not the order of the aliases.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView176()
        {
            // The capacity is only a starting size for the buffer. StringBuilder grows past it if
            // the appended text is longer, so a wrong figure costs speed but does not change the
            // result.
            System.Text.StringBuilder queryStringBuilder = new System.Text.StringBuilder(2321);
            // The fragments break at fixed widths, even in the middle of identifiers:
            // "Conf_Contable_U" is finished by "G" in the next append. Only the joined text is
            // valid Entity SQL, so an edit that touches one fragment must keep its neighbours
            // consistent. The "-- Constructing" text is an Entity SQL comment and has no effect on
            // the query.
            queryStringBuilder.Append("\r\n    SELECT VALUE -- Constructing Conf_Contable_UG\r\n        [MileLioModel.Store.");
            queryStringBuilder.Append("Conf_Contable_UG](T1.[Conf_Contable_UG.ID_Conf_Contable_UG], T1.[Conf_Contable_U");
            queryStringBuilder.Append("G.ID_EMPRESA], T1.[Conf_Contable_UG.ID_UNIDAD_GESTION], T1.[Conf_Contable_UG.ID_");
            queryStringBuilder.Append("CALIDAD], T1.[Conf_Contable_UG.ID_MONEDA], T1.[Conf_Contable_UG.MARKUP_OBJETIVO]");
            queryStringBuilder.Append(", T1.[Conf_Contable_UG.ID_CUENTA_CONTABLE], T1.[Conf_Contable_UG.Usr_Creacion], ");
            queryStringBuilder.Append("T1.[Conf_Contable_UG.Fecha_Creacion], T1.[Conf_Contable_UG.Usr_Modificacion], T1");
            queryStringBuilder.Append(".[Conf_Contable_UG.Fecha_Modificacion], T1.[Conf_Contable_UG.Row_Version], T1.[C");
            queryStringBuilder.Append("onf_Contable_UG.Dato1], T1.[Conf_Contable_UG.Dato2], T1.[Conf_Contable_UG.Dato3]");
            queryStringBuilder.Append(", T1.[Conf_Contable_UG.Dato4], T1.[Conf_Contable_UG.Dato5], T1.[Conf_Contable_UG");
            queryStringBuilder.Append(".Dato6], T1.[Conf_Contable_UG.Es_Saldo], T1.[Conf_Contable_UG.ID_IMPUESTO], T1.[");
            // The inner SELECT does all the renaming. Each bracketed alias such as
            // [Conf_Contable_UG.ID_EMPRESA] contains a dot, so brackets are needed for it to count
            // as one identifier, and the outer list must quote every alias exactly.
            queryStringBuilder.Append("Conf_Contable_UG.ID_CUENTA_DESCUENTOS])\r\n    FROM (\r\n        SELECT \r\n          ");
            // Example of the mapping: conceptual property IDConfiguracionContableUnidadGestion
            // becomes the alias [Conf_Contable_UG.ID_Conf_Contable_UG], which the outer SELECT
            // passes as the first constructor argument, the key of the store row.
            queryStringBuilder.Append("  T.IDConfiguracionContableUnidadGestion AS [Conf_Contable_UG.ID_Conf_Contable_U");
            queryStringBuilder.Append("G], \r\n            T.IDEmpresa AS [Conf_Contable_UG.ID_EMPRESA], \r\n            T.");
            queryStringBuilder.Append("IDUnidadGestion AS [Conf_Contable_UG.ID_UNIDAD_GESTION], \r\n            T.IDCalid");
            queryStringBuilder.Append("ad AS [Conf_Contable_UG.ID_CALIDAD], \r\n            T.IDMoneda AS [Conf_Contable_");
            queryStringBuilder.Append("UG.ID_MONEDA], \r\n            T.MarkupObjetivo AS [Conf_Contable_UG.MARKUP_OBJETI");
            queryStringBuilder.Append("VO], \r\n            T.IDCuentaContable AS [Conf_Contable_UG.ID_CUENTA_CONTABLE], ");
            queryStringBuilder.Append("\r\n            T.UsrCreacion AS [Conf_Contable_UG.Usr_Creacion], \r\n            T.");
            queryStringBuilder.Append("FechaCreacion AS [Conf_Contable_UG.Fecha_Creacion], \r\n            T.UsrModificac");
            queryStringBuilder.Append("ion AS [Conf_Contable_UG.Usr_Modificacion], \r\n            T.FechaModificacion AS");
            queryStringBuilder.Append(" [Conf_Contable_UG.Fecha_Modificacion], \r\n            T.RowVersion AS [Conf_Cont");
            queryStringBuilder.Append("able_UG.Row_Version], \r\n            T.Dato1 AS [Conf_Contable_UG.Dato1], \r\n     ");
            queryStringBuilder.Append("       T.Dato2 AS [Conf_Contable_UG.Dato2], \r\n            T.Dato3 AS [Conf_Conta");
            queryStringBuilder.Append("ble_UG.Dato3], \r\n            T.Dato4 AS [Conf_Contable_UG.Dato4], \r\n            ");
            queryStringBuilder.Append("T.Dato5 AS [Conf_Contable_UG.Dato5], \r\n            T.Dato6 AS [Conf_Contable_UG.");
            queryStringBuilder.Append("Dato6], \r\n            T.EsSaldo AS [Conf_Contable_UG.Es_Saldo], \r\n            T.");
            // Conceptual and store names need not match word for word: IDImpuestoIVA feeds the
            // store column ID_IMPUESTO. Changing either side means editing both this alias and its
            // place in the constructor list above.
            queryStringBuilder.Append("IDImpuestoIVA AS [Conf_Contable_UG.ID_IMPUESTO], \r\n            T.IDCuentaDescuen");
            queryStringBuilder.Append("tos AS [Conf_Contable_UG.ID_CUENTA_DESCUENTOS], \r\n            True AS _from0\r\n  ");
            // Each store row comes from exactly one entity in
            // ConfiguracionContableUnidadGestionSet, with no join or filter, so every entity in
            // that set yields one Conf_Contable_UG row.
            queryStringBuilder.Append("      FROM MileLioEntities.ConfiguracionContableUnidadGestionSet AS T\r\n    ) AS T");
            queryStringBuilder.Append("1");
            // The key names the store entity set in MileLioModelStoreContainer that this query
            // defines. It is the only link between the query text and its table, so it must match
            // the storage model's set name exactly.
            return new System.Collections.Generic.KeyValuePair<string, string>("MileLioModelStoreContainer.Conf_Contable_UG", queryStringBuilder.ToString());
        }
        
        /// <summary>
        /// Returns the view for Impuesto_Empresa, with 16 constructor arguments: the key,
        /// ID_Impuesto, ID_Empresa, ID_Moneda and ID_Cuenta_Contable, 5 audit columns, then Dato1
        /// to Dato6, all read one to one from ImpuestoEmpresaSet.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView177()
        {
            // The query is a single literal rather than built with StringBuilder. The resulting
            // pair has the same form as the builder-based views, so callers cannot tell the two
            // styles apart.
            return new System.Collections.Generic.KeyValuePair<string, string>("MileLioModelStoreContainer.Impuesto_Empresa", "\r\n    SELECT VALUE -- Constructing Impuesto_Empresa\r\n        [MileLioModel.Store.Impuesto_Empresa](T1.[Impuesto_Empresa.ID_Impuesto_Empresa], T1.[Impuesto_Empresa.ID_Impuesto], T1.[Impuesto_Empresa.ID_Empresa], T1.[Impuesto_Empresa.ID_Moneda], T1.[Impuesto_Empresa.ID_Cuenta_Contable], T1.[Impuesto_Empresa.Usr_Creacion], T1.[Impuesto_Empresa.Fecha_Creacion], T1.[Impuesto_Empresa.Usr_Modificacion], T1.[Impuesto_Empresa.Fecha_Modificacion], T1.[Impuesto_Empresa.Row_Version], T1.[Impuesto_Empresa.Dato1], T1.[Impuesto_Empresa.Dato2], T1.[Impuesto_Empresa.Dato3], T1.[Impuesto_Empresa.Dato4], T1.[Impuesto_Empresa.Dato5], T1.[Impuesto_Empresa.Dato6])\r\n    FROM (\r\n        SELECT \r\n            T.IDImpuestoEmpresa AS [Impuesto_Empresa.ID_Impuesto_Empresa], \r\n            T.IDImpuesto AS [Impuesto_Empresa.ID_Impuesto], \r\n            T.IDEmpresa AS [Impuesto_Empresa.ID_Empresa], \r\n            T.IDMoneda AS [Impuesto_Empresa.ID_Moneda], \r\n            T.IDCuentaContable AS [Impuesto_Empresa.ID_Cuenta_Contable], \r\n            T.UsrCreacion AS [Impuesto_Empresa.Usr_Creacion], \r\n            T.FechaCreacion AS [Impuesto_Empresa.Fecha_Creacion], \r\n            T.UsrModificacion AS [Impuesto_Empresa.Usr_Modificacion], \r\n            T.FechaModificacion AS [Impuesto_Empresa.Fecha_Modificacion], \r\n            T.RowVersion AS [Impuesto_Empresa.Row_Version], \r\n            T.Dato1 AS [Impuesto_Empresa.Dato1], \r\n            T.Dato2 AS [Impuesto_Empresa.Dato2], \r\n            T.Dato3 AS [Impuesto_Empresa.Dato3], \r\n            T.Dato4 AS [Impuesto_Empresa.Dato4], \r\n            T.Dato5 AS [Impuesto_Empresa.Dato5], \r\n            T.Dato6 AS [Impuesto_Empresa.Dato6], \r\n            True AS _from0\r\n        FROM MileLioEntities.ImpuestoEmpresaSet AS T\r\n    ) AS T1");
        }
        
        /// <summary>
        /// Returns the view for Tipo_Medio_Pago_Empresa from TipoMedioPagoEmpresaSet. It has 18
        /// constructor arguments, one more than the common pattern because of Mensaje_Cobranza
        /// after the account column and Remesa_Automatica at the very end.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView178()
        {
            // This is a starting capacity only. Text longer than 2288 characters still builds
            // correctly because the builder enlarges itself.
            System.Text.StringBuilder queryStringBuilder = new System.Text.StringBuilder(2288);
            queryStringBuilder.Append("\r\n    SELECT VALUE -- Constructing Tipo_Medio_Pago_Empresa\r\n        [MileLioModel");
            queryStringBuilder.Append(".Store.Tipo_Medio_Pago_Empresa](T1.[Tipo_Medio_Pago_Empresa.ID_Tipo_Medio_Pago_E");
            queryStringBuilder.Append("mpresa], T1.[Tipo_Medio_Pago_Empresa.ID_Tipo_Medio_Pago], T1.[Tipo_Medio_Pago_Em");
            queryStringBuilder.Append("presa.ID_Empresa], T1.[Tipo_Medio_Pago_Empresa.ID_Moneda], T1.[Tipo_Medio_Pago_E");
            queryStringBuilder.Append("mpresa.ID_Cuenta_Contable], T1.[Tipo_Medio_Pago_Empresa.Mensaje_Cobranza], T1.[T");
            queryStringBuilder.Append("ipo_Medio_Pago_Empresa.Usr_Creacion], T1.[Tipo_Medio_Pago_Empresa.Fecha_Creacion");
            queryStringBuilder.Append("], T1.[Tipo_Medio_Pago_Empresa.Usr_Modificacion], T1.[Tipo_Medio_Pago_Empresa.Fe");
            queryStringBuilder.Append("cha_Modificacion], T1.[Tipo_Medio_Pago_Empresa.Row_Version], T1.[Tipo_Medio_Pago");
            queryStringBuilder.Append("_Empresa.Dato1], T1.[Tipo_Medio_Pago_Empresa.Dato2], T1.[Tipo_Medio_Pago_Empresa");
            queryStringBuilder.Append(".Dato3], T1.[Tipo_Medio_Pago_Empresa.Dato4], T1.[Tipo_Medio_Pago_Empresa.Dato5],");
            // Remesa_Automatica is the last constructor argument even though it comes after the
            // Dato columns. Moving it in the list would pass the wrong value to the wrong store
            // property, because binding is positional.
            queryStringBuilder.Append(" T1.[Tipo_Medio_Pago_Empresa.Dato6], T1.[Tipo_Medio_Pago_Empresa.Remesa_Automati");
            queryStringBuilder.Append("ca])\r\n    FROM (\r\n        SELECT \r\n            T.IDTipoMedioPagoEmpresa AS [Tipo");
            queryStringBuilder.Append("_Medio_Pago_Empresa.ID_Tipo_Medio_Pago_Empresa], \r\n            T.IDTipoMedioPago");
            queryStringBuilder.Append(" AS [Tipo_Medio_Pago_Empresa.ID_Tipo_Medio_Pago], \r\n            T.IDEmpresa AS [");
            queryStringBuilder.Append("Tipo_Medio_Pago_Empresa.ID_Empresa], \r\n            T.IDMoneda AS [Tipo_Medio_Pag");
            queryStringBuilder.Append("o_Empresa.ID_Moneda], \r\n            T.IDCuentaContable AS [Tipo_Medio_Pago_Empre");
            // MensajeCobranza maps to Mensaje_Cobranza in the same way as the other columns. Its
            // alias must appear both here and in the constructor list for the value to reach the
            // store row.
            queryStringBuilder.Append("sa.ID_Cuenta_Contable], \r\n            T.MensajeCobranza AS [Tipo_Medio_Pago_Empr");
            queryStringBuilder.Append("esa.Mensaje_Cobranza], \r\n            T.UsrCreacion AS [Tipo_Medio_Pago_Empresa.U");
            queryStringBuilder.Append("sr_Creacion], \r\n            T.FechaCreacion AS [Tipo_Medio_Pago_Empresa.Fecha_Cr");
            queryStringBuilder.Append("eacion], \r\n            T.UsrModificacion AS [Tipo_Medio_Pago_Empresa.Usr_Modific");
            queryStringBuilder.Append("acion], \r\n            T.FechaModificacion AS [Tipo_Medio_Pago_Empresa.Fecha_Modi");
            queryStringBuilder.Append("ficacion], \r\n            T.RowVersion AS [Tipo_Medio_Pago_Empresa.Row_Version], ");
            queryStringBuilder.Append("\r\n            T.Dato1 AS [Tipo_Medio_Pago_Empresa.Dato1], \r\n            T.Dato2 ");
            queryStringBuilder.Append("AS [Tipo_Medio_Pago_Empresa.Dato2], \r\n            T.Dato3 AS [Tipo_Medio_Pago_Em");
            queryStringBuilder.Append("presa.Dato3], \r\n            T.Dato4 AS [Tipo_Medio_Pago_Empresa.Dato4], \r\n      ");
            queryStringBuilder.Append("      T.Dato5 AS [Tipo_Medio_Pago_Empresa.Dato5], \r\n            T.Dato6 AS [Tipo");
            queryStringBuilder.Append("_Medio_Pago_Empresa.Dato6], \r\n            T.RemesaAutomatica AS [Tipo_Medio_Pago");
            queryStringBuilder.Append("_Empresa.Remesa_Automatica], \r\n            True AS _from0\r\n        FROM MileLioEn");
            queryStringBuilder.Append("tities.TipoMedioPagoEmpresaSet AS T\r\n    ) AS T1");
            // The key and the query name the same table, Tipo_Medio_Pago_Empresa. A mismatch
            // between the two would attach this query text to a different store set.
            return new System.Collections.Generic.KeyValuePair<string, string>("MileLioModelStoreContainer.Tipo_Medio_Pago_Empresa", queryStringBuilder.ToString());
        }
        
        /// <summary>
        /// Returns the view for Tipo_Movimiento_Caja_Empresa. It has the same 16-column shape as
        /// the company tax view (key, type id, company, currency, account, audit, Dato1 to Dato6)
        /// but reads TipoMovimientoCajaEmpresaSet.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView179()
        {
            // The builder's starting size of 2238 is only a capacity hint, not a limit.
            System.Text.StringBuilder queryStringBuilder = new System.Text.StringBuilder(2238);
            queryStringBuilder.Append("\r\n    SELECT VALUE -- Constructing Tipo_Movimiento_Caja_Empresa\r\n        [MileLio");
            queryStringBuilder.Append("Model.Store.Tipo_Movimiento_Caja_Empresa](T1.[Tipo_Movimiento_Caja_Empresa.ID_Ti");
            queryStringBuilder.Append("po_Movimiento_Caja_Empresa], T1.[Tipo_Movimiento_Caja_Empresa.ID_Tipo_Movimiento");
            queryStringBuilder.Append("_Caja], T1.[Tipo_Movimiento_Caja_Empresa.ID_Empresa], T1.[Tipo_Movimiento_Caja_E");
            queryStringBuilder.Append("mpresa.ID_Moneda], T1.[Tipo_Movimiento_Caja_Empresa.ID_Cuenta_Contable], T1.[Tip");
            queryStringBuilder.Append("o_Movimiento_Caja_Empresa.Usr_Creacion], T1.[Tipo_Movimiento_Caja_Empresa.Fecha_");
            queryStringBuilder.Append("Creacion], T1.[Tipo_Movimiento_Caja_Empresa.Usr_Modificacion], T1.[Tipo_Movimien");
            queryStringBuilder.Append("to_Caja_Empresa.Fecha_Modificacion], T1.[Tipo_Movimiento_Caja_Empresa.Row_Versio");
            queryStringBuilder.Append("n], T1.[Tipo_Movimiento_Caja_Empresa.Dato1], T1.[Tipo_Movimiento_Caja_Empresa.Da");
            queryStringBuilder.Append("to2], T1.[Tipo_Movimiento_Caja_Empresa.Dato3], T1.[Tipo_Movimiento_Caja_Empresa.");
            queryStringBuilder.Append("Dato4], T1.[Tipo_Movimiento_Caja_Empresa.Dato5], T1.[Tipo_Movimiento_Caja_Empres");
            // A fragment boundary falls inside the alias IDTipoMovimientoCajaEmpresa, so that
            // identifier is split across two appends.
            queryStringBuilder.Append("a.Dato6])\r\n    FROM (\r\n        SELECT \r\n            T.IDTipoMovimientoCajaEmpres");
            queryStringBuilder.Append("a AS [Tipo_Movimiento_Caja_Empresa.ID_Tipo_Movimiento_Caja_Empresa], \r\n         ");
            queryStringBuilder.Append("   T.IDTipoMovimientoCaja AS [Tipo_Movimiento_Caja_Empresa.ID_Tipo_Movimiento_Ca");
            queryStringBuilder.Append("ja], \r\n            T.IDEmpresa AS [Tipo_Movimiento_Caja_Empresa.ID_Empresa], \r\n ");
            queryStringBuilder.Append("           T.IDMoneda AS [Tipo_Movimiento_Caja_Empresa.ID_Moneda], \r\n           ");
            queryStringBuilder.Append(" T.IDCuentaContable AS [Tipo_Movimiento_Caja_Empresa.ID_Cuenta_Contable], \r\n    ");
            queryStringBuilder.Append("        T.UsrCreacion AS [Tipo_Movimiento_Caja_Empresa.Usr_Creacion], \r\n        ");
            queryStringBuilder.Append("    T.FechaCreacion AS [Tipo_Movimiento_Caja_Empresa.Fecha_Creacion], \r\n        ");
            queryStringBuilder.Append("    T.UsrModificacion AS [Tipo_Movimiento_Caja_Empresa.Usr_Modificacion], \r\n    ");
            queryStringBuilder.Append("        T.FechaModificacion AS [Tipo_Movimiento_Caja_Empresa.Fecha_Modificacion]");
            queryStringBuilder.Append(", \r\n            T.RowVersion AS [Tipo_Movimiento_Caja_Empresa.Row_Version], \r\n  ");
            queryStringBuilder.Append("          T.Dato1 AS [Tipo_Movimiento_Caja_Empresa.Dato1], \r\n            T.Dato2");
            queryStringBuilder.Append(" AS [Tipo_Movimiento_Caja_Empresa.Dato2], \r\n            T.Dato3 AS [Tipo_Movimie");
            queryStringBuilder.Append("nto_Caja_Empresa.Dato3], \r\n            T.Dato4 AS [Tipo_Movimiento_Caja_Empresa.");
            queryStringBuilder.Append("Dato4], \r\n            T.Dato5 AS [Tipo_Movimiento_Caja_Empresa.Dato5], \r\n       ");
            queryStringBuilder.Append("     T.Dato6 AS [Tipo_Movimiento_Caja_Empresa.Dato6], \r\n            True AS _fro");
            // The source set for this view is TipoMovimientoCajaEmpresaSet, read without
            // filtering, so every entity in it becomes one store row.
            queryStringBuilder.Append("m0\r\n        FROM MileLioEntities.TipoMovimientoCajaEmpresaSet AS T\r\n    ) AS T1");
            // The returned pair has the store set name as the key and the full query text as the
            // value.
            return new System.Collections.Generic.KeyValuePair<string, string>("MileLioModelStoreContainer.Tipo_Movimiento_Caja_Empresa", queryStringBuilder.ToString());
        }
        
        /// <summary>
        /// Returns the view for Pais with 13 arguments: ID_Pais, the name, 5 audit columns and
        /// Dato1 to Dato6, all read from PaisSet.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView180()
        {
            // Some aliases here, such as Pais_Nombre and Pais_Dato1, use underscores instead of
            // dots, so they need no brackets. The outer list quotes them bare, and both forms
            // resolve the same way.
            return new System.Collections.Generic.KeyValuePair<string, string>("MileLioModelStoreContainer.Pais", "\r\n    SELECT VALUE -- Constructing Pais\r\n        [MileLioModel.Store.Pais](T1.[Pais.ID_Pais], T1.Pais_Nombre, T1.[Pais.Usr_Creacion], T1.[Pais.Fecha_Creacion], T1.[Pais.Usr_Modificacion], T1.[Pais.Fecha_Modificacion], T1.[Pais.Row_Version], T1.Pais_Dato1, T1.Pais_Dato2, T1.Pais_Dato3, T1.Pais_Dato4, T1.Pais_Dato5, T1.Pais_Dato6)\r\n    FROM (\r\n        SELECT \r\n            T.IDPais AS [Pais.ID_Pais], \r\n            T.Nombre AS Pais_Nombre, \r\n            T.UsrCreacion AS [Pais.Usr_Creacion], \r\n            T.FechaCreacion AS [Pais.Fecha_Creacion], \r\n            T.UsrModificacion AS [Pais.Usr_Modificacion], \r\n            T.FechaModificacion AS [Pais.Fecha_Modificacion], \r\n            T.RowVersion AS [Pais.Row_Version], \r\n            T.Dato1 AS Pais_Dato1, \r\n            T.Dato2 AS Pais_Dato2, \r\n            T.Dato3 AS Pais_Dato3, \r\n            T.Dato4 AS Pais_Dato4, \r\n            T.Dato5 AS Pais_Dato5, \r\n            T.Dato6 AS Pais_Dato6, \r\n            True AS _from0\r\n        FROM MileLioEntities.PaisSet AS T\r\n    ) AS T1");
        }
        
        /// <summary>
        /// Returns the view for Identificacion_Tarjeta_Banco with 17 arguments: the key,
        /// BIN_Tarjeta, Largo_Numero, ID_Tarjeta, ID_Banco and ID_Pais, then 5 audit columns and
        /// Dato1 to Dato6, read from IdentificacionTarjetaBancoSet.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView181()
        {
            // A capacity of 2295 only sets the buffer's first size; the builder grows if the
            // appends exceed it.
            System.Text.StringBuilder queryStringBuilder = new System.Text.StringBuilder(2295);
            queryStringBuilder.Append("\r\n    SELECT VALUE -- Constructing Identificacion_Tarjeta_Banco\r\n        [MileLio");
            queryStringBuilder.Append("Model.Store.Identificacion_Tarjeta_Banco](T1.[Identificacion_Tarjeta_Banco.ID_Id");
            queryStringBuilder.Append("entificacion_Tarjeta_Banco], T1.[Identificacion_Tarjeta_Banco.BIN_Tarjeta], T1.[");
            queryStringBuilder.Append("Identificacion_Tarjeta_Banco.Largo_Numero], T1.[Identificacion_Tarjeta_Banco.ID_");
            queryStringBuilder.Append("Tarjeta], T1.[Identificacion_Tarjeta_Banco.ID_Banco], T1.[Identificacion_Tarjeta");
            queryStringBuilder.Append("_Banco.ID_Pais], T1.[Identificacion_Tarjeta_Banco.Usr_Creacion], T1.[Identificac");
            queryStringBuilder.Append("ion_Tarjeta_Banco.Fecha_Creacion], T1.[Identificacion_Tarjeta_Banco.Usr_Modifica");
            queryStringBuilder.Append("cion], T1.[Identificacion_Tarjeta_Banco.Fecha_Modificacion], T1.[Identificacion_");
            queryStringBuilder.Append("Tarjeta_Banco.Row_Version], T1.[Identificacion_Tarjeta_Banco.Dato1], T1.[Identif");
            queryStringBuilder.Append("icacion_Tarjeta_Banco.Dato2], T1.[Identificacion_Tarjeta_Banco.Dato3], T1.[Ident");
            queryStringBuilder.Append("ificacion_Tarjeta_Banco.Dato4], T1.[Identificacion_Tarjeta_Banco.Dato5], T1.[Ide");
            queryStringBuilder.Append("ntificacion_Tarjeta_Banco.Dato6])\r\n    FROM (\r\n        SELECT \r\n            T.ID");
            queryStringBuilder.Append("IdentificacionTarjetaBanco AS [Identificacion_Tarjeta_Banco.ID_Identificacion_Ta");
            // BINTarjeta becomes BIN_Tarjeta and LargoNumero becomes Largo_Numero. These are plain
            // renames carried into the second and third constructor arguments, and the values pass
            // through unchanged.
            queryStringBuilder.Append("rjeta_Banco], \r\n            T.BINTarjeta AS [Identificacion_Tarjeta_Banco.BIN_Ta");
            queryStringBuilder.Append("rjeta], \r\n            T.LargoNumero AS [Identificacion_Tarjeta_Banco.Largo_Numer");
            queryStringBuilder.Append("o], \r\n            T.IDTarjeta AS [Identificacion_Tarjeta_Banco.ID_Tarjeta], \r\n  ");
            queryStringBuilder.Append("          T.IDBanco AS [Identificacion_Tarjeta_Banco.ID_Banco], \r\n            T.");
            queryStringBuilder.Append("IDPais AS [Identificacion_Tarjeta_Banco.ID_Pais], \r\n            T.UsrCreacion AS");
            queryStringBuilder.Append(" [Identificacion_Tarjeta_Banco.Usr_Creacion], \r\n            T.FechaCreacion AS [");
            queryStringBuilder.Append("Identificacion_Tarjeta_Banco.Fecha_Creacion], \r\n            T.UsrModificacion AS");
            queryStringBuilder.Append(" [Identificacion_Tarjeta_Banco.Usr_Modificacion], \r\n            T.FechaModificac");
            queryStringBuilder.Append("ion AS [Identificacion_Tarjeta_Banco.Fecha_Modificacion], \r\n            T.RowVer");
            queryStringBuilder.Append("sion AS [Identificacion_Tarjeta_Banco.Row_Version], \r\n            T.Dato1 AS [Id");
            queryStringBuilder.Append("entificacion_Tarjeta_Banco.Dato1], \r\n            T.Dato2 AS [Identificacion_Tarj");
            queryStringBuilder.Append("eta_Banco.Dato2], \r\n            T.Dato3 AS [Identificacion_Tarjeta_Banco.Dato3],");
            queryStringBuilder.Append(" \r\n            T.Dato4 AS [Identificacion_Tarjeta_Banco.Dato4], \r\n            T.");
            queryStringBuilder.Append("Dato5 AS [Identificacion_Tarjeta_Banco.Dato5], \r\n            T.Dato6 AS [Identif");
            queryStringBuilder.Append("icacion_Tarjeta_Banco.Dato6], \r\n            True AS _from0\r\n        FROM MileLioE");
            queryStringBuilder.Append("ntities.IdentificacionTarjetaBancoSet AS T\r\n    ) AS T1");
            // The key Identificacion_Tarjeta_Banco pairs with the query built above it.
            return new System.Collections.Generic.KeyValuePair<string, string>("MileLioModelStoreContainer.Identificacion_Tarjeta_Banco", queryStringBuilder.ToString());
        }
        
        /// <summary>
        /// Returns the view for Anulacion_Formulario with 20 arguments: 7 record columns ending
        /// with comentario, 5 audit columns, Dato1 to Dato6, then ID_ARQUEO_APERTURA and
        /// ID_Impresora last, all read from AnulacionFormularioSet.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView182()
        {
            // As in the other builder-based views, this figure is a starting capacity and not a
            // cap on the text.
            System.Text.StringBuilder queryStringBuilder = new System.Text.StringBuilder(2416);
            queryStringBuilder.Append("\r\n    SELECT VALUE -- Constructing Anulacion_Formulario\r\n        [MileLioModel.St");
            queryStringBuilder.Append("ore.Anulacion_Formulario](T1.[Anulacion_Formulario.ID_Anulacion_Formulario], T1.");
            queryStringBuilder.Append("[Anulacion_Formulario.Fecha_Hora], T1.[Anulacion_Formulario.Serie_Pre_Imp_Origin");
            queryStringBuilder.Append("al], T1.[Anulacion_Formulario.Numero_Pre_Imp_Original], T1.[Anulacion_Formulario");
            queryStringBuilder.Append(".ID_Motivo_Reimp_Doc], T1.[Anulacion_Formulario.ID_POS], T1.[Anulacion_Formulari");
            queryStringBuilder.Append("o.comentario], T1.[Anulacion_Formulario.Usr_Creacion], T1.[Anulacion_Formulario.");
            queryStringBuilder.Append("Fecha_Creacion], T1.[Anulacion_Formulario.Usr_Modificacion], T1.[Anulacion_Formu");
            queryStringBuilder.Append("lario.Fecha_Modificacion], T1.[Anulacion_Formulario.Row_Version], T1.[Anulacion_");
            queryStringBuilder.Append("Formulario.Dato1], T1.[Anulacion_Formulario.Dato2], T1.[Anulacion_Formulario.Dat");
            queryStringBuilder.Append("o3], T1.[Anulacion_Formulario.Dato4], T1.[Anulacion_Formulario.Dato5], T1.[Anula");
            queryStringBuilder.Append("cion_Formulario.Dato6], T1.[Anulacion_Formulario.ID_ARQUEO_APERTURA], T1.[Anulac");
            queryStringBuilder.Append("ion_Formulario.ID_Impresora])\r\n    FROM (\r\n        SELECT \r\n            T.IDAnul");
            queryStringBuilder.Append("acionFormulario AS [Anulacion_Formulario.ID_Anulacion_Formulario], \r\n           ");
            queryStringBuilder.Append(" T.FechaHora AS [Anulacion_Formulario.Fecha_Hora], \r\n            T.SeriePreImpOr");
            queryStringBuilder.Append("iginal AS [Anulacion_Formulario.Serie_Pre_Imp_Original], \r\n            T.NumeroP");
            queryStringBuilder.Append("reImpOriginal AS [Anulacion_Formulario.Numero_Pre_Imp_Original], \r\n            T");
            // IDMotivoReimpresionDocumento is shortened to the store alias ID_Motivo_Reimp_Doc,
            // the fifth constructor argument. Any rename must change this alias and the
            // constructor list together.
            queryStringBuilder.Append(".IDMotivoReimpresionDocumento AS [Anulacion_Formulario.ID_Motivo_Reimp_Doc], \r\n ");
            // Comentario maps to the lower-case alias comentario. The outer list quotes it in that
            // exact spelling.
            queryStringBuilder.Append("           T.IDPOS AS [Anulacion_Formulario.ID_POS], \r\n            T.Comentario ");
            queryStringBuilder.Append("AS [Anulacion_Formulario.comentario], \r\n            T.UsrCreacion AS [Anulacion_");
            queryStringBuilder.Append("Formulario.Usr_Creacion], \r\n            T.FechaCreacion AS [Anulacion_Formulario");
            queryStringBuilder.Append(".Fecha_Creacion], \r\n            T.UsrModificacion AS [Anulacion_Formulario.Usr_M");
            queryStringBuilder.Append("odificacion], \r\n            T.FechaModificacion AS [Anulacion_Formulario.Fecha_M");
            queryStringBuilder.Append("odificacion], \r\n            T.RowVersion AS [Anulacion_Formulario.Row_Version], ");
            queryStringBuilder.Append("\r\n            T.Dato1 AS [Anulacion_Formulario.Dato1], \r\n            T.Dato2 AS ");
            queryStringBuilder.Append("[Anulacion_Formulario.Dato2], \r\n            T.Dato3 AS [Anulacion_Formulario.Dat");
            queryStringBuilder.Append("o3], \r\n            T.Dato4 AS [Anulacion_Formulario.Dato4], \r\n            T.Dato");
            queryStringBuilder.Append("5 AS [Anulacion_Formulario.Dato5], \r\n            T.Dato6 AS [Anulacion_Formulari");
            queryStringBuilder.Append("o.Dato6], \r\n            T.IDArqueoApertura AS [Anulacion_Formulario.ID_ARQUEO_AP");
            // The conceptual property IDFormulario feeds the store column ID_Impresora, the last
            // constructor argument. The two names differ, so this alias is the only place that
            // links them.
            queryStringBuilder.Append("ERTURA], \r\n            T.IDFormulario AS [Anulacion_Formulario.ID_Impresora], \r\n");
            queryStringBuilder.Append("            True AS _from0\r\n        FROM MileLioEntities.AnulacionFormularioSet A");
            queryStringBuilder.Append("S T\r\n    ) AS T1");
            // The pair is keyed by the store set Anulacion_Formulario, and its value is the joined
            // query text.
            return new System.Collections.Generic.KeyValuePair<string, string>("MileLioModelStoreContainer.Anulacion_Formulario", queryStringBuilder.ToString());
        }
        
        /// <summary>
        /// Returns the view for Caja_Fondo_Fijo with 16 arguments: the key, Monto, ID_Caja and
        /// ID_Moneda, 5 audit columns, Dato1 to Dato6, then Borrado, all read from
        /// CajaFondoFijoSet.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView183()
        {
            // Borrado is copied as an ordinary column like the others. No row is filtered out
            // here, so every entity in CajaFondoFijoSet produces a store row whatever its Borrado
            // value.
            return new System.Collections.Generic.KeyValuePair<string, string>("MileLioModelStoreContainer.Caja_Fondo_Fijo", "\r\n    SELECT VALUE -- Constructing Caja_Fondo_Fijo\r\n        [MileLioModel.Store.Caja_Fondo_Fijo](T1.[Caja_Fondo_Fijo.ID_Caja_Fondo_Fijo], T1.[Caja_Fondo_Fijo.Monto], T1.[Caja_Fondo_Fijo.ID_Caja], T1.[Caja_Fondo_Fijo.ID_Moneda], T1.[Caja_Fondo_Fijo.Usr_Creacion], T1.[Caja_Fondo_Fijo.Fecha_Creacion], T1.[Caja_Fondo_Fijo.Usr_Modificacion], T1.[Caja_Fondo_Fijo.Fecha_Modificacion], T1.[Caja_Fondo_Fijo.Row_Version], T1.[Caja_Fondo_Fijo.Dato1], T1.[Caja_Fondo_Fijo.Dato2], T1.[Caja_Fondo_Fijo.Dato3], T1.[Caja_Fondo_Fijo.Dato4], T1.[Caja_Fondo_Fijo.Dato5], T1.[Caja_Fondo_Fijo.Dato6], T1.[Caja_Fondo_Fijo.Borrado])\r\n    FROM (\r\n        SELECT \r\n            T.IDCajaFondoFijo AS [Caja_Fondo_Fijo.ID_Caja_Fondo_Fijo], \r\n            T.Monto AS [Caja_Fondo_Fijo.Monto], \r\n            T.IDCaja AS [Caja_Fondo_Fijo.ID_Caja], \r\n            T.IDMoneda AS [Caja_Fondo_Fijo.ID_Moneda], \r\n            T.UsrCreacion AS [Caja_Fondo_Fijo.Usr_Creacion], \r\n            T.FechaCreacion AS [Caja_Fondo_Fijo.Fecha_Creacion], \r\n            T.UsrModificacion AS [Caja_Fondo_Fijo.Usr_Modificacion], \r\n            T.FechaModificacion AS [Caja_Fondo_Fijo.Fecha_Modificacion], \r\n            T.RowVersion AS [Caja_Fondo_Fijo.Row_Version], \r\n            T.Dato1 AS [Caja_Fondo_Fijo.Dato1], \r\n            T.Dato2 AS [Caja_Fondo_Fijo.Dato2], \r\n            T.Dato3 AS [Caja_Fondo_Fijo.Dato3], \r\n            T.Dato4 AS [Caja_Fondo_Fijo.Dato4], \r\n            T.Dato5 AS [Caja_Fondo_Fijo.Dato5], \r\n            T.Dato6 AS [Caja_Fondo_Fijo.Dato6], \r\n            T.Borrado AS [Caja_Fondo_Fijo.Borrado], \r\n            True AS _from0\r\n        FROM MileLioEntities.CajaFondoFijoSet AS T\r\n    ) AS T1");
        }
    }
}
