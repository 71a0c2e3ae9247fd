/*
 * Gives Entity Framework ready-made Entity SQL for eight entity sets of the MileLioEntities
 * container. Each private GetViewNNN method returns a pair. The key names the entity set. The
 * value is a query that reads one MileLioModelStoreContainer table, renames every stored column to
 * an Entity_Property alias, and passes those aliases in order to the entity type's constructor.
 * The methods share no state and can be called in any order, and each call builds and returns a
 * new string.
 */
namespace Edm_EntityMappingGeneratedViews
{
    using System.Data.Metadata.Edm;
    using System.Data.Mapping;
    using System.Collections.Generic;
    using System.Text;

    public sealed partial class ViewsForBaseEntitySets2AA2047C29A603CF7F67DFB5A735483AC5A41E1F8E01ADC99DF2F7591CCCC856 : EntityViewContainer
    {
        /// <summary>
        /// Builds the view for FacturaLineaSet from the Factura_Linea table. The query text is
        /// split across many Append calls, and StringBuilder.ToString joins them back into one
        /// Entity SQL statement. The view has no WHERE clause, so every stored row becomes exactly
        /// one FacturaLinea entity.
        /// </summary>
        private KeyValuePair<string, string> GetView298()
        {
            // 3219 is only the starting capacity. If the appended text runs longer, StringBuilder
            // grows on its own, so this number affects allocation but never the query that is
            // returned.
            StringBuilder builder = new StringBuilder(3219);
            // The pieces are cut at fixed widths, not at token boundaries. This piece ends with
            // "[MileLioModel.Factura" and the next starts with "Linea]", and together they give
            // "[MileLioModel.FacturaLinea]". When editing, keep the pieces contiguous, and never
            // add spaces or line breaks at a cut, or an identifier will be split in two. The \r\n
            // after "-- Constructing FacturaLineaSet" is required, because "--" starts an Entity
            // SQL comment that runs to the end of the line; without the break, the whole
            // constructor call would be commented out.
            builder.Append("\r\n    SELECT VALUE -- Constructing FacturaLineaSet\r\n        [MileLioModel.Factura");
            // Inside the bracketed type constructor, arguments bind to the entity's properties by
            // position, not by name. This list must therefore follow the property order declared
            // for MileLioModel.FacturaLinea exactly and have the same count. A swapped pair of
            // same-typed columns would load values into the wrong properties without raising an
            // error.
            builder.Append("Linea](T1.FacturaLinea_IDFacturaLinea, T1.FacturaLinea_IDFacura, T1.FacturaLinea");
            builder.Append("_IDFacturaOrigenVenta, T1.FacturaLinea_IDSKUEmpresa, T1.FacturaLinea_Cantidad, T");
            builder.Append("1.FacturaLinea_Descuento, T1.FacturaLinea_PrecioUnitario, T1.FacturaLinea_Impues");
            builder.Append("to, T1.FacturaLinea_Comentario, T1.FacturaLinea_TextoLinea, T1.FacturaLinea_Tota");
            builder.Append("lLinea, T1.FacturaLinea_IDUnidadVenta, T1.FacturaLinea_PrecioManual, T1.FacturaL");
            builder.Append("inea_UsrCreacion, T1.FacturaLinea_FechaCreacion, T1.FacturaLinea_UsrModificacion");
            builder.Append(", T1.FacturaLinea_FechaModificacion, T1.FacturaLinea_Dato1, T1.FacturaLinea_Dato");
            builder.Append("2, T1.FacturaLinea_Dato3, T1.FacturaLinea_Dato4, T1.FacturaLinea_Dato5, T1.Factu");
            builder.Append("raLinea_Dato6, T1.FacturaLinea_RowVersion, T1.FacturaLinea_EsSaldo, T1.FacturaLi");
            builder.Append("nea_CostoSKU, T1.FacturaLinea_PrecioUnitarioLista, T1.FacturaLinea_IDImpuestoIVA");
            builder.Append(", T1.FacturaLinea_DescuentoPromoReglas, T1.FacturaLinea_FactorPuntosGeneradosPro");
            builder.Append("mociones, T1.FacturaLinea_ProductoPropiedades, T1.FacturaLinea_StockActual, T1.F");
            // The outer SELECT reads T1 only through the alias names. This means the order of
            // columns inside the inner SELECT does not matter, but every alias the outer list uses
            // must be defined there.
            builder.Append("acturaLinea_TextoLote, T1.FacturaLinea_CodigoEscaneado)\r\n    FROM (\r\n        SEL");
            // Each line of the inner SELECT renames one stored column of table T to the alias the
            // constructor reads. The stored names and the entity names need not match. For
            // example, ID_Factura_Vta_Org becomes FacturaLinea_IDFacturaOrigenVenta, the third
            // constructor argument. Precio_Unitario becomes FacturaLinea_PrecioUnitario, which is
            // the seventh argument after IDFacturaLinea, IDFacura, IDFacturaOrigenVenta,
            // IDSKUEmpresa, Cantidad and Descuento.
            builder.Append("ECT \r\n            T.ID_Factura_Linea AS FacturaLinea_IDFacturaLinea, \r\n         ");
            // The stored column ID_Facura and the property IDFacura are spelled this way on both
            // sides. The view only links them, so renaming either one means changing this alias
            // and the matching constructor argument together.
            builder.Append("   T.ID_Facura AS FacturaLinea_IDFacura, \r\n            T.ID_Factura_Vta_Org AS F");
            builder.Append("acturaLinea_IDFacturaOrigenVenta, \r\n            T.ID_SKU_Empresa AS FacturaLinea");
            builder.Append("_IDSKUEmpresa, \r\n            T.Cantidad AS FacturaLinea_Cantidad, \r\n            ");
            builder.Append("T.Descuento AS FacturaLinea_Descuento, \r\n            T.Precio_Unitario AS Factur");
            builder.Append("aLinea_PrecioUnitario, \r\n            T.Impuesto AS FacturaLinea_Impuesto, \r\n    ");
            builder.Append("        T.Comentario AS FacturaLinea_Comentario, \r\n            T.Texto_Linea AS ");
            builder.Append("FacturaLinea_TextoLinea, \r\n            T.Total_Linea AS FacturaLinea_TotalLinea,");
            builder.Append(" \r\n            T.ID_Unidad_Venta AS FacturaLinea_IDUnidadVenta, \r\n            T.");
            builder.Append("Precio_Manual AS FacturaLinea_PrecioManual, \r\n            T.Usr_Creacion AS Fact");
            builder.Append("uraLinea_UsrCreacion, \r\n            T.Fecha_Creacion AS FacturaLinea_FechaCreaci");
            builder.Append("on, \r\n            T.Usr_Modificacion AS FacturaLinea_UsrModificacion, \r\n        ");
            builder.Append("    T.Fecha_Modificacion AS FacturaLinea_FechaModificacion, \r\n            T.Dato");
            builder.Append("1 AS FacturaLinea_Dato1, \r\n            T.Dato2 AS FacturaLinea_Dato2, \r\n        ");
            builder.Append("    T.Dato3 AS FacturaLinea_Dato3, \r\n            T.Dato4 AS FacturaLinea_Dato4, ");
            builder.Append("\r\n            T.Dato5 AS FacturaLinea_Dato5, \r\n            T.Dato6 AS FacturaLin");
            builder.Append("ea_Dato6, \r\n            T.Row_Version AS FacturaLinea_RowVersion, \r\n            ");
            builder.Append("T.Es_Saldo AS FacturaLinea_EsSaldo, \r\n            T.Costo_SKU AS FacturaLinea_Co");
            builder.Append("stoSKU, \r\n            T.Precio_Unitario_Lista AS FacturaLinea_PrecioUnitarioList");
            builder.Append("a, \r\n            T.ID_IMPUESTO_IVA AS FacturaLinea_IDImpuestoIVA, \r\n            ");
            builder.Append("T.Dto_Promo_Reglas AS FacturaLinea_DescuentoPromoReglas, \r\n            T.Factor_");
            builder.Append("Puntos_Generados AS FacturaLinea_FactorPuntosGeneradosPromociones, \r\n           ");
            builder.Append(" T.Producto_Propiedades AS FacturaLinea_ProductoPropiedades, \r\n            T.Sto");
            builder.Append("ck_Actual AS FacturaLinea_StockActual, \r\n            T.Texto_Lote AS FacturaLine");
            builder.Append("a_TextoLote, \r\n            T.Codigo_Escaneado AS FacturaLinea_CodigoEscaneado, \r");
            // The constant column _from0 is True for every row. The outer projection never reads
            // it, so it does not change which rows appear or what values they carry.
            builder.Append("\n            True AS _from0\r\n        FROM MileLioModelStoreContainer.Factura_Line");
            builder.Append("a AS T\r\n    ) AS T1");
            // The key is the entity set's name qualified by its container name. It must match the
            // name in the model character for character, because the view is found by that name,
            // not by the query text.
            return new KeyValuePair<string, string>("MileLioEntities.FacturaLineaSet", builder.ToString());
        }
        /// <summary>
        /// Builds the view for FacturaMedioPagoSet from the Factura_Medio_Pago table. It works the
        /// same way as the view above: one unfiltered read, a column-renaming inner SELECT, and a
        /// positional constructor. This one has many more properties, most of them for cheque, card
        /// and external payment details, all carried as plain columns with no joins.
        /// </summary>
        private KeyValuePair<string, string> GetView299()
        {
            // 7882 is again only an initial buffer size. The returned text does not depend on it.
            StringBuilder builder = new StringBuilder(7882);
            // As above, the \r\n after the "--" comment ends that comment, so the constructor call
            // on the next line is read as code. The type name is split across this piece and the
            // next, so they must stay joined.
            builder.Append("\r\n    SELECT VALUE -- Constructing FacturaMedioPagoSet\r\n        [MileLioModel.Fac");
            // This argument list must match the declared property order of
            // MileLioModel.FacturaMedioPago. For example, FacturaMedioPago_Monto is second because
            // it is the second declared property. Adding a column to the entity means adding both
            // an alias below and an argument at the right position here.
            builder.Append("turaMedioPago](T1.FacturaMedioPago_IDFacturaMediopago, T1.FacturaMedioPago_Monto");
            builder.Append(", T1.FacturaMedioPago_IDFactura, T1.FacturaMedioPago_IDCotizacion, T1.FacturaMed");
            builder.Append("ioPago_IDMoneda, T1.FacturaMedioPago_UsrCreacion, T1.FacturaMedioPago_FechaCreac");
            builder.Append("ion, T1.FacturaMedioPago_UsrModificacion, T1.FacturaMedioPago_FechaModificacion,");
            builder.Append(" T1.FacturaMedioPago_Dato1, T1.FacturaMedioPago_Dato2, T1.FacturaMedioPago_Dato3");
            builder.Append(", T1.FacturaMedioPago_Dato4, T1.FacturaMedioPago_Dato5, T1.FacturaMedioPago_Dato");
            builder.Append("6, T1.FacturaMedioPago_RowVersion, T1.FacturaMedioPago_ValorCotizacion, T1.Factu");
            builder.Append("raMedioPago_IDTipoMedioPago, T1.FacturaMedioPago_Descripcion, T1.FacturaMedioPag");
            builder.Append("o_ChequeNumero, T1.FacturaMedioPago_ChequeSerie, T1.FacturaMedioPago_IDChequeBan");
            builder.Append("co, T1.FacturaMedioPago_ChequeFecha, T1.FacturaMedioPago_ChequeCodigoAutorizacio");
            builder.Append("n, T1.FacturaMedioPago_EfectivoComentarios, T1.FacturaMedioPago_ExternoNumero, T");
            builder.Append("1.FacturaMedioPago_ExternoVencimiento, T1.FacturaMedioPago_ExternoComentarios, T");
            builder.Append("1.FacturaMedioPago_IDTarjetaCreditoPlanPagos, T1.FacturaMedioPago_IDTarjetaCredi");
            builder.Append("toBanco, T1.FacturaMedioPago_TarjetaCreditoFechaCobro, T1.FacturaMedioPago_Tarje");
            builder.Append("taCreditoNumero, T1.FacturaMedioPago_IDTarjetaCreditoPromocion, T1.FacturaMedioP");
            builder.Append("ago_TarjetaCreditoMontoInteres, T1.FacturaMedioPago_TarjetaCreditoLote, T1.Factu");
            builder.Append("raMedioPago_TarjetaCreditoTitular, T1.FacturaMedioPago_TarjetaCreditoDocIdentida");
            builder.Append("d, T1.FacturaMedioPago_TarjetaCreditoNroTicket, T1.FacturaMedioPago_TarjetaCredi");
            builder.Append("toFechaDevuelto, T1.FacturaMedioPago_tTarjetaCreditoTipoTarjeta, T1.FacturaMedio");
            builder.Append("Pago_TarjetaCreditoAutorizacionManual, T1.FacturaMedioPago_TarjetaCreditoLectura");
            builder.Append("Manual, T1.FacturaMedioPago_TarjetaCreditoVencimiento, T1.FacturaMedioPago_Tarje");
            builder.Append("taCreditoIDTerminal, T1.FacturaMedioPago_TarjetaCreditoEsDevolucion, T1.FacturaM");
            builder.Append("edioPago_TarjetaFidIDFidelizacionCliente, T1.FacturaMedioPago_ValeIDDocumento, T");
            builder.Append("1.FacturaMedioPago_TarjetaCreditoAutorizacionExterna, T1.FacturaMedioPago_Tarjet");
            builder.Append("aCreditoMontoAbsInteresEmpresa, T1.FacturaMedioPago_TarjetaCreditoMontoAbsIntere");
            builder.Append("sBanco, T1.FacturaMedioPago_ChequeTitular, T1.FacturaMedioPago_TarjetaCreditoAut");
            builder.Append("orizacion, T1.FacturaMedioPago_TarjetaCreditoCodComercio, T1.FacturaMedioPago_Ta");
            builder.Append("rjetaCreditoDocTransact, T1.FacturaMedioPago_TarjetaCreditoMontoArancel, T1.Fact");
            builder.Append("uraMedioPago_TarjetaCreditoMontoDtoFactura, T1.FacturaMedioPago_TarjetaCreditoBI");
            builder.Append("N, T1.FacturaMedioPago_TarjetaCreditoIDDocDevIVAPromo, T1.FacturaMedioPago_Tarje");
            builder.Append("taCreditoMontoDtoEstadoCta, T1.FacturaMedioPago_TarjetaCreditoMontoReintegroImp,");
            builder.Append(" T1.FacturaMedioPago_TarjetaCreditoTextoReintegroImp, T1.FacturaMedioPago_Tarjet");
            builder.Append("aCreditoDevIVATexto, T1.FacturaMedioPago_TarjetaCreditoTipoCuenta)\r\n    FROM (\r\n");
            // Every alias below is prefixed with FacturaMedioPago_ so it matches the names in the
            // constructor list above. An alias that appears here but not above is read but
            // ignored. An alias used above but missing here makes the query invalid.
            builder.Append("        SELECT \r\n            T.ID_Factura_Medio_pago AS FacturaMedioPago_IDFactu");
            builder.Append("raMediopago, \r\n            T.Monto AS FacturaMedioPago_Monto, \r\n            T.ID");
            builder.Append("_Factura AS FacturaMedioPago_IDFactura, \r\n            T.ID_Moneda_Cotizacion AS ");
            // Two currency columns feed different properties. ID_Moneda_Cotizacion becomes
            // IDCotizacion, the fourth argument, and ID_Moneda becomes IDMoneda, the fifth.
            // Exchanging these aliases would swap the two values on every loaded entity without an
            // error when the types agree.
            builder.Append("FacturaMedioPago_IDCotizacion, \r\n            T.ID_Moneda AS FacturaMedioPago_IDM");
            builder.Append("oneda, \r\n            T.Usr_Creacion AS FacturaMedioPago_UsrCreacion, \r\n         ");
            builder.Append("   T.Fecha_Creacion AS FacturaMedioPago_FechaCreacion, \r\n            T.Usr_Modif");
            builder.Append("icacion AS FacturaMedioPago_UsrModificacion, \r\n            T.Fecha_Modificacion ");
            builder.Append("AS FacturaMedioPago_FechaModificacion, \r\n            T.Dato1 AS FacturaMedioPago");
            builder.Append("_Dato1, \r\n            T.Dato2 AS FacturaMedioPago_Dato2, \r\n            T.Dato3 A");
            builder.Append("S FacturaMedioPago_Dato3, \r\n            T.Dato4 AS FacturaMedioPago_Dato4, \r\n   ");
            builder.Append("         T.Dato5 AS FacturaMedioPago_Dato5, \r\n            T.Dato6 AS FacturaMedi");
            builder.Append("oPago_Dato6, \r\n            T.Row_Version AS FacturaMedioPago_RowVersion, \r\n     ");
            builder.Append("       T.Valor_Cotizacion AS FacturaMedioPago_ValorCotizacion, \r\n            T.I");
            builder.Append("D_Tipo_Medio_Pago AS FacturaMedioPago_IDTipoMedioPago, \r\n            T.Descripci");
            builder.Append("on AS FacturaMedioPago_Descripcion, \r\n            T.Cheque_Numero AS FacturaMedi");
            builder.Append("oPago_ChequeNumero, \r\n            T.Cheque_Serie AS FacturaMedioPago_ChequeSerie");
            builder.Append(", \r\n            T.Cheque_ID_Banco AS FacturaMedioPago_IDChequeBanco, \r\n         ");
            builder.Append("   T.Cheque_Fecha AS FacturaMedioPago_ChequeFecha, \r\n            T.Cheque_Codigo");
            builder.Append("_Autorizacion AS FacturaMedioPago_ChequeCodigoAutorizacion, \r\n            T.Efec");
            builder.Append("tivo_Comentarios AS FacturaMedioPago_EfectivoComentarios, \r\n            T.Extern");
            builder.Append("o_Numero AS FacturaMedioPago_ExternoNumero, \r\n            T.Externo_Vencimiento ");
            builder.Append("AS FacturaMedioPago_ExternoVencimiento, \r\n            T.Externo_Comentarios AS F");
            builder.Append("acturaMedioPago_ExternoComentarios, \r\n            T.Tarjeta_Credito_ID_Plan_Pago");
            builder.Append("s AS FacturaMedioPago_IDTarjetaCreditoPlanPagos, \r\n            T.Tarjeta_Credito");
            builder.Append("_ID_Banco AS FacturaMedioPago_IDTarjetaCreditoBanco, \r\n            T.Tarjeta_Cre");
            builder.Append("dito_Fecha_Cobro AS FacturaMedioPago_TarjetaCreditoFechaCobro, \r\n            T.T");
            builder.Append("arjeta_Credito_Numero AS FacturaMedioPago_TarjetaCreditoNumero, \r\n            T.");
            builder.Append("Tarjeta_Credito_ID_Promocion AS FacturaMedioPago_IDTarjetaCreditoPromocion, \r\n  ");
            builder.Append("          T.Tarjeta_Credito_Monto_Interes AS FacturaMedioPago_TarjetaCreditoMont");
            builder.Append("oInteres, \r\n            T.Tarjeta_Credito_Lote AS FacturaMedioPago_TarjetaCredit");
            builder.Append("oLote, \r\n            T.Tarjeta_Credito_Titular AS FacturaMedioPago_TarjetaCredit");
            builder.Append("oTitular, \r\n            T.Tarjeta_Credito_Doc_Identidad AS FacturaMedioPago_Tarj");
            builder.Append("etaCreditoDocIdentidad, \r\n            T.Tarjeta_Credito_Nro_Ticket AS FacturaMed");
            builder.Append("ioPago_TarjetaCreditoNroTicket, \r\n            T.Tarjeta_Credito_Fecha_Devuelto A");
            builder.Append("S FacturaMedioPago_TarjetaCreditoFechaDevuelto, \r\n            T.Tarjeta_Credito_");
            // The stored Tarjeta_Credito_Tipo_Tarjeta column loads the property spelled
            // tTarjetaCreditoTipoTarjeta, with the leading lowercase t. The alias must keep that
            // exact spelling to match the constructor argument.
            builder.Append("Tipo_Tarjeta AS FacturaMedioPago_tTarjetaCreditoTipoTarjeta, \r\n            T.Tar");
            builder.Append("jeta_Credito_Autorizacion_Manual AS FacturaMedioPago_TarjetaCreditoAutorizacionM");
            builder.Append("anual, \r\n            T.Tarjeta_Credito_Lectura_Manual AS FacturaMedioPago_Tarjet");
            builder.Append("aCreditoLecturaManual, \r\n            T.Tarjeta_Credito_Vencimiento AS FacturaMed");
            builder.Append("ioPago_TarjetaCreditoVencimiento, \r\n            T.Tarjeta_Credito_ID_Terminal AS");
            builder.Append(" FacturaMedioPago_TarjetaCreditoIDTerminal, \r\n            T.Tarjeta_Credito_Es_D");
            builder.Append("evolucion AS FacturaMedioPago_TarjetaCreditoEsDevolucion, \r\n            T.Tarjet");
            builder.Append("a_Fid_ID_Fidelizacion_Cliente AS FacturaMedioPago_TarjetaFidIDFidelizacionClient");
            builder.Append("e, \r\n            T.Vale_ID_Documento AS FacturaMedioPago_ValeIDDocumento, \r\n    ");
            builder.Append("        T.Tarjeta_Credito_Autorizacion_Externa AS FacturaMedioPago_TarjetaCredit");
            builder.Append("oAutorizacionExterna, \r\n            T.Tarjeta_Credito_Monto_Abs_Interes_Empresa ");
            builder.Append("AS FacturaMedioPago_TarjetaCreditoMontoAbsInteresEmpresa, \r\n            T.Tarjet");
            builder.Append("a_Credito_Monto_Abs_Interes_Banco AS FacturaMedioPago_TarjetaCreditoMontoAbsInte");
            builder.Append("resBanco, \r\n            T.Cheque_Titular AS FacturaMedioPago_ChequeTitular, \r\n  ");
            builder.Append("          T.Tarjeta_Credito_Autorizacion AS FacturaMedioPago_TarjetaCreditoAutor");
            builder.Append("izacion, \r\n            T.Tarjeta_Credito_CodComercio AS FacturaMedioPago_Tarjeta");
            builder.Append("CreditoCodComercio, \r\n            T.Tarjeta_Credito_Doc_Transact AS FacturaMedio");
            builder.Append("Pago_TarjetaCreditoDocTransact, \r\n            T.Tarjeta_Credito_Monto_Arancel AS");
            builder.Append(" FacturaMedioPago_TarjetaCreditoMontoArancel, \r\n            T.Tarjeta_Credito_Mo");
            builder.Append("nto_Dto_Factura AS FacturaMedioPago_TarjetaCreditoMontoDtoFactura, \r\n           ");
            builder.Append(" T.Tarjeta_Credito_BIN AS FacturaMedioPago_TarjetaCreditoBIN, \r\n            T.Ta");
            // The stored column is named Tarjeta_Credito_Doc_Dev_IVA, while the property it loads
            // is TarjetaCreditoIDDocDevIVAPromo. The two names differ, and this alias line is the
            // only place they are linked.
            builder.Append("rjeta_Credito_Doc_Dev_IVA AS FacturaMedioPago_TarjetaCreditoIDDocDevIVAPromo, \r\n");
            builder.Append("            T.Tarjeta_Credito_Monto_Dto_Estado_Cta AS FacturaMedioPago_TarjetaCr");
            builder.Append("editoMontoDtoEstadoCta, \r\n            T.Tarjeta_Credito_Monto_Reintegro_Imp AS F");
            builder.Append("acturaMedioPago_TarjetaCreditoMontoReintegroImp, \r\n            T.Tarjeta_Credito");
            builder.Append("_Texto_Reintegro_Imp AS FacturaMedioPago_TarjetaCreditoTextoReintegroImp, \r\n    ");
            builder.Append("        T.Tarjeta_Credito_Dev_IVA_Texto AS FacturaMedioPago_TarjetaCreditoDevIVA");
            builder.Append("Texto, \r\n            T.Tarjeta_Credito_Tipo_Cuenta AS FacturaMedioPago_TarjetaCr");
            // As in every view here, the unused constant _from0 closes the inner SELECT, which
            // reads straight from the table with no filter.
            builder.Append("editoTipoCuenta, \r\n            True AS _from0\r\n        FROM MileLioModelStoreCont");
            builder.Append("ainer.Factura_Medio_Pago AS T\r\n    ) AS T1");
            // The key ties this query to the FacturaMedioPagoSet entity set of MileLioEntities. It
            // must stay identical to the set name in the model.
            return new KeyValuePair<string, string>("MileLioEntities.FacturaMedioPagoSet", builder.ToString());
        }
        /// <summary>
        /// Builds the view for FallaMercaderiaSet. It returns the whole query as one literal
        /// instead of building it piece by piece, and the result has the same shape as the other
        /// views.
        /// </summary>
        private KeyValuePair<string, string> GetView300()
        {
            // The Borrado column is mapped as an ordinary property and is not used as a filter.
            // Every row of Falla_Mercaderia is returned whatever Borrado holds, so any exclusion
            // based on it has to happen in the calling queries. ID_Falla_SKU loads IDFallaSKU, the
            // first constructor argument.
            return new KeyValuePair<string, string>("MileLioEntities.FallaMercaderiaSet", "\r\n    SELECT VALUE -- Constructing FallaMercaderiaSet\r\n        [MileLioModel.FallaMercaderia](T1.FallaMercaderia_IDFallaSKU, T1.FallaMercaderia_Falla, T1.FallaMercaderia_Descripcion, T1.FallaMercaderia_IDTipoFalla, T1.FallaMercaderia_UsrCreacion, T1.FallaMercaderia_FechaCreacion, T1.FallaMercaderia_UsrModificacion, T1.FallaMercaderia_FechaModificacion, T1.FallaMercaderia_Dato1, T1.FallaMercaderia_Dato2, T1.FallaMercaderia_Dato3, T1.FallaMercaderia_Dato4, T1.FallaMercaderia_Dato5, T1.FallaMercaderia_Dato6, T1.FallaMercaderia_RowVersion, T1.FallaMercaderia_Borrado)\r\n    FROM (\r\n        SELECT \r\n            T.ID_Falla_SKU AS FallaMercaderia_IDFallaSKU, \r\n            T.Falla AS FallaMercaderia_Falla, \r\n            T.Descripcion AS FallaMercaderia_Descripcion, \r\n            T.ID_TIPO_FALLA AS FallaMercaderia_IDTipoFalla, \r\n            T.Usr_Creacion AS FallaMercaderia_UsrCreacion, \r\n            T.Fecha_Creacion AS FallaMercaderia_FechaCreacion, \r\n            T.Usr_Modificacion AS FallaMercaderia_UsrModificacion, \r\n            T.Fecha_Modificacion AS FallaMercaderia_FechaModificacion, \r\n            T.Dato1 AS FallaMercaderia_Dato1, \r\n            T.Dato2 AS FallaMercaderia_Dato2, \r\n            T.Dato3 AS FallaMercaderia_Dato3, \r\n            T.Dato4 AS FallaMercaderia_Dato4, \r\n            T.Dato5 AS FallaMercaderia_Dato5, \r\n            T.Dato6 AS FallaMercaderia_Dato6, \r\n            T.Row_Version AS FallaMercaderia_RowVersion, \r\n            T.Borrado AS FallaMercaderia_Borrado, \r\n            True AS _from0\r\n        FROM MileLioModelStoreContainer.Falla_Mercaderia AS T\r\n    ) AS T1");
        }
        /// <summary>
        /// Builds the view for FidelizacionClienteSet from the Fidelizacion_Cliente table, as a
        /// single literal.
        /// </summary>
        private KeyValuePair<string, string> GetView301()
        {
            // The stored ID_Cliente column loads the property IDClienteRetail, the fourth argument
            // after IDFidelizacionCliente, Numero and Puntos. ID_Tarjeta_Fidelizacion is carried
            // as a plain value, with no join to another set. As in the previous view, Borrado is
            // loaded as data and never filters rows.
            return new KeyValuePair<string, string>("MileLioEntities.FidelizacionClienteSet", "\r\n    SELECT VALUE -- Constructing FidelizacionClienteSet\r\n        [MileLioModel.FidelizacionCliente](T1.FidelizacionCliente_IDFidelizacionCliente, T1.FidelizacionCliente_Numero, T1.FidelizacionCliente_Puntos, T1.FidelizacionCliente_IDClienteRetail, T1.FidelizacionCliente_IDTarjetaFidelizacion, T1.FidelizacionCliente_UsrCreacion, T1.FidelizacionCliente_FechaCreacion, T1.FidelizacionCliente_UsrModificacion, T1.FidelizacionCliente_FechaModificacion, T1.FidelizacionCliente_Dato1, T1.FidelizacionCliente_Dato2, T1.FidelizacionCliente_Dato3, T1.FidelizacionCliente_Dato4, T1.FidelizacionCliente_Dato5, T1.FidelizacionCliente_Dato6, T1.FidelizacionCliente_RowVersion, T1.FidelizacionCliente_Borrado)\r\n    FROM (\r\n        SELECT \r\n            T.ID_Fidelizacion_Cliente AS FidelizacionCliente_IDFidelizacionCliente, \r\n            T.Numero AS FidelizacionCliente_Numero, \r\n            T.Puntos AS FidelizacionCliente_Puntos, \r\n            T.ID_Cliente AS FidelizacionCliente_IDClienteRetail, \r\n            T.ID_Tarjeta_Fidelizacion AS FidelizacionCliente_IDTarjetaFidelizacion, \r\n            T.Usr_Creacion AS FidelizacionCliente_UsrCreacion, \r\n            T.Fecha_Creacion AS FidelizacionCliente_FechaCreacion, \r\n            T.Usr_Modificacion AS FidelizacionCliente_UsrModificacion, \r\n            T.Fecha_Modificacion AS FidelizacionCliente_FechaModificacion, \r\n            T.Dato1 AS FidelizacionCliente_Dato1, \r\n            T.Dato2 AS FidelizacionCliente_Dato2, \r\n            T.Dato3 AS FidelizacionCliente_Dato3, \r\n            T.Dato4 AS FidelizacionCliente_Dato4, \r\n            T.Dato5 AS FidelizacionCliente_Dato5, \r\n            T.Dato6 AS FidelizacionCliente_Dato6, \r\n            T.Row_Version AS FidelizacionCliente_RowVersion, \r\n            T.Borrado AS FidelizacionCliente_Borrado, \r\n            True AS _from0\r\n        FROM MileLioModelStoreContainer.Fidelizacion_Cliente AS T\r\n    ) AS T1");
        }
        /// <summary>
        /// Builds the view for FinancieraSet from the Financiera table, as a single literal.
        /// </summary>
        private KeyValuePair<string, string> GetView302()
        {
            // All fourteen stored columns map one to one, in order, to the fourteen constructor
            // arguments. Unlike some views above, this one has no Borrado column, so there is
            // nothing of that kind to load or to filter on.
            return new KeyValuePair<string, string>("MileLioEntities.FinancieraSet", "\r\n    SELECT VALUE -- Constructing FinancieraSet\r\n        [MileLioModel.Financiera](T1.Financiera_IDFinanciera, T1.Financiera_Codigo, T1.Financiera_Nombre, T1.Financiera_UsrCreacion, T1.Financiera_FechaCreacion, T1.Financiera_UsrModificacion, T1.Financiera_FechaModificacion, T1.Financiera_Dato1, T1.Financiera_Dato2, T1.Financiera_Dato3, T1.Financiera_Dato4, T1.Financiera_Dato5, T1.Financiera_Dato6, T1.Financiera_RowVersion)\r\n    FROM (\r\n        SELECT \r\n            T.ID_Financiera AS Financiera_IDFinanciera, \r\n            T.Codigo AS Financiera_Codigo, \r\n            T.Nombre AS Financiera_Nombre, \r\n            T.Usr_Creacion AS Financiera_UsrCreacion, \r\n            T.Fecha_Creacion AS Financiera_FechaCreacion, \r\n            T.Usr_Modificacion AS Financiera_UsrModificacion, \r\n            T.Fecha_Modificacion AS Financiera_FechaModificacion, \r\n            T.Dato1 AS Financiera_Dato1, \r\n            T.Dato2 AS Financiera_Dato2, \r\n            T.Dato3 AS Financiera_Dato3, \r\n            T.Dato4 AS Financiera_Dato4, \r\n            T.Dato5 AS Financiera_Dato5, \r\n            T.Dato6 AS Financiera_Dato6, \r\n            T.Row_Version AS Financiera_RowVersion, \r\n            True AS _from0\r\n        FROM MileLioModelStoreContainer.Financiera AS T\r\n    ) AS T1");
        }
        /// <summary>
        /// Builds the view for FuncionSet from the Funcion table, as a single literal.
        /// </summary>
        private KeyValuePair<string, string> GetView303()
        {
            // Tipo_Funcion loads the property spelled tTipoFuncion, the fourth argument.
            // ID_Funcion_Agrupador is copied as a plain key value into IDFuncionAgrupador; the
            // view does not join it to FuncionAgrupadorSet.
            return new KeyValuePair<string, string>("MileLioEntities.FuncionSet", "\r\n    SELECT VALUE -- Constructing FuncionSet\r\n        [MileLioModel.Funcion](T1.Funcion_IDFuncion, T1.Funcion_Nombre, T1.Funcion_Descripcion, T1.Funcion_tTipoFuncion, T1.Funcion_IDFuncionAgrupador, T1.Funcion_UsrCreacion, T1.Funcion_FechaCreacion, T1.Funcion_UsrModificacion, T1.Funcion_FechaModificacion, T1.Funcion_Dato1, T1.Funcion_Dato2, T1.Funcion_Dato3, T1.Funcion_Dato4, T1.Funcion_Dato5, T1.Funcion_Dato6, T1.Funcion_RowVersion)\r\n    FROM (\r\n        SELECT \r\n            T.ID_Funcion AS Funcion_IDFuncion, \r\n            T.Nombre AS Funcion_Nombre, \r\n            T.Descripcion AS Funcion_Descripcion, \r\n            T.Tipo_Funcion AS Funcion_tTipoFuncion, \r\n            T.ID_Funcion_Agrupador AS Funcion_IDFuncionAgrupador, \r\n            T.Usr_Creacion AS Funcion_UsrCreacion, \r\n            T.Fecha_Creacion AS Funcion_FechaCreacion, \r\n            T.Usr_Modificacion AS Funcion_UsrModificacion, \r\n            T.Fecha_Modificacion AS Funcion_FechaModificacion, \r\n            T.Dato1 AS Funcion_Dato1, \r\n            T.Dato2 AS Funcion_Dato2, \r\n            T.Dato3 AS Funcion_Dato3, \r\n            T.Dato4 AS Funcion_Dato4, \r\n            T.Dato5 AS Funcion_Dato5, \r\n            T.Dato6 AS Funcion_Dato6, \r\n            T.Row_Version AS Funcion_RowVersion, \r\n            True AS _from0\r\n        FROM MileLioModelStoreContainer.Funcion AS T\r\n    ) AS T1");
        }
        /// <summary>
        /// Builds the view for FuncionAgrupadorSet from the Funcion_Agrupador table. Its
        /// three-argument constructor is the smallest of these views.
        /// </summary>
        private KeyValuePair<string, string> GetView304()
        {
            // ID_Func_Agrup_Padre loads IDFuncionAgrupadorPadre as a plain value. No join or
            // recursion happens here, so each row is returned on its own, and a null in that
            // column simply becomes a null property value. This entity has no audit or RowVersion
            // columns, so its constructor takes only these three arguments.
            return new KeyValuePair<string, string>("MileLioEntities.FuncionAgrupadorSet", "\r\n    SELECT VALUE -- Constructing FuncionAgrupadorSet\r\n        [MileLioModel.FuncionAgrupador](T1.FuncionAgrupador_IDFuncionAgrupador, T1.FuncionAgrupador_Nombre, T1.FuncionAgrupador_IDFuncionAgrupadorPadre)\r\n    FROM (\r\n        SELECT \r\n            T.ID_Funcion_Agrupador AS FuncionAgrupador_IDFuncionAgrupador, \r\n            T.Nombre AS FuncionAgrupador_Nombre, \r\n            T.ID_Func_Agrup_Padre AS FuncionAgrupador_IDFuncionAgrupadorPadre, \r\n            True AS _from0\r\n        FROM MileLioModelStoreContainer.Funcion_Agrupador AS T\r\n    ) AS T1");
        }
        /// <summary>
        /// Builds the view for GadgetUsuarioSet from the Gadget_Usuario table, as a single literal.
        /// </summary>
        private KeyValuePair<string, string> GetView305()
        {
            // Posicion_X, Posicion_Y, Width, Height, Settings and Pagina pass through unchanged.
            // Gadget_Type loads the property spelled tGadgetType, the tenth argument. This entity
            // has no Dato1 to Dato6 columns, so its constructor goes straight from Pagina to the
            // audit columns and RowVersion. Adding any column means keeping the alias and the
            // constructor position in step.
            return new KeyValuePair<string, string>("MileLioEntities.GadgetUsuarioSet", "\r\n    SELECT VALUE -- Constructing GadgetUsuarioSet\r\n        [MileLioModel.GadgetUsuario](T1.GadgetUsuario_IDGadgetUsuario, T1.GadgetUsuario_IDGadgetWindow, T1.GadgetUsuario_PosicionX, T1.GadgetUsuario_PosicionY, T1.GadgetUsuario_IDUsuario, T1.GadgetUsuario_ImplGadget, T1.GadgetUsuario_Width, T1.GadgetUsuario_Height, T1.GadgetUsuario_Settings, T1.GadgetUsuario_tGadgetType, T1.GadgetUsuario_Pagina, T1.GadgetUsuario_UsrCreacion, T1.GadgetUsuario_FechaCreacion, T1.GadgetUsuario_UsrModificacion, T1.GadgetUsuario_FechaModificacion, T1.GadgetUsuario_RowVersion)\r\n    FROM (\r\n        SELECT \r\n            T.ID_Gadget_Usuario AS GadgetUsuario_IDGadgetUsuario, \r\n            T.ID_Gadget_Window AS GadgetUsuario_IDGadgetWindow, \r\n            T.Posicion_X AS GadgetUsuario_PosicionX, \r\n            T.Posicion_Y AS GadgetUsuario_PosicionY, \r\n            T.ID_Usuario AS GadgetUsuario_IDUsuario, \r\n            T.Impl_Gadget AS GadgetUsuario_ImplGadget, \r\n            T.Width AS GadgetUsuario_Width, \r\n            T.Height AS GadgetUsuario_Height, \r\n            T.Settings AS GadgetUsuario_Settings, \r\n            T.Gadget_Type AS GadgetUsuario_tGadgetType, \r\n            T.Pagina AS GadgetUsuario_Pagina, \r\n            T.Usr_Creacion AS GadgetUsuario_UsrCreacion, \r\n            T.Fecha_Creacion AS GadgetUsuario_FechaCreacion, \r\n            T.Usr_Modificacion AS GadgetUsuario_UsrModificacion, \r\n            T.Fecha_Modificacion AS GadgetUsuario_FechaModificacion, \r\n            T.Row_Version AS GadgetUsuario_RowVersion, \r\n            True AS _from0\r\n        FROM MileLioModelStoreContainer.Gadget_Usuario AS T\r\n    ) AS T1");
        }
    }
}
