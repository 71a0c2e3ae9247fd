/*
 * Supplies Entity Framework with ready-made mapping views for eight store-side entity sets, one
 * private GetView method per set. Each method returns a pair: the key is the set's full name
 * inside MileLioModelStoreContainer, and the value is Entity SQL text. Each query reads every
 * entity from a conceptual set in MileLioEntities. An inner SELECT renames the entity's properties
 * to store column aliases, and the outer SELECT VALUE passes those aliases by position into the
 * constructor of the matching MileLioModel.Store type. The methods share no state and can be called
 * in any order, because each returns its text anew. The class is partial and derives from
 * EntityViewContainer, the System.Data.Mapping base from which the framework reads such views.
 */
namespace Edm_EntityMappingGeneratedViews
{
    using System.Data.Mapping;
    using System.Data.Metadata.Edm;
    
    public sealed partial class ViewsForBaseEntitySets2AA2047C29A603CF7F67DFB5A735483AC5A41E1F8E01ADC99DF2F7591CCCC856 : EntityViewContainer
    {
        /// <summary>
        /// Builds the view for the Factura_Medio_Pago store set. This is the widest entity here, so
        /// its Entity SQL is assembled from many short fragments rather than one literal. The
        /// result pairs the set name with builder.ToString(). The query makes one store row per
        /// entity in FacturaMedioPagoSet, with every property copied into its column.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView60()
        {
            // The capacity only sets the builder's initial buffer size. If the appended text grows
            // past it, the builder enlarges itself, so editing the query never requires changing
            // this number; the number only affects whether the buffer has to be reallocated.
            System.Text.StringBuilder builder = new System.Text.StringBuilder(8516);
            // The text opens with a line break and the outer SELECT VALUE, which yields
            // constructed MileLioModel.Store.Factura_Medio_Pago instances rather than plain rows.
            // The part after -- is an Entity SQL comment that runs to the next \r\n. The
            // constructor arguments that follow are positional, so their order must follow the
            // store type's property order, not the order of the inner SELECT.
            builder.Append("\r\n    SELECT VALUE -- Constructing Factura_Medio_Pago\r\n        [MileLioModel.Stor");
            // Fragments split identifiers mid-word, as with Stor and e across these two calls, so
            // the query is only correct once every fragment is joined. To change a name, rewrite
            // the joined text and split it again rather than editing one piece. A dropped or
            // doubled character turns an alias into a name that T1 does not define, and the view
            // no longer resolves.
            builder.Append("e.Factura_Medio_Pago](T1.[Factura_Medio_Pago.ID_Factura_Medio_pago], T1.[Factura");
            builder.Append("_Medio_Pago.Monto], T1.[Factura_Medio_Pago.ID_Factura], T1.[Factura_Medio_Pago.I");
            builder.Append("D_Moneda_Cotizacion], T1.[Factura_Medio_Pago.ID_Moneda], T1.[Factura_Medio_Pago.");
            builder.Append("Usr_Creacion], T1.[Factura_Medio_Pago.Fecha_Creacion], T1.[Factura_Medio_Pago.Us");
            builder.Append("r_Modificacion], T1.[Factura_Medio_Pago.Fecha_Modificacion], T1.[Factura_Medio_P");
            // Dato1 to Dato6 are copied one to one under their own names wherever they appear in
            // these views, with no conversion or default.
            builder.Append("ago.Row_Version], T1.[Factura_Medio_Pago.Dato1], T1.[Factura_Medio_Pago.Dato2], ");
            builder.Append("T1.[Factura_Medio_Pago.Dato3], T1.[Factura_Medio_Pago.Dato4], T1.[Factura_Medio_");
            builder.Append("Pago.Dato5], T1.[Factura_Medio_Pago.Dato6], T1.[Factura_Medio_Pago.Valor_Cotizac");
            builder.Append("ion], T1.[Factura_Medio_Pago.ID_Tipo_Medio_Pago], T1.[Factura_Medio_Pago.Descrip");
            // From here the arguments carry the cheque, cash, external and credit-card detail
            // columns. All of them are projected for every row whatever ID_Tipo_Medio_Pago holds,
            // since the query has no CASE or filter that chooses among them.
            builder.Append("cion], T1.[Factura_Medio_Pago.Cheque_Titular], T1.[Factura_Medio_Pago.Cheque_Num");
            builder.Append("ero], T1.[Factura_Medio_Pago.Cheque_Serie], T1.[Factura_Medio_Pago.Cheque_ID_Ban");
            builder.Append("co], T1.[Factura_Medio_Pago.Cheque_Fecha], T1.[Factura_Medio_Pago.Cheque_Codigo_");
            builder.Append("Autorizacion], T1.[Factura_Medio_Pago.Efectivo_Comentarios], T1.[Factura_Medio_P");
            builder.Append("ago.Externo_Numero], T1.[Factura_Medio_Pago.Externo_Vencimiento], T1.[Factura_Me");
            builder.Append("dio_Pago.Externo_Comentarios], T1.[Factura_Medio_Pago.Tarjeta_Credito_ID_Plan_Pa");
            builder.Append("gos], T1.[Factura_Medio_Pago.Tarjeta_Credito_ID_Banco], T1.[Factura_Medio_Pago.T");
            builder.Append("arjeta_Credito_Autorizacion], T1.[Factura_Medio_Pago.Tarjeta_Credito_Autorizacio");
            builder.Append("n_Externa], T1.[Factura_Medio_Pago.Tarjeta_Credito_Fecha_Cobro], T1.[Factura_Med");
            builder.Append("io_Pago.Tarjeta_Credito_Numero], T1.[Factura_Medio_Pago.Tarjeta_Credito_BIN], T1");
            builder.Append(".[Factura_Medio_Pago.Tarjeta_Credito_ID_Promocion], T1.[Factura_Medio_Pago.Tarje");
            builder.Append("ta_Credito_Monto_Interes], T1.[Factura_Medio_Pago.Tarjeta_Credito_Monto_Abs_Inte");
            builder.Append("res_Empresa], T1.[Factura_Medio_Pago.Tarjeta_Credito_Monto_Abs_Interes_Banco], T");
            builder.Append("1.[Factura_Medio_Pago.Tarjeta_Credito_Monto_Dto_Factura], T1.[Factura_Medio_Pago");
            builder.Append(".Tarjeta_Credito_Monto_Arancel], T1.[Factura_Medio_Pago.Tarjeta_Credito_Lote], T");
            builder.Append("1.[Factura_Medio_Pago.Tarjeta_Credito_Titular], T1.[Factura_Medio_Pago.Tarjeta_C");
            builder.Append("redito_Doc_Identidad], T1.[Factura_Medio_Pago.Tarjeta_Credito_Nro_Ticket], T1.[F");
            builder.Append("actura_Medio_Pago.Tarjeta_Credito_Fecha_Devuelto], T1.[Factura_Medio_Pago.Tarjet");
            builder.Append("a_Credito_Tipo_Tarjeta], T1.[Factura_Medio_Pago.Tarjeta_Credito_Autorizacion_Man");
            builder.Append("ual], T1.[Factura_Medio_Pago.Tarjeta_Credito_Lectura_Manual], T1.[Factura_Medio_");
            builder.Append("Pago.Tarjeta_Credito_Vencimiento], T1.[Factura_Medio_Pago.Tarjeta_Credito_ID_Ter");
            builder.Append("minal], T1.[Factura_Medio_Pago.Tarjeta_Credito_Es_Devolucion], T1.[Factura_Medio");
            builder.Append("_Pago.Tarjeta_Credito_CodComercio], T1.[Factura_Medio_Pago.Tarjeta_Credito_Doc_T");
            builder.Append("ransact], T1.[Factura_Medio_Pago.Tarjeta_Credito_Doc_Dev_IVA], T1.[Factura_Medio");
            builder.Append("_Pago.Tarjeta_Fid_ID_Fidelizacion_Cliente], T1.[Factura_Medio_Pago.Vale_ID_Docum");
            builder.Append("ento], T1.[Factura_Medio_Pago.Tarjeta_Credito_Monto_Dto_Estado_Cta], T1.[Factura");
            builder.Append("_Medio_Pago.Tarjeta_Credito_Monto_Reintegro_Imp], T1.[Factura_Medio_Pago.Tarjeta");
            builder.Append("_Credito_Texto_Reintegro_Imp], T1.[Factura_Medio_Pago.Tarjeta_Credito_Dev_IVA_Te");
            // This closes the constructor argument list and opens the inner subquery named T1.
            // Every T1 reference above must name an alias defined in that subquery, so renaming an
            // alias means changing it in both places.
            builder.Append("xto], T1.[Factura_Medio_Pago.Tarjeta_Credito_Tipo_Cuenta])\r\n    FROM (\r\n        ");
            // Each inner line reads a property of T and gives it a store alias. The aliases are
            // bracketed because they contain a dot, which would otherwise be read as member
            // access.
            builder.Append("SELECT \r\n            T.IDFacturaMediopago AS [Factura_Medio_Pago.ID_Factura_Medi");
            builder.Append("o_pago], \r\n            T.Monto AS [Factura_Medio_Pago.Monto], \r\n            T.ID");
            // Model and store names do not always correspond word for word. Here IDCotizacion
            // feeds ID_Moneda_Cotizacion, so the alias, not the property name, decides which store
            // column receives the value.
            builder.Append("Factura AS [Factura_Medio_Pago.ID_Factura], \r\n            T.IDCotizacion AS [Fac");
            builder.Append("tura_Medio_Pago.ID_Moneda_Cotizacion], \r\n            T.IDMoneda AS [Factura_Medi");
            builder.Append("o_Pago.ID_Moneda], \r\n            T.UsrCreacion AS [Factura_Medio_Pago.Usr_Creaci");
            builder.Append("on], \r\n            T.FechaCreacion AS [Factura_Medio_Pago.Fecha_Creacion], \r\n   ");
            builder.Append("         T.UsrModificacion AS [Factura_Medio_Pago.Usr_Modificacion], \r\n         ");
            builder.Append("   T.FechaModificacion AS [Factura_Medio_Pago.Fecha_Modificacion], \r\n           ");
            builder.Append(" T.RowVersion AS [Factura_Medio_Pago.Row_Version], \r\n            T.Dato1 AS [Fac");
            builder.Append("tura_Medio_Pago.Dato1], \r\n            T.Dato2 AS [Factura_Medio_Pago.Dato2], \r\n ");
            builder.Append("           T.Dato3 AS [Factura_Medio_Pago.Dato3], \r\n            T.Dato4 AS [Fact");
            builder.Append("ura_Medio_Pago.Dato4], \r\n            T.Dato5 AS [Factura_Medio_Pago.Dato5], \r\n  ");
            builder.Append("          T.Dato6 AS [Factura_Medio_Pago.Dato6], \r\n            T.ValorCotizacion");
            builder.Append(" AS [Factura_Medio_Pago.Valor_Cotizacion], \r\n            T.IDTipoMedioPago AS [F");
            builder.Append("actura_Medio_Pago.ID_Tipo_Medio_Pago], \r\n            T.Descripcion AS [Factura_M");
            builder.Append("edio_Pago.Descripcion], \r\n            T.ChequeTitular AS [Factura_Medio_Pago.Che");
            builder.Append("que_Titular], \r\n            T.ChequeNumero AS [Factura_Medio_Pago.Cheque_Numero]");
            builder.Append(", \r\n            T.ChequeSerie AS [Factura_Medio_Pago.Cheque_Serie], \r\n          ");
            builder.Append("  T.IDChequeBanco AS [Factura_Medio_Pago.Cheque_ID_Banco], \r\n            T.Chequ");
            builder.Append("eFecha AS [Factura_Medio_Pago.Cheque_Fecha], \r\n            T.ChequeCodigoAutoriz");
            builder.Append("acion AS [Factura_Medio_Pago.Cheque_Codigo_Autorizacion], \r\n            T.Efecti");
            builder.Append("voComentarios AS [Factura_Medio_Pago.Efectivo_Comentarios], \r\n            T.Exte");
            builder.Append("rnoNumero AS [Factura_Medio_Pago.Externo_Numero], \r\n            T.ExternoVencimi");
            builder.Append("ento AS [Factura_Medio_Pago.Externo_Vencimiento], \r\n            T.ExternoComenta");
            builder.Append("rios AS [Factura_Medio_Pago.Externo_Comentarios], \r\n            T.IDTarjetaCredi");
            builder.Append("toPlanPagos AS [Factura_Medio_Pago.Tarjeta_Credito_ID_Plan_Pagos], \r\n           ");
            builder.Append(" T.IDTarjetaCreditoBanco AS [Factura_Medio_Pago.Tarjeta_Credito_ID_Banco], \r\n   ");
            builder.Append("         T.TarjetaCreditoAutorizacion AS [Factura_Medio_Pago.Tarjeta_Credito_Aut");
            builder.Append("orizacion], \r\n            T.TarjetaCreditoAutorizacionExterna AS [Factura_Medio_");
            builder.Append("Pago.Tarjeta_Credito_Autorizacion_Externa], \r\n            T.TarjetaCreditoFechaC");
            builder.Append("obro AS [Factura_Medio_Pago.Tarjeta_Credito_Fecha_Cobro], \r\n            T.Tarjet");
            builder.Append("aCreditoNumero AS [Factura_Medio_Pago.Tarjeta_Credito_Numero], \r\n            T.T");
            builder.Append("arjetaCreditoBIN AS [Factura_Medio_Pago.Tarjeta_Credito_BIN], \r\n            T.ID");
            builder.Append("TarjetaCreditoPromocion AS [Factura_Medio_Pago.Tarjeta_Credito_ID_Promocion], \r\n");
            builder.Append("            T.TarjetaCreditoMontoInteres AS [Factura_Medio_Pago.Tarjeta_Credito_");
            builder.Append("Monto_Interes], \r\n            T.TarjetaCreditoMontoAbsInteresEmpresa AS [Factura");
            builder.Append("_Medio_Pago.Tarjeta_Credito_Monto_Abs_Interes_Empresa], \r\n            T.TarjetaC");
            builder.Append("reditoMontoAbsInteresBanco AS [Factura_Medio_Pago.Tarjeta_Credito_Monto_Abs_Inte");
            builder.Append("res_Banco], \r\n            T.TarjetaCreditoMontoDtoFactura AS [Factura_Medio_Pago");
            builder.Append(".Tarjeta_Credito_Monto_Dto_Factura], \r\n            T.TarjetaCreditoMontoArancel ");
            builder.Append("AS [Factura_Medio_Pago.Tarjeta_Credito_Monto_Arancel], \r\n            T.TarjetaCr");
            builder.Append("editoLote AS [Factura_Medio_Pago.Tarjeta_Credito_Lote], \r\n            T.TarjetaC");
            builder.Append("reditoTitular AS [Factura_Medio_Pago.Tarjeta_Credito_Titular], \r\n            T.T");
            builder.Append("arjetaCreditoDocIdentidad AS [Factura_Medio_Pago.Tarjeta_Credito_Doc_Identidad],");
            builder.Append(" \r\n            T.TarjetaCreditoNroTicket AS [Factura_Medio_Pago.Tarjeta_Credito_");
            builder.Append("Nro_Ticket], \r\n            T.TarjetaCreditoFechaDevuelto AS [Factura_Medio_Pago.");
            // tTarjetaCreditoTipoTarjeta keeps its leading t in the model, while the store alias
            // drops it. The same pattern appears with tTipoFuncion and tGadgetType in later views.
            builder.Append("Tarjeta_Credito_Fecha_Devuelto], \r\n            T.tTarjetaCreditoTipoTarjeta AS [");
            builder.Append("Factura_Medio_Pago.Tarjeta_Credito_Tipo_Tarjeta], \r\n            T.TarjetaCredito");
            builder.Append("AutorizacionManual AS [Factura_Medio_Pago.Tarjeta_Credito_Autorizacion_Manual], ");
            builder.Append("\r\n            T.TarjetaCreditoLecturaManual AS [Factura_Medio_Pago.Tarjeta_Credi");
            builder.Append("to_Lectura_Manual], \r\n            T.TarjetaCreditoVencimiento AS [Factura_Medio_");
            builder.Append("Pago.Tarjeta_Credito_Vencimiento], \r\n            T.TarjetaCreditoIDTerminal AS [");
            builder.Append("Factura_Medio_Pago.Tarjeta_Credito_ID_Terminal], \r\n            T.TarjetaCreditoE");
            builder.Append("sDevolucion AS [Factura_Medio_Pago.Tarjeta_Credito_Es_Devolucion], \r\n           ");
            builder.Append(" T.TarjetaCreditoCodComercio AS [Factura_Medio_Pago.Tarjeta_Credito_CodComercio]");
            builder.Append(", \r\n            T.TarjetaCreditoDocTransact AS [Factura_Medio_Pago.Tarjeta_Credi");
            // Another renamed pair: TarjetaCreditoIDDocDevIVAPromo lands in
            // Tarjeta_Credito_Doc_Dev_IVA, whose store name has no ID or Promo part.
            builder.Append("to_Doc_Transact], \r\n            T.TarjetaCreditoIDDocDevIVAPromo AS [Factura_Med");
            builder.Append("io_Pago.Tarjeta_Credito_Doc_Dev_IVA], \r\n            T.TarjetaFidIDFidelizacionCl");
            // Tarjeta_Fid_ID_Fidelizacion_Cliente ends in the same name that GetView62 uses as the
            // Fidelizacion_Cliente key.
            builder.Append("iente AS [Factura_Medio_Pago.Tarjeta_Fid_ID_Fidelizacion_Cliente], \r\n           ");
            builder.Append(" T.ValeIDDocumento AS [Factura_Medio_Pago.Vale_ID_Documento], \r\n            T.Ta");
            builder.Append("rjetaCreditoMontoDtoEstadoCta AS [Factura_Medio_Pago.Tarjeta_Credito_Monto_Dto_E");
            builder.Append("stado_Cta], \r\n            T.TarjetaCreditoMontoReintegroImp AS [Factura_Medio_Pa");
            builder.Append("go.Tarjeta_Credito_Monto_Reintegro_Imp], \r\n            T.TarjetaCreditoTextoRein");
            builder.Append("tegroImp AS [Factura_Medio_Pago.Tarjeta_Credito_Texto_Reintegro_Imp], \r\n        ");
            builder.Append("    T.TarjetaCreditoDevIVATexto AS [Factura_Medio_Pago.Tarjeta_Credito_Dev_IVA_T");
            builder.Append("exto], \r\n            T.TarjetaCreditoTipoCuenta AS [Factura_Medio_Pago.Tarjeta_C");
            // The inner query has no WHERE clause, so every entity in FacturaMedioPagoSet produces
            // exactly one store row. An empty set yields an empty view rather than an error.
            builder.Append("redito_Tipo_Cuenta], \r\n            True AS _from0\r\n        FROM MileLioEntities.F");
            builder.Append("acturaMedioPagoSet AS T\r\n    ) AS T1");
            // The key must be the exact container-qualified store set name, because the view is
            // paired with its set through this string. A misspelling would attach the query to no
            // set or to the wrong one.
            return new System.Collections.Generic.KeyValuePair<string, string>("MileLioModelStoreContainer.Factura_Medio_Pago", builder.ToString());
        }
        
        /// <summary>
        /// Returns the Falla_Mercaderia view as a single literal. It has the same two-level shape
        /// as GetView60: the inner SELECT renames FallaMercaderiaSet properties, and the outer
        /// SELECT VALUE builds MileLioModel.Store.Falla_Mercaderia from them in constructor order.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView61()
        {
            // Most names carry across with underscores added, but IDTipoFalla becomes
            // ID_TIPO_FALLA in upper case and IDFallaSKU becomes ID_Falla_SKU. Borrado is copied
            // as is, and since the query has no filter on it, entities reach the store view
            // whatever their Borrado value.
            return new System.Collections.Generic.KeyValuePair<string, string>("MileLioModelStoreContainer.Falla_Mercaderia", "\r\n    SELECT VALUE -- Constructing Falla_Mercaderia\r\n        [MileLioModel.Store.Falla_Mercaderia](T1.[Falla_Mercaderia.ID_Falla_SKU], T1.[Falla_Mercaderia.Falla], T1.[Falla_Mercaderia.Descripcion], T1.[Falla_Mercaderia.ID_TIPO_FALLA], T1.[Falla_Mercaderia.Usr_Creacion], T1.[Falla_Mercaderia.Fecha_Creacion], T1.[Falla_Mercaderia.Usr_Modificacion], T1.[Falla_Mercaderia.Fecha_Modificacion], T1.[Falla_Mercaderia.Row_Version], T1.[Falla_Mercaderia.Dato1], T1.[Falla_Mercaderia.Dato2], T1.[Falla_Mercaderia.Dato3], T1.[Falla_Mercaderia.Dato4], T1.[Falla_Mercaderia.Dato5], T1.[Falla_Mercaderia.Dato6], T1.[Falla_Mercaderia.Borrado])\r\n    FROM (\r\n        SELECT \r\n            T.IDFallaSKU AS [Falla_Mercaderia.ID_Falla_SKU], \r\n            T.Falla AS [Falla_Mercaderia.Falla], \r\n            T.Descripcion AS [Falla_Mercaderia.Descripcion], \r\n            T.IDTipoFalla AS [Falla_Mercaderia.ID_TIPO_FALLA], \r\n            T.UsrCreacion AS [Falla_Mercaderia.Usr_Creacion], \r\n            T.FechaCreacion AS [Falla_Mercaderia.Fecha_Creacion], \r\n            T.UsrModificacion AS [Falla_Mercaderia.Usr_Modificacion], \r\n            T.FechaModificacion AS [Falla_Mercaderia.Fecha_Modificacion], \r\n            T.RowVersion AS [Falla_Mercaderia.Row_Version], \r\n            T.Dato1 AS [Falla_Mercaderia.Dato1], \r\n            T.Dato2 AS [Falla_Mercaderia.Dato2], \r\n            T.Dato3 AS [Falla_Mercaderia.Dato3], \r\n            T.Dato4 AS [Falla_Mercaderia.Dato4], \r\n            T.Dato5 AS [Falla_Mercaderia.Dato5], \r\n            T.Dato6 AS [Falla_Mercaderia.Dato6], \r\n            T.Borrado AS [Falla_Mercaderia.Borrado], \r\n            True AS _from0\r\n        FROM MileLioEntities.FallaMercaderiaSet AS T\r\n    ) AS T1");
        }
        
        /// <summary>
        /// Returns the Fidelizacion_Cliente view, one store row per entity in
        /// FidelizacionClienteSet. It is built from a single literal with the usual inner rename
        /// and outer construction.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView62()
        {
            // IDClienteRetail feeds the store column ID_Cliente, the one name here that changes
            // beyond added underscores. Numero, Puntos and Borrado keep their names and are copied
            // without conversion.
            return new System.Collections.Generic.KeyValuePair<string, string>("MileLioModelStoreContainer.Fidelizacion_Cliente", "\r\n    SELECT VALUE -- Constructing Fidelizacion_Cliente\r\n        [MileLioModel.Store.Fidelizacion_Cliente](T1.[Fidelizacion_Cliente.ID_Fidelizacion_Cliente], T1.[Fidelizacion_Cliente.Numero], T1.[Fidelizacion_Cliente.Puntos], T1.[Fidelizacion_Cliente.ID_Cliente], T1.[Fidelizacion_Cliente.ID_Tarjeta_Fidelizacion], T1.[Fidelizacion_Cliente.Usr_Creacion], T1.[Fidelizacion_Cliente.Fecha_Creacion], T1.[Fidelizacion_Cliente.Usr_Modificacion], T1.[Fidelizacion_Cliente.Fecha_Modificacion], T1.[Fidelizacion_Cliente.Row_Version], T1.[Fidelizacion_Cliente.Dato1], T1.[Fidelizacion_Cliente.Dato2], T1.[Fidelizacion_Cliente.Dato3], T1.[Fidelizacion_Cliente.Dato4], T1.[Fidelizacion_Cliente.Dato5], T1.[Fidelizacion_Cliente.Dato6], T1.[Fidelizacion_Cliente.Borrado])\r\n    FROM (\r\n        SELECT \r\n            T.IDFidelizacionCliente AS [Fidelizacion_Cliente.ID_Fidelizacion_Cliente], \r\n            T.Numero AS [Fidelizacion_Cliente.Numero], \r\n            T.Puntos AS [Fidelizacion_Cliente.Puntos], \r\n            T.IDClienteRetail AS [Fidelizacion_Cliente.ID_Cliente], \r\n            T.IDTarjetaFidelizacion AS [Fidelizacion_Cliente.ID_Tarjeta_Fidelizacion], \r\n            T.UsrCreacion AS [Fidelizacion_Cliente.Usr_Creacion], \r\n            T.FechaCreacion AS [Fidelizacion_Cliente.Fecha_Creacion], \r\n            T.UsrModificacion AS [Fidelizacion_Cliente.Usr_Modificacion], \r\n            T.FechaModificacion AS [Fidelizacion_Cliente.Fecha_Modificacion], \r\n            T.RowVersion AS [Fidelizacion_Cliente.Row_Version], \r\n            T.Dato1 AS [Fidelizacion_Cliente.Dato1], \r\n            T.Dato2 AS [Fidelizacion_Cliente.Dato2], \r\n            T.Dato3 AS [Fidelizacion_Cliente.Dato3], \r\n            T.Dato4 AS [Fidelizacion_Cliente.Dato4], \r\n            T.Dato5 AS [Fidelizacion_Cliente.Dato5], \r\n            T.Dato6 AS [Fidelizacion_Cliente.Dato6], \r\n            T.Borrado AS [Fidelizacion_Cliente.Borrado], \r\n            True AS _from0\r\n        FROM MileLioEntities.FidelizacionClienteSet AS T\r\n    ) AS T1");
        }
        
        /// <summary>
        /// Returns the Financiera view over FinancieraSet. It has the same inner-rename,
        /// outer-construct shape and the same absence of filtering as the views above.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView63()
        {
            // Codigo, Nombre and Dato1 to Dato6 use plain aliases such as Financiera_Codigo, while
            // the key and audit columns use bracketed dotted ones. Both forms are only alias
            // names, so each must be spelled the same in the inner SELECT and the constructor
            // list; the mix does not change what is stored.
            return new System.Collections.Generic.KeyValuePair<string, string>("MileLioModelStoreContainer.Financiera", "\r\n    SELECT VALUE -- Constructing Financiera\r\n        [MileLioModel.Store.Financiera](T1.[Financiera.ID_Financiera], T1.Financiera_Codigo, T1.Financiera_Nombre, T1.[Financiera.Usr_Creacion], T1.[Financiera.Fecha_Creacion], T1.[Financiera.Usr_Modificacion], T1.[Financiera.Fecha_Modificacion], T1.[Financiera.Row_Version], T1.Financiera_Dato1, T1.Financiera_Dato2, T1.Financiera_Dato3, T1.Financiera_Dato4, T1.Financiera_Dato5, T1.Financiera_Dato6)\r\n    FROM (\r\n        SELECT \r\n            T.IDFinanciera AS [Financiera.ID_Financiera], \r\n            T.Codigo AS Financiera_Codigo, \r\n            T.Nombre AS Financiera_Nombre, \r\n            T.UsrCreacion AS [Financiera.Usr_Creacion], \r\n            T.FechaCreacion AS [Financiera.Fecha_Creacion], \r\n            T.UsrModificacion AS [Financiera.Usr_Modificacion], \r\n            T.FechaModificacion AS [Financiera.Fecha_Modificacion], \r\n            T.RowVersion AS [Financiera.Row_Version], \r\n            T.Dato1 AS Financiera_Dato1, \r\n            T.Dato2 AS Financiera_Dato2, \r\n            T.Dato3 AS Financiera_Dato3, \r\n            T.Dato4 AS Financiera_Dato4, \r\n            T.Dato5 AS Financiera_Dato5, \r\n            T.Dato6 AS Financiera_Dato6, \r\n            True AS _from0\r\n        FROM MileLioEntities.FinancieraSet AS T\r\n    ) AS T1");
        }
        
        /// <summary>
        /// Returns the Funcion view over FuncionSet. Like Financiera, it mixes plain aliases for
        /// Nombre, Descripcion and the Dato columns with bracketed dotted aliases for the rest.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView64()
        {
            // tTipoFuncion loses its leading t to become Tipo_Funcion. IDFuncionAgrupador fills
            // ID_Funcion_Agrupador, the same column name GetView65 uses for the Funcion_Agrupador
            // key.
            return new System.Collections.Generic.KeyValuePair<string, string>("MileLioModelStoreContainer.Funcion", "\r\n    SELECT VALUE -- Constructing Funcion\r\n        [MileLioModel.Store.Funcion](T1.[Funcion.ID_Funcion], T1.Funcion_Nombre, T1.Funcion_Descripcion, T1.[Funcion.Tipo_Funcion], T1.[Funcion.ID_Funcion_Agrupador], T1.[Funcion.Usr_Creacion], T1.[Funcion.Fecha_Creacion], T1.[Funcion.Usr_Modificacion], T1.[Funcion.Fecha_Modificacion], T1.[Funcion.Row_Version], T1.Funcion_Dato1, T1.Funcion_Dato2, T1.Funcion_Dato3, T1.Funcion_Dato4, T1.Funcion_Dato5, T1.Funcion_Dato6)\r\n    FROM (\r\n        SELECT \r\n            T.IDFuncion AS [Funcion.ID_Funcion], \r\n            T.Nombre AS Funcion_Nombre, \r\n            T.Descripcion AS Funcion_Descripcion, \r\n            T.tTipoFuncion AS [Funcion.Tipo_Funcion], \r\n            T.IDFuncionAgrupador AS [Funcion.ID_Funcion_Agrupador], \r\n            T.UsrCreacion AS [Funcion.Usr_Creacion], \r\n            T.FechaCreacion AS [Funcion.Fecha_Creacion], \r\n            T.UsrModificacion AS [Funcion.Usr_Modificacion], \r\n            T.FechaModificacion AS [Funcion.Fecha_Modificacion], \r\n            T.RowVersion AS [Funcion.Row_Version], \r\n            T.Dato1 AS Funcion_Dato1, \r\n            T.Dato2 AS Funcion_Dato2, \r\n            T.Dato3 AS Funcion_Dato3, \r\n            T.Dato4 AS Funcion_Dato4, \r\n            T.Dato5 AS Funcion_Dato5, \r\n            T.Dato6 AS Funcion_Dato6, \r\n            True AS _from0\r\n        FROM MileLioEntities.FuncionSet AS T\r\n    ) AS T1");
        }
        
        /// <summary>
        /// Returns the Funcion_Agrupador view, the smallest here. It has only three columns and
        /// none of the audit, row-version or Dato columns, so its constructor takes exactly three
        /// arguments.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView65()
        {
            // IDFuncionAgrupadorPadre is shortened to ID_Func_Agrup_Padre, a column named after
            // another Funcion_Agrupador key. The view copies the value as is; it neither joins nor
            // checks the parent row.
            return new System.Collections.Generic.KeyValuePair<string, string>("MileLioModelStoreContainer.Funcion_Agrupador", "\r\n    SELECT VALUE -- Constructing Funcion_Agrupador\r\n        [MileLioModel.Store.Funcion_Agrupador](T1.[Funcion_Agrupador.ID_Funcion_Agrupador], T1.[Funcion_Agrupador.Nombre], T1.[Funcion_Agrupador.ID_Func_Agrup_Padre])\r\n    FROM (\r\n        SELECT \r\n            T.IDFuncionAgrupador AS [Funcion_Agrupador.ID_Funcion_Agrupador], \r\n            T.Nombre AS [Funcion_Agrupador.Nombre], \r\n            T.IDFuncionAgrupadorPadre AS [Funcion_Agrupador.ID_Func_Agrup_Padre], \r\n            True AS _from0\r\n        FROM MileLioEntities.FuncionAgrupadorSet AS T\r\n    ) AS T1");
        }
        
        /// <summary>
        /// Returns the Gadget_Usuario view over GadgetUsuarioSet. It has audit and row-version
        /// columns but no Dato or Borrado columns.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView66()
        {
            // Posicion_X, Posicion_Y, Width, Height, Settings and Pagina pass through with at most
            // underscores added. tGadgetType drops its t to become Gadget_Type. IDGadgetWindow
            // fills ID_Gadget_Window, while the window rows in GetView67 use the key name
            // ID_Gadget_Window_Usuario.
            return new System.Collections.Generic.KeyValuePair<string, string>("MileLioModelStoreContainer.Gadget_Usuario", "\r\n    SELECT VALUE -- Constructing Gadget_Usuario\r\n        [MileLioModel.Store.Gadget_Usuario](T1.[Gadget_Usuario.ID_Gadget_Usuario], T1.[Gadget_Usuario.ID_Gadget_Window], T1.[Gadget_Usuario.Posicion_X], T1.[Gadget_Usuario.Posicion_Y], T1.[Gadget_Usuario.ID_Usuario], T1.[Gadget_Usuario.Impl_Gadget], T1.[Gadget_Usuario.Width], T1.[Gadget_Usuario.Height], T1.[Gadget_Usuario.Settings], T1.[Gadget_Usuario.Gadget_Type], T1.[Gadget_Usuario.Pagina], T1.[Gadget_Usuario.Usr_Creacion], T1.[Gadget_Usuario.Fecha_Creacion], T1.[Gadget_Usuario.Usr_Modificacion], T1.[Gadget_Usuario.Fecha_Modificacion], T1.[Gadget_Usuario.Row_Version])\r\n    FROM (\r\n        SELECT \r\n            T.IDGadgetUsuario AS [Gadget_Usuario.ID_Gadget_Usuario], \r\n            T.IDGadgetWindow AS [Gadget_Usuario.ID_Gadget_Window], \r\n            T.PosicionX AS [Gadget_Usuario.Posicion_X], \r\n            T.PosicionY AS [Gadget_Usuario.Posicion_Y], \r\n            T.IDUsuario AS [Gadget_Usuario.ID_Usuario], \r\n            T.ImplGadget AS [Gadget_Usuario.Impl_Gadget], \r\n            T.Width AS [Gadget_Usuario.Width], \r\n            T.Height AS [Gadget_Usuario.Height], \r\n            T.Settings AS [Gadget_Usuario.Settings], \r\n            T.tGadgetType AS [Gadget_Usuario.Gadget_Type], \r\n            T.Pagina AS [Gadget_Usuario.Pagina], \r\n            T.UsrCreacion AS [Gadget_Usuario.Usr_Creacion], \r\n            T.FechaCreacion AS [Gadget_Usuario.Fecha_Creacion], \r\n            T.UsrModificacion AS [Gadget_Usuario.Usr_Modificacion], \r\n            T.FechaModificacion AS [Gadget_Usuario.Fecha_Modificacion], \r\n            T.RowVersion AS [Gadget_Usuario.Row_Version], \r\n            True AS _from0\r\n        FROM MileLioEntities.GadgetUsuarioSet AS T\r\n    ) AS T1");
        }
        
        /// <summary>
        /// Returns the Gadget_Window_Usuario view over GadgetWindowUsuarioSet, again one store row
        /// per entity with no filtering.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView67()
        {
            // Nombre, Numero, Layout, ID_Usuario and ID_Imagen_Menu map one to one once
            // underscores are added. This type has no Dato or Borrado columns, so adding a column
            // means extending both the inner SELECT and the constructor list, keeping the store
            // type's property order.
            return new System.Collections.Generic.KeyValuePair<string, string>("MileLioModelStoreContainer.Gadget_Window_Usuario", "\r\n    SELECT VALUE -- Constructing Gadget_Window_Usuario\r\n        [MileLioModel.Store.Gadget_Window_Usuario](T1.[Gadget_Window_Usuario.ID_Gadget_Window_Usuario], T1.[Gadget_Window_Usuario.Nombre], T1.[Gadget_Window_Usuario.Numero], T1.[Gadget_Window_Usuario.Layout], T1.[Gadget_Window_Usuario.ID_Usuario], T1.[Gadget_Window_Usuario.ID_Imagen_Menu], T1.[Gadget_Window_Usuario.Usr_Creacion], T1.[Gadget_Window_Usuario.Fecha_Creacion], T1.[Gadget_Window_Usuario.Usr_Modificacion], T1.[Gadget_Window_Usuario.Fecha_Modificacion], T1.[Gadget_Window_Usuario.Row_Version])\r\n    FROM (\r\n        SELECT \r\n            T.IDGadgetWindowUsuario AS [Gadget_Window_Usuario.ID_Gadget_Window_Usuario], \r\n            T.Nombre AS [Gadget_Window_Usuario.Nombre], \r\n            T.Numero AS [Gadget_Window_Usuario.Numero], \r\n            T.Layout AS [Gadget_Window_Usuario.Layout], \r\n            T.IDUsuario AS [Gadget_Window_Usuario.ID_Usuario], \r\n            T.IDImagenMenu AS [Gadget_Window_Usuario.ID_Imagen_Menu], \r\n            T.UsrCreacion AS [Gadget_Window_Usuario.Usr_Creacion], \r\n            T.FechaCreacion AS [Gadget_Window_Usuario.Fecha_Creacion], \r\n            T.UsrModificacion AS [Gadget_Window_Usuario.Usr_Modificacion], \r\n            T.FechaModificacion AS [Gadget_Window_Usuario.Fecha_Modificacion], \r\n            T.RowVersion AS [Gadget_Window_Usuario.Row_Version], \r\n            True AS _from0\r\n        FROM MileLioEntities.GadgetWindowUsuarioSet AS T\r\n    ) AS T1");
        }
    }
}
