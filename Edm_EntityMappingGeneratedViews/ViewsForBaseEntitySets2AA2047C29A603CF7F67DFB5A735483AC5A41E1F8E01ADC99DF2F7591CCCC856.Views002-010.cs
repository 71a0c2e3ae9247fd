/*
 * Builds, for each store table in the model, an Entity SQL view that rebuilds the table's rows
 * from the matching conceptual entity set, and returns it paired with that table's extent name in
 * the store container. The class derives from the Entity Framework's EntityViewContainer, whose
 * GetViewAt contract returns this same KeyValuePair of extent name and view text, so each private
 * method here supplies one such pair. Every view has one shape: an inner SELECT reads a single
 * entity set and renames each property to a table-qualified alias, and an outer SELECT VALUE
 * passes those aliases, by position, to the store type's constructor. The methods share no state
 * and can be called in any order, and each call builds a new string.
 */
namespace Edm_EntityMappingGeneratedViews
{
    using System.Linq;
    
    public sealed partial class ViewsForBaseEntitySets2AA2047C29A603CF7F67DFB5A735483AC5A41E1F8E01ADC99DF2F7591CCCC856 : System.Data.Mapping.EntityViewContainer
    {
        /// <summary>
        /// Returns the view for the cash-count table (Arqueo_Caja), built from ArqueoCajaSet. The
        /// value is one Entity SQL expression. The Append calls only concatenate pieces, so the
        /// finished text is the same as if it were written as a single literal. The pieces are
        /// split at arbitrary points, even inside identifiers ("Arque" + "o_Caja"). Any edit must
        /// therefore be checked against the joined text, not against one Append on its own.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView2()
        {
            // The constructor argument is only the builder's starting capacity. If the text grows
            // beyond it, the builder enlarges itself, so this number affects allocation and never
            // the result.
            System.Text.StringBuilder builder = new System.Text.StringBuilder(2895);
            // "-- Constructing Arqueo_Caja" is an Entity SQL line comment that ends at the
            // following \r\n. If that line break were removed, the type constructor after it would
            // be commented out and the view would no longer parse.
            builder.Append("\r\n    SELECT VALUE -- Constructing Arqueo_Caja\r\n        [MileLioModel.Store.Arque");
            // Entity SQL type constructors bind their arguments by position, not by name. This
            // argument list must therefore follow the order in which the Arqueo_Caja store type
            // declares its properties. Swapping two arguments of the same type, such as two dates,
            // would still parse but would write each value into the wrong column.
            builder.Append("o_Caja](T1.[Arqueo_Caja.ID_Arqueo_Caja], T1.[Arqueo_Caja.Fecha], T1.[Arqueo_Caja");
            builder.Append(".Monto_Diferencia], T1.[Arqueo_Caja.Tipo_Arqueo], T1.[Arqueo_Caja.ID_Caja], T1.[");
            builder.Append("Arqueo_Caja.Comentarios], T1.[Arqueo_Caja.ID_USR_RESPONSABLE], T1.[Arqueo_Caja.I");
            builder.Append("D_Apertura_Caja], T1.[Arqueo_Caja.Fecha_Pasaje_Cont], T1.[Arqueo_Caja.ACTIVE_FOR");
            builder.Append("_REPLICATION], T1.[Arqueo_Caja.Usr_Creacion], T1.[Arqueo_Caja.Fecha_Creacion], T");
            builder.Append("1.[Arqueo_Caja.Usr_Modificacion], T1.[Arqueo_Caja.Fecha_Modificacion], T1.[Arque");
            builder.Append("o_Caja.Row_Version], T1.[Arqueo_Caja.Dato1], T1.[Arqueo_Caja.Dato2], T1.[Arqueo_");
            builder.Append("Caja.Dato3], T1.[Arqueo_Caja.Dato4], T1.[Arqueo_Caja.Dato5], T1.[Arqueo_Caja.Dat");
            builder.Append("o6], T1.[Arqueo_Caja.Fecha_Entrega], T1.[Arqueo_Caja.Comentarios_Entrega], T1.[A");
            builder.Append("rqueo_Caja.Estado_Auditoria], T1.[Arqueo_Caja.Comentarios_Auditoría], T1.[Arqueo");
            builder.Append("_Caja.ID_Usuario_Auditoria], T1.[Arqueo_Caja.Total_Ventas_ML], T1.[Arqueo_Caja.S");
            // The inner query starts here. Each alias contains a dot, so it must be bracket-quoted
            // in both places where it appears, and the outer list refers to it only through T1.
            builder.Append("erie_Interna], T1.[Arqueo_Caja.Numero_Interno])\r\n    FROM (\r\n        SELECT \r\n  ");
            builder.Append("          T.IDArqueoCaja AS [Arqueo_Caja.ID_Arqueo_Caja], \r\n            T.Fecha ");
            builder.Append("AS [Arqueo_Caja.Fecha], \r\n            T.MontoDiferencia AS [Arqueo_Caja.Monto_Di");
            // The entity property tTipoArqueo feeds the column Tipo_Arqueo. Entity and column
            // names differ here beyond the usual underscore insertion, so a search for one name
            // will not find the other.
            builder.Append("ferencia], \r\n            T.tTipoArqueo AS [Arqueo_Caja.Tipo_Arqueo], \r\n         ");
            builder.Append("   T.IDCaja AS [Arqueo_Caja.ID_Caja], \r\n            T.Comentarios AS [Arqueo_Caj");
            builder.Append("a.Comentarios], \r\n            T.IDUsuarioResponsable AS [Arqueo_Caja.ID_USR_RESP");
            builder.Append("ONSABLE], \r\n            T.IDAperturaCaja AS [Arqueo_Caja.ID_Apertura_Caja], \r\n  ");
            builder.Append("          T.FechaPasajeContabilidad AS [Arqueo_Caja.Fecha_Pasaje_Cont], \r\n      ");
            builder.Append("      T.ActiveForReplication AS [Arqueo_Caja.ACTIVE_FOR_REPLICATION], \r\n        ");
            builder.Append("    T.UsrCreacion AS [Arqueo_Caja.Usr_Creacion], \r\n            T.FechaCreacion A");
            builder.Append("S [Arqueo_Caja.Fecha_Creacion], \r\n            T.UsrModificacion AS [Arqueo_Caja.");
            builder.Append("Usr_Modificacion], \r\n            T.FechaModificacion AS [Arqueo_Caja.Fecha_Modif");
            builder.Append("icacion], \r\n            T.RowVersion AS [Arqueo_Caja.Row_Version], \r\n           ");
            builder.Append(" T.Dato1 AS [Arqueo_Caja.Dato1], \r\n            T.Dato2 AS [Arqueo_Caja.Dato2], \r");
            builder.Append("\n            T.Dato3 AS [Arqueo_Caja.Dato3], \r\n            T.Dato4 AS [Arqueo_Ca");
            builder.Append("ja.Dato4], \r\n            T.Dato5 AS [Arqueo_Caja.Dato5], \r\n            T.Dato6 A");
            builder.Append("S [Arqueo_Caja.Dato6], \r\n            T.FechaEntrega AS [Arqueo_Caja.Fecha_Entreg");
            builder.Append("a], \r\n            T.ComentariosEntrega AS [Arqueo_Caja.Comentarios_Entrega], \r\n ");
            builder.Append("           T.tEstadoAuditoria AS [Arqueo_Caja.Estado_Auditoria], \r\n            T");
            // This is the only source property in this view written in brackets. Its column alias
            // keeps the accented spelling as well. Renaming either side must keep that exact
            // character, or the name will not match the store type's property.
            builder.Append(".[ComentariosAuditoría] AS [Arqueo_Caja.Comentarios_Auditoría], \r\n            T.");
            builder.Append("IDUsuarioAuditoria AS [Arqueo_Caja.ID_Usuario_Auditoria], \r\n            T.TotalV");
            builder.Append("entasML AS [Arqueo_Caja.Total_Ventas_ML], \r\n            T.SerieInterna AS [Arque");
            builder.Append("o_Caja.Serie_Interna], \r\n            T.NumeroInterno AS [Arqueo_Caja.Numero_Inte");
            // The row source is the conceptual entity set ArqueoCajaSet. Every row in that set
            // yields exactly one Arqueo_Caja row, because no WHERE clause or join filters it.
            builder.Append("rno], \r\n            True AS _from0\r\n        FROM MileLioEntities.ArqueoCajaSet AS");
            builder.Append(" T\r\n    ) AS T1");
            // The key must match the table's extent name in MileLioModelStoreContainer character
            // for character. The view text is passed as the value, unchanged from the builder.
            return new System.Collections.Generic.KeyValuePair<string, string>("MileLioModelStoreContainer.Arqueo_Caja", builder.ToString());
        }
        
        /// <summary>
        /// Returns the view for Arqueo_Valor_Caja, the per-method amounts of a cash count, built
        /// from ArqueoValorCajaSet. It follows the same two-level pattern as the Arqueo_Caja view,
        /// with the same positional rule for the constructor arguments.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView3()
        {
            // As in the Arqueo_Caja view, this value is only a starting capacity. The text may be
            // shorter or longer than it without any effect on the output.
            System.Text.StringBuilder builder = new System.Text.StringBuilder(2643);
            builder.Append("\r\n    SELECT VALUE -- Constructing Arqueo_Valor_Caja\r\n        [MileLioModel.Store");
            builder.Append(".Arqueo_Valor_Caja](T1.[Arqueo_Valor_Caja.ID_Valor_Caja], T1.[Arqueo_Valor_Caja.");
            builder.Append("Monto_Real], T1.[Arqueo_Valor_Caja.Monto_Teorico], T1.[Arqueo_Valor_Caja.ID_Arqu");
            // The link back to the owning cash count is ID_Arqueo_Caja. It comes from
            // IDArqueoCaja, the same source name that the Arqueo_Caja view maps to its key column.
            builder.Append("eo_Caja], T1.[Arqueo_Valor_Caja.ID_Moneda], T1.[Arqueo_Valor_Caja.ID_Tipo_Medio_");
            // TipoValorArqueo is the one column here without the underscore form that the other
            // columns use. Its alias below has the same spelling, and the two must stay identical.
            builder.Append("Pago], T1.[Arqueo_Valor_Caja.TipoValorArqueo], T1.[Arqueo_Valor_Caja.Usr_Creacio");
            builder.Append("n], T1.[Arqueo_Valor_Caja.Fecha_Creacion], T1.[Arqueo_Valor_Caja.Usr_Modificacio");
            builder.Append("n], T1.[Arqueo_Valor_Caja.Fecha_Modificacion], T1.[Arqueo_Valor_Caja.Row_Version");
            builder.Append("], T1.[Arqueo_Valor_Caja.Dato1], T1.[Arqueo_Valor_Caja.Dato2], T1.[Arqueo_Valor_");
            builder.Append("Caja.Dato3], T1.[Arqueo_Valor_Caja.Dato4], T1.[Arqueo_Valor_Caja.Dato5], T1.[Arq");
            builder.Append("ueo_Valor_Caja.Dato6], T1.[Arqueo_Valor_Caja.Nombre], T1.[Arqueo_Valor_Caja.ID_P");
            builder.Append("LAN_PAGOS], T1.[Arqueo_Valor_Caja.ID_TIPO_MOV_CAJA_MANUAL], T1.[Arqueo_Valor_Caj");
            // Monto_Real_ML and Monto_Teorico_ML are not next to each other in this list;
            // ID_Tipo_Doc_Vale sits between them. Because arguments bind by position, that order
            // must follow the store type and not the grouping of the names.
            builder.Append("a.Monto_Real_ML], T1.[Arqueo_Valor_Caja.ID_Tipo_Doc_Vale], T1.[Arqueo_Valor_Caja");
            builder.Append(".Monto_Teorico_ML])\r\n    FROM (\r\n        SELECT \r\n            T.IDValorCaja AS [");
            builder.Append("Arqueo_Valor_Caja.ID_Valor_Caja], \r\n            T.MontoReal AS [Arqueo_Valor_Caj");
            builder.Append("a.Monto_Real], \r\n            T.MontoTeorico AS [Arqueo_Valor_Caja.Monto_Teorico]");
            builder.Append(", \r\n            T.IDArqueoCaja AS [Arqueo_Valor_Caja.ID_Arqueo_Caja], \r\n        ");
            builder.Append("    T.IDMoneda AS [Arqueo_Valor_Caja.ID_Moneda], \r\n            T.IDTipoMedioPago");
            // The entity property tTipoValorArqueo supplies the TipoValorArqueo column. This
            // follows the same t-prefix pattern as tTipoArqueo in the Arqueo_Caja view.
            builder.Append(" AS [Arqueo_Valor_Caja.ID_Tipo_Medio_Pago], \r\n            T.tTipoValorArqueo AS ");
            builder.Append("[Arqueo_Valor_Caja.TipoValorArqueo], \r\n            T.UsrCreacion AS [Arqueo_Valo");
            builder.Append("r_Caja.Usr_Creacion], \r\n            T.FechaCreacion AS [Arqueo_Valor_Caja.Fecha_");
            builder.Append("Creacion], \r\n            T.UsrModificacion AS [Arqueo_Valor_Caja.Usr_Modificacio");
            builder.Append("n], \r\n            T.FechaModificacion AS [Arqueo_Valor_Caja.Fecha_Modificacion],");
            builder.Append(" \r\n            T.RowVersion AS [Arqueo_Valor_Caja.Row_Version], \r\n            T.");
            builder.Append("Dato1 AS [Arqueo_Valor_Caja.Dato1], \r\n            T.Dato2 AS [Arqueo_Valor_Caja.");
            builder.Append("Dato2], \r\n            T.Dato3 AS [Arqueo_Valor_Caja.Dato3], \r\n            T.Dato");
            builder.Append("4 AS [Arqueo_Valor_Caja.Dato4], \r\n            T.Dato5 AS [Arqueo_Valor_Caja.Dato");
            builder.Append("5], \r\n            T.Dato6 AS [Arqueo_Valor_Caja.Dato6], \r\n            T.Nombre A");
            builder.Append("S [Arqueo_Valor_Caja.Nombre], \r\n            T.IDPlanPagos AS [Arqueo_Valor_Caja.");
            builder.Append("ID_PLAN_PAGOS], \r\n            T.IDTipoMovCajaManual AS [Arqueo_Valor_Caja.ID_TIP");
            builder.Append("O_MOV_CAJA_MANUAL], \r\n            T.MontoRealML AS [Arqueo_Valor_Caja.Monto_Real");
            builder.Append("_ML], \r\n            T.IDTipoDocVale AS [Arqueo_Valor_Caja.ID_Tipo_Doc_Vale], \r\n ");
            builder.Append("           T.MontoTeoricoML AS [Arqueo_Valor_Caja.Monto_Teorico_ML], \r\n         ");
            // The row source is ArqueoValorCajaSet, with no filter, so there is one table row for
            // each entity in the set.
            builder.Append("   True AS _from0\r\n        FROM MileLioEntities.ArqueoValorCajaSet AS T\r\n    ) AS");
            builder.Append(" T1");
            // This pair is keyed by the extent name MileLioModelStoreContainer.Arqueo_Valor_Caja.
            return new System.Collections.Generic.KeyValuePair<string, string>("MileLioModelStoreContainer.Arqueo_Valor_Caja", builder.ToString());
        }
        
        /// <summary>
        /// Returns the view for the customer-issue table Asunto_Cliente, built from
        /// AsuntoClienteSet. Its store columns are the issue's own fields, its foreign keys, and
        /// the audit and Dato1–Dato6 columns that the other tables here share.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView4()
        {
            System.Text.StringBuilder builder = new System.Text.StringBuilder(2461);
            // The constructor begins with ID_Asunto_Cliente. The Asunto_Cliente_Evento view uses
            // the same name for its link back to an issue.
            builder.Append("\r\n    SELECT VALUE -- Constructing Asunto_Cliente\r\n        [MileLioModel.Store.As");
            builder.Append("unto_Cliente](T1.[Asunto_Cliente.ID_Asunto_Cliente], T1.[Asunto_Cliente.Comentar");
            builder.Append("ios], T1.[Asunto_Cliente.Descripcion], T1.[Asunto_Cliente.Estado], T1.[Asunto_Cl");
            builder.Append("iente.Vigencia], T1.[Asunto_Cliente.ID_Usuario_Responsable], T1.[Asunto_Cliente.");
            builder.Append("ID_Tipo_Asunto_Cliente], T1.[Asunto_Cliente.ID_Cliente], T1.[Asunto_Cliente.ID_A");
            builder.Append("rea], T1.[Asunto_Cliente.ID_Sucursal], T1.[Asunto_Cliente.ID_Unidad_Fisica], T1.");
            builder.Append("[Asunto_Cliente.ID_Documento], T1.[Asunto_Cliente.ID_SKU_Empresa], T1.[Asunto_Cl");
            builder.Append("iente.Usr_Creacion], T1.[Asunto_Cliente.Fecha_Creacion], T1.[Asunto_Cliente.Usr_");
            builder.Append("Modificacion], T1.[Asunto_Cliente.Fecha_Modificacion], T1.[Asunto_Cliente.Row_Ve");
            builder.Append("rsion], T1.[Asunto_Cliente.Dato1], T1.[Asunto_Cliente.Dato2], T1.[Asunto_Cliente");
            builder.Append(".Dato3], T1.[Asunto_Cliente.Dato4], T1.[Asunto_Cliente.Dato5], T1.[Asunto_Client");
            builder.Append("e.Dato6])\r\n    FROM (\r\n        SELECT \r\n            T.IDAsuntoCliente AS [Asunto");
            builder.Append("_Cliente.ID_Asunto_Cliente], \r\n            T.Comentarios AS [Asunto_Cliente.Come");
            builder.Append("ntarios], \r\n            T.Descripcion AS [Asunto_Cliente.Descripcion], \r\n       ");
            // The entity property tEstado feeds the Estado column. The same renaming appears in
            // the Asunto_Cliente_Evento view.
            builder.Append("     T.tEstado AS [Asunto_Cliente.Estado], \r\n            T.Vigencia AS [Asunto_C");
            builder.Append("liente.Vigencia], \r\n            T.IDUsuarioResponsable AS [Asunto_Cliente.ID_Usu");
            builder.Append("ario_Responsable], \r\n            T.IDTipoAsuntoCliente AS [Asunto_Cliente.ID_Tip");
            builder.Append("o_Asunto_Cliente], \r\n            T.IDCliente AS [Asunto_Cliente.ID_Cliente], \r\n ");
            builder.Append("           T.IDArea AS [Asunto_Cliente.ID_Area], \r\n            T.IDSucursal AS [");
            builder.Append("Asunto_Cliente.ID_Sucursal], \r\n            T.IDUnidadFisica AS [Asunto_Cliente.I");
            // The entity property IDFactura is stored in the column ID_Documento. This is a true
            // rename, not just a spelling change, so a search for ID_Documento will not lead back
            // to IDFactura.
            builder.Append("D_Unidad_Fisica], \r\n            T.IDFactura AS [Asunto_Cliente.ID_Documento], \r\n");
            builder.Append("            T.IDSKUEmpresa AS [Asunto_Cliente.ID_SKU_Empresa], \r\n            T.U");
            builder.Append("srCreacion AS [Asunto_Cliente.Usr_Creacion], \r\n            T.FechaCreacion AS [A");
            builder.Append("sunto_Cliente.Fecha_Creacion], \r\n            T.UsrModificacion AS [Asunto_Client");
            builder.Append("e.Usr_Modificacion], \r\n            T.FechaModificacion AS [Asunto_Cliente.Fecha_");
            builder.Append("Modificacion], \r\n            T.RowVersion AS [Asunto_Cliente.Row_Version], \r\n   ");
            builder.Append("         T.Dato1 AS [Asunto_Cliente.Dato1], \r\n            T.Dato2 AS [Asunto_Cli");
            builder.Append("ente.Dato2], \r\n            T.Dato3 AS [Asunto_Cliente.Dato3], \r\n            T.Da");
            builder.Append("to4 AS [Asunto_Cliente.Dato4], \r\n            T.Dato5 AS [Asunto_Cliente.Dato5], ");
            builder.Append("\r\n            T.Dato6 AS [Asunto_Cliente.Dato6], \r\n            True AS _from0\r\n ");
            // Rows come from AsuntoClienteSet, one per entity, with no filtering.
            builder.Append("       FROM MileLioEntities.AsuntoClienteSet AS T\r\n    ) AS T1");
            // This pair is keyed by MileLioModelStoreContainer.Asunto_Cliente.
            return new System.Collections.Generic.KeyValuePair<string, string>("MileLioModelStoreContainer.Asunto_Cliente", builder.ToString());
        }
        
        /// <summary>
        /// Returns the view for Asunto_Cliente_Evento, the follow-up events of a customer issue,
        /// built from AsuntoClienteEventoSet. Each event row carries the ID_Asunto_Cliente of its
        /// parent issue.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView5()
        {
            // This is again only the builder's initial capacity, and it does not affect the
            // returned text.
            System.Text.StringBuilder builder = new System.Text.StringBuilder(2136);
            builder.Append("\r\n    SELECT VALUE -- Constructing Asunto_Cliente_Evento\r\n        [MileLioModel.S");
            // The key column is named ID_Resupuesta_Asunto_Cliente. That spelling must be kept
            // exactly in both the constructor list and the alias below, because the names are
            // matched as written.
            builder.Append("tore.Asunto_Cliente_Evento](T1.[Asunto_Cliente_Evento.ID_Resupuesta_Asunto_Clien");
            builder.Append("te], T1.[Asunto_Cliente_Evento.Estado], T1.[Asunto_Cliente_Evento.Fecha], T1.[As");
            builder.Append("unto_Cliente_Evento.Respuesta], T1.[Asunto_Cliente_Evento.ID_Usuario], T1.[Asunt");
            builder.Append("o_Cliente_Evento.ID_Asunto_Cliente], T1.[Asunto_Cliente_Evento.Cerrar_Asunto], T");
            builder.Append("1.[Asunto_Cliente_Evento.Usr_Creacion], T1.[Asunto_Cliente_Evento.Fecha_Creacion");
            builder.Append("], T1.[Asunto_Cliente_Evento.Usr_Modificacion], T1.[Asunto_Cliente_Evento.Fecha_");
            builder.Append("Modificacion], T1.[Asunto_Cliente_Evento.Row_Version], T1.[Asunto_Cliente_Evento");
            builder.Append(".Dato1], T1.[Asunto_Cliente_Evento.Dato2], T1.[Asunto_Cliente_Evento.Dato3], T1.");
            builder.Append("[Asunto_Cliente_Evento.Dato4], T1.[Asunto_Cliente_Evento.Dato5], T1.[Asunto_Clie");
            builder.Append("nte_Evento.Dato6])\r\n    FROM (\r\n        SELECT \r\n            T.IDAsuntoClienteEv");
            // The entity key IDAsuntoClienteEvento is stored under the differently named column
            // ID_Resupuesta_Asunto_Cliente, so the entity and the table name their key
            // differently.
            builder.Append("ento AS [Asunto_Cliente_Evento.ID_Resupuesta_Asunto_Cliente], \r\n            T.tE");
            builder.Append("stado AS [Asunto_Cliente_Evento.Estado], \r\n            T.Fecha AS [Asunto_Client");
            builder.Append("e_Evento.Fecha], \r\n            T.Respuesta AS [Asunto_Cliente_Evento.Respuesta],");
            builder.Append(" \r\n            T.IDUsuario AS [Asunto_Cliente_Evento.ID_Usuario], \r\n            ");
            builder.Append("T.IDAsuntoCliente AS [Asunto_Cliente_Evento.ID_Asunto_Cliente], \r\n            T.");
            // CerrarAsunto is copied unchanged into Cerrar_Asunto. Nothing in this view derives
            // the issue's own Estado from this column.
            builder.Append("CerrarAsunto AS [Asunto_Cliente_Evento.Cerrar_Asunto], \r\n            T.UsrCreaci");
            builder.Append("on AS [Asunto_Cliente_Evento.Usr_Creacion], \r\n            T.FechaCreacion AS [As");
            builder.Append("unto_Cliente_Evento.Fecha_Creacion], \r\n            T.UsrModificacion AS [Asunto_");
            builder.Append("Cliente_Evento.Usr_Modificacion], \r\n            T.FechaModificacion AS [Asunto_C");
            builder.Append("liente_Evento.Fecha_Modificacion], \r\n            T.RowVersion AS [Asunto_Cliente");
            builder.Append("_Evento.Row_Version], \r\n            T.Dato1 AS [Asunto_Cliente_Evento.Dato1], \r\n");
            builder.Append("            T.Dato2 AS [Asunto_Cliente_Evento.Dato2], \r\n            T.Dato3 AS [");
            builder.Append("Asunto_Cliente_Evento.Dato3], \r\n            T.Dato4 AS [Asunto_Cliente_Evento.Da");
            builder.Append("to4], \r\n            T.Dato5 AS [Asunto_Cliente_Evento.Dato5], \r\n            T.Da");
            builder.Append("to6 AS [Asunto_Cliente_Evento.Dato6], \r\n            True AS _from0\r\n        FROM");
            // Rows come from AsuntoClienteEventoSet, one per entity, with no filtering.
            builder.Append(" MileLioEntities.AsuntoClienteEventoSet AS T\r\n    ) AS T1");
            // This pair is keyed by MileLioModelStoreContainer.Asunto_Cliente_Evento.
            return new System.Collections.Generic.KeyValuePair<string, string>("MileLioModelStoreContainer.Asunto_Cliente_Evento", builder.ToString());
        }
        
        private System.Collections.Generic.KeyValuePair<string, string> GetView6()
        {
            // Returns the bank table's view as a single literal. This view mixes two alias styles.
            // Dotted aliases such as [Banco.ID_Banco] need brackets, while plain ones such as
            // Banco_Nombre do not. Each alias must be spelled the same way in the inner SELECT and
            // in the constructor list. Banco_Borrado is the last constructor argument, so the
            // Borrado column must also be the last property of the store type.
            return new System.Collections.Generic.KeyValuePair<string, string>("MileLioModelStoreContainer.Banco", "\r\n    SELECT VALUE -- Constructing Banco\r\n        [MileLioModel.Store.Banco](T1.[Banco.ID_Banco], T1.Banco_Nombre, T1.Banco_Codigo, T1.[Banco.ID_Pais], T1.[Banco.Usr_Creacion], T1.[Banco.Fecha_Creacion], T1.[Banco.Usr_Modificacion], T1.[Banco.Fecha_Modificacion], T1.[Banco.Row_Version], T1.Banco_Dato1, T1.Banco_Dato2, T1.Banco_Dato3, T1.Banco_Dato4, T1.Banco_Dato5, T1.Banco_Dato6, T1.Banco_Borrado)\r\n    FROM (\r\n        SELECT \r\n            T.IDBanco AS [Banco.ID_Banco], \r\n            T.Nombre AS Banco_Nombre, \r\n            T.Codigo AS Banco_Codigo, \r\n            T.IDPais AS [Banco.ID_Pais], \r\n            T.UsrCreacion AS [Banco.Usr_Creacion], \r\n            T.FechaCreacion AS [Banco.Fecha_Creacion], \r\n            T.UsrModificacion AS [Banco.Usr_Modificacion], \r\n            T.FechaModificacion AS [Banco.Fecha_Modificacion], \r\n            T.RowVersion AS [Banco.Row_Version], \r\n            T.Dato1 AS Banco_Dato1, \r\n            T.Dato2 AS Banco_Dato2, \r\n            T.Dato3 AS Banco_Dato3, \r\n            T.Dato4 AS Banco_Dato4, \r\n            T.Dato5 AS Banco_Dato5, \r\n            T.Dato6 AS Banco_Dato6, \r\n            T.Borrado AS Banco_Borrado, \r\n            True AS _from0\r\n        FROM MileLioEntities.BancoSet AS T\r\n    ) AS T1");
        }
        
        private System.Collections.Generic.KeyValuePair<string, string> GetView7()
        {
            // Returns the cash-register table's view as a single literal, built from CajaSet. The
            // column Nombre_caja has a lowercase "caja" unlike its neighbours, and its alias
            // repeats that spelling. The Arqueo_Caja view refers to a register by ID_Caja, which
            // is the same name used here for the key column.
            return new System.Collections.Generic.KeyValuePair<string, string>("MileLioModelStoreContainer.Caja", "\r\n    SELECT VALUE -- Constructing Caja\r\n        [MileLioModel.Store.Caja](T1.[Caja.ID_Caja], T1.[Caja.Nombre_caja], T1.[Caja.ID_Sucursal], T1.[Caja.Monto_Total], T1.[Caja.Usr_Creacion], T1.[Caja.Fecha_Creacion], T1.[Caja.Usr_Modificacion], T1.[Caja.Fecha_Modificacion], T1.[Caja.Row_Version], T1.Caja_Dato1, T1.Caja_Dato2, T1.Caja_Dato3, T1.Caja_Dato4, T1.Caja_Dato5, T1.Caja_Dato6, T1.Caja_Borrado)\r\n    FROM (\r\n        SELECT \r\n            T.IDCaja AS [Caja.ID_Caja], \r\n            T.NombreCaja AS [Caja.Nombre_caja], \r\n            T.IDSucursal AS [Caja.ID_Sucursal], \r\n            T.MontoTotal AS [Caja.Monto_Total], \r\n            T.UsrCreacion AS [Caja.Usr_Creacion], \r\n            T.FechaCreacion AS [Caja.Fecha_Creacion], \r\n            T.UsrModificacion AS [Caja.Usr_Modificacion], \r\n            T.FechaModificacion AS [Caja.Fecha_Modificacion], \r\n            T.RowVersion AS [Caja.Row_Version], \r\n            T.Dato1 AS Caja_Dato1, \r\n            T.Dato2 AS Caja_Dato2, \r\n            T.Dato3 AS Caja_Dato3, \r\n            T.Dato4 AS Caja_Dato4, \r\n            T.Dato5 AS Caja_Dato5, \r\n            T.Dato6 AS Caja_Dato6, \r\n            T.Borrado AS Caja_Borrado, \r\n            True AS _from0\r\n        FROM MileLioEntities.CajaSet AS T\r\n    ) AS T1");
        }
        
        private System.Collections.Generic.KeyValuePair<string, string> GetView8()
        {
            // Returns the product-quality table's view, built from CalidadSet. Descuento, Orden
            // and EsVendible are copied straight into their columns without any calculation.
            // Because the arguments are positional, Es_Vendible must stay between
            // Calidad_Descripcion and the audit columns, matching the store type.
            return new System.Collections.Generic.KeyValuePair<string, string>("MileLioModelStoreContainer.Calidad", "\r\n    SELECT VALUE -- Constructing Calidad\r\n        [MileLioModel.Store.Calidad](T1.[Calidad.ID_Calidad], T1.Calidad_Codigo, T1.Calidad_Nombre, T1.Calidad_Orden, T1.Calidad_Descuento, T1.Calidad_Descripcion, T1.[Calidad.Es_Vendible], T1.[Calidad.Usr_Creacion], T1.[Calidad.Fecha_Creacion], T1.[Calidad.Usr_Modificacion], T1.[Calidad.Fecha_Modificacion], T1.[Calidad.Row_Version], T1.Calidad_Dato1, T1.Calidad_Dato2, T1.Calidad_Dato3, T1.Calidad_Dato4, T1.Calidad_Dato5, T1.Calidad_Dato6, T1.Calidad_Borrado)\r\n    FROM (\r\n        SELECT \r\n            T.IDCalidad AS [Calidad.ID_Calidad], \r\n            T.Codigo AS Calidad_Codigo, \r\n            T.Nombre AS Calidad_Nombre, \r\n            T.Orden AS Calidad_Orden, \r\n            T.Descuento AS Calidad_Descuento, \r\n            T.Descripcion AS Calidad_Descripcion, \r\n            T.EsVendible AS [Calidad.Es_Vendible], \r\n            T.UsrCreacion AS [Calidad.Usr_Creacion], \r\n            T.FechaCreacion AS [Calidad.Fecha_Creacion], \r\n            T.UsrModificacion AS [Calidad.Usr_Modificacion], \r\n            T.FechaModificacion AS [Calidad.Fecha_Modificacion], \r\n            T.RowVersion AS [Calidad.Row_Version], \r\n            T.Dato1 AS Calidad_Dato1, \r\n            T.Dato2 AS Calidad_Dato2, \r\n            T.Dato3 AS Calidad_Dato3, \r\n            T.Dato4 AS Calidad_Dato4, \r\n            T.Dato5 AS Calidad_Dato5, \r\n            T.Dato6 AS Calidad_Dato6, \r\n            T.Borrado AS Calidad_Borrado, \r\n            True AS _from0\r\n        FROM MileLioEntities.CalidadSet AS T\r\n    ) AS T1");
        }
        
        private System.Collections.Generic.KeyValuePair<string, string> GetView9()
        {
            // Returns the advertising-campaign table's view, built from CampanaPublicitariaSet.
            // Unlike the bank, register, quality and carton views, every alias here is dotted and
            // bracketed, including Dato1–Dato6 and Borrado. Any new column must follow the same
            // style in both the constructor list and the inner SELECT.
            return new System.Collections.Generic.KeyValuePair<string, string>("MileLioModelStoreContainer.Campana_Publicitaria", "\r\n    SELECT VALUE -- Constructing Campana_Publicitaria\r\n        [MileLioModel.Store.Campana_Publicitaria](T1.[Campana_Publicitaria.ID_Campana_Publicitaria], T1.[Campana_Publicitaria.Nombre], T1.[Campana_Publicitaria.Descripcion], T1.[Campana_Publicitaria.Fecha], T1.[Campana_Publicitaria.Usr_Creacion], T1.[Campana_Publicitaria.Fecha_Creacion], T1.[Campana_Publicitaria.Usr_Modificacion], T1.[Campana_Publicitaria.Fecha_Modificacion], T1.[Campana_Publicitaria.Row_Version], T1.[Campana_Publicitaria.Dato1], T1.[Campana_Publicitaria.Dato2], T1.[Campana_Publicitaria.Dato3], T1.[Campana_Publicitaria.Dato4], T1.[Campana_Publicitaria.Dato5], T1.[Campana_Publicitaria.Dato6], T1.[Campana_Publicitaria.Borrado])\r\n    FROM (\r\n        SELECT \r\n            T.IDCampanaPublicitaria AS [Campana_Publicitaria.ID_Campana_Publicitaria], \r\n            T.Nombre AS [Campana_Publicitaria.Nombre], \r\n            T.Descripcion AS [Campana_Publicitaria.Descripcion], \r\n            T.Fecha AS [Campana_Publicitaria.Fecha], \r\n            T.UsrCreacion AS [Campana_Publicitaria.Usr_Creacion], \r\n            T.FechaCreacion AS [Campana_Publicitaria.Fecha_Creacion], \r\n            T.UsrModificacion AS [Campana_Publicitaria.Usr_Modificacion], \r\n            T.FechaModificacion AS [Campana_Publicitaria.Fecha_Modificacion], \r\n            T.RowVersion AS [Campana_Publicitaria.Row_Version], \r\n            T.Dato1 AS [Campana_Publicitaria.Dato1], \r\n            T.Dato2 AS [Campana_Publicitaria.Dato2], \r\n            T.Dato3 AS [Campana_Publicitaria.Dato3], \r\n            T.Dato4 AS [Campana_Publicitaria.Dato4], \r\n            T.Dato5 AS [Campana_Publicitaria.Dato5], \r\n            T.Dato6 AS [Campana_Publicitaria.Dato6], \r\n            T.Borrado AS [Campana_Publicitaria.Borrado], \r\n            True AS _from0\r\n        FROM MileLioEntities.CampanaPublicitariaSet AS T\r\n    ) AS T1");
        }
        
        private System.Collections.Generic.KeyValuePair<string, string> GetView10()
        {
            // Returns the shipping-carton table's view, built from CartonSet. The entity property
            // IDRemito is stored in the column ID_Documento. This is the same target name that
            // Asunto_Cliente fills from IDFactura, so in the store the name alone does not show
            // which kind of document is referenced. Unlike the bank, register, quality and
            // campaign views, there is no Borrado column here.
            return new System.Collections.Generic.KeyValuePair<string, string>("MileLioModelStoreContainer.Carton", "\r\n    SELECT VALUE -- Constructing Carton\r\n        [MileLioModel.Store.Carton](T1.[Carton.ID_Carton], T1.Carton_Numero, T1.[Carton.Codigo_Barras], T1.Carton_Peso, T1.Carton_Abierta, T1.[Carton.ID_Documento], T1.[Carton.ID_Deposito_Ubicacion], T1.[Carton.ID_Tipo_Carton], T1.[Carton.Usr_Creacion], T1.[Carton.Fecha_Creacion], T1.[Carton.Usr_Modificacion], T1.[Carton.Fecha_Modificacion], T1.[Carton.Row_Version], T1.Carton_Dato1, T1.Carton_Dato2, T1.Carton_Dato3, T1.Carton_Dato4, T1.Carton_Dato5, T1.Carton_Dato6)\r\n    FROM (\r\n        SELECT \r\n            T.IDCarton AS [Carton.ID_Carton], \r\n            T.Numero AS Carton_Numero, \r\n            T.CodigoBarras AS [Carton.Codigo_Barras], \r\n            T.Peso AS Carton_Peso, \r\n            T.Abierta AS Carton_Abierta, \r\n            T.IDRemito AS [Carton.ID_Documento], \r\n            T.IDDepositoUbicacion AS [Carton.ID_Deposito_Ubicacion], \r\n            T.IDTipoCarton AS [Carton.ID_Tipo_Carton], \r\n            T.UsrCreacion AS [Carton.Usr_Creacion], \r\n            T.FechaCreacion AS [Carton.Fecha_Creacion], \r\n            T.UsrModificacion AS [Carton.Usr_Modificacion], \r\n            T.FechaModificacion AS [Carton.Fecha_Modificacion], \r\n            T.RowVersion AS [Carton.Row_Version], \r\n            T.Dato1 AS Carton_Dato1, \r\n            T.Dato2 AS Carton_Dato2, \r\n            T.Dato3 AS Carton_Dato3, \r\n            T.Dato4 AS Carton_Dato4, \r\n            T.Dato5 AS Carton_Dato5, \r\n            T.Dato6 AS Carton_Dato6, \r\n            True AS _from0\r\n        FROM MileLioEntities.CartonSet AS T\r\n    ) AS T1");
        }
    }
}
