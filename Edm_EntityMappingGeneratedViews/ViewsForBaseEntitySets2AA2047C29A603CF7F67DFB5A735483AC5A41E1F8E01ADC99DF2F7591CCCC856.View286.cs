/*
 * Builds, as Entity SQL text, the read view for the document entity set. One base document table
 * is left-joined by document id to seven subtype tables. Each subquery tags its rows with a
 * constant true flag, and a CASE over those flags picks which entity type to construct for each
 * row. The text is assembled in one StringBuilder and returned paired with the name of the entity
 * set it serves. Its two halves must agree: the constructors at the top read columns by the
 * aliases the joined subqueries below define, so a column added or renamed in one half must change
 * in the other.
 */
namespace Edm_EntityMappingGeneratedViews
{
    using System.Collections.Generic;
    using System.Text;

    public sealed partial class ViewsForBaseEntitySets2AA2047C29A603CF7F67DFB5A735483AC5A41E1F8E01ADC99DF2F7591CCCC856 : System.Data.Mapping.EntityViewContainer
    {
        /// <summary>Gets the view for the specified entity set.</summary>
        /// <returns>KeyValuePair that contains the view name and its corresponding expression.</returns>
        private KeyValuePair<string, string> GetView286()
        {
            // The capacity only presizes the buffer so the appends below need not regrow it. If
            // the text grows past it, the builder simply expands, and the returned string is the
            // same either way.
            StringBuilder builder = new StringBuilder(30427);
            // SELECT VALUE yields one entity per row of the derived table T9, so the CASE below
            // decides the concrete type row by row. The leading CRLF and indentation only lay out
            // the text and do not change what the query returns.
            builder.Append("\r\n    SELECT VALUE -- Constructing DocumentoSet\r\n        CASE\r\n            WHEN ");
            // Base case: a document that matched none of the seven subtype tables becomes a plain
            // document. The flags tested here must be definite true or false, and the guarded flag
            // projection in the inner SELECT makes them so. With a raw null flag, NOT would stay
            // null and the row would fall through to a later branch instead. _from3 is left out
            // because it is true on every row.
            builder.Append("(NOT(T9._from0) AND NOT(T9._from1) AND NOT(T9._from2) AND NOT(T9._from4) AND NOT(T9._from5) AND NOT(T9._from6) AND NOT(T9._from7)) THEN [MileLioModel.Documento](");
            // Entity SQL type constructors take arguments by position, so these 28 base columns
            // must stay in the order of the document type's properties. Every subtype constructor
            // below repeats the same 28 columns first, in the same order, and then appends its
            // own.
            builder.Append("T9.Documento_IDDocumento, T9.Documento_FechaDocumento, T9.Documento_UltimaReimpresion, T9.Documento_IDTipoDocumento, T9.Documento_IDEmpresa, T9.Documento_IDMoneda, T9.Documento_IDSucursal, T9.Documento_IDProximaHoja, T9.Documento_IDImpuestoIVA, T9.Documento_IDPOS, T9.Documento_SerieInterna, T9.Documento_NumeroInterno, T9.Documento_FechaImpresion, T9.Documento_UsrCreacion, T9.Documento_FechaCreacion, T9.Documento_UsrModificacion, T9.Documento_FechaModificacion, T9.Documento_Dato1, T9.Documento_Dato2, T9.Documento_Dato3, T9.Documento_Dato4, T9.Documento_Dato5, T9.Documento_Dato6, T9.Documento_RowVersion, T9.Documento_Borrado, T9.Documento_VersionApp, T9.Documento_Renumerando, T9.Documento_OrdenCompraCliente)\r\n");
            // This branch is checked first among the subtypes, so a document id that also has a
            // row in another subtype table is still built as an invoice; WHEN order is the only
            // tie-break. Example: a row with _from0 and _from1 both true matches here and never
            // reaches the delivery-note branch.
            builder.Append("            WHEN T9._from0 THEN [MileLioModel.Factura](T9.Documento_IDDocumento, T9.Documento_FechaDocumento, T9.Documento_UltimaReimpresion, T9.Documento_IDTipoDocumento, T9.Documento_IDEmpresa, T9.Documento_IDMoneda, T9.Documento_IDSucursal, T9.Documento_IDProximaHoja, T9.Documento_IDImpuestoIVA, T9.Documento_IDPOS, T9.Documento_SerieInterna, T9.Documento_NumeroInterno, T9.Documento_FechaImpresion, T9.Documento_UsrCreacion, T9.Documento_FechaCreacion, T9.Documento_UsrModificacion, T9.Documento_FechaModificacion, T9.Documento_Dato1, T9.Documento_Dato2, T9.Documento_Dato3, T9.Documento_Dato4, T9.Documento_Dato5, T9.Documento_Dato6, T9.Documento_RowVersion, T9.Documento_Borrado, T9.Documento_VersionApp, T9.Documento_Renumerando, T9.Documento_OrdenCompraCliente, ");
            // These are the invoice-only columns, 56 of them, all taken from the invoice join.
            // Their order must match the invoice type's own properties after the inherited ones.
            builder.Append("T9.Factura_Monto, T9.Factura_TotalImpuestos, T9.Factura_TotalDescuentos, T9.Factura_Redondeo, T9.Factura_Descuento, T9.Factura_Extornada, T9.Factura_IngresoManual, T9.Factura_NumRegImpositivo, T9.Factura_EmpresaCliente, T9.Factura_Mensaje, T9.Factura_Observaciones, T9.Factura_Suspendida, T9.Factura_CometariosPendiente, T9.Factura_TeimpoOperativo, T9.Factura_tTipo, T9.Factura_FechaVencimiento, T9.Factura_IDCajero, T9.Factura_IDVendedor, T9.Factura_IDEnvioVenta, T9.Factura_IDCliente, T9.Factura_IDPedido, T9.Factura_IDListaPrecio, T9.Factura_IDFidelizacionCliente, T9.Factura_TotalFinalIVAIncl, T9.Factura_TotalDescuentosSinIVA, T9.Factura_Recargo, T9.Factura_IDFacturaAnulacion, T9.Factura_ValorCotizacion, T9.Factura_IDArqueoApertura, T9.Factura_IDValeAutoGenerado, T9.Factura_IDValeVendido, T9.Factura_TotalNeto, T9.Factura_Direccion, T9.Factura_SerieFacturaAnulacion, T9.Factura_NumeroFacturaAnulacion, T9.Factura_DescuentoTotalUsuarioSinIVA, T9.Factura_DescuentoTotalPromoFinancierasIVAInc, T9.Factura_DescuentoTotalPromoReglasSinIVA, T9.Factura_DescuentoTotalPromoReglasIVAInc, T9.Factura_DescuentoPromoReglas, T9.Factura_DescuentoTotalPorcentaje, T9.Factura_FactorPuntosGeneradosPromociones, T9.Factura_ComisionVendedor, T9.Factura_ComisionVendedorColor, T9.Factura_IDUsuarioDtoAuditado, T9.Factura_IDSucursalFactura, T9.Factura_ActiveForReplication, T9.Factura_CodigoDescuento, T9.Factura_IDTipoEmpleadoVendedor, T9.Factura_IDRecalculoComision, T9.Factura_ImportePendiente, T9.Factura_tMotivoNoRegistroCliente, T9.Factura_ExpoModoVenta, T9.Factura_ExpoViaTransporte, T9.Factura_ExpoClausulaVenta, T9.Factura_CotizacionUSD)\r\n");
            // This branch is reached only when the invoice flag is false, so a document with a
            // delivery-note row and no invoice row is built here.
            builder.Append("            WHEN T9._from1 THEN [MileLioModel.Remito](T9.Documento_IDDocumento, T9.Documento_FechaDocumento, T9.Documento_UltimaReimpresion, T9.Documento_IDTipoDocumento, T9.Documento_IDEmpresa, T9.Documento_IDMoneda, T9.Documento_IDSucursal, T9.Documento_IDProximaHoja, T9.Documento_IDImpuestoIVA, T9.Documento_IDPOS, T9.Documento_SerieInterna, T9.Documento_NumeroInterno, T9.Documento_FechaImpresion, T9.Documento_UsrCreacion, T9.Documento_FechaCreacion, T9.Documento_UsrModificacion, T9.Documento_FechaModificacion, T9.Documento_Dato1, T9.Documento_Dato2, T9.Documento_Dato3, T9.Documento_Dato4, T9.Documento_Dato5, T9.Documento_Dato6, T9.Documento_RowVersion, T9.Documento_Borrado, T9.Documento_VersionApp, T9.Documento_Renumerando, T9.Documento_OrdenCompraCliente, ");
            // These values are null for any row without a delivery-note match, but they are read
            // only inside this branch, where that match is known to exist.
            builder.Append("T9.Remito_tEstado, T9.Remito_Descripcion, T9.Remito_ImporteAgencia, T9.Remito_ImporteFlete, T9.Remito_IDTransporte, T9.Remito_IDPedido, T9.Remito_IDDepositoOrigen, T9.Remito_IDDepositoDestino, T9.Remito_IDCliente, T9.Remito_IDUsuarioConfirmacion, T9.Remito_IDProveedor, T9.Remito_HuboDiferenciasSKU, T9.Remito_HuboDiferenciasUF, T9.Remito_IDUsuarioSalida, T9.Remito_CostosAdicionales, T9.Remito_DescCostosAdicionales, T9.Remito_RequiereSeguro, T9.Remito_Revisadoauditoria, T9.Remito_OrdenEntregaTransporte, T9.Remito_IDFactura, T9.Remito_FechaEnviar, T9.Remito_FechaConfirmado, T9.Remito_MailNotificaciones, T9.Remito_FechaEstimadaArribo, T9.Remito_CreadoEnDestino, T9.Remito_IDDireccionDestino, T9.Remito_IDArqueoApertura, T9.Remito_FechaRecibido, T9.Remito_FechaEntregado, T9.Remito_IDUsuarioRecepcion)\r\n");
            // Flag numbers do not follow branch order: _from4 is tested before _from5, _from7 and
            // _from6. When adding a subtype, keep each flag name tied to its subquery, not to its
            // position in this CASE.
            builder.Append("            WHEN T9._from4 THEN [MileLioModel.Pedido](T9.Documento_IDDocumento, T9.Documento_FechaDocumento, T9.Documento_UltimaReimpresion, T9.Documento_IDTipoDocumento, T9.Documento_IDEmpresa, T9.Documento_IDMoneda, T9.Documento_IDSucursal, T9.Documento_IDProximaHoja, T9.Documento_IDImpuestoIVA, T9.Documento_IDPOS, T9.Documento_SerieInterna, T9.Documento_NumeroInterno, T9.Documento_FechaImpresion, T9.Documento_UsrCreacion, T9.Documento_FechaCreacion, T9.Documento_UsrModificacion, T9.Documento_FechaModificacion, T9.Documento_Dato1, T9.Documento_Dato2, T9.Documento_Dato3, T9.Documento_Dato4, T9.Documento_Dato5, T9.Documento_Dato6, T9.Documento_RowVersion, T9.Documento_Borrado, T9.Documento_VersionApp, T9.Documento_Renumerando, T9.Documento_OrdenCompraCliente, ");
            builder.Append("T9.Pedido_Descripcion, T9.Pedido_tEstado, T9.Pedido_FechaPedido, T9.Pedido_IDSucursalOrigen, T9.Pedido_IDSucursalDestino, T9.Pedido_Fechalimite, T9.Pedido_tPrioridad, T9.Pedido_IDCliente, T9.Pedido_IDVendedorMayorista, T9.Pedido_IDDireccion, T9.Pedido_IDProveedor, T9.Pedido_MailNotificaciones, T9.Pedido_CreadoEnDestino, T9.Pedido_IDTemporada, T9.Pedido_NroPedidoExterno, T9.Pedido_IDDepositoOrigen, T9.Pedido_IDDepositoDestino)\r\n");
            // Voucher branch. For a document whose id appears only in the base table and the
            // voucher table, _from5 is true and _from0, _from1 and _from4 are false. Every earlier
            // test therefore fails, and the row becomes a voucher here.
            builder.Append("            WHEN T9._from5 THEN [MileLioModel.Vale](T9.Documento_IDDocumento, T9.Documento_FechaDocumento, T9.Documento_UltimaReimpresion, T9.Documento_IDTipoDocumento, T9.Documento_IDEmpresa, T9.Documento_IDMoneda, T9.Documento_IDSucursal, T9.Documento_IDProximaHoja, T9.Documento_IDImpuestoIVA, T9.Documento_IDPOS, T9.Documento_SerieInterna, T9.Documento_NumeroInterno, T9.Documento_FechaImpresion, T9.Documento_UsrCreacion, T9.Documento_FechaCreacion, T9.Documento_UsrModificacion, T9.Documento_FechaModificacion, T9.Documento_Dato1, T9.Documento_Dato2, T9.Documento_Dato3, T9.Documento_Dato4, T9.Documento_Dato5, T9.Documento_Dato6, T9.Documento_RowVersion, T9.Documento_Borrado, T9.Documento_VersionApp, T9.Documento_Renumerando, T9.Documento_OrdenCompraCliente, ");
            builder.Append("T9.Vale_MontoIVAInc, T9.Vale_Vencimiento, T9.Vale_FechaUso, T9.Vale_IDCliente, T9.Vale_IDUsuarioCancelacion, T9.Vale_FechaCancelacion, T9.Vale_ComentariosCancelacion, T9.Vale_Comentarios, T9.Vale_MontoSinIVA, T9.Vale_IDFacturaMedioPagoUso)\r\n");
            // The route sheet is tested before the receipt even though its flag number is higher;
            // only the order of the WHEN clauses decides precedence.
            builder.Append("            WHEN T9._from7 THEN [MileLioModel.HojaRuta](T9.Documento_IDDocumento, T9.Documento_FechaDocumento, T9.Documento_UltimaReimpresion, T9.Documento_IDTipoDocumento, T9.Documento_IDEmpresa, T9.Documento_IDMoneda, T9.Documento_IDSucursal, T9.Documento_IDProximaHoja, T9.Documento_IDImpuestoIVA, T9.Documento_IDPOS, T9.Documento_SerieInterna, T9.Documento_NumeroInterno, T9.Documento_FechaImpresion, T9.Documento_UsrCreacion, T9.Documento_FechaCreacion, T9.Documento_UsrModificacion, T9.Documento_FechaModificacion, T9.Documento_Dato1, T9.Documento_Dato2, T9.Documento_Dato3, T9.Documento_Dato4, T9.Documento_Dato5, T9.Documento_Dato6, T9.Documento_RowVersion, T9.Documento_Borrado, T9.Documento_VersionApp, T9.Documento_Renumerando, T9.Documento_OrdenCompraCliente, ");
            builder.Append("T9.HojaRuta_Monto, T9.HojaRuta_Unidades, T9.HojaRuta_Observaciones, T9.HojaRuta_CantCajas, T9.HojaRuta_IDTransporte)\r\n");
            // The receipt is the last explicit test before the fallback, so a document matching
            // both the receipt and purchase-invoice tables is built as a receipt.
            builder.Append("            WHEN T9._from6 THEN [MileLioModel.Recibo](T9.Documento_IDDocumento, T9.Documento_FechaDocumento, T9.Documento_UltimaReimpresion, T9.Documento_IDTipoDocumento, T9.Documento_IDEmpresa, T9.Documento_IDMoneda, T9.Documento_IDSucursal, T9.Documento_IDProximaHoja, T9.Documento_IDImpuestoIVA, T9.Documento_IDPOS, T9.Documento_SerieInterna, T9.Documento_NumeroInterno, T9.Documento_FechaImpresion, T9.Documento_UsrCreacion, T9.Documento_FechaCreacion, T9.Documento_UsrModificacion, T9.Documento_FechaModificacion, T9.Documento_Dato1, T9.Documento_Dato2, T9.Documento_Dato3, T9.Documento_Dato4, T9.Documento_Dato5, T9.Documento_Dato6, T9.Documento_RowVersion, T9.Documento_Borrado, T9.Documento_VersionApp, T9.Documento_Renumerando, T9.Documento_OrdenCompraCliente, ");
            builder.Append("T9.Recibo_IDCliente, T9.Recibo_IDArqueoApertura, T9.Recibo_MontoTotal, T9.Recibo_MontoPendienteAsignar, T9.Recibo_ImporteDescuentoTotal, T9.Recibo_Observaciones, T9.Recibo_IDUsuarioCobrador, T9.Recibo_ActiveForReplication, T9.Recibo_IDSucursalRecibo, T9.Recibo_IDProveedor)\r\n");
            // The fallback needs no test of its own. Reaching it means the base-case test failed,
            // so some subtype flag is true, and every flag except _from2 has already been ruled
            // out. Example: only the purchase-invoice join matched, so _from2 is the one true flag
            // and the row lands here. Adding a new subtype therefore needs its own WHEN placed
            // before this ELSE.
            builder.Append("            ELSE [MileLioModel.FacturaCompra](T9.Documento_IDDocumento, T9.Documento_FechaDocumento, T9.Documento_UltimaReimpresion, T9.Documento_IDTipoDocumento, T9.Documento_IDEmpresa, T9.Documento_IDMoneda, T9.Documento_IDSucursal, T9.Documento_IDProximaHoja, T9.Documento_IDImpuestoIVA, T9.Documento_IDPOS, T9.Documento_SerieInterna, T9.Documento_NumeroInterno, T9.Documento_FechaImpresion, T9.Documento_UsrCreacion, T9.Documento_FechaCreacion, T9.Documento_UsrModificacion, T9.Documento_FechaModificacion, T9.Documento_Dato1, T9.Documento_Dato2, T9.Documento_Dato3, T9.Documento_Dato4, T9.Documento_Dato5, T9.Documento_Dato6, T9.Documento_RowVersion, T9.Documento_Borrado, T9.Documento_VersionApp, T9.Documento_Renumerando, T9.Documento_OrdenCompraCliente, ");
            // These purchase-invoice values come only from that join, so they are non-null only on
            // rows where its subquery matched.
            builder.Append("T9.FacturaCompra_Monto, T9.FacturaCompra_TotalImpuestos, T9.FacturaCompra_TotalDescuentos, T9.FacturaCompra_TotalFinalIvaIncl, T9.FacturaCompra_ImportePendiente, T9.FacturaCompra_Redondeo, T9.FacturaCompra_Recargo, T9.FacturaCompra_Descuento1, T9.FacturaCompra_Descuento2, T9.FacturaCompra_Descuento3, T9.FacturaCompra_PtajeTotalDto, T9.FacturaCompra_IDSucursalImputacion, T9.FacturaCompra_IDProveedor, T9.FacturaCompra_IDCliente, T9.FacturaCompra_Aprobada, T9.FacturaCompra_EmisorNumRegImpositivo, T9.FacturaCompra_EmisorEmpresa, T9.FacturaCompra_EmisorDireccion, T9.FacturaCompra_Observaciones, T9.FacturaCompra_FechaVencimiento, T9.FacturaCompra_IDUsuarioCajero, T9.FacturaCompra_IDUsuarioRecepcion, T9.FacturaCompra_IDOrdenCompra, T9.FacturaCompra_ValorCotizacion, T9.FacturaCompra_CotizacionUSD, T9.FacturaCompra_IDArqueoApertura, T9.FacturaCompra_FacturaAnulacionSerie, T9.FacturaCompra_FacturaAnulacionNumero, T9.FacturaCompra_IDTerminoPago, T9.FacturaCompra_ActiveForReplication)\r\n");
            // Closes the CASE. Everything after this builds the derived table T9, whose column
            // names the branches above refer to.
            builder.Append("        END\r\n    FROM (\r\n");
            // The inner SELECT flattens all joins into one wide row: base columns from T1, then
            // each subtype's columns from its own alias. T1 is the preserved side of every LEFT
            // OUTER JOIN, so a missing subtype row never nulls these base values.
            builder.Append("        SELECT T1.Documento_IDDocumento, T1.Documento_FechaDocumento, T1.Documento_UltimaReimpresion, T1.Documento_IDTipoDocumento, T1.Documento_IDEmpresa, T1.Documento_IDMoneda, T1.Documento_IDSucursal, T1.Documento_IDProximaHoja, T1.Documento_IDImpuestoIVA, T1.Documento_IDPOS, T1.Documento_SerieInterna, T1.Documento_NumeroInterno, T1.Documento_FechaImpresion, T1.Documento_UsrCreacion, T1.Documento_FechaCreacion, T1.Documento_UsrModificacion, T1.Documento_FechaModificacion, T1.Documento_Dato1, T1.Documento_Dato2, T1.Documento_Dato3, T1.Documento_Dato4, T1.Documento_Dato5, T1.Documento_Dato6, T1.Documento_RowVersion, T1.Documento_Borrado, T1.Documento_VersionApp, T1.Documento_Renumerando, T1.Documento_OrdenCompraCliente, ");
            // Subtype columns such as these from T8 are null on rows where that subquery had no
            // matching id. The CASE reads only the group belonging to the branch it picks, so
            // those nulls never reach a constructed entity.
            builder.Append("T8.Factura_Monto, T8.Factura_TotalImpuestos, T8.Factura_TotalDescuentos, T8.Factura_Redondeo, T8.Factura_Descuento, T8.Factura_Extornada, T8.Factura_IngresoManual, T8.Factura_NumRegImpositivo, T8.Factura_EmpresaCliente, T8.Factura_Mensaje, T8.Factura_Observaciones, T8.Factura_Suspendida, T8.Factura_CometariosPendiente, T8.Factura_TeimpoOperativo, T8.Factura_tTipo, T8.Factura_FechaVencimiento, T8.Factura_IDCajero, T8.Factura_IDVendedor, T8.Factura_IDEnvioVenta, T8.Factura_IDCliente, T8.Factura_IDPedido, T8.Factura_IDListaPrecio, T8.Factura_IDFidelizacionCliente, T8.Factura_TotalFinalIVAIncl, T8.Factura_TotalDescuentosSinIVA, T8.Factura_Recargo, T8.Factura_IDFacturaAnulacion, T8.Factura_ValorCotizacion, T8.Factura_IDArqueoApertura, T8.Factura_IDValeAutoGenerado, T8.Factura_IDValeVendido, T8.Factura_TotalNeto, T8.Factura_Direccion, T8.Factura_SerieFacturaAnulacion, T8.Factura_NumeroFacturaAnulacion, T8.Factura_DescuentoTotalUsuarioSinIVA, T8.Factura_DescuentoTotalPromoFinancierasIVAInc, T8.Factura_DescuentoTotalPromoReglasSinIVA, T8.Factura_DescuentoTotalPromoReglasIVAInc, T8.Factura_DescuentoPromoReglas, T8.Factura_DescuentoTotalPorcentaje, T8.Factura_FactorPuntosGeneradosPromociones, T8.Factura_ComisionVendedor, T8.Factura_ComisionVendedorColor, T8.Factura_IDUsuarioDtoAuditado, T8.Factura_IDSucursalFactura, T8.Factura_ActiveForReplication, T8.Factura_CodigoDescuento, T8.Factura_IDTipoEmpleadoVendedor, T8.Factura_IDRecalculoComision, T8.Factura_ImportePendiente, T8.Factura_tMotivoNoRegistroCliente, T8.Factura_ExpoModoVenta, T8.Factura_ExpoViaTransporte, T8.Factura_ExpoClausulaVenta, T8.Factura_CotizacionUSD, ");
            builder.Append("T2.Remito_tEstado, T2.Remito_Descripcion, T2.Remito_ImporteAgencia, T2.Remito_ImporteFlete, T2.Remito_IDTransporte, T2.Remito_IDPedido, T2.Remito_IDDepositoOrigen, T2.Remito_IDDepositoDestino, T2.Remito_IDCliente, T2.Remito_IDUsuarioConfirmacion, T2.Remito_IDProveedor, T2.Remito_HuboDiferenciasSKU, T2.Remito_HuboDiferenciasUF, T2.Remito_IDUsuarioSalida, T2.Remito_CostosAdicionales, T2.Remito_DescCostosAdicionales, T2.Remito_RequiereSeguro, T2.Remito_Revisadoauditoria, T2.Remito_OrdenEntregaTransporte, T2.Remito_IDFactura, T2.Remito_FechaEnviar, T2.Remito_FechaConfirmado, T2.Remito_MailNotificaciones, T2.Remito_FechaEstimadaArribo, T2.Remito_CreadoEnDestino, T2.Remito_IDDireccionDestino, T2.Remito_IDArqueoApertura, T2.Remito_FechaRecibido, T2.Remito_FechaEntregado, T2.Remito_IDUsuarioRecepcion, ");
            builder.Append("T6.Pedido_Descripcion, T6.Pedido_tEstado, T6.Pedido_FechaPedido, T6.Pedido_IDSucursalOrigen, T6.Pedido_IDSucursalDestino, T6.Pedido_Fechalimite, T6.Pedido_tPrioridad, T6.Pedido_IDCliente, T6.Pedido_IDVendedorMayorista, T6.Pedido_IDDireccion, T6.Pedido_IDProveedor, T6.Pedido_MailNotificaciones, T6.Pedido_CreadoEnDestino, T6.Pedido_IDTemporada, T6.Pedido_NroPedidoExterno, T6.Pedido_IDDepositoOrigen, T6.Pedido_IDDepositoDestino, ");
            builder.Append("T7.Vale_MontoIVAInc, T7.Vale_Vencimiento, T7.Vale_FechaUso, T7.Vale_IDCliente, T7.Vale_IDUsuarioCancelacion, T7.Vale_FechaCancelacion, T7.Vale_ComentariosCancelacion, T7.Vale_Comentarios, T7.Vale_MontoSinIVA, T7.Vale_IDFacturaMedioPagoUso, ");
            builder.Append("T3.HojaRuta_Monto, T3.HojaRuta_Unidades, T3.HojaRuta_Observaciones, T3.HojaRuta_CantCajas, T3.HojaRuta_IDTransporte, ");
            builder.Append("T5.Recibo_IDCliente, T5.Recibo_IDArqueoApertura, T5.Recibo_MontoTotal, T5.Recibo_MontoPendienteAsignar, T5.Recibo_ImporteDescuentoTotal, T5.Recibo_Observaciones, T5.Recibo_IDUsuarioCobrador, T5.Recibo_ActiveForReplication, T5.Recibo_IDSucursalRecibo, T5.Recibo_IDProveedor, ");
            builder.Append("T4.FacturaCompra_Monto, T4.FacturaCompra_TotalImpuestos, T4.FacturaCompra_TotalDescuentos, T4.FacturaCompra_TotalFinalIvaIncl, T4.FacturaCompra_ImportePendiente, T4.FacturaCompra_Redondeo, T4.FacturaCompra_Recargo, T4.FacturaCompra_Descuento1, T4.FacturaCompra_Descuento2, T4.FacturaCompra_Descuento3, T4.FacturaCompra_PtajeTotalDto, T4.FacturaCompra_IDSucursalImputacion, T4.FacturaCompra_IDProveedor, T4.FacturaCompra_IDCliente, T4.FacturaCompra_Aprobada, T4.FacturaCompra_EmisorNumRegImpositivo, T4.FacturaCompra_EmisorEmpresa, T4.FacturaCompra_EmisorDireccion, T4.FacturaCompra_Observaciones, T4.FacturaCompra_FechaVencimiento, T4.FacturaCompra_IDUsuarioCajero, T4.FacturaCompra_IDUsuarioRecepcion, T4.FacturaCompra_IDOrdenCompra, T4.FacturaCompra_ValorCotizacion, T4.FacturaCompra_CotizacionUSD, T4.FacturaCompra_IDArqueoApertura, T4.FacturaCompra_FacturaAnulacionSerie, T4.FacturaCompra_FacturaAnulacionNumero, T4.FacturaCompra_IDTerminoPago, T4.FacturaCompra_ActiveForReplication, ");
            // Each flag is rewritten as (flag AND flag IS NOT NULL) so that an unmatched left
            // join, which leaves the flag null, yields false rather than null. Example: with no
            // invoice row, null AND false is false, so NOT(_from0) in the base-case test is true.
            // _from3 comes from T1, which is present on every row, so it is passed through
            // unguarded.
            builder.Append("(T8._from0 AND T8._from0 IS NOT NULL) AS _from0, (T2._from1 AND T2._from1 IS NOT NULL) AS _from1, (T4._from2 AND T4._from2 IS NOT NULL) AS _from2, T1._from3, (T6._from4 AND T6._from4 IS NOT NULL) AS _from4, (T7._from5 AND T7._from5 IS NOT NULL) AS _from5, (T5._from6 AND T5._from6 IS NOT NULL) AS _from6, (T3._from7 AND T3._from7 IS NOT NULL) AS _from7\r\n");
            // T1 is the driving set: every row of the base document table, whether or not any
            // subtype row exists for it.
            builder.Append("        FROM  (\r\n            SELECT \r\n");
            // Each store column is renamed to the Entity_Property alias the constructors read.
            // Renaming a store column means editing only the left side of its AS, while renaming a
            // property means editing the alias here and every constructor that uses it.
            builder.Append("                T.ID_Documento AS Documento_IDDocumento, \r\n");
            builder.Append("                T.Fecha_Documento AS Documento_FechaDocumento, \r\n");
            builder.Append("                T.Ultima_Reimpresion AS Documento_UltimaReimpresion, \r\n");
            builder.Append("                T.ID_Tipo_Documento AS Documento_IDTipoDocumento, \r\n");
            builder.Append("                T.ID_Empresa AS Documento_IDEmpresa, \r\n");
            builder.Append("                T.ID_Moneda AS Documento_IDMoneda, \r\n");
            // The store column name differs from the property it fills; the constructors read the
            // alias, not the store name.
            builder.Append("                T.ID_Sucursal_Emision AS Documento_IDSucursal, \r\n");
            builder.Append("                T.ID_Doc_Prox_Hoja AS Documento_IDProximaHoja, \r\n");
            builder.Append("                T.ID_ImpuestoIVA AS Documento_IDImpuestoIVA, \r\n");
            builder.Append("                T.ID_POS AS Documento_IDPOS, \r\n");
            builder.Append("                T.Serie_Interna AS Documento_SerieInterna, \r\n");
            builder.Append("                T.Numero_Interno AS Documento_NumeroInterno, \r\n");
            builder.Append("                T.Fecha_Impresion AS Documento_FechaImpresion, \r\n");
            builder.Append("                T.Usr_Creacion AS Documento_UsrCreacion, \r\n");
            builder.Append("                T.Fecha_Creacion AS Documento_FechaCreacion, \r\n");
            builder.Append("                T.Usr_Modificacion AS Documento_UsrModificacion, \r\n");
            builder.Append("                T.Fecha_Modificacion AS Documento_FechaModificacion, \r\n");
            builder.Append("                T.Dato1 AS Documento_Dato1, \r\n");
            builder.Append("                T.Dato2 AS Documento_Dato2, \r\n");
            builder.Append("                T.Dato3 AS Documento_Dato3, \r\n");
            builder.Append("                T.Dato4 AS Documento_Dato4, \r\n");
            builder.Append("                T.Dato5 AS Documento_Dato5, \r\n");
            builder.Append("                T.Dato6 AS Documento_Dato6, \r\n");
            builder.Append("                T.Row_Version AS Documento_RowVersion, \r\n");
            builder.Append("                T.Borrado AS Documento_Borrado, \r\n");
            builder.Append("                T.Version_App AS Documento_VersionApp, \r\n");
            builder.Append("                T.Renumerando AS Documento_Renumerando, \r\n");
            // This is the last base column. A new base column must be added both here and, at the
            // matching position, in each of the eight constructors' base lists above.
            builder.Append("                T.Orden_Compra_Cliente AS Documento_OrdenCompraCliente, \r\n");
            // This constant flag marks rows from the base table. It is projected out as _from3,
            // but no branch of the CASE tests it.
            builder.Append("                True AS _from3\r\n");
            // Closes the base subquery as T1; every following join compares its document id to
            // T1's.
            builder.Append("            FROM MileLioModelStoreContainer.Documento AS T) AS T1\r\n");
            // A LEFT OUTER JOIN keeps every document row. If a subtype table held two rows with
            // the same document id, the document row would repeat once per match, and each copy
            // would become its own entity.
            builder.Append("            LEFT OUTER JOIN (\r\n            SELECT \r\n");
            builder.Append("                T.ID_Documento AS Documento_IDDocumento, \r\n");
            // Columns are prefixed by subtype so that same-named store columns in different
            // tables, such as Estado or Descripcion, stay distinct in the flattened row.
            builder.Append("                T.Estado AS Remito_tEstado, \r\n");
            builder.Append("                T.Descripcion AS Remito_Descripcion, \r\n");
            builder.Append("                T.Importe_Agencia AS Remito_ImporteAgencia, \r\n");
            builder.Append("                T.Importe_Flete AS Remito_ImporteFlete, \r\n");
            builder.Append("                T.ID_Transporte AS Remito_IDTransporte, \r\n");
            builder.Append("                T.ID_Pedido AS Remito_IDPedido, \r\n");
            builder.Append("                T.ID_Deposito_Origen AS Remito_IDDepositoOrigen, \r\n");
            builder.Append("                T.ID_Deposito_Destino AS Remito_IDDepositoDestino, \r\n");
            builder.Append("                T.ID_Cliente AS Remito_IDCliente, \r\n");
            builder.Append("                T.ID_Usuario_Confirmacion AS Remito_IDUsuarioConfirmacion, \r\n");
            builder.Append("                T.ID_Proveedor AS Remito_IDProveedor, \r\n");
            builder.Append("                T.Hubo_Diferencias_SKU AS Remito_HuboDiferenciasSKU, \r\n");
            builder.Append("                T.Hubo_Diferencias_UF AS Remito_HuboDiferenciasUF, \r\n");
            builder.Append("                T.ID_Usuario_Salida AS Remito_IDUsuarioSalida, \r\n");
            builder.Append("                T.Costos_Adicionales AS Remito_CostosAdicionales, \r\n");
            builder.Append("                T.Desc_Costos_Adicionales AS Remito_DescCostosAdicionales, \r\n");
            builder.Append("                T.Requiere_Seguro AS Remito_RequiereSeguro, \r\n");
            builder.Append("                T.Revisado_auditoria AS Remito_Revisadoauditoria, \r\n");
            builder.Append("                T.Orden_Entrega_Transporte AS Remito_OrdenEntregaTransporte, \r\n");
            builder.Append("                T.ID_Factura AS Remito_IDFactura, \r\n");
            builder.Append("                T.Fecha_Enviar AS Remito_FechaEnviar, \r\n");
            builder.Append("                T.Fecha_Confirmado AS Remito_FechaConfirmado, \r\n");
            builder.Append("                T.Mail_Notificaciones AS Remito_MailNotificaciones, \r\n");
            builder.Append("                T.Fecha_Estimada_Arribo AS Remito_FechaEstimadaArribo, \r\n");
            builder.Append("                T.Creado_En_Destino AS Remito_CreadoEnDestino, \r\n");
            builder.Append("                T.ID_Direccion_Destino AS Remito_IDDireccionDestino, \r\n");
            // ID_ARQUEO_APERTURA appears in several subtype tables. Each subquery gives it its own
            // prefix, so the flattened row holds one separate column per table.
            builder.Append("                T.ID_ARQUEO_APERTURA AS Remito_IDArqueoApertura, \r\n");
            builder.Append("                T.FECHA_RECIBIDO AS Remito_FechaRecibido, \r\n");
            builder.Append("                T.FECHA_ENTREGADO AS Remito_FechaEntregado, \r\n");
            builder.Append("                T.ID_Usuario_Recepcion AS Remito_IDUsuarioRecepcion, \r\n");
            // This flag survives the join only where a delivery-note row matched; elsewhere it is
            // null until the outer guard turns it into false.
            builder.Append("                True AS _from1\r\n");
            builder.Append("            FROM MileLioModelStoreContainer.Remito AS T) AS T2\r\n");
            // A subtype row counts for a document only when its document id equals the base
            // document id; this equality is the only link between the two tables.
            builder.Append("            ON T1.Documento_IDDocumento = T2.Documento_IDDocumento\r\n");
            // Route-sheet subquery, aliased T3; its flag is _from7, and its five columns feed the
            // route-sheet constructor.
            builder.Append("            LEFT OUTER JOIN (\r\n            SELECT \r\n");
            builder.Append("                T.ID_Documento AS Documento_IDDocumento, \r\n");
            builder.Append("                T.Monto AS HojaRuta_Monto, \r\n");
            builder.Append("                T.Unidades AS HojaRuta_Unidades, \r\n");
            builder.Append("                T.Observaciones AS HojaRuta_Observaciones, \r\n");
            builder.Append("                T.Cant_Cajas AS HojaRuta_CantCajas, \r\n");
            builder.Append("                T.ID_Transporte AS HojaRuta_IDTransporte, \r\n");
            builder.Append("                True AS _from7\r\n");
            builder.Append("            FROM MileLioModelStoreContainer.Hoja_Ruta AS T) AS T3\r\n");
            builder.Append("            ON T1.Documento_IDDocumento = T3.Documento_IDDocumento\r\n");
            // Purchase-invoice subquery, aliased T4, flagged _from2. No WHEN names _from2
            // directly, so this flag matters only through the base-case test and the ELSE
            // fallback.
            builder.Append("            LEFT OUTER JOIN (\r\n            SELECT \r\n");
            builder.Append("                T.ID_Documento AS Documento_IDDocumento, \r\n");
            builder.Append("                T.Monto AS FacturaCompra_Monto, \r\n");
            builder.Append("                T.Total_Impuestos AS FacturaCompra_TotalImpuestos, \r\n");
            builder.Append("                T.Total_Descuentos AS FacturaCompra_TotalDescuentos, \r\n");
            builder.Append("                T.Total_Final_Iva_Incl AS FacturaCompra_TotalFinalIvaIncl, \r\n");
            builder.Append("                T.Importe_Pendiente AS FacturaCompra_ImportePendiente, \r\n");
            builder.Append("                T.Redondeo AS FacturaCompra_Redondeo, \r\n");
            builder.Append("                T.Recargo AS FacturaCompra_Recargo, \r\n");
            builder.Append("                T.Descuento1 AS FacturaCompra_Descuento1, \r\n");
            builder.Append("                T.Descuento2 AS FacturaCompra_Descuento2, \r\n");
            builder.Append("                T.Descuento3 AS FacturaCompra_Descuento3, \r\n");
            builder.Append("                T.Ptaje_Total_Dto AS FacturaCompra_PtajeTotalDto, \r\n");
            builder.Append("                T.ID_Sucursal_Imputacion AS FacturaCompra_IDSucursalImputacion, \r\n");
            builder.Append("                T.ID_Proveedor AS FacturaCompra_IDProveedor, \r\n");
            builder.Append("                T.ID_Cliente AS FacturaCompra_IDCliente, \r\n");
            builder.Append("                T.Aprobada AS FacturaCompra_Aprobada, \r\n");
            builder.Append("                T.Emisor_Num_Reg_Impositivo AS FacturaCompra_EmisorNumRegImpositivo, \r\n");
            builder.Append("                T.Emisor_Empresa AS FacturaCompra_EmisorEmpresa, \r\n");
            builder.Append("                T.Emisor_Direccion AS FacturaCompra_EmisorDireccion, \r\n");
            builder.Append("                T.Observaciones AS FacturaCompra_Observaciones, \r\n");
            builder.Append("                T.Fecha_Vencimiento AS FacturaCompra_FechaVencimiento, \r\n");
            builder.Append("                T.ID_Usuario_Cajero AS FacturaCompra_IDUsuarioCajero, \r\n");
            builder.Append("                T.ID_Usuario_Recepcion AS FacturaCompra_IDUsuarioRecepcion, \r\n");
            builder.Append("                T.ID_Orden_Compra AS FacturaCompra_IDOrdenCompra, \r\n");
            builder.Append("                T.Valor_Cotizacion AS FacturaCompra_ValorCotizacion, \r\n");
            builder.Append("                T.Cotizacion_USD AS FacturaCompra_CotizacionUSD, \r\n");
            builder.Append("                T.ID_ARQUEO_APERTURA AS FacturaCompra_IDArqueoApertura, \r\n");
            builder.Append("                T.Serie_Factura_Anulacion AS FacturaCompra_FacturaAnulacionSerie, \r\n");
            builder.Append("                T.Numero_Factura_Anulacion AS FacturaCompra_FacturaAnulacionNumero, \r\n");
            builder.Append("                T.ID_TERMINO_PAGO AS FacturaCompra_IDTerminoPago, \r\n");
            builder.Append("                T.ACTIVE_FOR_REPLICATION AS FacturaCompra_ActiveForReplication, \r\n");
            builder.Append("                True AS _from2\r\n");
            // The purchase-invoice store table has a different name from the entity; only this
            // FROM has to follow a rename of that table.
            builder.Append("            FROM MileLioModelStoreContainer.C_Factura_Compra AS T) AS T4\r\n");
            builder.Append("            ON T1.Documento_IDDocumento = T4.Documento_IDDocumento\r\n");
            // Receipt subquery, aliased T5, flagged _from6.
            builder.Append("            LEFT OUTER JOIN (\r\n            SELECT \r\n");
            builder.Append("                T.ID_DOCUMENTO AS Documento_IDDocumento, \r\n");
            builder.Append("                T.ID_CLIENTE AS Recibo_IDCliente, \r\n");
            builder.Append("                T.ID_ARQUEO_APERTURA AS Recibo_IDArqueoApertura, \r\n");
            builder.Append("                T.Monto_Total AS Recibo_MontoTotal, \r\n");
            builder.Append("                T.Monto_Pendiente_Asignar AS Recibo_MontoPendienteAsignar, \r\n");
            builder.Append("                T.Importe_Descuento_Total AS Recibo_ImporteDescuentoTotal, \r\n");
            builder.Append("                T.Observaciones AS Recibo_Observaciones, \r\n");
            builder.Append("                T.ID_Usuario_Cobrador AS Recibo_IDUsuarioCobrador, \r\n");
            builder.Append("                T.ACTIVE_FOR_REPLICATION AS Recibo_ActiveForReplication, \r\n");
            builder.Append("                T.ID_Sucursal_Recibo AS Recibo_IDSucursalRecibo, \r\n");
            builder.Append("                T.ID_PROVEEDOR AS Recibo_IDProveedor, \r\n");
            builder.Append("                True AS _from6\r\n");
            builder.Append("            FROM MileLioModelStoreContainer.RECIBO AS T) AS T5\r\n");
            builder.Append("            ON T1.Documento_IDDocumento = T5.Documento_IDDocumento\r\n");
            // Order subquery, aliased T6, flagged _from4.
            builder.Append("            LEFT OUTER JOIN (\r\n            SELECT \r\n");
            // Orders have no document-id column here: the order's own ID_Pedido is renamed to the
            // document id alias. The join therefore matches an order row only when its ID_Pedido
            // equals a base document id.
            builder.Append("                T.ID_Pedido AS Documento_IDDocumento, \r\n");
            builder.Append("                T.Descripcion AS Pedido_Descripcion, \r\n");
            builder.Append("                T.Estado AS Pedido_tEstado, \r\n");
            builder.Append("                T.Fecha_Pedido AS Pedido_FechaPedido, \r\n");
            builder.Append("                T.ID_Sucursal_Origen AS Pedido_IDSucursalOrigen, \r\n");
            builder.Append("                T.ID_Sucursal_Destino AS Pedido_IDSucursalDestino, \r\n");
            builder.Append("                T.Fecha_limite AS Pedido_Fechalimite, \r\n");
            builder.Append("                T.Prioridad AS Pedido_tPrioridad, \r\n");
            builder.Append("                T.ID_Cliente AS Pedido_IDCliente, \r\n");
            // ID_Vendedor fills Pedido_IDVendedorMayorista; the alias, not the store name, decides
            // which property receives the value.
            builder.Append("                T.ID_Vendedor AS Pedido_IDVendedorMayorista, \r\n");
            builder.Append("                T.ID_Direccion_Envio AS Pedido_IDDireccion, \r\n");
            builder.Append("                T.ID_Proveedor AS Pedido_IDProveedor, \r\n");
            builder.Append("                T.Mail_Notificaciones AS Pedido_MailNotificaciones, \r\n");
            builder.Append("                T.Creado_En_Destino AS Pedido_CreadoEnDestino, \r\n");
            builder.Append("                T.ID_Temporada AS Pedido_IDTemporada, \r\n");
            builder.Append("                T.Nro_Pedido_Externo AS Pedido_NroPedidoExterno, \r\n");
            builder.Append("                T.ID_Deposito_Origen AS Pedido_IDDepositoOrigen, \r\n");
            // The order's depot columns share store names with the delivery note's depot columns;
            // the Pedido_ prefix keeps them apart in the flattened row.
            builder.Append("                T.ID_Deposito_Destino AS Pedido_IDDepositoDestino, \r\n");
            builder.Append("                True AS _from4\r\n");
            builder.Append("            FROM MileLioModelStoreContainer.Pedido AS T) AS T6\r\n");
            builder.Append("            ON T1.Documento_IDDocumento = T6.Documento_IDDocumento\r\n");
            // Voucher subquery, aliased T7, flagged _from5.
            builder.Append("            LEFT OUTER JOIN (\r\n            SELECT \r\n");
            builder.Append("                T.ID_Documento AS Documento_IDDocumento, \r\n");
            // The store column Monto feeds Vale_MontoIVAInc here but feeds differently named
            // properties in the invoice, route-sheet and purchase-invoice subqueries. Each mapping
            // is per table and must be checked per table.
            builder.Append("                T.Monto AS Vale_MontoIVAInc, \r\n");
            builder.Append("                T.Vencimiento AS Vale_Vencimiento, \r\n");
            builder.Append("                T.Fecha_Uso AS Vale_FechaUso, \r\n");
            builder.Append("                T.ID_Cliente AS Vale_IDCliente, \r\n");
            builder.Append("                T.ID_Usuario_Cancelacion AS Vale_IDUsuarioCancelacion, \r\n");
            builder.Append("                T.Fecha_Cancelacion AS Vale_FechaCancelacion, \r\n");
            builder.Append("                T.Comentarios_Cancelacion AS Vale_ComentariosCancelacion, \r\n");
            builder.Append("                T.Comentarios AS Vale_Comentarios, \r\n");
            builder.Append("                T.Monto_Sin_IVA AS Vale_MontoSinIVA, \r\n");
            builder.Append("                T.ID_Factura_Medio_Pago_Uso AS Vale_IDFacturaMedioPagoUso, \r\n");
            builder.Append("                True AS _from5\r\n");
            builder.Append("            FROM MileLioModelStoreContainer.Vale AS T) AS T7\r\n");
            builder.Append("            ON T1.Documento_IDDocumento = T7.Documento_IDDocumento\r\n");
            // The invoice subquery is aliased T8 and joined last. Join order does not affect which
            // type is built; that depends only on the WHEN order.
            builder.Append("            LEFT OUTER JOIN (\r\n            SELECT \r\n");
            builder.Append("                T.ID_Documento AS Documento_IDDocumento, \r\n");
            builder.Append("                T.Monto AS Factura_Monto, \r\n");
            builder.Append("                T.Total_Impuestos AS Factura_TotalImpuestos, \r\n");
            builder.Append("                T.Total_Descuentos AS Factura_TotalDescuentos, \r\n");
            builder.Append("                T.Redondeo AS Factura_Redondeo, \r\n");
            builder.Append("                T.Descuento AS Factura_Descuento, \r\n");
            builder.Append("                T.Extornada AS Factura_Extornada, \r\n");
            builder.Append("                T.Ingreso_Manual AS Factura_IngresoManual, \r\n");
            builder.Append("                T.Num_Reg_Impositivo AS Factura_NumRegImpositivo, \r\n");
            builder.Append("                T.Empresa_Cliente AS Factura_EmpresaCliente, \r\n");
            builder.Append("                T.Mensaje AS Factura_Mensaje, \r\n");
            builder.Append("                T.Observaciones AS Factura_Observaciones, \r\n");
            builder.Append("                T.Suspendida AS Factura_Suspendida, \r\n");
            builder.Append("                T.Cometarios_Pendiente AS Factura_CometariosPendiente, \r\n");
            builder.Append("                T.Teimpo_Operativo AS Factura_TeimpoOperativo, \r\n");
            // Tipo is renamed with a t prefix, like the state columns of orders and delivery
            // notes. The prefix is part of the property name and must be kept in both halves.
            builder.Append("                T.Tipo AS Factura_tTipo, \r\n");
            builder.Append("                T.Fecha_Vencimiento AS Factura_FechaVencimiento, \r\n");
            builder.Append("                T.ID_Usuario_Cajero AS Factura_IDCajero, \r\n");
            builder.Append("                T.ID_Usuario_Vendedor AS Factura_IDVendedor, \r\n");
            builder.Append("                T.ID_Envio_Venta AS Factura_IDEnvioVenta, \r\n");
            builder.Append("                T.ID_Cliente AS Factura_IDCliente, \r\n");
            builder.Append("                T.ID_Pedido AS Factura_IDPedido, \r\n");
            builder.Append("                T.ID_Lista_Precio AS Factura_IDListaPrecio, \r\n");
            builder.Append("                T.ID_Fidelizacion_Cliente AS Factura_IDFidelizacionCliente, \r\n");
            builder.Append("                T.Total_Final_Iva_Incl AS Factura_TotalFinalIVAIncl, \r\n");
            builder.Append("                T.Total_Descuentos_Sin_Iva AS Factura_TotalDescuentosSinIVA, \r\n");
            builder.Append("                T.Recargo AS Factura_Recargo, \r\n");
            builder.Append("                T.ID_Factura_Anulacion AS Factura_IDFacturaAnulacion, \r\n");
            builder.Append("                T.Valor_Cotizacion AS Factura_ValorCotizacion, \r\n");
            builder.Append("                T.ID_ARQUEO_APERTURA AS Factura_IDArqueoApertura, \r\n");
            builder.Append("                T.ID_Vale_AutoGen AS Factura_IDValeAutoGenerado, \r\n");
            // ID_Vale and ID_Vale_AutoGen are separate store columns feeding separate properties;
            // swapping their aliases would silently exchange the two values.
            builder.Append("                T.ID_Vale AS Factura_IDValeVendido, \r\n");
            // The store column Total_Neto_Sin_IVA fills Factura_TotalNeto, another case where the
            // property name is shorter than the store name it reads.
            builder.Append("                T.Total_Neto_Sin_IVA AS Factura_TotalNeto, \r\n");
            builder.Append("                T.Direccion AS Factura_Direccion, \r\n");
            builder.Append("                T.Serie_Factura_Anulacion AS Factura_SerieFacturaAnulacion, \r\n");
            builder.Append("                T.Numero_Factura_Anulacion AS Factura_NumeroFacturaAnulacion, \r\n");
            builder.Append("                T.Total_Dto_Usuario_SIN_IVA AS Factura_DescuentoTotalUsuarioSinIVA, \r\n");
            builder.Append("                T.Total_Dto_Promo_Financieras_IVA_INC AS Factura_DescuentoTotalPromoFinancierasIVAInc, \r\n");
            builder.Append("                T.Total_Dto_Promo_Reglas_SIN_IVA AS Factura_DescuentoTotalPromoReglasSinIVA, \r\n");
            builder.Append("                T.Total_Dto_Promo_Reglas_IVA_inc AS Factura_DescuentoTotalPromoReglasIVAInc, \r\n");
            builder.Append("                T.Dto_Promo_Reglas AS Factura_DescuentoPromoReglas, \r\n");
            builder.Append("                T.Ptaje_Dto_Total AS Factura_DescuentoTotalPorcentaje, \r\n");
            builder.Append("                T.Factor_Puntos_Generados AS Factura_FactorPuntosGeneradosPromociones, \r\n");
            builder.Append("                T.Comision_Vendedor AS Factura_ComisionVendedor, \r\n");
            builder.Append("                T.Comision_Vendedor_Color AS Factura_ComisionVendedorColor, \r\n");
            builder.Append("                T.ID_Usr_Dto_Auditado AS Factura_IDUsuarioDtoAuditado, \r\n");
            builder.Append("                T.ID_Sucursal_Factura AS Factura_IDSucursalFactura, \r\n");
            builder.Append("                T.ACTIVE_FOR_REPLICATION AS Factura_ActiveForReplication, \r\n");
            builder.Append("                T.Codigo_Descuento AS Factura_CodigoDescuento, \r\n");
            builder.Append("                T.ID_Tipo_Empleado_Vendedor AS Factura_IDTipoEmpleadoVendedor, \r\n");
            builder.Append("                T.ID_Recalculo_Comision AS Factura_IDRecalculoComision, \r\n");
            builder.Append("                T.Importe_Pendiente AS Factura_ImportePendiente, \r\n");
            builder.Append("                T.MOTIVO_NO_REGISTRO_CLIENTE AS Factura_tMotivoNoRegistroCliente, \r\n");
            builder.Append("                T.EXPO_MOD_VTA AS Factura_ExpoModoVenta, \r\n");
            builder.Append("                T.EXPO_VIA_TRANSPORTE AS Factura_ExpoViaTransporte, \r\n");
            builder.Append("                T.EXPO_CLAUSULA_VTA AS Factura_ExpoClausulaVenta, \r\n");
            builder.Append("                T.Cotizacion_USD AS Factura_CotizacionUSD, \r\n");
            // This is the invoice flag; after the outer guard it is the first subtype flag the
            // CASE checks.
            builder.Append("                True AS _from0\r\n");
            builder.Append("            FROM MileLioModelStoreContainer.Factura AS T) AS T8\r\n");
            // The invoice join closes the chain. Like every other ON clause, it ties its subquery
            // back to T1 rather than to an earlier join.
            builder.Append("            ON T1.Documento_IDDocumento = T8.Documento_IDDocumento\r\n");
            // The whole join is aliased T9, the name the CASE reads from; the text ends here with
            // no trailing newline.
            builder.Append("    ) AS T9");
            // Pairs the finished Entity SQL with the entity-set name in container.set form. The
            // key identifies which entity set this query defines, so it must match that set's name
            // exactly.
            return new KeyValuePair<string, string>("MileLioEntities.DocumentoSet", builder.ToString());
        }
    }
}
