/*
 * Supplies fixed Entity SQL text that describes how five store tables are filled from the
 * conceptual entity sets. Each private method returns a pair: the key is a store entity set's
 * qualified name in MileLioModelStoreContainer, and the value is a query over the matching
 * MileLioEntities set. That query renames each conceptual property to a column alias in an inner
 * SELECT, then passes those aliases to an MileLioModel.Store row constructor in an outer SELECT
 * VALUE. The methods hold no state and need no call order. The text must track the mapping
 * exactly, because a renamed property, column or set on either side leaves the query naming
 * something that no longer exists.
 */
namespace Edm_EntityMappingGeneratedViews
{
    using System.Data.Mapping;
    
    #pragma warning disable 431
    
    public sealed partial class ViewsForBaseEntitySets2AA2047C29A603CF7F67DFB5A735483AC5A41E1F8E01ADC99DF2F7591CCCC856 : EntityViewContainer
    {
        /// <summary>
        /// Builds the view for PLAN_VENTA_DIARIA by reading every entity of PlanVentaDiariaSet.
        /// There is no WHERE clause, so each entity yields exactly one store row and an empty set
        /// yields no rows.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView207()
        {
            #region store mapping view for EntitySetBase
            // The capacity is set before appending, so the builder does not have to grow as long
            // as the joined text stays within 2722 characters. If the query grows past that, it
            // still works but reallocates.
            System.Text.StringBuilder c = new System.Text.StringBuilder(2722);
            // The text after "--" is an Entity SQL line comment that ends at the following \r\n.
            // That line break must stay, or the row constructor on the next line would be
            // swallowed into the comment.
            c.Append("\r\n    SELECT VALUE -- Constructing PLAN_VENTA_DIARIA\r\n        [MileLioModel.Store");
            // The pieces are cut at fixed widths, even in the middle of names. For example,
            // "[PLAN_VE" here and "NTA_DIARIA.ID_SUCURSAL]" on the next line join into one alias.
            // Edit the joined text and keep every piece boundary intact.
            c.Append(".PLAN_VENTA_DIARIA](T1.[PLAN_VENTA_DIARIA.ID_OBJETIVO_VENTA_DIARIA], T1.[PLAN_VE");
            c.Append("NTA_DIARIA.ID_SUCURSAL], T1.[PLAN_VENTA_DIARIA.FECHA], T1.[PLAN_VENTA_DIARIA.VEN");
            // The constructor takes its 25 arguments by position, not by name. Their order must
            // match the property order of the store type MileLioModel.Store.PLAN_VENTA_DIARIA.
            // Swapping two arguments of the same type would silently put values into the wrong
            // columns.
            c.Append("TA_IVA_INC], T1.[PLAN_VENTA_DIARIA.ID_CAT_PLAN_1], T1.[PLAN_VENTA_DIARIA.ID_CAT_");
            c.Append("PLAN_2], T1.[PLAN_VENTA_DIARIA.ID_CAT_PLAN_3], T1.[PLAN_VENTA_DIARIA.ID_CAT_PLAN");
            c.Append("_4], T1.[PLAN_VENTA_DIARIA.ID_CAT_PLAN_5], T1.[PLAN_VENTA_DIARIA.ID_CAT_PLAN_6],");
            c.Append(" T1.[PLAN_VENTA_DIARIA.ID_CAT_PLAN_7], T1.[PLAN_VENTA_DIARIA.ID_CAT_PLAN_8], T1.");
            c.Append("[PLAN_VENTA_DIARIA.ID_CAT_PLAN_9], T1.[PLAN_VENTA_DIARIA.Usr_Creacion], T1.[PLAN");
            c.Append("_VENTA_DIARIA.Fecha_Creacion], T1.[PLAN_VENTA_DIARIA.Usr_Modificacion], T1.[PLAN");
            c.Append("_VENTA_DIARIA.Fecha_Modificacion], T1.[PLAN_VENTA_DIARIA.Row_Version], T1.[PLAN_");
            c.Append("VENTA_DIARIA.Dato1], T1.[PLAN_VENTA_DIARIA.Dato2], T1.[PLAN_VENTA_DIARIA.Dato3],");
            c.Append(" T1.[PLAN_VENTA_DIARIA.Dato4], T1.[PLAN_VENTA_DIARIA.Dato5], T1.[PLAN_VENTA_DIAR");
            // GANANCIA comes after Dato6 here and also last in the inner SELECT below, so that its
            // position matches the store type. The outer SELECT ends at the closing parenthesis,
            // and the inner query that defines T1 starts after FROM.
            c.Append("IA.Dato6], T1.[PLAN_VENTA_DIARIA.GANANCIA])\r\n    FROM (\r\n        SELECT \r\n      ");
            // Each alias contains a dot, so it must stay inside square brackets. Every T1.[...]
            // reference in the constructor must spell its alias exactly as it is written here. The
            // property name IDObjetivoVentaDiara is used as it stands in the conceptual model.
            c.Append("      T.IDObjetivoVentaDiara AS [PLAN_VENTA_DIARIA.ID_OBJETIVO_VENTA_DIARIA], \r\n");
            c.Append("            T.IDSucursal AS [PLAN_VENTA_DIARIA.ID_SUCURSAL], \r\n            T.FEC");
            // Conceptual names and column names differ, for example VentaIVAInc becomes
            // VENTA_IVA_INC. This inner SELECT is the only place where the code pairs each
            // property with its column.
            c.Append("HA AS [PLAN_VENTA_DIARIA.FECHA], \r\n            T.VentaIVAInc AS [PLAN_VENTA_DIAR");
            // The nine ID_CAT_PLAN_n properties keep the same names on both sides. Each one maps
            // one-to-one to the column with the same number, so ID_CAT_PLAN_4 feeds ID_CAT_PLAN_4.
            c.Append("IA.VENTA_IVA_INC], \r\n            T.ID_CAT_PLAN_1 AS [PLAN_VENTA_DIARIA.ID_CAT_PL");
            c.Append("AN_1], \r\n            T.ID_CAT_PLAN_2 AS [PLAN_VENTA_DIARIA.ID_CAT_PLAN_2], \r\n   ");
            c.Append("         T.ID_CAT_PLAN_3 AS [PLAN_VENTA_DIARIA.ID_CAT_PLAN_3], \r\n            T.I");
            c.Append("D_CAT_PLAN_4 AS [PLAN_VENTA_DIARIA.ID_CAT_PLAN_4], \r\n            T.ID_CAT_PLAN_5");
            c.Append(" AS [PLAN_VENTA_DIARIA.ID_CAT_PLAN_5], \r\n            T.ID_CAT_PLAN_6 AS [PLAN_VE");
            c.Append("NTA_DIARIA.ID_CAT_PLAN_6], \r\n            T.ID_CAT_PLAN_7 AS [PLAN_VENTA_DIARIA.I");
            c.Append("D_CAT_PLAN_7], \r\n            T.ID_CAT_PLAN_8 AS [PLAN_VENTA_DIARIA.ID_CAT_PLAN_8");
            c.Append("], \r\n            T.ID_CAT_PLAN_9 AS [PLAN_VENTA_DIARIA.ID_CAT_PLAN_9], \r\n       ");
            // The audit fields and RowVersion go through unchanged apart from their names. For
            // example, UsrCreacion becomes Usr_Creacion and RowVersion becomes Row_Version.
            c.Append("     T.UsrCreacion AS [PLAN_VENTA_DIARIA.Usr_Creacion], \r\n            T.FechaCre");
            c.Append("acion AS [PLAN_VENTA_DIARIA.Fecha_Creacion], \r\n            T.UsrModificacion AS ");
            c.Append("[PLAN_VENTA_DIARIA.Usr_Modificacion], \r\n            T.FechaModificacion AS [PLAN");
            c.Append("_VENTA_DIARIA.Fecha_Modificacion], \r\n            T.RowVersion AS [PLAN_VENTA_DIA");
            c.Append("RIA.Row_Version], \r\n            T.Dato1 AS [PLAN_VENTA_DIARIA.Dato1], \r\n        ");
            c.Append("    T.Dato2 AS [PLAN_VENTA_DIARIA.Dato2], \r\n            T.Dato3 AS [PLAN_VENTA_D");
            c.Append("IARIA.Dato3], \r\n            T.Dato4 AS [PLAN_VENTA_DIARIA.Dato4], \r\n            ");
            c.Append("T.Dato5 AS [PLAN_VENTA_DIARIA.Dato5], \r\n            T.Dato6 AS [PLAN_VENTA_DIARI");
            c.Append("A.Dato6], \r\n            T.GANANCIA AS [PLAN_VENTA_DIARIA.GANANCIA], \r\n          ");
            // The constant _from0 is selected but never read by the outer constructor. It has no
            // effect on the values of the row. FROM names the conceptual container and set, and T
            // is the prefix used by the aliases above.
            c.Append("  True AS _from0\r\n        FROM MileLioEntities.PlanVentaDiariaSet AS T\r\n    ) AS ");
            // The alias T1 is the prefix of every reference in the outer constructor. Renaming it
            // here means renaming all of those references too.
            c.Append("T1");
            // The key must be the store container name, a dot, and the store entity set name. The
            // value is the full query joined from the pieces above.
            return new System.Collections.Generic.KeyValuePair<string, string>("MileLioModelStoreContainer.PLAN_VENTA_DIARIA", c.ToString());
            #endregion
        }

        /// <summary>
        /// Returns the view for PLAN_VENTA_DIARIA_CONFIG, which has two columns. The text is short,
        /// so it is returned as one literal with no builder. Every entity of
        /// PlanVentaDiariaConfigSet becomes one row.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView208()
        {
            #region store mapping view for EntitySetBase
            // The constructor argument order is Orden then ID_CAT_PLAN. That order must match the
            // store type. The column ID_CAT_PLAN is filled from the conceptual property
            // IDCategoriaProducto, not from a property of the same name.
            return new System.Collections.Generic.KeyValuePair<string, string>("MileLioModelStoreContainer.PLAN_VENTA_DIARIA_CONFIG", "\r\n    SELECT VALUE -- Constructing PLAN_VENTA_DIARIA_CONFIG\r\n        [MileLioModel.Store.PLAN_VENTA_DIARIA_CONFIG](T1.[PLAN_VENTA_DIARIA_CONFIG.Orden], T1.[PLAN_VENTA_DIARIA_CONFIG.ID_CAT_PLAN])\r\n    FROM (\r\n        SELECT \r\n            T.Orden AS [PLAN_VENTA_DIARIA_CONFIG.Orden], \r\n            T.IDCategoriaProducto AS [PLAN_VENTA_DIARIA_CONFIG.ID_CAT_PLAN], \r\n            True AS _from0\r\n        FROM MileLioEntities.PlanVentaDiariaConfigSet AS T\r\n    ) AS T1");
            #endregion
        }

        /// <summary>
        /// Builds the view for C_Cheque_Emitido from ChequeEmitidoSet, one row per entity and no
        /// filter. The constructor takes 25 arguments, and their order must match the store type's
        /// property order.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView209()
        {
            #region store mapping view for EntitySetBase
            // The capacity is reserved up front, as in the other builders. Only the joined length
            // matters, not how the text is split into pieces.
            System.Text.StringBuilder c = new System.Text.StringBuilder(2602);
            c.Append("\r\n    SELECT VALUE -- Constructing C_Cheque_Emitido\r\n        [MileLioModel.Store.");
            // As in the other views, names are cut across pieces: "C_Cheque_Emitid" and
            // "o.INGRESO_MANUAL]" form one alias. Keep the pieces joined exactly when editing.
            c.Append("C_Cheque_Emitido](T1.[C_Cheque_Emitido.ID_C_Cheque_Emitido], T1.[C_Cheque_Emitid");
            c.Append("o.INGRESO_MANUAL], T1.[C_Cheque_Emitido.FECHA_EMISION], T1.[C_Cheque_Emitido.IMP");
            c.Append("ORTE], T1.[C_Cheque_Emitido.DIAS_VENCIMIENTO], T1.[C_Cheque_Emitido.ID_MONEDA], ");
            c.Append("T1.[C_Cheque_Emitido.Estado], T1.[C_Cheque_Emitido.Serie], T1.[C_Cheque_Emitido.");
            c.Append("Numero], T1.[C_Cheque_Emitido.ID_PROVEEDOR], T1.[C_Cheque_Emitido.Paguese_A], T1");
            c.Append(".[C_Cheque_Emitido.FECHA_PAGO_DIFERIDO], T1.[C_Cheque_Emitido.FECHA_Impresion], ");
            c.Append("T1.[C_Cheque_Emitido.ID_BANCO], T1.[C_Cheque_Emitido.Usr_Creacion], T1.[C_Cheque");
            c.Append("_Emitido.Fecha_Creacion], T1.[C_Cheque_Emitido.Usr_Modificacion], T1.[C_Cheque_E");
            c.Append("mitido.Fecha_Modificacion], T1.[C_Cheque_Emitido.Row_Version], T1.[C_Cheque_Emit");
            c.Append("ido.Dato1], T1.[C_Cheque_Emitido.Dato2], T1.[C_Cheque_Emitido.Dato3], T1.[C_Cheq");
            c.Append("ue_Emitido.Dato4], T1.[C_Cheque_Emitido.Dato5], T1.[C_Cheque_Emitido.Dato6])\r\n  ");
            c.Append("  FROM (\r\n        SELECT \r\n            T.IDChequeEmitido AS [C_Cheque_Emitido.ID");
            // IngresoManual becomes INGRESO_MANUAL, and the other properties follow the same
            // pattern. The conceptual side uses camel case and the store side uses upper case with
            // underscores.
            c.Append("_C_Cheque_Emitido], \r\n            T.IngresoManual AS [C_Cheque_Emitido.INGRESO_M");
            c.Append("ANUAL], \r\n            T.FechaEmision AS [C_Cheque_Emitido.FECHA_EMISION], \r\n    ");
            c.Append("        T.Importe AS [C_Cheque_Emitido.IMPORTE], \r\n            T.DiasVencimiento");
            c.Append(" AS [C_Cheque_Emitido.DIAS_VENCIMIENTO], \r\n            T.IDMoneda AS [C_Cheque_E");
            // The property tEstado carries a leading t that the column Estado lacks. This line is
            // the only place those two names are tied together.
            c.Append("mitido.ID_MONEDA], \r\n            T.tEstado AS [C_Cheque_Emitido.Estado], \r\n     ");
            c.Append("       T.Serie AS [C_Cheque_Emitido.Serie], \r\n            T.Numero AS [C_Cheque_");
            c.Append("Emitido.Numero], \r\n            T.IDProveedor AS [C_Cheque_Emitido.ID_PROVEEDOR],");
            c.Append(" \r\n            T.PagueseA AS [C_Cheque_Emitido.Paguese_A], \r\n            T.Fecha");
            // FechaPagoDiferido and FechaImpresion map to FECHA_PAGO_DIFERIDO and FECHA_Impresion.
            // The mixed case of the second column is kept as written and must match the reference
            // in the constructor.
            c.Append("PagoDiferido AS [C_Cheque_Emitido.FECHA_PAGO_DIFERIDO], \r\n            T.FechaImp");
            c.Append("resion AS [C_Cheque_Emitido.FECHA_Impresion], \r\n            T.IDBanco AS [C_Cheq");
            c.Append("ue_Emitido.ID_BANCO], \r\n            T.UsrCreacion AS [C_Cheque_Emitido.Usr_Creac");
            c.Append("ion], \r\n            T.FechaCreacion AS [C_Cheque_Emitido.Fecha_Creacion], \r\n    ");
            c.Append("        T.UsrModificacion AS [C_Cheque_Emitido.Usr_Modificacion], \r\n            ");
            c.Append("T.FechaModificacion AS [C_Cheque_Emitido.Fecha_Modificacion], \r\n            T.Ro");
            c.Append("wVersion AS [C_Cheque_Emitido.Row_Version], \r\n            T.Dato1 AS [C_Cheque_E");
            c.Append("mitido.Dato1], \r\n            T.Dato2 AS [C_Cheque_Emitido.Dato2], \r\n            ");
            c.Append("T.Dato3 AS [C_Cheque_Emitido.Dato3], \r\n            T.Dato4 AS [C_Cheque_Emitido.");
            c.Append("Dato4], \r\n            T.Dato5 AS [C_Cheque_Emitido.Dato5], \r\n            T.Dato6");
            // The constant _from0 is not referenced by the outer constructor. ChequeEmitidoSet is
            // the only source, so each cheque entity gives one row.
            c.Append(" AS [C_Cheque_Emitido.Dato6], \r\n            True AS _from0\r\n        FROM MileLioE");
            c.Append("ntities.ChequeEmitidoSet AS T\r\n    ) AS T1");
            // The key names the store set C_Cheque_Emitido in MileLioModelStoreContainer.
            return new System.Collections.Generic.KeyValuePair<string, string>("MileLioModelStoreContainer.C_Cheque_Emitido", c.ToString());
            #endregion
        }

        /// <summary>
        /// Builds the view for Conf_Contable_Empresa_Gen from ConfContableEmpresaGenSet, one row
        /// per entity. The constructor takes 16 arguments: five data columns, five audit and
        /// version columns, and Dato1 to Dato6.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView210()
        {
            #region store mapping view for EntitySetBase
            // This capacity of 2091 covers the joined text below. The text only reallocates if it
            // grows beyond that length.
            System.Text.StringBuilder c = new System.Text.StringBuilder(2091);
            c.Append("\r\n    SELECT VALUE -- Constructing Conf_Contable_Empresa_Gen\r\n        [MileLioMod");
            // Names are cut across pieces here as well. For example, "ID_Conf_Contab" and
            // "le_Empresa_Gen]" join into one column name.
            c.Append("el.Store.Conf_Contable_Empresa_Gen](T1.[Conf_Contable_Empresa_Gen.ID_Conf_Contab");
            c.Append("le_Empresa_Gen], T1.[Conf_Contable_Empresa_Gen.ID_EMPRESA], T1.[Conf_Contable_Em");
            c.Append("presa_Gen.TIPO_CUENTA], T1.[Conf_Contable_Empresa_Gen.ID_MONEDA], T1.[Conf_Conta");
            c.Append("ble_Empresa_Gen.ID_CUENTA_CONTABLE], T1.[Conf_Contable_Empresa_Gen.Usr_Creacion]");
            c.Append(", T1.[Conf_Contable_Empresa_Gen.Fecha_Creacion], T1.[Conf_Contable_Empresa_Gen.U");
            c.Append("sr_Modificacion], T1.[Conf_Contable_Empresa_Gen.Fecha_Modificacion], T1.[Conf_Co");
            c.Append("ntable_Empresa_Gen.Row_Version], T1.[Conf_Contable_Empresa_Gen.Dato1], T1.[Conf_");
            c.Append("Contable_Empresa_Gen.Dato2], T1.[Conf_Contable_Empresa_Gen.Dato3], T1.[Conf_Cont");
            c.Append("able_Empresa_Gen.Dato4], T1.[Conf_Contable_Empresa_Gen.Dato5], T1.[Conf_Contable");
            c.Append("_Empresa_Gen.Dato6])\r\n    FROM (\r\n        SELECT \r\n            T.IDConfContableE");
            c.Append("mpresaGen AS [Conf_Contable_Empresa_Gen.ID_Conf_Contable_Empresa_Gen], \r\n       ");
            // The property tTipoCuenta feeds column TIPO_CUENTA. The leading t exists only on the
            // conceptual side, so renaming either name breaks this view.
            c.Append("     T.IDEmpresa AS [Conf_Contable_Empresa_Gen.ID_EMPRESA], \r\n            T.tTip");
            c.Append("oCuenta AS [Conf_Contable_Empresa_Gen.TIPO_CUENTA], \r\n            T.IDMoneda AS ");
            // IDCuentaContable becomes ID_CUENTA_CONTABLE. This pairing and the others here are
            // recorded only in this inner SELECT.
            c.Append("[Conf_Contable_Empresa_Gen.ID_MONEDA], \r\n            T.IDCuentaContable AS [Conf");
            c.Append("_Contable_Empresa_Gen.ID_CUENTA_CONTABLE], \r\n            T.UsrCreacion AS [Conf_");
            c.Append("Contable_Empresa_Gen.Usr_Creacion], \r\n            T.FechaCreacion AS [Conf_Conta");
            c.Append("ble_Empresa_Gen.Fecha_Creacion], \r\n            T.UsrModificacion AS [Conf_Contab");
            c.Append("le_Empresa_Gen.Usr_Modificacion], \r\n            T.FechaModificacion AS [Conf_Con");
            c.Append("table_Empresa_Gen.Fecha_Modificacion], \r\n            T.RowVersion AS [Conf_Conta");
            c.Append("ble_Empresa_Gen.Row_Version], \r\n            T.Dato1 AS [Conf_Contable_Empresa_Ge");
            c.Append("n.Dato1], \r\n            T.Dato2 AS [Conf_Contable_Empresa_Gen.Dato2], \r\n        ");
            c.Append("    T.Dato3 AS [Conf_Contable_Empresa_Gen.Dato3], \r\n            T.Dato4 AS [Conf");
            c.Append("_Contable_Empresa_Gen.Dato4], \r\n            T.Dato5 AS [Conf_Contable_Empresa_Ge");
            c.Append("n.Dato5], \r\n            T.Dato6 AS [Conf_Contable_Empresa_Gen.Dato6], \r\n        ");
            // The constant _from0 is not used by the outer constructor. FROM reads
            // ConfContableEmpresaGenSet under the prefix T.
            c.Append("    True AS _from0\r\n        FROM MileLioEntities.ConfContableEmpresaGenSet AS T\r\n");
            c.Append("    ) AS T1");
            // The key names the store set Conf_Contable_Empresa_Gen in MileLioModelStoreContainer.
            return new System.Collections.Generic.KeyValuePair<string, string>("MileLioModelStoreContainer.Conf_Contable_Empresa_Gen", c.ToString());
            #endregion
        }

        /// <summary>
        /// Builds the view for Recibo_Medio_Pago, the widest table here. One row shape carries
        /// cheque, cash, external, card, loyalty and voucher fields side by side. Every entity of
        /// ReciboMedioPagoSet becomes one row, and the constructor takes over sixty arguments by
        /// position.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView211()
        {
            #region store mapping view for EntitySetBase
            // At 8269 characters this is the largest reserved capacity in the file. Adding columns
            // makes the text longer, and the builder only grows if the text passes that length.
            System.Text.StringBuilder c = new System.Text.StringBuilder(8269);
            c.Append("\r\n    SELECT VALUE -- Constructing Recibo_Medio_Pago\r\n        [MileLioModel.Store");
            // The alias ID_Recibo_Medio_pago has a lowercase p, unlike the rest of the table's
            // names. It is kept as written here and in the inner SELECT, so both spellings must
            // change together.
            c.Append(".Recibo_Medio_Pago](T1.[Recibo_Medio_Pago.ID_Recibo_Medio_pago], T1.[Recibo_Medi");
            c.Append("o_Pago.Monto], T1.[Recibo_Medio_Pago.ID_Recibo], T1.[Recibo_Medio_Pago.ID_Moneda");
            c.Append("], T1.[Recibo_Medio_Pago.Valor_Cotizacion], T1.[Recibo_Medio_Pago.ID_Tipo_Medio_");
            c.Append("Pago], T1.[Recibo_Medio_Pago.Descripcion], T1.[Recibo_Medio_Pago.Cheque_Titular]");
            c.Append(", T1.[Recibo_Medio_Pago.Cheque_Numero], T1.[Recibo_Medio_Pago.Cheque_Serie], T1.");
            c.Append("[Recibo_Medio_Pago.Cheque_ID_Banco], T1.[Recibo_Medio_Pago.Cheque_Fecha], T1.[Re");
            c.Append("cibo_Medio_Pago.Cheque_Codigo_Autorizacion], T1.[Recibo_Medio_Pago.Efectivo_Come");
            c.Append("ntarios], T1.[Recibo_Medio_Pago.Externo_Numero], T1.[Recibo_Medio_Pago.Externo_V");
            c.Append("encimiento], T1.[Recibo_Medio_Pago.Externo_Comentarios], T1.[Recibo_Medio_Pago.T");
            // The Tarjeta_Credito_ arguments run as one block in a fixed order. That order must
            // stay aligned with the store type's property order, or card values would land in the
            // wrong columns.
            c.Append("arjeta_Credito_ID_Plan_Pagos], T1.[Recibo_Medio_Pago.Tarjeta_Credito_ID_Banco], ");
            c.Append("T1.[Recibo_Medio_Pago.Tarjeta_Credito_Autorizacion], T1.[Recibo_Medio_Pago.Tarje");
            c.Append("ta_Credito_Autorizacion_Externa], T1.[Recibo_Medio_Pago.Tarjeta_Credito_Fecha_Co");
            c.Append("bro], T1.[Recibo_Medio_Pago.Tarjeta_Credito_Numero], T1.[Recibo_Medio_Pago.Tarje");
            c.Append("ta_Credito_BIN], T1.[Recibo_Medio_Pago.Tarjeta_Credito_ID_Promocion], T1.[Recibo");
            c.Append("_Medio_Pago.Tarjeta_Credito_Monto_Interes], T1.[Recibo_Medio_Pago.Tarjeta_Credit");
            c.Append("o_Monto_Abs_Interes_Empresa], T1.[Recibo_Medio_Pago.Tarjeta_Credito_Monto_Abs_In");
            c.Append("teres_Banco], T1.[Recibo_Medio_Pago.Tarjeta_Credito_Monto_Dto_Factura], T1.[Reci");
            c.Append("bo_Medio_Pago.Tarjeta_Credito_Monto_Dto_Estado_Cta], T1.[Recibo_Medio_Pago.Tarje");
            c.Append("ta_Credito_Monto_Arancel], T1.[Recibo_Medio_Pago.Tarjeta_Credito_Lote], T1.[Reci");
            c.Append("bo_Medio_Pago.Tarjeta_Credito_Titular], T1.[Recibo_Medio_Pago.Tarjeta_Credito_Do");
            c.Append("c_Identidad], T1.[Recibo_Medio_Pago.Tarjeta_Credito_Nro_Ticket], T1.[Recibo_Medi");
            c.Append("o_Pago.Tarjeta_Credito_Fecha_Devuelto], T1.[Recibo_Medio_Pago.Tarjeta_Credito_Ti");
            c.Append("po_Tarjeta], T1.[Recibo_Medio_Pago.Tarjeta_Credito_Autorizacion_Manual], T1.[Rec");
            c.Append("ibo_Medio_Pago.Tarjeta_Credito_Lectura_Manual], T1.[Recibo_Medio_Pago.Tarjeta_Cr");
            c.Append("edito_Vencimiento], T1.[Recibo_Medio_Pago.Tarjeta_Credito_ID_Terminal], T1.[Reci");
            c.Append("bo_Medio_Pago.Tarjeta_Credito_Es_Devolucion], T1.[Recibo_Medio_Pago.Tarjeta_Cred");
            c.Append("ito_CodComercio], T1.[Recibo_Medio_Pago.Tarjeta_Credito_Doc_Transact], T1.[Recib");
            c.Append("o_Medio_Pago.Tarjeta_Credito_Doc_Dev_IVA], T1.[Recibo_Medio_Pago.Tarjeta_Credito");
            c.Append("_Monto_Reintegro_Imp], T1.[Recibo_Medio_Pago.Tarjeta_Credito_Texto_Reintegro_Imp");
            c.Append("], T1.[Recibo_Medio_Pago.Tarjeta_Credito_Dev_IVA_Texto], T1.[Recibo_Medio_Pago.T");
            c.Append("arjeta_Credito_Tipo_Cuenta], T1.[Recibo_Medio_Pago.Tarjeta_Fid_ID_Fidelizacion_C");
            c.Append("liente], T1.[Recibo_Medio_Pago.Vale_ID_Documento], T1.[Recibo_Medio_Pago.Usr_Cre");
            c.Append("acion], T1.[Recibo_Medio_Pago.Fecha_Creacion], T1.[Recibo_Medio_Pago.Usr_Modific");
            c.Append("acion], T1.[Recibo_Medio_Pago.Fecha_Modificacion], T1.[Recibo_Medio_Pago.Row_Ver");
            c.Append("sion], T1.[Recibo_Medio_Pago.Dato1], T1.[Recibo_Medio_Pago.Dato2], T1.[Recibo_Me");
            c.Append("dio_Pago.Dato3], T1.[Recibo_Medio_Pago.Dato4], T1.[Recibo_Medio_Pago.Dato5], T1.");
            c.Append("[Recibo_Medio_Pago.Dato6])\r\n    FROM (\r\n        SELECT \r\n            T.IDReciboM");
            // Monto and ValorCotizacion are mapped next to IDMoneda. Their names on the two sides
            // differ only by underscores.
            c.Append("edioPago AS [Recibo_Medio_Pago.ID_Recibo_Medio_pago], \r\n            T.Monto AS [");
            c.Append("Recibo_Medio_Pago.Monto], \r\n            T.IDRecibo AS [Recibo_Medio_Pago.ID_Reci");
            c.Append("bo], \r\n            T.IDMoneda AS [Recibo_Medio_Pago.ID_Moneda], \r\n            T.");
            c.Append("ValorCotizacion AS [Recibo_Medio_Pago.Valor_Cotizacion], \r\n            T.IDTipoM");
            c.Append("edioPago AS [Recibo_Medio_Pago.ID_Tipo_Medio_Pago], \r\n            T.Descripcion ");
            c.Append("AS [Recibo_Medio_Pago.Descripcion], \r\n            T.ChequeTitular AS [Recibo_Med");
            c.Append("io_Pago.Cheque_Titular], \r\n            T.ChequeNumero AS [Recibo_Medio_Pago.Cheq");
            c.Append("ue_Numero], \r\n            T.ChequeSerie AS [Recibo_Medio_Pago.Cheque_Serie], \r\n ");
            // IDChequeBanco feeds Cheque_ID_Banco. The words appear in a different order on each
            // side, so this line is the only link between the two names.
            c.Append("           T.IDChequeBanco AS [Recibo_Medio_Pago.Cheque_ID_Banco], \r\n           ");
            c.Append(" T.ChequeFecha AS [Recibo_Medio_Pago.Cheque_Fecha], \r\n            T.ChequeCodigo");
            c.Append("Autorizacion AS [Recibo_Medio_Pago.Cheque_Codigo_Autorizacion], \r\n            T.");
            c.Append("EfectivoComentarios AS [Recibo_Medio_Pago.Efectivo_Comentarios], \r\n            T");
            c.Append(".ExternoNumero AS [Recibo_Medio_Pago.Externo_Numero], \r\n            T.ExternoVen");
            c.Append("cimiento AS [Recibo_Medio_Pago.Externo_Vencimiento], \r\n            T.ExternoCome");
            c.Append("ntarios AS [Recibo_Medio_Pago.Externo_Comentarios], \r\n            T.TarjetaCredi");
            c.Append("toIDPlanPagos AS [Recibo_Medio_Pago.Tarjeta_Credito_ID_Plan_Pagos], \r\n          ");
            c.Append("  T.TarjetaCreditoIDBanco AS [Recibo_Medio_Pago.Tarjeta_Credito_ID_Banco], \r\n   ");
            c.Append("         T.TarjetaCreditoAutorizacion AS [Recibo_Medio_Pago.Tarjeta_Credito_Auto");
            c.Append("rizacion], \r\n            T.TarjetaCreditoAutorizacionExterna AS [Recibo_Medio_Pa");
            c.Append("go.Tarjeta_Credito_Autorizacion_Externa], \r\n            T.TarjetaCreditoFechaCob");
            c.Append("ro AS [Recibo_Medio_Pago.Tarjeta_Credito_Fecha_Cobro], \r\n            T.TarjetaCr");
            c.Append("editoNumero AS [Recibo_Medio_Pago.Tarjeta_Credito_Numero], \r\n            T.Tarje");
            c.Append("taCreditoBIN AS [Recibo_Medio_Pago.Tarjeta_Credito_BIN], \r\n            T.Tarjeta");
            c.Append("CreditoIDPromocion AS [Recibo_Medio_Pago.Tarjeta_Credito_ID_Promocion], \r\n      ");
            c.Append("      T.TarjetaCreditoMontoInteres AS [Recibo_Medio_Pago.Tarjeta_Credito_Monto_I");
            c.Append("nteres], \r\n            T.TarjetaCreditoMontoAbsInteresEmpresa AS [Recibo_Medio_P");
            c.Append("ago.Tarjeta_Credito_Monto_Abs_Interes_Empresa], \r\n            T.TarjetaCreditoMo");
            c.Append("ntoAbsInteresBanco AS [Recibo_Medio_Pago.Tarjeta_Credito_Monto_Abs_Interes_Banco");
            c.Append("], \r\n            T.TarjetaCreditoMontoDtoFactura AS [Recibo_Medio_Pago.Tarjeta_C");
            c.Append("redito_Monto_Dto_Factura], \r\n            T.TarjetaCreditoMontoDtoEstadoCta AS [R");
            c.Append("ecibo_Medio_Pago.Tarjeta_Credito_Monto_Dto_Estado_Cta], \r\n            T.TarjetaC");
            c.Append("reditoMontoArancel AS [Recibo_Medio_Pago.Tarjeta_Credito_Monto_Arancel], \r\n     ");
            c.Append("       T.TarjetaCreditoLote AS [Recibo_Medio_Pago.Tarjeta_Credito_Lote], \r\n     ");
            c.Append("       T.TarjetaCreditoTitular AS [Recibo_Medio_Pago.Tarjeta_Credito_Titular], \r");
            c.Append("\n            T.TarjetaCreditoDocIdentidad AS [Recibo_Medio_Pago.Tarjeta_Credito_");
            c.Append("Doc_Identidad], \r\n            T.TarjetaCreditoNroTicket AS [Recibo_Medio_Pago.Ta");
            c.Append("rjeta_Credito_Nro_Ticket], \r\n            T.TarjetaCreditoFechaDevuelto AS [Recib");
            // The property tTarjetaCreditoTipoTarjeta carries a leading t that the column
            // Tarjeta_Credito_Tipo_Tarjeta does not. This is the same pattern as tEstado and
            // tTipoCuenta in the other views.
            c.Append("o_Medio_Pago.Tarjeta_Credito_Fecha_Devuelto], \r\n            T.tTarjetaCreditoTip");
            c.Append("oTarjeta AS [Recibo_Medio_Pago.Tarjeta_Credito_Tipo_Tarjeta], \r\n            T.Ta");
            c.Append("rjetaCreditoAutorizacionManual AS [Recibo_Medio_Pago.Tarjeta_Credito_Autorizacio");
            c.Append("n_Manual], \r\n            T.TarjetaCreditoLecturaManual AS [Recibo_Medio_Pago.Tar");
            c.Append("jeta_Credito_Lectura_Manual], \r\n            T.TarjetaCreditoVencimiento AS [Reci");
            c.Append("bo_Medio_Pago.Tarjeta_Credito_Vencimiento], \r\n            T.TarjetaCreditoIDTerm");
            c.Append("inal AS [Recibo_Medio_Pago.Tarjeta_Credito_ID_Terminal], \r\n            T.Tarjeta");
            c.Append("CreditoEsDevolucion AS [Recibo_Medio_Pago.Tarjeta_Credito_Es_Devolucion], \r\n    ");
            c.Append("        T.TarjetaCreditoCodComercio AS [Recibo_Medio_Pago.Tarjeta_Credito_CodCom");
            c.Append("ercio], \r\n            T.TarjetaCreditoDocTransact AS [Recibo_Medio_Pago.Tarjeta_");
            // TarjetaCreditoIDDocDevolucionIVAPromo feeds Tarjeta_Credito_Doc_Dev_IVA. These names
            // do not match word for word, so the pairing cannot be found by comparing names.
            c.Append("Credito_Doc_Transact], \r\n            T.TarjetaCreditoIDDocDevolucionIVAPromo AS ");
            c.Append("[Recibo_Medio_Pago.Tarjeta_Credito_Doc_Dev_IVA], \r\n            T.TarjetaCreditoM");
            c.Append("ontoReintegroImp AS [Recibo_Medio_Pago.Tarjeta_Credito_Monto_Reintegro_Imp], \r\n ");
            c.Append("           T.TarjetaCreditoTextoReintegroImp AS [Recibo_Medio_Pago.Tarjeta_Credi");
            c.Append("to_Texto_Reintegro_Imp], \r\n            T.TarjetaCreditoDevIVATexto AS [Recibo_Me");
            c.Append("dio_Pago.Tarjeta_Credito_Dev_IVA_Texto], \r\n            T.TarjetaCreditoTipoCuent");
            // TarjetaFidIDFidelizacionCliente and ValeIDDocumento map to their own columns. They
            // sit between the card block and the audit fields, in the same positions they have in
            // the constructor above.
            c.Append("a AS [Recibo_Medio_Pago.Tarjeta_Credito_Tipo_Cuenta], \r\n            T.TarjetaFid");
            c.Append("IDFidelizacionCliente AS [Recibo_Medio_Pago.Tarjeta_Fid_ID_Fidelizacion_Cliente]");
            c.Append(", \r\n            T.ValeIDDocumento AS [Recibo_Medio_Pago.Vale_ID_Documento], \r\n  ");
            c.Append("          T.UsrCreacion AS [Recibo_Medio_Pago.Usr_Creacion], \r\n            T.Fec");
            c.Append("haCreacion AS [Recibo_Medio_Pago.Fecha_Creacion], \r\n            T.UsrModificacio");
            c.Append("n AS [Recibo_Medio_Pago.Usr_Modificacion], \r\n            T.FechaModificacion AS ");
            c.Append("[Recibo_Medio_Pago.Fecha_Modificacion], \r\n            T.RowVersion AS [Recibo_Me");
            c.Append("dio_Pago.Row_Version], \r\n            T.Dato1 AS [Recibo_Medio_Pago.Dato1], \r\n   ");
            c.Append("         T.Dato2 AS [Recibo_Medio_Pago.Dato2], \r\n            T.Dato3 AS [Recibo_");
            c.Append("Medio_Pago.Dato3], \r\n            T.Dato4 AS [Recibo_Medio_Pago.Dato4], \r\n       ");
            c.Append("     T.Dato5 AS [Recibo_Medio_Pago.Dato5], \r\n            T.Dato6 AS [Recibo_Medi");
            // The constant _from0 is not used by the outer constructor. FROM reads
            // ReciboMedioPagoSet under the prefix T, and the closing alias T1 matches the
            // references above.
            c.Append("o_Pago.Dato6], \r\n            True AS _from0\r\n        FROM MileLioEntities.ReciboM");
            c.Append("edioPagoSet AS T\r\n    ) AS T1");
            // The key names the store set Recibo_Medio_Pago in MileLioModelStoreContainer. The
            // value is the full query joined from every piece above.
            return new System.Collections.Generic.KeyValuePair<string, string>("MileLioModelStoreContainer.Recibo_Medio_Pago", c.ToString());
            #endregion
        }
    }
}
