/*
 * Adapts the abstract fiscal-printer operations of ImpresoraFiscalWrappper to a HasarTick instance
 * opened in the constructor, turning each domain enum into the letter or digit code that the
 * matching HasarTick call takes. Every printer call goes through the one impr field, so this
 * object owns that connection until Dispose releases it. A document is opened with AbrirDocumento
 * or AbrirDocumentoNoFiscal, then filled with customer data, items, discounts and payments, and
 * then closed with the close call that matches how it was opened. The conversion helpers throw
 * ErrorDeProgramacionException for enum values they have no code for, before the printer call is
 * made.
 */
using System;
using hfl.argentina.HasarImpresoraFiscalRG3561;
using hfl.argentina.Hasar_Funcs;
using MileLio.Commons.Exceptions;
using Hasar;

namespace MileLio.ImpresionFiscal
{
    public class H715Wrapper : ImpresoraFiscalWrappper
    {
        /// <summary>
        /// Printer connection shared by every method; it is created in the constructor and released
        /// only by Dispose.
        /// </summary>
        private HasarTick impr;

        /// <summary>
        /// Fixed display argument passed unchanged to every text, item, discount and payment call.
        /// </summary>
        private string Display = "0";
        /// <summary>
        /// Fixed internal-tax value sent with every line item and with every return or recharge.
        /// </summary>
        private string impuestosInternos = "0.0";
        /// <summary>
        /// Cache for GetPrinterVersion; "0" means the printer has not been queried yet.
        /// </summary>
        private string printerVersion = "0";
        /// <summary>
        /// Kept only so that InicializarTrailer can pass it back to the printer.
        /// </summary>
        private string printerModelo;

        public H715Wrapper(string printerPuerto, string printerModelo)
            :base(null, printerPuerto)
        {
            // The base constructor gets null as its first argument and the port, while the printer
            // instance itself is opened here on the same port with the value 9600.
            impr = HasarTick.OpenInstance(printerPuerto, 9600); this.printerModelo = printerModelo;
        }

        public override void CancelarDocumentoAbierto()
        {
            // Delegates entirely to Sincro on the printer; no document type is needed.
            impr.Sincro();
        }

        /// <summary>
        /// Writes the lines to consecutive header/trailer slots, starting at primerLinea. Lines
        /// that would go past maxLinea are dropped, and an empty list writes nothing.
        /// </summary>
        private void SetHeaderFooter(System.Collections.Generic.List<string> headerFooter, short primerLinea, short maxLinea)
        {
            short numeroLinea = primerLinea;
            foreach (string linea in headerFooter)
            {
                // The bound check stops the loop at the first line that does not fit, so later
                // lines are never sent either.
                if (numeroLinea <= maxLinea)
                    impr.SetHeaderTrailer(numeroLinea, linea);
                else
                    break;
                numeroLinea++;
            }
        }

        public override void InicializarTrailer()
        { impr.InicializarTrailer(printerModelo); }

        /// <summary>
        /// The route chosen here must match the one in CerrarDocumento for the same type, or the
        /// printer gets a close for a document kind that is not open.
        /// </summary>
        public override void AbrirDocumento(TiposComprobante tipoComprobante)
        {
            switch (tipoComprobante)
            {
                // All six credit-note types go out as DNFH documents and not as fiscal receipts.
                case TiposComprobante.NOTA_CREDITO_A:
                case TiposComprobante.NOTA_CREDITO_B:
                case TiposComprobante.NOTA_CREDITO_C:
                case TiposComprobante.TIQUE_NOTA_CREDITO_A:
                case TiposComprobante.TIQUE_NOTA_CREDITO_B:
                case TiposComprobante.TIQUE_NOTA_CREDITO_C:
                    impr.OpenDNFH(ConvertTipoComprobante(tipoComprobante), "T");
                    break;
                case TiposComprobante.GENERICO_NOFIS:
                    impr.OpenNonFiscalReceipt();
                    break;
                default:
                    // Any type not handled above goes through ConvertTipoComprobante, which throws
                    // if the type has no code.
                    impr.OpenFiscalReceipt(ConvertTipoComprobante(tipoComprobante), "T");
                    break;
            }
        }

        public override void CargarNroFacturaOriginal(string serieNro)
        {
            impr.SetEmbarkNumber("1", serieNro);
        }

        /// <summary>
        /// Only RESPONSABLE_INSCRIPTO gets category "I"; every other responsibility, including
        /// unknown ones, is sent as "C". The document type conversion throws for an unmapped value
        /// before anything is sent.
        /// </summary>
        public override void CargarDatosCliente(string RazonSocial, string NumeroDocumento, TiposDeResponsabilidadesCliente ResponsabilidadIVA, TiposDeDocumentoCliente TipoDocumento, string Domicilio)
        {
            var defaultTipoDocConsFinal = ConvertTipoDocumentoCliente(TipoDocumento);
            var defaultCategoriaConsFinal = (ResponsabilidadIVA == TiposDeResponsabilidadesCliente.RESPONSABLE_INSCRIPTO) ? "I" : "C";
            impr.SetCustomerData(RazonSocial, NumeroDocumento, defaultCategoriaConsFinal, defaultTipoDocConsFinal, Domicilio);
        }

        /// <summary>
        /// Mirrors the three routes of AbrirDocumento, so callers must pass the same
        /// tipoComprobante they opened with.
        /// </summary>
        public override void CerrarDocumento(TiposComprobante tipoComprobante)
        {
            switch (tipoComprobante)
            {
                case TiposComprobante.NOTA_CREDITO_A:
                case TiposComprobante.NOTA_CREDITO_B:
                case TiposComprobante.NOTA_CREDITO_C:
                case TiposComprobante.TIQUE_NOTA_CREDITO_A:
                case TiposComprobante.TIQUE_NOTA_CREDITO_B:
                case TiposComprobante.TIQUE_NOTA_CREDITO_C:
                    impr.CloseDNFH();
                    break;
                case TiposComprobante.GENERICO_NOFIS:
                    impr.CloseNonFiscalReceipt();
                    break;
                default:
                    impr.CloseFiscalReceipt();
                    break;
            }
        }

        public override void Dispose()
        {
            impr.Dispose();
        }
        /// <summary>
        /// Trailer slots run from 11 (0x0B) to 20 (0x14), so at most ten lines are kept; e.g. a
        /// 12-line footer fills slots 11 to 20 and its last two lines are dropped.
        /// </summary>
        public override void SetTrailer(System.Collections.Generic.List<string> footer)
        {
            SetHeaderFooter(footer, 0x0B, 0x14);
        }
        public override void ImprimirTextoFiscal(hfl.argentina.Hasar_Funcs.AtributosDeTexto atributoTextoParaItems, string texto)
        {
            // Only the double-width flag of the attributes is used; centering is ignored for
            // fiscal text.
            impr.PrintFiscalText(texto, Display, atributoTextoParaItems.getDobleAncho());
        }

        public override void ImprimirItem(string Descripcion, double Cantidad, double PrecioUnitario, double AlicuotaIVA, ModosDeMonto OperacionMonto, ModosDePrecio ModoBaseTotal, string CodigoProducto)
        {
            impr.PrintLineItem(Descripcion, Cantidad, PrecioUnitario, AlicuotaIVA, ConvertModosDeMonto(OperacionMonto), impuestosInternos, Display, ConvertModosDePrecio(ModoBaseTotal));
        }

        public override void ImprimirDescuentoItem(string Descripcion, double monto, ModosDePrecio modosDePrecio)
        {
            // The amount mode is always PESOS ("m"), so a discount is never sent as a percentage
            // here.
            impr.LastItemDiscount(Descripcion, monto, ConvertModosDeMonto(ModosDeMonto.PESOS), Display, ConvertModosDePrecio(modosDePrecio));
        }

        public override void ImprimirBonificacionRecargosEnvases(string Descripcion, double Monto, double alicuotaIVA, ModosDePrecio modosDePrecio, string codigoInterno, TiposDeOperacionesGlobalesIVA tiposDeOperacionesGlobalesIVA)
        {

            // The operation code argument is evaluated before the envase code argument, so an
            // unmapped operation type throws before the envase mapping, which never throws, is
            // reached.
            impr.ReturnRecharge(
                        Descripcion,
                        Monto,
                        alicuotaIVA,
                        ConvertTipoOPeracionesGlobalesATipoOperacion(tiposDeOperacionesGlobalesIVA),
                        impuestosInternos,
                        Display,
                        ConvertModosDePrecio(modosDePrecio),
                        ConvertTipoOPeracionesGlobalesATipoDescuentoEnvasas(tiposDeOperacionesGlobalesIVA));

        }

        public override void ImpimirDtoGeneralAjuste(string Descripcion, double Monto, ModosDePrecio modosDePrecio)
        {
            // Like the item discount, the general discount is always sent in PESOS mode.
            impr.GeneralDiscount(Descripcion, Monto, ConvertModosDeMonto(ModosDeMonto.PESOS), Display, ConvertModosDePrecio(modosDePrecio));
        }

        public override int MAX_TOTAL_TENDER_LINES
        {
            get
            {
                // Reports a limit of four payment lines to the base class.
                return 0x04;
            }
        }

        public override void ImprimirPago(string descripcion, double monto, ModosDePago modosDePago)
        {
            impr.TotalTender(descripcion, monto, ConvertModosDePago(modosDePago), Display);
        }

        public override System.Tuple<bool, StatusResponse> StatusRequest()
        {
            return impr.StatusRequest();
        }
        /// <summary>
        /// Only GENERICO_NOFIS opens a plain non-fiscal receipt; every other type is opened as a
        /// DNFH, so a type without a code throws in ConvertTipoComprobante.
        /// </summary>
        public override void AbrirDocumentoNoFiscal(hfl.argentina.HasarImpresoraFiscalRG3561.TiposComprobante tipoComprobante)
        {
            switch (tipoComprobante)
            {

                case hfl.argentina.HasarImpresoraFiscalRG3561.TiposComprobante.GENERICO_NOFIS:
                    impr.OpenNonFiscalReceipt();
                    break;
                default:
                    impr.OpenDNFH(ConvertTipoComprobante(tipoComprobante), "T");
                    break;
            }
        }

        public override void ImprimirTextoNoFiscal(string text, hfl.argentina.Hasar_Funcs.AtributosDeTexto tipoTexto)
        {
            impr.PrintNonFiscalText(text, Display, tipoTexto.getDobleAncho(), tipoTexto.getCentrado());
        }

        public override void CerrarDocumentoNoFiscal()
        {
            // Only the plain non-fiscal receipt close is issued here; the DNFH close is issued by
            // CerrarDocumento for credit-note types.
            impr.CloseNonFiscalReceipt();
        }

        /// <summary>
        /// Maps each document type to the letter the printer takes. The C variants share the B
        /// letters, e.g. FACTURA_C and TIQUE_FACTURA_C both give "B", and NOTA_CREDITO_C gives "S"
        /// as NOTA_CREDITO_B does.
        /// </summary>
        private string ConvertTipoComprobante(TiposComprobante tipoComprobante)
        {
            switch (tipoComprobante)
            {
                case TiposComprobante.FACTURA_A:
                    return "A";
                case TiposComprobante.NOTA_CREDITO_A:
                    return "R";
                case TiposComprobante.FACTURA_B:
                    return "B";
                case TiposComprobante.NOTA_CREDITO_B:
                    return "S";
                case TiposComprobante.FACTURA_C:
                    return "B";
                case TiposComprobante.NOTA_CREDITO_C:
                    return "S";
                case TiposComprobante.TIQUE:
                    return "T";
                case TiposComprobante.TIQUE_FACTURA_A:
                    return "A";
                case TiposComprobante.TIQUE_FACTURA_B:
                    return "B";
                case TiposComprobante.TIQUE_FACTURA_C:
                    return "B";
                case TiposComprobante.TIQUE_NOTA_DEBITO_A:
                    return "D";
                case TiposComprobante.TIQUE_NOTA_DEBITO_B:
                    return "E";
                case TiposComprobante.TIQUE_NOTA_DEBITO_C:
                    return "E";
                case TiposComprobante.TIQUE_NOTA_CREDITO_A:
                    return "R";
                case TiposComprobante.TIQUE_NOTA_CREDITO_B:
                    return "S";
                case TiposComprobante.TIQUE_NOTA_CREDITO_C:
                    return "S";
                case TiposComprobante.GENERICO_NOFIS:
                    // Generic non-fiscal documents are routed to OpenNonFiscalReceipt by the
                    // callers, so reaching this case means a caller skipped that routing.
                    throw new ErrorDeProgramacionException("Para comprobantes genéricos se debería haber llamado a OpenNonFiscalReceipt");
                default:
                    throw new ErrorDeProgramacionException("No se pudo convertir el tipo de comprobante " + tipoComprobante + " para la impresora fiscal 715");
            }
        }

        private string ConvertTipoDocumentoCliente(TiposDeDocumentoCliente tipoDocumento)
        {
            switch (tipoDocumento)
            {
                case TiposDeDocumentoCliente.CUIT:
                    return "4";
                case TiposDeDocumentoCliente.LE:
                    return "L";
                case TiposDeDocumentoCliente.CEDULA_DE_IDENTIDAD:
                    return "C";
                case TiposDeDocumentoCliente.LC:
                    return "2";
                case TiposDeDocumentoCliente.LE_EXTRANJERO_PASAPORTE:
                    return "1";
                case TiposDeDocumentoCliente.DNI:
                    return "0";
                case TiposDeDocumentoCliente.NINGUNO:
                    // NINGUNO is sent as a single space and not as an empty string.
                    return " ";
                case TiposDeDocumentoCliente.OTRO:
                    return "3";
                default:
                    throw new ErrorDeProgramacionException("No se pudo convertir el tipo de documento " + tipoDocumento + " para la impresora fiscal 715");
            }
        }

        private string ConvertModosDeMonto(ModosDeMonto operacionMonto)
        {
            switch (operacionMonto)
            {
                case ModosDeMonto.PESOS:
                    return "m";
                case ModosDeMonto.PORCENTAJE:
                    return "M";
                default:
                    throw new ErrorDeProgramacionException("No se pudo convertir el ModosDeMonto " + operacionMonto + " para la impresora fiscal 715");
            }
        }

        private string ConvertModosDePrecio(ModosDePrecio ModoBaseTotal)
        {
            switch (ModoBaseTotal)
            {
                case ModosDePrecio.BASE:
                    return "B";
                case ModosDePrecio.TOTAL:
                    return "T";
                default:
                    throw new ErrorDeProgramacionException("No se pudo convertir el ModosDePrecio " + ModoBaseTotal + " para la impresora fiscal 715");
            }
        }

        /// <summary>
        /// Bonificaciones and the gravado/exento envase discount map to "m", recargos map to "M",
        /// and any other operation type throws.
        /// </summary>
        private string ConvertTipoOPeracionesGlobalesATipoOperacion(TiposDeOperacionesGlobalesIVA tiposDeOperacionesGlobalesIVA)
        {
            switch (tiposDeOperacionesGlobalesIVA)
            {
                case TiposDeOperacionesGlobalesIVA.BONIFICACION_EXENTO_ENVASE:
                case TiposDeOperacionesGlobalesIVA.BONIFICACION_GRAVADO_ENVASE:
                case TiposDeOperacionesGlobalesIVA.DESCUENTO_GRAVADO_EXENTO_ENVASE:
                    return "m";
                case TiposDeOperacionesGlobalesIVA.RECARGO_EXTENTO_ENVASE:
                case TiposDeOperacionesGlobalesIVA.RECARGO_GRAVADO_ENVASE:
                    return "M";
                default:
                    throw new ErrorDeProgramacionException("No se pudo convertir el TiposDeOperacionesGlobalesIVA " + tiposDeOperacionesGlobalesIVA + " para la impresora fiscal 715");
            }
        }

        /// <summary>
        /// Only DESCUENTO_GRAVADO_EXENTO_ENVASE gives "O"; every other value, mapped or not, falls
        /// back to "B" without throwing.
        /// </summary>
        private string ConvertTipoOPeracionesGlobalesATipoDescuentoEnvasas(TiposDeOperacionesGlobalesIVA tiposDeOperacionesGlobalesIVA)
        {
            switch (tiposDeOperacionesGlobalesIVA)
            {
                case TiposDeOperacionesGlobalesIVA.DESCUENTO_GRAVADO_EXENTO_ENVASE:
                    return "O";
                default:
                    return "B";
            }
        }

        private string ConvertModosDePago(ModosDePago modosDePago)
        {
            switch (modosDePago)
            {
                case ModosDePago.EXCEDENTE_EN_PESOS:
                    return "C";
                case ModosDePago.EN_PESOS:
                    return "T";
                default:
                    throw new ErrorDeProgramacionException("No se pudo convertir el ModosDePago " + modosDePago + " para la impresora fiscal 715");
            }
        }

        internal override void RealizarCierre(hfl.argentina.HasarImpresoraFiscalRG3561.TipoReporte tipoReporte)
        { impr.DailyClose(tipoReporte == TipoReporte.CIERRE_Z ? "Z" : "X"); }

        internal override InitDataResponse GetInitData()
        { return impr.GetInitData(); }

        internal override string GetPrinterVersion()
        {
            // Queries the printer only while the cache still holds "0"; later calls return the
            // stored value. If the printer itself answers "0", it is queried again on every call.
            if (this.printerVersion == "0")
                 this.printerVersion = impr.GetPrinterVersion();
            return this.printerVersion;
        }

        internal override DateTime? GetDateTime()
        { return impr.GetDateTime(); }

        internal override void ReportarZetasPorFecha(DateTime desde, DateTime hasta, bool datosGlobales)
        { impr.DailyCloseByDate(desde, hasta, datosGlobales); }

        internal override void ReportarZetasPorNumero(short zInicial, short zFinal, bool datosGlobales)
        { impr.DailyCloseByNumber(zInicial, zFinal, datosGlobales); }

        internal override void ImprimirUltimoDocumento()
        { throw new BusinessException("Esta impresora no implementa la funcionalidad de Reimprimir el Ultimo Documento.", ExceptionType.MILELIO_EXCEPTION_CANT_REIMPRIMIR_ULTIMO_DOCUMENTO); }

        internal override int? GetCierresZDisponibles_HistoryCapacity()
        { return impr.HistoryCapacity(); }

        /// <summary>
        /// Sends the controller setting "8" with value "N". If that fails, a new exception is
        /// thrown that adds the required fiscal version 3.02 and the version now reported by the
        /// printer to the original message.
        /// </summary>
        internal override void ConfigureForNotSelfPrint()
        {
            try
            {
                impr.ConfigureControllerByOne("8", "N");
            }
            catch (Exception ex)
            {
                // This second call to the printer is made inside the catch, so if it also fails,
                // its exception is the one that leaves this method.
                var versionFiscalActual = impr.GetPrinterVersion();
                throw new Exception(ex.Message + "\nVersión Fiscal Requerida: 3.02.\nVersión Fiscal Actual: " + versionFiscalActual);
            }
        }

        /// <summary>
        /// Always reports that this printer is not a 2G model.
        /// </summary>
        internal override bool EsImpresora2G()
        { return false; }

        internal override void CargarCodigoBarras(string codigo)
        { }
    }
}
