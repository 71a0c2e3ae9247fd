namespace Edm_EntityMappingGeneratedViews {
    public sealed partial class ViewsForBaseEntitySets6E542B1B05398BA202882E9B5231A553847A7BC7E771EFF345AB2BEAE867B290 : System.Data.Mapping.EntityViewContainer {
        
        private System.Collections.Generic.KeyValuePair<string, string> GetView60() {
            return new System.Collections.Generic.KeyValuePair<string, string>("MileLioModelStoreContainer.Factura_Medio_Pago",
                "\r\n    SELECT VALUE -- Constructing Factura_Medio_Pago\r\n" +
                "        [MileLioModel.Store.Factura_Medio_Pago](" +
                "T1.[Factura_Medio_Pago.ID_Factura_Medio_pago], T1.[Factura_Medio_Pago.Monto], T1.[Factura_Medio_Pago.ID_Factura], " +
                "T1.[Factura_Medio_Pago.ID_Moneda_Cotizacion], T1.[Factura_Medio_Pago.ID_Moneda], " +
                "T1.[Factura_Medio_Pago.Usr_Creacion], T1.[Factura_Medio_Pago.Fecha_Creacion], " +
                "T1.[Factura_Medio_Pago.Usr_Modificacion], T1.[Factura_Medio_Pago.Fecha_Modificacion], " +
                "T1.[Factura_Medio_Pago.Row_Version], T1.[Factura_Medio_Pago.Dato1], T1.[Factura_Medio_Pago.Dato2], " +
                "T1.[Factura_Medio_Pago.Dato3], T1.[Factura_Medio_Pago.Dato4], T1.[Factura_Medio_Pago.Dato5], " +
                "T1.[Factura_Medio_Pago.Dato6], T1.[Factura_Medio_Pago.Valor_Cotizacion], " +
                "T1.[Factura_Medio_Pago.ID_Tipo_Medio_Pago], T1.[Factura_Medio_Pago.Descripcion], " +
                "T1.[Factura_Medio_Pago.Cheque_Titular], T1.[Factura_Medio_Pago.Cheque_Numero], " +
                "T1.[Factura_Medio_Pago.Cheque_Serie], T1.[Factura_Medio_Pago.Cheque_ID_Banco], " +
                "T1.[Factura_Medio_Pago.Cheque_Fecha], T1.[Factura_Medio_Pago.Cheque_Codigo_Autorizacion], " +
                "T1.[Factura_Medio_Pago.Efectivo_Comentarios], T1.[Factura_Medio_Pago.Externo_Numero], " +
                "T1.[Factura_Medio_Pago.Externo_Vencimiento], T1.[Factura_Medio_Pago.Externo_Comentarios], " +
                "T1.[Factura_Medio_Pago.Tarjeta_Credito_ID_Plan_Pagos], T1.[Factura_Medio_Pago.Tarjeta_Credito_ID_Banco], " +
                "T1.[Factura_Medio_Pago.Tarjeta_Credito_Autorizacion], T1.[Factura_Medio_Pago.Tarjeta_Credito_Autorizacion_Externa], " +
                "T1.[Factura_Medio_Pago.Tarjeta_Credito_Fecha_Cobro], T1.[Factura_Medio_Pago.Tarjeta_Credito_Numero], " +
                "T1.[Factura_Medio_Pago.Tarjeta_Credito_BIN], T1.[Factura_Medio_Pago.Tarjeta_Credito_ID_Promocion], " +
                "T1.[Factura_Medio_Pago.Tarjeta_Credito_Monto_Interes], T1.[Factura_Medio_Pago.Tarjeta_Credito_Monto_Abs_Interes_Empresa], " +
                "T1.[Factura_Medio_Pago.Tarjeta_Credito_Monto_Abs_Interes_Banco], T1.[Factura_Medio_Pago.Tarjeta_Credito_Monto_Dto_Factura], " +
                "T1.[Factura_Medio_Pago.Tarjeta_Credito_Monto_Arancel], T1.[Factura_Medio_Pago.Tarjeta_Credito_Lote], " +
                "T1.[Factura_Medio_Pago.Tarjeta_Credito_Titular], T1.[Factura_Medio_Pago.Tarjeta_Credito_Doc_Identidad], " +
                "T1.[Factura_Medio_Pago.Tarjeta_Credito_Nro_Ticket], T1.[Factura_Medio_Pago.Tarjeta_Credito_Fecha_Devuelto], " +
                "T1.[Factura_Medio_Pago.Tarjeta_Credito_Tipo_Tarjeta], T1.[Factura_Medio_Pago.Tarjeta_Credito_Autorizacion_Manual], " +
                "T1.[Factura_Medio_Pago.Tarjeta_Credito_Lectura_Manual], T1.[Factura_Medio_Pago.Tarjeta_Credito_Vencimiento], " +
                "T1.[Factura_Medio_Pago.Tarjeta_Credito_ID_Terminal], T1.[Factura_Medio_Pago.Tarjeta_Credito_Es_Devolucion], " +
                "T1.[Factura_Medio_Pago.Tarjeta_Credito_CodComercio], T1.[Factura_Medio_Pago.Tarjeta_Credito_Doc_Transact], " +
                "T1.[Factura_Medio_Pago.Tarjeta_Credito_Doc_Dev_IVA], T1.[Factura_Medio_Pago.Tarjeta_Fid_ID_Fidelizacion_Cliente], " +
                "T1.[Factura_Medio_Pago.Vale_ID_Documento], T1.[Factura_Medio_Pago.Tarjeta_Credito_Monto_Dto_Estado_Cta], " +
                "T1.[Factura_Medio_Pago.Tarjeta_Credito_Monto_Reintegro_Imp], T1.[Factura_Medio_Pago.Tarjeta_Credito_Texto_Reintegro_Imp], " +
                "T1.[Factura_Medio_Pago.Tarjeta_Credito_Dev_IVA_Texto], T1.[Factura_Medio_Pago.Tarjeta_Credito_Tipo_Cuenta])\r\n" +
                "    FROM (\r\n" +
                "        SELECT \r\n" +
                "            T.IDFacturaMediopago AS [Factura_Medio_Pago.ID_Factura_Medio_pago], \r\n" +
                "            T.Monto AS [Factura_Medio_Pago.Monto], \r\n" +
                "            T.IDFactura AS [Factura_Medio_Pago.ID_Factura], \r\n" +
                "            T.IDCotizacion AS [Factura_Medio_Pago.ID_Moneda_Cotizacion], \r\n" +
                "            T.IDMoneda AS [Factura_Medio_Pago.ID_Moneda], \r\n" +
                "            T.UsrCreacion AS [Factura_Medio_Pago.Usr_Creacion], \r\n" +
                "            T.FechaCreacion AS [Factura_Medio_Pago.Fecha_Creacion], \r\n" +
                "            T.UsrModificacion AS [Factura_Medio_Pago.Usr_Modificacion], \r\n" +
                "            T.FechaModificacion AS [Factura_Medio_Pago.Fecha_Modificacion], \r\n" +
                "            T.RowVersion AS [Factura_Medio_Pago.Row_Version], \r\n" +
                "            T.Dato1 AS [Factura_Medio_Pago.Dato1], \r\n" +
                "            T.Dato2 AS [Factura_Medio_Pago.Dato2], \r\n" +
                "            T.Dato3 AS [Factura_Medio_Pago.Dato3], \r\n" +
                "            T.Dato4 AS [Factura_Medio_Pago.Dato4], \r\n" +
                "            T.Dato5 AS [Factura_Medio_Pago.Dato5], \r\n" +
                "            T.Dato6 AS [Factura_Medio_Pago.Dato6], \r\n" +
                "            T.ValorCotizacion AS [Factura_Medio_Pago.Valor_Cotizacion], \r\n" +
                "            T.IDTipoMedioPago AS [Factura_Medio_Pago.ID_Tipo_Medio_Pago], \r\n" +
                "            T.Descripcion AS [Factura_Medio_Pago.Descripcion], \r\n" +
                "            T.ChequeTitular AS [Factura_Medio_Pago.Cheque_Titular], \r\n" +
                "            T.ChequeNumero AS [Factura_Medio_Pago.Cheque_Numero], \r\n" +
                "            T.ChequeSerie AS [Factura_Medio_Pago.Cheque_Serie], \r\n" +
                "            T.IDChequeBanco AS [Factura_Medio_Pago.Cheque_ID_Banco], \r\n" +
                "            T.ChequeFecha AS [Factura_Medio_Pago.Cheque_Fecha], \r\n" +
                "            T.ChequeCodigoAutorizacion AS [Factura_Medio_Pago.Cheque_Codigo_Autorizacion], \r\n" +
                "            T.EfectivoComentarios AS [Factura_Medio_Pago.Efectivo_Comentarios], \r\n" +
                "            T.ExternoNumero AS [Factura_Medio_Pago.Externo_Numero], \r\n" +
                "            T.ExternoVencimiento AS [Factura_Medio_Pago.Externo_Vencimiento], \r\n" +
                "            T.ExternoComentarios AS [Factura_Medio_Pago.Externo_Comentarios], \r\n" +
                "            T.IDTarjetaCreditoPlanPagos AS [Factura_Medio_Pago.Tarjeta_Credito_ID_Plan_Pagos], \r\n" +
                "            T.IDTarjetaCreditoBanco AS [Factura_Medio_Pago.Tarjeta_Credito_ID_Banco], \r\n" +
                "            T.TarjetaCreditoAutorizacion AS [Factura_Medio_Pago.Tarjeta_Credito_Autorizacion], \r\n" +
                "            T.TarjetaCreditoAutorizacionExterna AS [Factura_Medio_Pago.Tarjeta_Credito_Autorizacion_Externa], \r\n" +
                "            T.TarjetaCreditoFechaCobro AS [Factura_Medio_Pago.Tarjeta_Credito_Fecha_Cobro], \r\n" +
                "            T.TarjetaCreditoNumero AS [Factura_Medio_Pago.Tarjeta_Credito_Numero], \r\n" +
                "            T.TarjetaCreditoBIN AS [Factura_Medio_Pago.Tarjeta_Credito_BIN], \r\n" +
                "            T.IDTarjetaCreditoPromocion AS [Factura_Medio_Pago.Tarjeta_Credito_ID_Promocion], \r\n" +
                "            T.TarjetaCreditoMontoInteres AS [Factura_Medio_Pago.Tarjeta_Credito_Monto_Interes], \r\n" +
                "            T.TarjetaCreditoMontoAbsInteresEmpresa AS [Factura_Medio_Pago.Tarjeta_Credito_Monto_Abs_Interes_Empresa], \r\n" +
                "            T.TarjetaCreditoMontoAbsInteresBanco AS [Factura_Medio_Pago.Tarjeta_Credito_Monto_Abs_Interes_Banco], \r\n" +
                "            T.TarjetaCreditoMontoDtoFactura AS [Factura_Medio_Pago.Tarjeta_Credito_Monto_Dto_Factura], \r\n" +
                "            T.TarjetaCreditoMontoArancel AS [Factura_Medio_Pago.Tarjeta_Credito_Monto_Arancel], \r\n" +
                "            T.TarjetaCreditoLote AS [Factura_Medio_Pago.Tarjeta_Credito_Lote], \r\n" +
                "            T.TarjetaCreditoTitular AS [Factura_Medio_Pago.Tarjeta_Credito_Titular], \r\n" +
                "            T.TarjetaCreditoDocIdentidad AS [Factura_Medio_Pago.Tarjeta_Credito_Doc_Identidad], \r\n" +
                "            T.TarjetaCreditoNroTicket AS [Factura_Medio_Pago.Tarjeta_Credito_Nro_Ticket], \r\n" +
                "            T.TarjetaCreditoFechaDevuelto AS [Factura_Medio_Pago.Tarjeta_Credito_Fecha_Devuelto], \r\n" +
                "            T.tTarjetaCreditoTipoTarjeta AS [Factura_Medio_Pago.Tarjeta_Credito_Tipo_Tarjeta], \r\n" +
                "            T.TarjetaCreditoAutorizacionManual AS [Factura_Medio_Pago.Tarjeta_Credito_Autorizacion_Manual], \r\n" +
                "            T.TarjetaCreditoLecturaManual AS [Factura_Medio_Pago.Tarjeta_Credito_Lectura_Manual], \r\n" +
                "            T.TarjetaCreditoVencimiento AS [Factura_Medio_Pago.Tarjeta_Credito_Vencimiento], \r\n" +
                "            T.TarjetaCreditoIDTerminal AS [Factura_Medio_Pago.Tarjeta_Credito_ID_Terminal], \r\n" +
                "            T.TarjetaCreditoEsDevolucion AS [Factura_Medio_Pago.Tarjeta_Credito_Es_Devolucion], \r\n" +
                "            T.TarjetaCreditoCodComercio AS [Factura_Medio_Pago.Tarjeta_Credito_CodComercio], \r\n" +
                "            T.TarjetaCreditoDocTransact AS [Factura_Medio_Pago.Tarjeta_Credito_Doc_Transact], \r\n" +
                "            T.TarjetaCreditoIDDocDevIVAPromo AS [Factura_Medio_Pago.Tarjeta_Credito_Doc_Dev_IVA], \r\n" +
                "            T.TarjetaFidIDFidelizacionCliente AS [Factura_Medio_Pago.Tarjeta_Fid_ID_Fidelizacion_Cliente], \r\n" +
                "            T.ValeIDDocumento AS [Factura_Medio_Pago.Vale_ID_Documento], \r\n" +
                "            T.TarjetaCreditoMontoDtoEstadoCta AS [Factura_Medio_Pago.Tarjeta_Credito_Monto_Dto_Estado_Cta], \r\n" +
                "            T.TarjetaCreditoMontoReintegroImp AS [Factura_Medio_Pago.Tarjeta_Credito_Monto_Reintegro_Imp], \r\n" +
                "            T.TarjetaCreditoTextoReintegroImp AS [Factura_Medio_Pago.Tarjeta_Credito_Texto_Reintegro_Imp], \r\n" +
                "            T.TarjetaCreditoDevIVATexto AS [Factura_Medio_Pago.Tarjeta_Credito_Dev_IVA_Texto], \r\n" +
                "            T.TarjetaCreditoTipoCuenta AS [Factura_Medio_Pago.Tarjeta_Credito_Tipo_Cuenta], \r\n" +
                "            True AS _from0\r\n" +
                "        FROM MileLioEntities.FacturaMedioPagoSet AS T\r\n" +
                "    ) AS T1");
        }
        
        private System.Collections.Generic.KeyValuePair<string, string> GetView61() {
            return new System.Collections.Generic.KeyValuePair<string, string>("MileLioModelStoreContainer.Factura_Terceros",
                "\r\n    SELECT VALUE -- Constructing Factura_Terceros\r\n" +
                "        [MileLioModel.Store.Factura_Terceros](" +
                "T1.[Factura_Terceros.ID_Factura_Terceros], T1.[Factura_Terceros.ID_Proveedor], T1.[Factura_Terceros.Fecha], " +
                "T1.[Factura_Terceros.Numero], T1.[Factura_Terceros.Descuento], T1.[Factura_Terceros.Monto_Total], " +
                "T1.[Factura_Terceros.Total_Impuestos], T1.[Factura_Terceros.Comentarios], T1.[Factura_Terceros.Redondeo], " +
                "T1.[Factura_Terceros.Usr_Creacion], T1.[Factura_Terceros.Fecha_Creacion], T1.[Factura_Terceros.Usr_Modificacion], " +
                "T1.[Factura_Terceros.Fecha_Modificacion], T1.[Factura_Terceros.Row_Version], T1.[Factura_Terceros.Dato1], " +
                "T1.[Factura_Terceros.Dato2], T1.[Factura_Terceros.Dato3], T1.[Factura_Terceros.Dato4], " +
                "T1.[Factura_Terceros.Dato5], T1.[Factura_Terceros.Dato6])\r\n" +
                "    FROM (\r\n" +
                "        SELECT \r\n" +
                "            T.IDFacturaTerceros AS [Factura_Terceros.ID_Factura_Terceros], \r\n" +
                "            T.IDProveedor AS [Factura_Terceros.ID_Proveedor], \r\n" +
                "            T.Fecha AS [Factura_Terceros.Fecha], \r\n" +
                "            T.Numero AS [Factura_Terceros.Numero], \r\n" +
                "            T.Descuento AS [Factura_Terceros.Descuento], \r\n" +
                "            T.MontoTotal AS [Factura_Terceros.Monto_Total], \r\n" +
                "            T.TotalImpuestos AS [Factura_Terceros.Total_Impuestos], \r\n" +
                "            T.Comentarios AS [Factura_Terceros.Comentarios], \r\n" +
                "            T.Redondeo AS [Factura_Terceros.Redondeo], \r\n" +
                "            T.UsrCreacion AS [Factura_Terceros.Usr_Creacion], \r\n" +
                "            T.FechaCreacion AS [Factura_Terceros.Fecha_Creacion], \r\n" +
                "            T.UsrModificacion AS [Factura_Terceros.Usr_Modificacion], \r\n" +
                "            T.FechaModificacion AS [Factura_Terceros.Fecha_Modificacion], \r\n" +
                "            T.RowVersion AS [Factura_Terceros.Row_Version], \r\n" +
                "            T.Dato1 AS [Factura_Terceros.Dato1], \r\n" +
                "            T.Dato2 AS [Factura_Terceros.Dato2], \r\n" +
                "            T.Dato3 AS [Factura_Terceros.Dato3], \r\n" +
                "            T.Dato4 AS [Factura_Terceros.Dato4], \r\n" +
                "            T.Dato5 AS [Factura_Terceros.Dato5], \r\n" +
                "            T.Dato6 AS [Factura_Terceros.Dato6], \r\n" +
                "            True AS _from0\r\n" +
                "        FROM MileLioEntities.FacturaTercerosSet AS T\r\n" +
                "    ) AS T1");
        }
        
        private System.Collections.Generic.KeyValuePair<string, string> GetView62() {
            return new System.Collections.Generic.KeyValuePair<string, string>("MileLioModelStoreContainer.Factura_Terceros_Linea",
                "\r\n    SELECT VALUE -- Constructing Factura_Terceros_Linea\r\n" +
                "        [MileLioModel.Store.Factura_Terceros_Linea](" +
                "T1.[Factura_Terceros_Linea.ID_Factura_Terceros_Linea], T1.[Factura_Terceros_Linea.ID_Factura_Terceros], " +
                "T1.[Factura_Terceros_Linea.Cantidad], T1.[Factura_Terceros_Linea.Precio_unitario], " +
                "T1.[Factura_Terceros_Linea.ID_SKU_Empresa], T1.[Factura_Terceros_Linea.Usr_Creacion], " +
                "T1.[Factura_Terceros_Linea.Fecha_Creacion], T1.[Factura_Terceros_Linea.Usr_Modificacion], " +
                "T1.[Factura_Terceros_Linea.Fecha_Modificacion], T1.[Factura_Terceros_Linea.Row_Version], " +
                "T1.[Factura_Terceros_Linea.Dato1], T1.[Factura_Terceros_Linea.Dato2], T1.[Factura_Terceros_Linea.Dato3], " +
                "T1.[Factura_Terceros_Linea.Dato4], T1.[Factura_Terceros_Linea.Dato5], T1.[Factura_Terceros_Linea.Dato6])\r\n" +
                "    FROM (\r\n" +
                "        SELECT \r\n" +
                "            T.IDFacturaTercerosLinea AS [Factura_Terceros_Linea.ID_Factura_Terceros_Linea], \r\n" +
                "            T.IDFacturaTerceros AS [Factura_Terceros_Linea.ID_Factura_Terceros], \r\n" +
                "            T.Cantidad AS [Factura_Terceros_Linea.Cantidad], \r\n" +
                "            T.Preciounitario AS [Factura_Terceros_Linea.Precio_unitario], \r\n" +
                "            T.IDSKUEmpresa AS [Factura_Terceros_Linea.ID_SKU_Empresa], \r\n" +
                "            T.UsrCreacion AS [Factura_Terceros_Linea.Usr_Creacion], \r\n" +
                "            T.FechaCreacion AS [Factura_Terceros_Linea.Fecha_Creacion], \r\n" +
                "            T.UsrModificacion AS [Factura_Terceros_Linea.Usr_Modificacion], \r\n" +
                "            T.FechaModificacion AS [Factura_Terceros_Linea.Fecha_Modificacion], \r\n" +
                "            T.RowVersion AS [Factura_Terceros_Linea.Row_Version], \r\n" +
                "            T.Dato1 AS [Factura_Terceros_Linea.Dato1], \r\n" +
                "            T.Dato2 AS [Factura_Terceros_Linea.Dato2], \r\n" +
                "            T.Dato3 AS [Factura_Terceros_Linea.Dato3], \r\n" +
                "            T.Dato4 AS [Factura_Terceros_Linea.Dato4], \r\n" +
                "            T.Dato5 AS [Factura_Terceros_Linea.Dato5], \r\n" +
                "            T.Dato6 AS [Factura_Terceros_Linea.Dato6], \r\n" +
                "            True AS _from0\r\n" +
                "        FROM MileLioEntities.FacturaTercerosLineaSet AS T\r\n" +
                "    ) AS T1");
        }
        
        private System.Collections.Generic.KeyValuePair<string, string> GetView63() {
            return new System.Collections.Generic.KeyValuePair<string, string>("MileLioModelStoreContainer.Falla_Mercaderia",
                "\r\n    SELECT VALUE -- Constructing Falla_Mercaderia\r\n" +
                "        [MileLioModel.Store.Falla_Mercaderia](" +
                "T1.[Falla_Mercaderia.ID_Falla_SKU], T1.[Falla_Mercaderia.Falla], T1.[Falla_Mercaderia.Descripcion], " +
                "T1.[Falla_Mercaderia.ID_TIPO_FALLA], T1.[Falla_Mercaderia.Usr_Creacion], T1.[Falla_Mercaderia.Fecha_Creacion], " +
                "T1.[Falla_Mercaderia.Usr_Modificacion], T1.[Falla_Mercaderia.Fecha_Modificacion], T1.[Falla_Mercaderia.Row_Version], " +
                "T1.[Falla_Mercaderia.Dato1], T1.[Falla_Mercaderia.Dato2], T1.[Falla_Mercaderia.Dato3], " +
                "T1.[Falla_Mercaderia.Dato4], T1.[Falla_Mercaderia.Dato5], T1.[Falla_Mercaderia.Dato6], " +
                "T1.[Falla_Mercaderia.Borrado])\r\n" +
                "    FROM (\r\n" +
                "        SELECT \r\n" +
                "            T.IDFallaSKU AS [Falla_Mercaderia.ID_Falla_SKU], \r\n" +
                "            T.Falla AS [Falla_Mercaderia.Falla], \r\n" +
                "            T.Descripcion AS [Falla_Mercaderia.Descripcion], \r\n" +
                "            T.IDTipoFalla AS [Falla_Mercaderia.ID_TIPO_FALLA], \r\n" +
                "            T.UsrCreacion AS [Falla_Mercaderia.Usr_Creacion], \r\n" +
                "            T.FechaCreacion AS [Falla_Mercaderia.Fecha_Creacion], \r\n" +
                "            T.UsrModificacion AS [Falla_Mercaderia.Usr_Modificacion], \r\n" +
                "            T.FechaModificacion AS [Falla_Mercaderia.Fecha_Modificacion], \r\n" +
                "            T.RowVersion AS [Falla_Mercaderia.Row_Version], \r\n" +
                "            T.Dato1 AS [Falla_Mercaderia.Dato1], \r\n" +
                "            T.Dato2 AS [Falla_Mercaderia.Dato2], \r\n" +
                "            T.Dato3 AS [Falla_Mercaderia.Dato3], \r\n" +
                "            T.Dato4 AS [Falla_Mercaderia.Dato4], \r\n" +
                "            T.Dato5 AS [Falla_Mercaderia.Dato5], \r\n" +
                "            T.Dato6 AS [Falla_Mercaderia.Dato6], \r\n" +
                "            T.Borrado AS [Falla_Mercaderia.Borrado], \r\n" +
                "            True AS _from0\r\n" +
                "        FROM MileLioEntities.FallaMercaderiaSet AS T\r\n" +
                "    ) AS T1");
        }
        
        private System.Collections.Generic.KeyValuePair<string, string> GetView64() {
            return new System.Collections.Generic.KeyValuePair<string, string>("MileLioModelStoreContainer.Fidelizacion_Cliente",
                "\r\n    SELECT VALUE -- Constructing Fidelizacion_Cliente\r\n" +
                "        [MileLioModel.Store.Fidelizacion_Cliente](" +
                "T1.[Fidelizacion_Cliente.ID_Fidelizacion_Cliente], T1.[Fidelizacion_Cliente.Numero], T1.[Fidelizacion_Cliente.Puntos], " +
                "T1.[Fidelizacion_Cliente.ID_Cliente], T1.[Fidelizacion_Cliente.ID_Tarjeta_Fidelizacion], " +
                "T1.[Fidelizacion_Cliente.Usr_Creacion], T1.[Fidelizacion_Cliente.Fecha_Creacion], " +
                "T1.[Fidelizacion_Cliente.Usr_Modificacion], T1.[Fidelizacion_Cliente.Fecha_Modificacion], " +
                "T1.[Fidelizacion_Cliente.Row_Version], T1.[Fidelizacion_Cliente.Dato1], T1.[Fidelizacion_Cliente.Dato2], " +
                "T1.[Fidelizacion_Cliente.Dato3], T1.[Fidelizacion_Cliente.Dato4], T1.[Fidelizacion_Cliente.Dato5], " +
                "T1.[Fidelizacion_Cliente.Dato6], T1.[Fidelizacion_Cliente.Borrado])\r\n" +
                "    FROM (\r\n" +
                "        SELECT \r\n" +
                "            T.IDFidelizacionCliente AS [Fidelizacion_Cliente.ID_Fidelizacion_Cliente], \r\n" +
                "            T.Numero AS [Fidelizacion_Cliente.Numero], \r\n" +
                "            T.Puntos AS [Fidelizacion_Cliente.Puntos], \r\n" +
                "            T.IDClienteRetail AS [Fidelizacion_Cliente.ID_Cliente], \r\n" +
                "            T.IDTarjetaFidelizacion AS [Fidelizacion_Cliente.ID_Tarjeta_Fidelizacion], \r\n" +
                "            T.UsrCreacion AS [Fidelizacion_Cliente.Usr_Creacion], \r\n" +
                "            T.FechaCreacion AS [Fidelizacion_Cliente.Fecha_Creacion], \r\n" +
                "            T.UsrModificacion AS [Fidelizacion_Cliente.Usr_Modificacion], \r\n" +
                "            T.FechaModificacion AS [Fidelizacion_Cliente.Fecha_Modificacion], \r\n" +
                "            T.RowVersion AS [Fidelizacion_Cliente.Row_Version], \r\n" +
                "            T.Dato1 AS [Fidelizacion_Cliente.Dato1], \r\n" +
                "            T.Dato2 AS [Fidelizacion_Cliente.Dato2], \r\n" +
                "            T.Dato3 AS [Fidelizacion_Cliente.Dato3], \r\n" +
                "            T.Dato4 AS [Fidelizacion_Cliente.Dato4], \r\n" +
                "            T.Dato5 AS [Fidelizacion_Cliente.Dato5], \r\n" +
                "            T.Dato6 AS [Fidelizacion_Cliente.Dato6], \r\n" +
                "            T.Borrado AS [Fidelizacion_Cliente.Borrado], \r\n" +
                "            True AS _from0\r\n" +
                "        FROM MileLioEntities.FidelizacionClienteSet AS T\r\n" +
                "    ) AS T1");
        }
        
        private System.Collections.Generic.KeyValuePair<string, string> GetView65() {
            return new System.Collections.Generic.KeyValuePair<string, string>("MileLioModelStoreContainer.Financiera",
                "\r\n    SELECT VALUE -- Constructing Financiera\r\n" +
                "        [MileLioModel.Store.Financiera](" +
                "T1.[Financiera.ID_Financiera], T1.Financiera_Codigo, T1.Financiera_Nombre, T1.[Financiera.Usr_Creacion], " +
                "T1.[Financiera.Fecha_Creacion], T1.[Financiera.Usr_Modificacion], T1.[Financiera.Fecha_Modificacion], " +
                "T1.[Financiera.Row_Version], T1.Financiera_Dato1, T1.Financiera_Dato2, T1.Financiera_Dato3, " +
                "T1.Financiera_Dato4, T1.Financiera_Dato5, T1.Financiera_Dato6)\r\n" +
                "    FROM (\r\n" +
                "        SELECT \r\n" +
                "            T.IDFinanciera AS [Financiera.ID_Financiera], \r\n" +
                "            T.Codigo AS Financiera_Codigo, \r\n" +
                "            T.Nombre AS Financiera_Nombre, \r\n" +
                "            T.UsrCreacion AS [Financiera.Usr_Creacion], \r\n" +
                "            T.FechaCreacion AS [Financiera.Fecha_Creacion], \r\n" +
                "            T.UsrModificacion AS [Financiera.Usr_Modificacion], \r\n" +
                "            T.FechaModificacion AS [Financiera.Fecha_Modificacion], \r\n" +
                "            T.RowVersion AS [Financiera.Row_Version], \r\n" +
                "            T.Dato1 AS Financiera_Dato1, \r\n" +
                "            T.Dato2 AS Financiera_Dato2, \r\n" +
                "            T.Dato3 AS Financiera_Dato3, \r\n" +
                "            T.Dato4 AS Financiera_Dato4, \r\n" +
                "            T.Dato5 AS Financiera_Dato5, \r\n" +
                "            T.Dato6 AS Financiera_Dato6, \r\n" +
                "            True AS _from0\r\n" +
                "        FROM MileLioEntities.FinancieraSet AS T\r\n" +
                "    ) AS T1");
        }
        
        private System.Collections.Generic.KeyValuePair<string, string> GetView66() {
            return new System.Collections.Generic.KeyValuePair<string, string>("MileLioModelStoreContainer.Funcion",
                "\r\n    SELECT VALUE -- Constructing Funcion\r\n" +
                "        [MileLioModel.Store.Funcion](" +
                "T1.[Funcion.ID_Funcion], T1.Funcion_Nombre, T1.Funcion_Descripcion, T1.[Funcion.Tipo_Funcion], " +
                "T1.[Funcion.ID_Funcion_Agrupador], T1.[Funcion.Usr_Creacion], T1.[Funcion.Fecha_Creacion], " +
                "T1.[Funcion.Usr_Modificacion], T1.[Funcion.Fecha_Modificacion], T1.[Funcion.Row_Version], " +
                "T1.Funcion_Dato1, T1.Funcion_Dato2, T1.Funcion_Dato3, T1.Funcion_Dato4, T1.Funcion_Dato5, T1.Funcion_Dato6)\r\n" +
                "    FROM (\r\n" +
                "        SELECT \r\n" +
                "            T.IDFuncion AS [Funcion.ID_Funcion], \r\n" +
                "            T.Nombre AS Funcion_Nombre, \r\n" +
                "            T.Descripcion AS Funcion_Descripcion, \r\n" +
                "            T.tTipoFuncion AS [Funcion.Tipo_Funcion], \r\n" +
                "            T.IDFuncionAgrupador AS [Funcion.ID_Funcion_Agrupador], \r\n" +
                "            T.UsrCreacion AS [Funcion.Usr_Creacion], \r\n" +
                "            T.FechaCreacion AS [Funcion.Fecha_Creacion], \r\n" +
                "            T.UsrModificacion AS [Funcion.Usr_Modificacion], \r\n" +
                "            T.FechaModificacion AS [Funcion.Fecha_Modificacion], \r\n" +
                "            T.RowVersion AS [Funcion.Row_Version], \r\n" +
                "            T.Dato1 AS Funcion_Dato1, \r\n" +
                "            T.Dato2 AS Funcion_Dato2, \r\n" +
                "            T.Dato3 AS Funcion_Dato3, \r\n" +
                "            T.Dato4 AS Funcion_Dato4, \r\n" +
                "            T.Dato5 AS Funcion_Dato5, \r\n" +
                "            T.Dato6 AS Funcion_Dato6, \r\n" +
                "            True AS _from0\r\n" +
                "        FROM MileLioEntities.FuncionSet AS T\r\n" +
                "    ) AS T1");
        }
    }
}
