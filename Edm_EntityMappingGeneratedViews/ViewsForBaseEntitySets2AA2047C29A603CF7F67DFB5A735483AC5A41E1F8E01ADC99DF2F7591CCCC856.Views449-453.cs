/*
 * Supplies Entity Framework with ready-made query views, one for each entity set. Each view is
 * Entity SQL text that reads every row of one store table and builds an entity of the model type
 * from it. Each method wraps its view in a key/value pair: the key is the container-qualified
 * entity set name and the value is the query, so a set can be matched to its view by name. The
 * methods share no state, can be called in any order, and each returns a new pair built only from
 * constant strings. All five views have the same shape. An inner SELECT renames each table column
 * to an alias prefixed with the entity name. An outer SELECT VALUE then passes those aliases by
 * position to the entity type constructor.
 */
namespace Edm_EntityMappingGeneratedViews
{
    using System.Collections.Generic;
    using System.Data.Mapping;
    using System.Data.Metadata.Edm;

    public sealed partial class ViewsForBaseEntitySets2AA2047C29A603CF7F67DFB5A735483AC5A41E1F8E01ADC99DF2F7591CCCC856 : EntityViewContainer
    {
        /// <summary>
        /// Returns the view for the company accounting configuration set. It takes no input and
        /// always yields the same key and query text, so repeated calls can be swapped freely.
        /// </summary>
        private KeyValuePair<string, string> GetView449()
        {
            // The inner query reads every row of Conf_Contable_Empresa_Gen with no filter, so each
            // stored row becomes exactly one entity. Constructor arguments are matched by position
            // to the entity type's properties, so the sixteen aliases in the outer list must keep
            // the property order. For example, swapping IDMoneda and IDCuentaContable would load
            // each value into the other property, with no error when their types agree.
            // TIPO_CUENTA lands on the property spelled tTipoCuenta. The constant _from0 column is
            // produced but never read by the outer constructor.
            return new KeyValuePair<string, string>("MileLioEntities.ConfContableEmpresaGenSet", @"
    SELECT VALUE -- Constructing ConfContableEmpresaGenSet
        [MileLioModel.ConfContableEmpresaGen](T1.ConfContableEmpresaGen_IDConfContableEmpresaGen, T1.ConfContableEmpresaGen_IDEmpresa, T1.ConfContableEmpresaGen_tTipoCuenta, T1.ConfContableEmpresaGen_IDMoneda, T1.ConfContableEmpresaGen_IDCuentaContable, T1.ConfContableEmpresaGen_UsrCreacion, T1.ConfContableEmpresaGen_FechaCreacion, T1.ConfContableEmpresaGen_UsrModificacion, T1.ConfContableEmpresaGen_FechaModificacion, T1.ConfContableEmpresaGen_RowVersion, T1.ConfContableEmpresaGen_Dato1, T1.ConfContableEmpresaGen_Dato2, T1.ConfContableEmpresaGen_Dato3, T1.ConfContableEmpresaGen_Dato4, T1.ConfContableEmpresaGen_Dato5, T1.ConfContableEmpresaGen_Dato6)
    FROM (
        SELECT 
            T.ID_Conf_Contable_Empresa_Gen AS ConfContableEmpresaGen_IDConfContableEmpresaGen, 
            T.ID_EMPRESA AS ConfContableEmpresaGen_IDEmpresa, 
            T.TIPO_CUENTA AS ConfContableEmpresaGen_tTipoCuenta, 
            T.ID_MONEDA AS ConfContableEmpresaGen_IDMoneda, 
            T.ID_CUENTA_CONTABLE AS ConfContableEmpresaGen_IDCuentaContable, 
            T.Usr_Creacion AS ConfContableEmpresaGen_UsrCreacion, 
            T.Fecha_Creacion AS ConfContableEmpresaGen_FechaCreacion, 
            T.Usr_Modificacion AS ConfContableEmpresaGen_UsrModificacion, 
            T.Fecha_Modificacion AS ConfContableEmpresaGen_FechaModificacion, 
            T.Row_Version AS ConfContableEmpresaGen_RowVersion, 
            T.Dato1 AS ConfContableEmpresaGen_Dato1, 
            T.Dato2 AS ConfContableEmpresaGen_Dato2, 
            T.Dato3 AS ConfContableEmpresaGen_Dato3, 
            T.Dato4 AS ConfContableEmpresaGen_Dato4, 
            T.Dato5 AS ConfContableEmpresaGen_Dato5, 
            T.Dato6 AS ConfContableEmpresaGen_Dato6, 
            True AS _from0
        FROM MileLioModelStoreContainer.Conf_Contable_Empresa_Gen AS T
    ) AS T1");
        }
        /// <summary>
        /// Returns the view for receipt payment lines. A single table row holds the columns for
        /// every payment kind side by side: cheque, cash, external, credit card, loyalty card and
        /// voucher. All of these columns are copied whichever kind the row actually records.
        /// </summary>
        private KeyValuePair<string, string> GetView450()
        {
            // There is no WHERE clause and no type test, so every row of Recibo_Medio_Pago builds
            // the same ReciboMedioPago type, whichever payment columns are filled. Several columns
            // are renamed, not just stripped of underscores. Cheque_ID_Banco feeds IDChequeBanco,
            // Tarjeta_Credito_Doc_Dev_IVA feeds TarjetaCreditoIDDocDevolucionIVAPromo, and
            // Tarjeta_Credito_Tipo_Tarjeta feeds tTarjetaCreditoTipoTarjeta, so searching the
            // model by table column name will miss them. To add a column, add it to the inner
            // SELECT with an alias and also to the constructor list at its property's position.
            return new KeyValuePair<string, string>("MileLioEntities.ReciboMedioPagoSet", @"
    SELECT VALUE -- Constructing ReciboMedioPagoSet
        [MileLioModel.ReciboMedioPago](T1.ReciboMedioPago_IDReciboMedioPago, T1.ReciboMedioPago_Monto, T1.ReciboMedioPago_IDRecibo, T1.ReciboMedioPago_IDMoneda, T1.ReciboMedioPago_ValorCotizacion, T1.ReciboMedioPago_IDTipoMedioPago, T1.ReciboMedioPago_Descripcion, T1.ReciboMedioPago_ChequeTitular, T1.ReciboMedioPago_ChequeNumero, T1.ReciboMedioPago_ChequeSerie, T1.ReciboMedioPago_IDChequeBanco, T1.ReciboMedioPago_ChequeFecha, T1.ReciboMedioPago_ChequeCodigoAutorizacion, T1.ReciboMedioPago_EfectivoComentarios, T1.ReciboMedioPago_ExternoNumero, T1.ReciboMedioPago_ExternoVencimiento, T1.ReciboMedioPago_ExternoComentarios, T1.ReciboMedioPago_TarjetaCreditoIDPlanPagos, T1.ReciboMedioPago_TarjetaCreditoIDBanco, T1.ReciboMedioPago_TarjetaCreditoAutorizacion, T1.ReciboMedioPago_TarjetaCreditoAutorizacionExterna, T1.ReciboMedioPago_TarjetaCreditoFechaCobro, T1.ReciboMedioPago_TarjetaCreditoNumero, T1.ReciboMedioPago_TarjetaCreditoBIN, T1.ReciboMedioPago_TarjetaCreditoIDPromocion, T1.ReciboMedioPago_TarjetaCreditoMontoInteres, T1.ReciboMedioPago_TarjetaCreditoMontoAbsInteresEmpresa, T1.ReciboMedioPago_TarjetaCreditoMontoAbsInteresBanco, T1.ReciboMedioPago_TarjetaCreditoMontoDtoFactura, T1.ReciboMedioPago_TarjetaCreditoMontoDtoEstadoCta, T1.ReciboMedioPago_TarjetaCreditoMontoArancel, T1.ReciboMedioPago_TarjetaCreditoLote, T1.ReciboMedioPago_TarjetaCreditoTitular, T1.ReciboMedioPago_TarjetaCreditoDocIdentidad, T1.ReciboMedioPago_TarjetaCreditoNroTicket, T1.ReciboMedioPago_TarjetaCreditoFechaDevuelto, T1.ReciboMedioPago_tTarjetaCreditoTipoTarjeta, T1.ReciboMedioPago_TarjetaCreditoAutorizacionManual, T1.ReciboMedioPago_TarjetaCreditoLecturaManual, T1.ReciboMedioPago_TarjetaCreditoVencimiento, T1.ReciboMedioPago_TarjetaCreditoIDTerminal, T1.ReciboMedioPago_TarjetaCreditoEsDevolucion, T1.ReciboMedioPago_TarjetaCreditoCodComercio, T1.ReciboMedioPago_TarjetaCreditoDocTransact, T1.ReciboMedioPago_TarjetaCreditoIDDocDevolucionIVAPromo, T1.ReciboMedioPago_TarjetaCreditoMontoReintegroImp, T1.ReciboMedioPago_TarjetaCreditoTextoReintegroImp, T1.ReciboMedioPago_TarjetaCreditoDevIVATexto, T1.ReciboMedioPago_TarjetaCreditoTipoCuenta, T1.ReciboMedioPago_TarjetaFidIDFidelizacionCliente, T1.ReciboMedioPago_ValeIDDocumento, T1.ReciboMedioPago_UsrCreacion, T1.ReciboMedioPago_FechaCreacion, T1.ReciboMedioPago_UsrModificacion, T1.ReciboMedioPago_FechaModificacion, T1.ReciboMedioPago_RowVersion, T1.ReciboMedioPago_Dato1, T1.ReciboMedioPago_Dato2, T1.ReciboMedioPago_Dato3, T1.ReciboMedioPago_Dato4, T1.ReciboMedioPago_Dato5, T1.ReciboMedioPago_Dato6)
    FROM (
        SELECT 
            T.ID_Recibo_Medio_pago AS ReciboMedioPago_IDReciboMedioPago, 
            T.Monto AS ReciboMedioPago_Monto, 
            T.ID_Recibo AS ReciboMedioPago_IDRecibo, 
            T.ID_Moneda AS ReciboMedioPago_IDMoneda, 
            T.Valor_Cotizacion AS ReciboMedioPago_ValorCotizacion, 
            T.ID_Tipo_Medio_Pago AS ReciboMedioPago_IDTipoMedioPago, 
            T.Descripcion AS ReciboMedioPago_Descripcion, 
            T.Cheque_Titular AS ReciboMedioPago_ChequeTitular, 
            T.Cheque_Numero AS ReciboMedioPago_ChequeNumero, 
            T.Cheque_Serie AS ReciboMedioPago_ChequeSerie, 
            T.Cheque_ID_Banco AS ReciboMedioPago_IDChequeBanco, 
            T.Cheque_Fecha AS ReciboMedioPago_ChequeFecha, 
            T.Cheque_Codigo_Autorizacion AS ReciboMedioPago_ChequeCodigoAutorizacion, 
            T.Efectivo_Comentarios AS ReciboMedioPago_EfectivoComentarios, 
            T.Externo_Numero AS ReciboMedioPago_ExternoNumero, 
            T.Externo_Vencimiento AS ReciboMedioPago_ExternoVencimiento, 
            T.Externo_Comentarios AS ReciboMedioPago_ExternoComentarios, 
            T.Tarjeta_Credito_ID_Plan_Pagos AS ReciboMedioPago_TarjetaCreditoIDPlanPagos, 
            T.Tarjeta_Credito_ID_Banco AS ReciboMedioPago_TarjetaCreditoIDBanco, 
            T.Tarjeta_Credito_Autorizacion AS ReciboMedioPago_TarjetaCreditoAutorizacion, 
            T.Tarjeta_Credito_Autorizacion_Externa AS ReciboMedioPago_TarjetaCreditoAutorizacionExterna, 
            T.Tarjeta_Credito_Fecha_Cobro AS ReciboMedioPago_TarjetaCreditoFechaCobro, 
            T.Tarjeta_Credito_Numero AS ReciboMedioPago_TarjetaCreditoNumero, 
            T.Tarjeta_Credito_BIN AS ReciboMedioPago_TarjetaCreditoBIN, 
            T.Tarjeta_Credito_ID_Promocion AS ReciboMedioPago_TarjetaCreditoIDPromocion, 
            T.Tarjeta_Credito_Monto_Interes AS ReciboMedioPago_TarjetaCreditoMontoInteres, 
            T.Tarjeta_Credito_Monto_Abs_Interes_Empresa AS ReciboMedioPago_TarjetaCreditoMontoAbsInteresEmpresa, 
            T.Tarjeta_Credito_Monto_Abs_Interes_Banco AS ReciboMedioPago_TarjetaCreditoMontoAbsInteresBanco, 
            T.Tarjeta_Credito_Monto_Dto_Factura AS ReciboMedioPago_TarjetaCreditoMontoDtoFactura, 
            T.Tarjeta_Credito_Monto_Dto_Estado_Cta AS ReciboMedioPago_TarjetaCreditoMontoDtoEstadoCta, 
            T.Tarjeta_Credito_Monto_Arancel AS ReciboMedioPago_TarjetaCreditoMontoArancel, 
            T.Tarjeta_Credito_Lote AS ReciboMedioPago_TarjetaCreditoLote, 
            T.Tarjeta_Credito_Titular AS ReciboMedioPago_TarjetaCreditoTitular, 
            T.Tarjeta_Credito_Doc_Identidad AS ReciboMedioPago_TarjetaCreditoDocIdentidad, 
            T.Tarjeta_Credito_Nro_Ticket AS ReciboMedioPago_TarjetaCreditoNroTicket, 
            T.Tarjeta_Credito_Fecha_Devuelto AS ReciboMedioPago_TarjetaCreditoFechaDevuelto, 
            T.Tarjeta_Credito_Tipo_Tarjeta AS ReciboMedioPago_tTarjetaCreditoTipoTarjeta, 
            T.Tarjeta_Credito_Autorizacion_Manual AS ReciboMedioPago_TarjetaCreditoAutorizacionManual, 
            T.Tarjeta_Credito_Lectura_Manual AS ReciboMedioPago_TarjetaCreditoLecturaManual, 
            T.Tarjeta_Credito_Vencimiento AS ReciboMedioPago_TarjetaCreditoVencimiento, 
            T.Tarjeta_Credito_ID_Terminal AS ReciboMedioPago_TarjetaCreditoIDTerminal, 
            T.Tarjeta_Credito_Es_Devolucion AS ReciboMedioPago_TarjetaCreditoEsDevolucion, 
            T.Tarjeta_Credito_CodComercio AS ReciboMedioPago_TarjetaCreditoCodComercio, 
            T.Tarjeta_Credito_Doc_Transact AS ReciboMedioPago_TarjetaCreditoDocTransact, 
            T.Tarjeta_Credito_Doc_Dev_IVA AS ReciboMedioPago_TarjetaCreditoIDDocDevolucionIVAPromo, 
            T.Tarjeta_Credito_Monto_Reintegro_Imp AS ReciboMedioPago_TarjetaCreditoMontoReintegroImp, 
            T.Tarjeta_Credito_Texto_Reintegro_Imp AS ReciboMedioPago_TarjetaCreditoTextoReintegroImp, 
            T.Tarjeta_Credito_Dev_IVA_Texto AS ReciboMedioPago_TarjetaCreditoDevIVATexto, 
            T.Tarjeta_Credito_Tipo_Cuenta AS ReciboMedioPago_TarjetaCreditoTipoCuenta, 
            T.Tarjeta_Fid_ID_Fidelizacion_Cliente AS ReciboMedioPago_TarjetaFidIDFidelizacionCliente, 
            T.Vale_ID_Documento AS ReciboMedioPago_ValeIDDocumento, 
            T.Usr_Creacion AS ReciboMedioPago_UsrCreacion, 
            T.Fecha_Creacion AS ReciboMedioPago_FechaCreacion, 
            T.Usr_Modificacion AS ReciboMedioPago_UsrModificacion, 
            T.Fecha_Modificacion AS ReciboMedioPago_FechaModificacion, 
            T.Row_Version AS ReciboMedioPago_RowVersion, 
            T.Dato1 AS ReciboMedioPago_Dato1, 
            T.Dato2 AS ReciboMedioPago_Dato2, 
            T.Dato3 AS ReciboMedioPago_Dato3, 
            T.Dato4 AS ReciboMedioPago_Dato4, 
            T.Dato5 AS ReciboMedioPago_Dato5, 
            T.Dato6 AS ReciboMedioPago_Dato6, 
            True AS _from0
        FROM MileLioModelStoreContainer.Recibo_Medio_Pago AS T
    ) AS T1");
        }
        /// <summary>
        /// Returns the view for invoice instalments. Each row is one due portion of the invoice
        /// named by ID_FACTURA, numbered by CUOTA out of TOTAL_CUOTAS.
        /// </summary>
        private KeyValuePair<string, string> GetView451()
        {
            // Monto and Monto_Pago are carried as separate stored columns, so no outstanding
            // balance is computed here; the view only copies values. FECHA_GEN_MORA is exposed as
            // FechaGeneracionDeMora. FECHA_SALDADO and ACTIVE_FOR_REPLICATION come after Dato6 in
            // both the inner select and the constructor, which keeps the positional order aligned.
            // Moving one without the other would shift every later value into the wrong property.
            return new KeyValuePair<string, string>("MileLioEntities.FacturaVencimientoSet", @"
    SELECT VALUE -- Constructing FacturaVencimientoSet
        [MileLioModel.FacturaVencimiento](T1.FacturaVencimiento_IDFacturaVencimiento, T1.FacturaVencimiento_IDFactura, T1.FacturaVencimiento_Cuota, T1.FacturaVencimiento_TotalCuotas, T1.FacturaVencimiento_Monto, T1.FacturaVencimiento_MontoPago, T1.FacturaVencimiento_FechaVencimiento, T1.FacturaVencimiento_FechaGeneracionDeMora, T1.FacturaVencimiento_IDSucursalEmision, T1.FacturaVencimiento_UsrCreacion, T1.FacturaVencimiento_FechaCreacion, T1.FacturaVencimiento_UsrModificacion, T1.FacturaVencimiento_FechaModificacion, T1.FacturaVencimiento_RowVersion, T1.FacturaVencimiento_Dato1, T1.FacturaVencimiento_Dato2, T1.FacturaVencimiento_Dato3, T1.FacturaVencimiento_Dato4, T1.FacturaVencimiento_Dato5, T1.FacturaVencimiento_Dato6, T1.FacturaVencimiento_FechaSaldado, T1.FacturaVencimiento_ActiveForReplication)
    FROM (
        SELECT 
            T.ID_FACTURA_VENCIMIENTO AS FacturaVencimiento_IDFacturaVencimiento, 
            T.ID_FACTURA AS FacturaVencimiento_IDFactura, 
            T.CUOTA AS FacturaVencimiento_Cuota, 
            T.TOTAL_CUOTAS AS FacturaVencimiento_TotalCuotas, 
            T.Monto AS FacturaVencimiento_Monto, 
            T.Monto_Pago AS FacturaVencimiento_MontoPago, 
            T.FECHA_VENCIMIENTO AS FacturaVencimiento_FechaVencimiento, 
            T.FECHA_GEN_MORA AS FacturaVencimiento_FechaGeneracionDeMora, 
            T.ID_Sucursal_Emision AS FacturaVencimiento_IDSucursalEmision, 
            T.Usr_Creacion AS FacturaVencimiento_UsrCreacion, 
            T.Fecha_Creacion AS FacturaVencimiento_FechaCreacion, 
            T.Usr_Modificacion AS FacturaVencimiento_UsrModificacion, 
            T.Fecha_Modificacion AS FacturaVencimiento_FechaModificacion, 
            T.Row_Version AS FacturaVencimiento_RowVersion, 
            T.Dato1 AS FacturaVencimiento_Dato1, 
            T.Dato2 AS FacturaVencimiento_Dato2, 
            T.Dato3 AS FacturaVencimiento_Dato3, 
            T.Dato4 AS FacturaVencimiento_Dato4, 
            T.Dato5 AS FacturaVencimiento_Dato5, 
            T.Dato6 AS FacturaVencimiento_Dato6, 
            T.FECHA_SALDADO AS FacturaVencimiento_FechaSaldado, 
            T.ACTIVE_FOR_REPLICATION AS FacturaVencimiento_ActiveForReplication, 
            True AS _from0
        FROM MileLioModelStoreContainer.FACTURA_VENCIMIENTO AS T
    ) AS T1");
        }
        /// <summary>
        /// Returns the view for the link between receipts and instalments. Each row ties an
        /// ID_RECIBO to an ID_VENCIMIENTO, with the amount paid, any discount and the exchange rate
        /// used.
        /// </summary>
        private KeyValuePair<string, string> GetView452()
        {
            // The key column ID_RECIBO_VENCIMIENTO is exposed as IDReciboVencimientoPago. The row
            // holds ID_VENCIMIENTO_COMPRA alongside ID_VENCIMIENTO; both are copied unchanged, and
            // nothing in the view requires that only one of them be set. ID_VENCIMIENTO_COMPRA is
            // the last constructor argument, matching its last place in the inner select, so a new
            // column belongs after it in both lists.
            return new KeyValuePair<string, string>("MileLioEntities.ReciboVencimientoPagoSet", @"
    SELECT VALUE -- Constructing ReciboVencimientoPagoSet
        [MileLioModel.ReciboVencimientoPago](T1.ReciboVencimientoPago_IDReciboVencimientoPago, T1.ReciboVencimientoPago_IDRecibo, T1.ReciboVencimientoPago_IDVencimiento, T1.ReciboVencimientoPago_MontoPago, T1.ReciboVencimientoPago_ImporteDescuento, T1.ReciboVencimientoPago_ValorCotizacion, T1.ReciboVencimientoPago_IDSucursalEmision, T1.ReciboVencimientoPago_UsrCreacion, T1.ReciboVencimientoPago_FechaCreacion, T1.ReciboVencimientoPago_UsrModificacion, T1.ReciboVencimientoPago_FechaModificacion, T1.ReciboVencimientoPago_RowVersion, T1.ReciboVencimientoPago_Dato1, T1.ReciboVencimientoPago_Dato2, T1.ReciboVencimientoPago_Dato3, T1.ReciboVencimientoPago_Dato4, T1.ReciboVencimientoPago_Dato5, T1.ReciboVencimientoPago_Dato6, T1.ReciboVencimientoPago_ActiveForReplication, T1.ReciboVencimientoPago_IDVencimientoCompra)
    FROM (
        SELECT 
            T.ID_RECIBO_VENCIMIENTO AS ReciboVencimientoPago_IDReciboVencimientoPago, 
            T.ID_RECIBO AS ReciboVencimientoPago_IDRecibo, 
            T.ID_VENCIMIENTO AS ReciboVencimientoPago_IDVencimiento, 
            T.Monto_Pago AS ReciboVencimientoPago_MontoPago, 
            T.Importe_Descuento AS ReciboVencimientoPago_ImporteDescuento, 
            T.Valor_Cotizacion AS ReciboVencimientoPago_ValorCotizacion, 
            T.ID_Sucursal_Emision AS ReciboVencimientoPago_IDSucursalEmision, 
            T.Usr_Creacion AS ReciboVencimientoPago_UsrCreacion, 
            T.Fecha_Creacion AS ReciboVencimientoPago_FechaCreacion, 
            T.Usr_Modificacion AS ReciboVencimientoPago_UsrModificacion, 
            T.Fecha_Modificacion AS ReciboVencimientoPago_FechaModificacion, 
            T.Row_Version AS ReciboVencimientoPago_RowVersion, 
            T.Dato1 AS ReciboVencimientoPago_Dato1, 
            T.Dato2 AS ReciboVencimientoPago_Dato2, 
            T.Dato3 AS ReciboVencimientoPago_Dato3, 
            T.Dato4 AS ReciboVencimientoPago_Dato4, 
            T.Dato5 AS ReciboVencimientoPago_Dato5, 
            T.Dato6 AS ReciboVencimientoPago_Dato6, 
            T.ACTIVE_FOR_REPLICATION AS ReciboVencimientoPago_ActiveForReplication, 
            T.ID_VENCIMIENTO_COMPRA AS ReciboVencimientoPago_IDVencimientoCompra, 
            True AS _from0
        FROM MileLioModelStoreContainer.RECIBO_VENCIMIENTO_PAGO AS T
    ) AS T1");
        }
        /// <summary>
        /// Returns the view for promotional coupons. Unlike the other sets in this file, its key is
        /// CUPON_PROMO, spelled the same as the table and without a Set suffix. Any lookup by set
        /// name must use exactly that string.
        /// </summary>
        private KeyValuePair<string, string> GetView453()
        {
            // ID_REPORTE maps to IDReporteLayout, and ID_DOCUMENTO_USO and Fecha_uso are copied as
            // stored. The view keeps every coupon, used or not, and applies no test on
            // VENCIMIENTO, so expired coupons are loaded too. FechaEnviado and PropiedadPromo come
            // last in both lists, after the audit and Dato columns. Any reordering must be done in
            // both places.
            return new KeyValuePair<string, string>("MileLioEntities.CUPON_PROMO", @"
    SELECT VALUE -- Constructing CUPON_PROMO
        [MileLioModel.CuponPromo](T1.CuponPromo_IDCuponPromo, T1.CuponPromo_MailEnviado, T1.CuponPromo_IDCliente, T1.CuponPromo_Vencimiento, T1.CuponPromo_FechaUso, T1.CuponPromo_ValorImporte, T1.CuponPromo_IDMonedaImporte, T1.CuponPromo_ValorDto, T1.CuponPromo_IDSucursalEmision, T1.CuponPromo_ActiveForReplication, T1.CuponPromo_IDReporteLayout, T1.CuponPromo_IDDocumentoUso, T1.CuponPromo_IDUsuarioGeneracion, T1.CuponPromo_TextoCupon, T1.CuponPromo_UsrCreacion, T1.CuponPromo_FechaCreacion, T1.CuponPromo_UsrModificacion, T1.CuponPromo_FechaModificacion, T1.CuponPromo_RowVersion, T1.CuponPromo_Dato1, T1.CuponPromo_Dato2, T1.CuponPromo_Dato3, T1.CuponPromo_Dato4, T1.CuponPromo_Dato5, T1.CuponPromo_Dato6, T1.CuponPromo_FechaEnviado, T1.CuponPromo_PropiedadPromo)
    FROM (
        SELECT 
            T.ID_CUPON_PROMO AS CuponPromo_IDCuponPromo, 
            T.Mail_Enviado AS CuponPromo_MailEnviado, 
            T.ID_CLIENTE AS CuponPromo_IDCliente, 
            T.VENCIMIENTO AS CuponPromo_Vencimiento, 
            T.Fecha_uso AS CuponPromo_FechaUso, 
            T.Valor_Importe AS CuponPromo_ValorImporte, 
            T.ID_Moneda_Importe AS CuponPromo_IDMonedaImporte, 
            T.Valor_Dto AS CuponPromo_ValorDto, 
            T.ID_Sucursal_Emision AS CuponPromo_IDSucursalEmision, 
            T.ACTIVE_FOR_REPLICATION AS CuponPromo_ActiveForReplication, 
            T.ID_REPORTE AS CuponPromo_IDReporteLayout, 
            T.ID_DOCUMENTO_USO AS CuponPromo_IDDocumentoUso, 
            T.ID_Usuario_Generacion AS CuponPromo_IDUsuarioGeneracion, 
            T.Texto_Cupon AS CuponPromo_TextoCupon, 
            T.Usr_Creacion AS CuponPromo_UsrCreacion, 
            T.Fecha_Creacion AS CuponPromo_FechaCreacion, 
            T.Usr_Modificacion AS CuponPromo_UsrModificacion, 
            T.Fecha_Modificacion AS CuponPromo_FechaModificacion, 
            T.Row_Version AS CuponPromo_RowVersion, 
            T.Dato1 AS CuponPromo_Dato1, 
            T.Dato2 AS CuponPromo_Dato2, 
            T.Dato3 AS CuponPromo_Dato3, 
            T.Dato4 AS CuponPromo_Dato4, 
            T.Dato5 AS CuponPromo_Dato5, 
            T.Dato6 AS CuponPromo_Dato6, 
            T.Fecha_Enviado AS CuponPromo_FechaEnviado, 
            T.Propiedad_Promo AS CuponPromo_PropiedadPromo, 
            True AS _from0
        FROM MileLioModelStoreContainer.CUPON_PROMO AS T
    ) AS T1");
        }
    }
}
