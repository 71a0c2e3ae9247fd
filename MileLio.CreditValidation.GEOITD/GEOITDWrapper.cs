/*
 * Connects the point of sale to a GeoITD card payment web service. It maps MileLio card and
 * currency codes to the service's codes and opens, confirms, voids, refunds and cancels card
 * transactions, polling the service until the PIN pad reports a result. Each operation starts a
 * BackgroundWorker whose DoWork handler makes the blocking service calls while a
 * ValidacionFinancieraPopup is shown modally, and RunWorkerCompleted closes the popup. The worker
 * passes its outcome back through instance fields that the calling method reads once ShowDialog
 * returns. A sale needs ReadCard first, which opens the transaction and returns its id, then
 * DoQuery to confirm it.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Threading;
using MileLio.Commons.CreditValidations;
using System.Security.Cryptography;
using MileLio.Commons.Utils;
using MileLio.Commons.Interfaces;
using MileLio.Commons.Exceptions.CreditValidation;
using MileLio.Commons.Exceptions;
using System.Windows.Threading;
using Commons.GUI;
using System.Linq.Expressions;
using System.IO;
using System.Text.RegularExpressions;
using System.Windows;

namespace MileLio.CreditValidation.GEOITD
{
    /// <summary>
    /// GeoITD implementation of CreditValidator. Each entry point overwrites the shared operation
    /// fields (popup, parameters, responses) before its worker starts, so calls on one instance
    /// must not overlap.
    /// </summary>
    public class GEOITDWrapper : CreditValidator
    {
        /// <summary>
        /// Sent as both ClientAppId and UserId in the purchase, confirm, close-query, void and
        /// refund requests built here.
        /// </summary>
        private const string NRO_USUARIO = "01";
        /// <summary>
        /// Plan value sent in the purchase, confirm and refund requests.
        /// </summary>
        private const int NRO_PLAN = 0;
        private const string NRO_CAJA = "01";

        /// <summary>
        /// Created on first use by ReadCard, RealizarVenta or RealizarAnulacion and then reused for
        /// the life of the instance. The worker handlers call it from the background thread.
        /// </summary>
        private GEOITDReference.IPOSInterfaceService service = null;
        /// <summary>
        /// Kept from the constructor. It supplies Caja, Empresa and Sucursal for the requests, and
        /// the mapping rows that GenerateMapping reads.
        /// </summary>
        private CreditValidatorConfig configData;

        /// <summary>
        /// Operation parameters handed to the worker thread. The Realizar methods set this just
        /// before RunWorkerAsync, because the DoWork handlers receive no argument.
        /// </summary>
        private CreditValidatorParams creditValidatorParams;
        /// <summary>
        /// Request of the last transaction opened by GenerateTransaction. CancelTransaction copies
        /// Branch, ClientAppId, UserId and the timestamp from it, so a cancel needs ReadCard to
        /// have built it on this instance.
        /// </summary>
        private GEOITDReference.PurchaseRequest purchaseRequest;
        /// <summary>
        /// Response of the opening purchase call. ReadCard returns its TransactionId.
        /// </summary>
        private GEOITDReference.PurchaseResponse purchaseResponse;
        /// <summary>
        /// Latest status polled from the service. Worker threads write it, and the calling method
        /// reads it after ShowDialog returns.
        /// </summary>
        private GEOITDReference.PurchaseQueryResponse purchaseQueryResponse;

        /// <summary>
        /// Static, so every instance shares this slot. Each entry point replaces it with a fresh
        /// worker that has its own DoWork handler.
        /// </summary>
        private static BackgroundWorker _backgroundWorker = null;
        /// <summary>
        /// Modal popup of the current operation. RunWorkerCompleted sets its DialogResult, which
        /// becomes the value ShowDialog returns to the entry points.
        /// </summary>
        private ValidacionFinancieraPopup mensaje;
        /// <summary>
        /// Loop flag of ReadCardTransaction, set when a poll returns code 12.
        /// </summary>
        private Boolean tarjetaLeidaOKGeoITDOK;

        private CreditValidatorResult result;

        /// <summary>
        /// Message of the last exception raised by a worker. RunWorkerCompleted stores it, and it
        /// becomes Respuesta when an operation is not approved.
        /// </summary>
        private string mensajeErrorWorker = "";

        /// <summary>
        /// Maps the MileLio currency code to the external code, both in upper case.
        /// </summary>
        public Dictionary<string, string> MapeoMonedasKey { get; set; }
        /// <summary>
        /// Maps the external currency code to the MileLio code, the reverse of MapeoMonedasKey.
        /// </summary>
        public Dictionary<string, string> MapeoMonedasValue { get; set; }
        /// <summary>
        /// Maps the external card code to the MileLio card code. ReadCard uses it to translate the
        /// issuer the service reports.
        /// </summary>
        public Dictionary<string, string> MapeoTarjetasCreditoValue { get; set; }
        /// <summary>
        /// Maps the MileLio card code to the external card code. It is used for logging and by
        /// CheckCierreLote to find the acquirer number.
        /// </summary>
        public Dictionary<string, string> MapeoTarjetasCreditoKey { get; set; }
        
        /// <summary>
        /// Rejects a configuration without Sucursal, because Sucursal is sent as Branch and
        /// returned as CodComercio. configData must be stored before GenerateMapping runs, since
        /// the mapping reads its ListaMapeos.
        /// </summary>
        public GEOITDWrapper(CreditValidatorConfig config) : base(config)
        {
            if (StringUtils.IsNullOrWhiteSpace(config.Sucursal))
                throw new BusinessException("No está configurado el código de validación T.C. para la Sucursal (Código de Comercio). Comuníquese con el administrador del sistema", ExceptionType.Error);

            this.configData = config;
            GenerateMapping();
        }
        
        /// <summary>
        /// Rebuilds all four maps from the configured rows. Both codes are trimmed and upper-cased.
        /// Rows with a blank MileLio code are skipped, while a blank external code is kept as an
        /// empty string. Example: a card row with MileLio ' t1 ' and external '07' gives Key['T1']
        /// = '07' and Value['07'] = 'T1'. A second card row with external '07' raises a
        /// BusinessException warning that names both MileLio codes. A repeated MileLio code makes
        /// Dictionary.Add throw ArgumentException.
        /// </summary>
        protected override void GenerateMapping()
        {
          
            MapeoMonedasKey = new Dictionary<string, string>();
            MapeoMonedasValue = new Dictionary<string, string>();
            MapeoTarjetasCreditoKey = new Dictionary<string, string>();
            MapeoTarjetasCreditoValue = new Dictionary<string, string>();

            string externo, milelio;
            foreach (IMapeoCodigosSistema row in this.configData.ListaMapeos){
                externo = StringUtils.TrimOrEmpty(row.CodigoExterno).ToUpper();
                milelio = StringUtils.TrimOrEmpty(row.CodigoMileLio).ToUpper();

                if (!StringUtils.IsNullOrWhiteSpace(milelio)){
                    if (row.Entidad == MapeCodigosSistemaTipoEntidad.Tarjeta){
                        // The Key entry is added before the duplicate check, so when the check
                        // throws, the Key map already holds this row. The exception still ends the
                        // mapping.
                        MapeoTarjetasCreditoKey.Add(milelio.ToUpper(), externo);
                        if (MapeoTarjetasCreditoValue.ContainsKey(externo))
                            throw new BusinessException(StringUtils.FormatString("El código {0} de la tarjeta {1} se encuentra repetido con el de {2}.",
                                        externo, milelio, MapeoTarjetasCreditoValue[externo]), ExceptionType.Warning);
                                
                        MapeoTarjetasCreditoValue.Add(externo, milelio.ToUpper());
                    }
                    // Rows of any other entity type match neither branch and are ignored.
                    if (row.Entidad == MapeCodigosSistemaTipoEntidad.Moneda) {
                        MapeoMonedasKey.Add(milelio.ToUpper(), externo);
                        if (MapeoMonedasValue.ContainsKey(externo))
                            throw new BusinessException(StringUtils.FormatString("El codigo {0} de la moneda {1} ya es utilizado para la moneda {2}",
                                        externo, milelio, MapeoMonedasValue[externo]), ExceptionType.Warning);

                        MapeoMonedasValue.Add(externo, milelio.ToUpper());
                    }
                } 
            }
        }


        /// <summary>
        /// Translates a MileLio currency to the service's code. The input is upper-cased but not
        /// trimmed. An unmapped code raises CreditValidationException; in DoQuery this happens
        /// while the log header is built, before any service call.
        /// </summary>
        private string ConvertFromMonedaMilelio(string MileLioMonedaCode)
        {
            string str = MileLioMonedaCode.ToUpper();
            if (this.MapeoMonedasKey.ContainsKey(str))
                return this.MapeoMonedasKey[str];
            else
                throw new CreditValidationException("Moneda " + MileLioMonedaCode + " no definida.");
        }


        /// <summary>
        /// Reverse card lookup by external code, upper-cased but not trimmed. ReadCard passes the
        /// issuer as text, so an issuer with no mapping row raises TarjetaCreditoNotFoundException.
        /// </summary>
        protected string ConvertToCodTarjetaMilelio(string idTarjeta)
        {
            string Id_Tarjeta = idTarjeta.ToUpper();
            if (this.MapeoTarjetasCreditoValue.ContainsKey(Id_Tarjeta))
                return this.MapeoTarjetasCreditoValue[Id_Tarjeta];
            else
                throw new TarjetaCreditoNotFoundException("Tarjeta Código: " + idTarjeta + "en GeoITD no definida en MileLio");
        }

        /// <summary>
        /// This lookup trims first and treats null as empty, so null and blank codes both end in
        /// TarjetaCreditoNotFoundException.
        /// </summary>
        protected string ConvertFromCodTarjetaMilelio(string codTarjetaMilelio)
        {
            codTarjetaMilelio = StringUtils.TrimOrEmpty(codTarjetaMilelio).ToUpper();
            if (this.MapeoTarjetasCreditoKey.ContainsKey(codTarjetaMilelio))
            {
                string codTarjetaExterno = this.MapeoTarjetasCreditoKey[codTarjetaMilelio];
                return codTarjetaExterno;
            }
            else
                throw new TarjetaCreditoNotFoundException("Código de Tarjeta:" + codTarjetaMilelio + " en MileLio no definido en GeoITD.");
        }

        /// <summary>
        /// Amounts go to the service as whole cents written as text. Math.Round on a decimal rounds
        /// half to even: 12.34 gives '1234', 12.345 becomes 1234.5 and then '1234', and 12.355
        /// becomes 1235.5 and then '1236'.
        /// </summary>
        private string GetNumberForGeoITDFormat(decimal amount)
        {
            return Math.Round((amount * 100), 0).ToString();
        }

        /// <summary>
        /// Both lifecycle hooks are empty; the operation methods create the service client on
        /// demand.
        /// </summary>
        protected override void InitComponent(CreditValidatorConfig config)
        {
        }
        protected override void ReleaseComponent()
        {
        }
        /// <summary>
        /// Performs no close on the service and only returns a fixed text for the caller to show.
        /// </summary>
        public override string DoCloseOfTransactions() { return "Realizar en la Terminal"; }


    

        #region DoQuery
        /// <summary>
        /// Opens a purchase and waits for the card to be read, so the card issuer and a
        /// TransactionId are known before the sale is confirmed. The worker generates the
        /// transaction, checks its state, then reads the card. The popup's DialogResult shows
        /// whether the worker ended without an exception. Any exception thrown inside the try,
        /// including an issuer with no mapping, ends in the catch, and the method returns null.
        /// </summary>
        public override CreditValidatorResult ReadCard( CreditValidatorParams param)
        {

           
            try
            {

                if (service == null)
                    service = new GEOITDReference.POSInterfaceServiceClient();

                mensaje = new ValidacionFinancieraPopup();

                // A new worker for each call; its handlers are attached to this worker only.
                _backgroundWorker = new BackgroundWorker();
                _backgroundWorker.WorkerReportsProgress = true;
                _backgroundWorker.RunWorkerCompleted += _backgroundWorker_RunWorkerCompleted;
                _backgroundWorker.DoWork += _backgroundWorker_DoWorkReadCard;
                _backgroundWorker.ProgressChanged += _backgroundWorker_ProgressChanged;
                _backgroundWorker.RunWorkerAsync();

                // ShowDialog blocks here until RunWorkerCompleted sets DialogResult. A value of
                // true means DoWork ended without an exception.
                if (mensaje.ShowDialog().Value)
                {
                    if (purchaseResponse != null && purchaseQueryResponse != null)
                    {
                        // The TransactionId returned here is the id that
                        // ConfirmPurchaseTransaction later sends when DoQuery runs a sale with it
                        // in CreditValidatorParams.TransactionId. EsDebito is set to true on this
                        // result.
                        return new CreditValidatorResult()
                        {
                            Aprobado = true,
                            TransactionId = this.purchaseResponse.TransactionId,
                            MileLioTarjetaCode = ConvertToCodTarjetaMilelio(this.purchaseQueryResponse.Issuer.ToString()), // Ver reemplazo de código de la tarjeta
                            EsDebito = true
                        };
                    }
                    else
                    {
                        this.result.ErrorInterno = true;
                        return this.result;
                    }
                }
                else
                {
                    // When a worker fails with an empty message, the generic GeoITD text is used
                    // instead.
                    if (StringUtils.IsNullOrWhiteSpace(mensajeErrorWorker))
                        mensajeErrorWorker = Messages.GEOITD_Error;

                    return new CreditValidatorResult() { ErrorInterno = true, Respuesta = mensajeErrorWorker };
                }
            }
            catch (Exception)
            {
               
            }

            return null;
        }

        /// <summary>
        /// Sends the opening purchase with NeedToReadCard set and fixed values: currency '858' and
        /// an amount of 100, which GetNumberForGeoITDFormat writes as '10000'. The sale's own
        /// amount and currency are sent later by ConfirmPurchaseTransaction. The request is kept in
        /// purchaseRequest for later cancels.
        /// </summary>
        private GEOITDReference.PurchaseResponse GenerateTransaction(GEOITDReference.IPOSInterfaceService service)
        {
            string Moneda = "858";
            decimal transactionAmount = 100;

            this.purchaseRequest = new GEOITDReference.PurchaseRequest()
            {
                PosID = configData.Caja,
                SystemId = configData.Empresa,
                Branch = configData.Sucursal,
                ClientAppId = NRO_USUARIO,
                UserId = NRO_USUARIO,
                TransactionDateTimeyyyyMMddHHmmssSSS = DateTime.Now.ToString("yyyyMMddHHmmss"),
                Plan = NRO_PLAN,
                Amount = GetNumberForGeoITDFormat(transactionAmount),
                Quotas = 1,
                Currency = Moneda,
                TaxRefund = 1,
                TaxableAmount = GetNumberForGeoITDFormat(transactionAmount),
                InvoiceAmount = GetNumberForGeoITDFormat(transactionAmount),
                NeedToReadCard = true
            };
            return service.processFinancialPurchase(this.purchaseRequest);
        }


        /// <summary>
        /// Polls the status every 1.5 s, at most 10 times (about 15 s), until code 12 arrives; code
        /// 999 throws at once. esAnulacion picks whether the ids come from the purchase response or
        /// from the refund response, so the unused one may be null. When the counter reaches 10,
        /// the transaction is cancelled using ids from the same source and a plain Exception is
        /// thrown, which the worker passes on to RunWorkerCompleted.
        /// </summary>
        private GEOITDReference.PurchaseQueryResponse ReadCardTransaction(GEOITDReference.PurchaseResponse purchaseResponse, GEOITDReference.PurchaseRefundResponse purchaseRefundResponse, Boolean esAnulacion)
        {
            GEOITDReference.PurchaseQueryRequest purchaseQueryRequest;

            if (esAnulacion)
                purchaseQueryRequest = new GEOITDReference.PurchaseQueryRequest()
                {
                    TransactionId = purchaseRefundResponse.TransactionId,
                    PosID = configData.Caja,
                    STransactionId = purchaseRefundResponse.STransactionId,
                    SystemId = configData.Empresa
                };
            else
                purchaseQueryRequest = new GEOITDReference.PurchaseQueryRequest()
                {
                    TransactionId = purchaseResponse.TransactionId,
                    PosID = configData.Caja,
                    STransactionId = purchaseResponse.STransactionId,
                    SystemId = configData.Empresa
                };

            GEOITDReference.PurchaseQueryResponse purchaseQueryResponse = new GEOITDReference.PurchaseQueryResponse();
            int contador = 0;
            this.tarjetaLeidaOKGeoITDOK = false;

            while (!tarjetaLeidaOKGeoITDOK && contador != 10)
            {
                Thread.Sleep(1500);

                purchaseQueryResponse = service.processFinancialPurchaseQuery(purchaseQueryRequest);
                
                if (purchaseQueryResponse.ResponseCode == 999)
                    throw new CreditValidationException(Messages.Transaction_ErrorAlProcesar);

                if (purchaseQueryResponse.ResponseCode == 12)
                    this.tarjetaLeidaOKGeoITDOK = true;

                contador++;
            }

            if (contador.Equals(10))
            {
                if (esAnulacion)
                    CancelTransaction(purchaseRefundResponse.TransactionId, this.configData, this.purchaseRequest);
                else
                    CancelTransaction(purchaseResponse.TransactionId, this.configData, this.purchaseRequest);

                throw new Exception();
            }

            return purchaseQueryResponse;
        }

        /// <summary>
        /// Sends the final amount and invoice data for the transaction in data.TransactionId.
        /// InvoiceNumber keeps only the digits of NroDGI, so 'A-001234' becomes '001234'. TaxRefund
        /// is 0 when the invoice has a RUT and 1 otherwise. Any ResponseCode other than 0 throws an
        /// Exception with the timeout message, which stops the worker before polling begins.
        /// </summary>
        private void ConfirmPurchaseTransaction(CreditValidatorParams data)
        {
            GEOITDReference.ConfirmPurchaseRequest confirmPurchaseRequest = new GEOITDReference.ConfirmPurchaseRequest()
            {
                PosID = configData.Caja,
                SystemId = configData.Empresa,
                Branch = configData.Sucursal,
                ClientAppId = NRO_USUARIO,
                UserId = NRO_USUARIO,
                TransactionDateTimeyyyyMMddHHmmssSSS = DateTime.Now.ToString("yyyyMMddHHmmss"),
                TransactionId = data.TransactionId,
                STransactionId = data.TransactionId.ToString(),
                Quotas = data.Cuotas,
                Plan = NRO_PLAN,
                Amount = GetNumberForGeoITDFormat(data.Monto),
                Currency = ConvertFromMonedaMilelio(data.MileLioMonedaCode),
                InvoiceNumber = Regex.Replace(data.NroDGI, @"\D", ""),
                TaxRefund = data.FacturaTieneRUT ? 0 : 1,
                TaxableAmount = GetNumberForGeoITDFormat(data.TotalFacturaSinIVA),
                InvoiceAmount = GetNumberForGeoITDFormat(data.TotalFacturaIVAInc)
            };

            GEOITDReference.ConfirmPurchaseResponse response = service.processConfirmFinancialPurchase(confirmPurchaseRequest);

            if (response.ResponseCode != 0)
                throw new Exception(Messages.Transaction_TiempoDeEsperaAgotado);
        }

        /// <summary>
        /// Polls every 1.5 s, with no cap on the number of polls, until the transaction ends. The
        /// checks run in this order: 999 cancels and throws; PosResponseCode 'CT' or 'EI' throws
        /// its own message; ResponseCode 0 with 'TO' throws the timeout message; any other
        /// ResponseCode 0 ends the loop. The cancel on 999 reuses purchaseRequest, so it depends on
        /// ReadCard having run on this instance.
        /// </summary>
        private GEOITDReference.PurchaseQueryResponse EndPurhaseTransaction(CreditValidatorParams data)
        {
            GEOITDReference.PurchaseQueryResponse purchaseQueryResponse = new GEOITDReference.PurchaseQueryResponse();

            Boolean isTransActionComplete = false;
            while (!isTransActionComplete)
            {
                Thread.Sleep(1500);

                GEOITDReference.PurchaseQueryRequest purchaseQueryRequest = new GEOITDReference.PurchaseQueryRequest()
                {
                    TransactionId = data.TransactionId,
                    PosID = configData.Caja,
                    STransactionId = data.TransactionId.ToString(),
                    SystemId = configData.Empresa
                };
                purchaseQueryResponse = service.processFinancialPurchaseQuery(purchaseQueryRequest);

                if (purchaseQueryResponse.ResponseCode == 999)
                {
                    CancelTransaction(data.TransactionId, configData, purchaseRequest);
                    throw new CreditValidationException(Messages.Transaction_ErrorAlProcesar);
                }
                if (purchaseQueryResponse.PosResponseCode.Equals("CT"))
                    throw new CreditValidationException(Messages.Transaction_CanceladaPorUsuario);
                if (purchaseQueryResponse.PosResponseCode.Equals("EI"))
                    throw new CreditValidationException(Messages.Transaction_ErrorDatosPinPad);
                if (purchaseQueryResponse.ResponseCode.Equals(0) && purchaseQueryResponse.PosResponseCode.Equals("TO"))
                    throw new CreditValidationException(Messages.Transaction_TiempoDeEsperaAgotado);
                if (purchaseQueryResponse.ResponseCode.Equals(0))
                    isTransActionComplete = true;
            }

            return purchaseQueryResponse;
        }

        /// <summary>
        /// Polls up to 10 times, 1.5 s apart, waiting for code 10 on the new purchase or refund.
        /// Code 12 cancels and throws, and 999 throws without cancelling. When the counter reaches
        /// 10, the transaction is cancelled and the method returns normally, so the caller goes on
        /// to ReadCardTransaction.
        /// </summary>
        private void CheckTransactionState(GEOITDReference.PurchaseResponse purchaseResponse, GEOITDReference.PurchaseRefundResponse purchaseRefundResponse, Boolean esAnulacion)
        {
            GEOITDReference.PurchaseQueryResponse purchaseQueryResponse = new GEOITDReference.PurchaseQueryResponse();
            GEOITDReference.PurchaseQueryRequest purchaseQueryRequest;

            if (esAnulacion){
                purchaseQueryRequest = new GEOITDReference.PurchaseQueryRequest()
                {
                    TransactionId = purchaseRefundResponse.TransactionId,
                    PosID = configData.Caja,
                    STransactionId = purchaseRefundResponse.STransactionId,
                    SystemId = configData.Empresa
                };
            } else{
                purchaseQueryRequest = new GEOITDReference.PurchaseQueryRequest()
                {
                    TransactionId = purchaseResponse.TransactionId,
                    PosID = configData.Caja,
                    STransactionId = purchaseResponse.STransactionId,
                    SystemId = configData.Empresa
                };
            }


            Boolean isTransactionStateOk = false;
            int contador = 0;

            while (!(isTransactionStateOk) && contador != 10)
            {
                Thread.Sleep(1500);
                purchaseQueryResponse = service.processFinancialPurchaseQuery(purchaseQueryRequest);
                if (purchaseQueryResponse.ResponseCode == 12){
                    CancelTransaction(purchaseResponse.TransactionId, configData, this.purchaseRequest);
                    throw new CreditValidationException(Messages.Transaction_EstadoInvalido);
                }
                if (purchaseQueryResponse.ResponseCode == 999)
                    throw new CreditValidationException(Messages.Transaction_ErrorAlProcesar);
                if (purchaseQueryResponse.ResponseCode == 10)
                    isTransactionStateOk = true;
                contador++;
            }
            if (contador.Equals(10)){
                if (esAnulacion)
                    CancelTransaction(purchaseRefundResponse.TransactionId, configData, purchaseRequest);
                else
                    CancelTransaction(purchaseResponse.TransactionId, configData, purchaseRequest);
            }
        }

        /// <summary>
        /// Cancels a transaction by id. Branch, ClientAppId, UserId and the timestamp come from the
        /// given purchase request, so a null request fails before anything is sent. A ResponseCode
        /// other than 0 throws with the cancel-error message.
        /// </summary>
        private void CancelTransaction(Int64 transactionId, CreditValidatorConfig configData, GEOITDReference.PurchaseRequest purchaseRequest)
        {
            GEOITDReference.CancelPurchaseRequest cancelPurchaseRequest = new GEOITDReference.CancelPurchaseRequest()
            {
                TransactionId = transactionId,
                PosID = configData.Caja,
                STransactionId = transactionId.ToString(),
                SystemId = configData.Empresa,
                Branch = purchaseRequest.Branch,
                ClientAppId = purchaseRequest.ClientAppId,
                UserId = purchaseRequest.UserId,
                TransactionDateTimeyyyyMMddHHmmssSSS = purchaseRequest.TransactionDateTimeyyyyMMddHHmmssSSS
            };

            GEOITDReference.CancelPurchaseResponse cancelPurchaseResponse = service.cancelFinancialPurchase(cancelPurchaseRequest);
            if (cancelPurchaseResponse.ResponseCode != 0)
            {
                throw new Exception(Messages.Transaction_ErrorAlCancelarTrans);
            }
        }

        /// <summary>
        /// Entry point for sale, void and refund. Both arguments are checked first. The currency
        /// and card codes are then translated while the log header is built, so unmapped codes
        /// throw before any service call. The chosen Realizar method runs a worker behind the modal
        /// popup, and the outcome is appended to the trace. The finally block writes the trace to
        /// the log whether the call returned or threw.
        /// </summary>
        public override CreditValidatorResult DoQuery(CreditValidatorParams CreditValidatorParams, bool editable = false)
        {
            string tramaLog = "";
            if (CreditValidatorParams == null)
                throw new ArgumentNullException("CreditValidatorParams");
            if (CreditValidatorParams.MainControl == null)
                throw new ArgumentNullException("CreditValidatorParams.MainControl");

            try
            {
                // Rounded to two decimals for the log only; the Realizar methods read
                // CreditValidatorParams.Monto directly.
                decimal monto = Math.Round(CreditValidatorParams.Monto, 2);
                
                //Header
                tramaLog = System.Environment.NewLine + StringUtils.FormatString("{0:dd/MM/yyyy HH:mm:ss}: DO QUERY:", DateTime.Now)
                            + System.Environment.NewLine + "\tParametros:"
                            + System.Environment.NewLine + "\t\tEditable = " + editable 
                            + System.Environment.NewLine + "\t\tOperacion = " + CreditValidatorParams.Operacion
                            + System.Environment.NewLine + "\t\tMonto = " + monto
                            + System.Environment.NewLine + "\t\tMoneda = " + ConvertFromMonedaMilelio(CreditValidatorParams.MileLioMonedaCode)
                            + System.Environment.NewLine + "\t\tNro Doc Original = " + CreditValidatorParams.NroDocOriginal
                            + System.Environment.NewLine + "\t\tCuotas = " + CreditValidatorParams.Cuotas
                            + System.Environment.NewLine + "\t\tTarjeta = " + ConvertFromCodTarjetaMilelio(CreditValidatorParams.TarjetaCod);
             
                //Accion

                CreditValidatorResult respuesta = null;
                Boolean online = CreditValidatorParams.Online;

                //Analisis Operacion Solicitada
                Tuple<CreditValidatorResult, bool> result = null;
                // Cleared so that a worker which stops before storing a status leaves null, and
                // the Realizar method then reports the operation as not approved.
                this.purchaseQueryResponse = null;
                // Devolucion and Anulacion share one path; RealizarAnulacion decides between a
                // void and a batch refund.
                switch (CreditValidatorParams.Operacion){
                    case CreditValidatorParams.TipoOperacion.Venta:
                        result = RealizarVenta(CreditValidatorParams, online);
                        break;
                    case CreditValidatorParams.TipoOperacion.Devolucion:
                    case CreditValidatorParams.TipoOperacion.Anulacion:
                        result = RealizarAnulacion(CreditValidatorParams, CreditValidatorParams.Operacion, online);
                        break;
                }
                // Only the result is used; the second tuple item is not read here.
                respuesta = result.Item1;

                //Retorno
                tramaLog += System.Environment.NewLine + "\tRetorno:";

                if (respuesta.Aprobado)
                {
                    tramaLog += System.Environment.NewLine + "\t\tAprobado = " + respuesta.Aprobado
                            + System.Environment.NewLine + "\t\tLecturaManual = " + respuesta.LecturaManual
                            + System.Environment.NewLine + "\t\tAutorizacion = " + respuesta.NroAutorizacion
                            + System.Environment.NewLine + "\t\tAutorizacionManual = " + respuesta.AutorizacionManual
                            + System.Environment.NewLine + "\t\tTarjeta = " + respuesta.Tarjeta
                            + System.Environment.NewLine + "\t\tNroTarjeta = " + respuesta.NroTarjeta
                            + System.Environment.NewLine + "\t\tTitular " + respuesta.TitularTarjeta
                            + System.Environment.NewLine + "\t\tVencimiento = " + respuesta.VencimientoTarjeta
                            + System.Environment.NewLine + "\t\tLote = " + respuesta.Lote
                            + System.Environment.NewLine + "\t\tTicket = " + respuesta.NroTicket
                            + System.Environment.NewLine + "\t\tCodComercio = " + respuesta.CodComercio
                            + System.Environment.NewLine + "\t\tIDTerminal = " + respuesta.IDTerminal
                            + System.Environment.NewLine + "\t\tOperacion = " + (respuesta.Operacion == CreditValidatorParams.TipoOperacion.Venta ? "Venta" : (respuesta.Operacion == CreditValidatorParams.TipoOperacion.Anulacion ? "Anulación" : "-"))
                            + System.Environment.NewLine + "\t\tDevIVAText = " + respuesta.DevIVATexto
                            + System.Environment.NewLine + "\t\tDebito = " + respuesta.EsDebito
                            + System.Environment.NewLine + "\t\tCuotas = " + respuesta.Cuotas
                            + System.Environment.NewLine + "\t\tMonto = " + respuesta.Monto
                            + System.Environment.NewLine + "\t\tCI = " + respuesta.DocumentoIdentidad
                            + System.Environment.NewLine + "\t\tNroDocOriginal = " + respuesta.NroDocOriginal
                            + System.Environment.NewLine + "\t\tBancoCodigo = " + respuesta.IDBanco
                            + System.Environment.NewLine + "\t\tRespuesta = " + respuesta.Respuesta
                            + System.Environment.NewLine;

                    respuesta.Respuesta = respuesta.Respuesta; 
                    
                    // Appends the authorization number, card number, merchant code and terminal to
                    // the text the service returned.
                    respuesta.Respuesta = respuesta.Respuesta + "Transaccion Aprobada " + respuesta.NroAutorizacion + " Nro Tarjeta " + respuesta.NroTarjeta;
                    respuesta.Respuesta = respuesta.Respuesta + " Cod. Comercio " + respuesta.CodComercio + " IdTerminal " + respuesta.IDTerminal;
                }
                else
                {
                       tramaLog += System.Environment.NewLine + "\t\tAprobado = " + respuesta.Aprobado
                            + System.Environment.NewLine + "\t\tRespuesta = " + respuesta.Respuesta
                            + System.Environment.NewLine;
                }

                return respuesta;

            }
            catch (Exception ex)
            {
               // The exception text and stack trace go into the trace, and the original exception
               // is rethrown unchanged.
               tramaLog += System.Environment.NewLine + "\tERROR: "+ ex.Message
                            + System.Environment.NewLine + "\t\t" + ex.StackTrace;
                throw;
            }
            finally
            {
                LogAction(tramaLog);
            }

        }


        /// <summary>
        /// Confirms and finishes a sale on a worker thread. Approval needs a status with
        /// ResponseCode 0 and PosResponseCode '00'. The result fields are then filled from that
        /// status and from the parameters. Otherwise Respuesta takes the error message stored by
        /// the worker.
        /// </summary>
        private Tuple<CreditValidatorResult, bool> RealizarVenta(CreditValidatorParams data, bool online)
        {
            if (service == null)
                service = new GEOITDReference.POSInterfaceServiceClient();
            this.creditValidatorParams = data;

            mensaje = new ValidacionFinancieraPopup();

            _backgroundWorker = new BackgroundWorker();
            _backgroundWorker.WorkerReportsProgress = true;
            _backgroundWorker.DoWork += _backgroundWorker_DoWorkVenta;
            _backgroundWorker.ProgressChanged += _backgroundWorker_ProgressChanged;
            _backgroundWorker.RunWorkerCompleted += _backgroundWorker_RunWorkerCompleted;
            _backgroundWorker.RunWorkerAsync();

            mensaje.ShowDialog();

            CreditValidatorResult result = new CreditValidatorResult();
           
            if (this.purchaseQueryResponse != null && this.purchaseQueryResponse.ResponseCode == 0 && this.purchaseQueryResponse.PosResponseCode.Equals("00")){
                result.Aprobado = true;

                result.NroAutorizacion = purchaseQueryResponse.AuthorizationCode;
                result.NroTicket = purchaseQueryResponse.Ticket;
                result.CodRespuesta = purchaseQueryResponse.ResponseCode.ToString();
                result.Lote = purchaseQueryResponse.Batch;
                result.TitularTarjeta = purchaseQueryResponse.Ci;
                result.IDTerminal = purchaseQueryResponse.PosID;
                result.Respuesta = purchaseQueryResponse.PosResponseCodeExtension;

                // AutorizacionManual is the inverse of data.Online.
                result.AutorizacionManual = !data.Online;
                result.CodComercio = configData.Sucursal;
                result.Cuotas = data.Cuotas;
                result.DevIVATexto = "";
                result.DocumentoIdentidad = "";
                result.EsDebito = data.EsDebito;
                result.MileLioMonedaCode = data.MileLioMonedaCode;
                result.MileLioTarjetaCode = data.TarjetaCod;
                result.LecturaManual = false;
                result.Monto = data.Monto;
                result.NroTarjeta = purchaseQueryResponse.CardNumber;
                result.TarjetaBin = purchaseQueryResponse.InvalidCardBinRead;
            }
            else{
                result.Aprobado = false;
                result.Respuesta = mensajeErrorWorker;
            }

            // The second item is true exactly when the result is not approved.
            return new Tuple<CreditValidatorResult, bool>(result, !result.Aprobado);

        }


        /// <summary>
        /// Chooses the reversal path. When CheckCierreLote finds an approved transaction of the
        /// same acquirer in a close since the original document date, a refund is made; otherwise
        /// the original ticket is voided.
        /// </summary>
        private Tuple<CreditValidatorResult, bool> RealizarAnulacion(CreditValidatorParams data, CreditValidatorParams.TipoOperacion tipoOperacion, bool online)
        {
            if (service == null)
                service = new GEOITDReference.POSInterfaceServiceClient();

            bool cierreLote = this.CheckCierreLote(data, service);

            if (cierreLote)
                return this.RealizarDevolucionPorCierreDeLote(data, service);
            else
                return this.RealizarAnulacion(data, service);
        }



        /// <summary>
        /// Voids by the original ticket on a worker thread, then builds the result the same way as
        /// RealizarVenta: approved only on ResponseCode 0 with PosResponseCode '00'.
        /// </summary>
        private Tuple<CreditValidatorResult, bool> RealizarAnulacion(CreditValidatorParams data, GEOITDReference.IPOSInterfaceService service)
        {
            
            this.creditValidatorParams = data;
            mensaje = new ValidacionFinancieraPopup();


            _backgroundWorker = new BackgroundWorker();
            _backgroundWorker.WorkerReportsProgress = true;
            _backgroundWorker.DoWork += _backgroundWorker_DoWorkDevolucion;
            _backgroundWorker.ProgressChanged += _backgroundWorker_ProgressChanged;
            _backgroundWorker.RunWorkerCompleted += _backgroundWorker_RunWorkerCompleted;
            _backgroundWorker.RunWorkerAsync();

            mensaje.ShowDialog();

            CreditValidatorResult result = new CreditValidatorResult();
           
            if (this.purchaseQueryResponse != null && this.purchaseQueryResponse.ResponseCode.Equals(0) && this.purchaseQueryResponse.PosResponseCode.Equals("00"))
            {
                result.Aprobado = true;

                result.NroAutorizacion = purchaseQueryResponse.AuthorizationCode;
                result.NroTicket = purchaseQueryResponse.Ticket;
                result.CodRespuesta = purchaseQueryResponse.ResponseCode.ToString();
                result.TitularTarjeta = purchaseQueryResponse.Ci;
                result.IDTerminal = purchaseQueryResponse.PosID;
                result.Respuesta = purchaseQueryResponse.PosResponseCodeExtension;

                result.AutorizacionManual = !data.Online;
                result.CodComercio = configData.Sucursal;
                result.Cuotas = data.Cuotas;
                result.DevIVATexto = "";
                result.DocumentoIdentidad = "";
                result.EsDebito = data.EsDebito;
                result.MileLioMonedaCode = data.MileLioMonedaCode;
                result.MileLioTarjetaCode = data.TarjetaCod;
                result.LecturaManual = false;
                result.Monto = data.Monto;
                result.NroTarjeta = purchaseQueryResponse.CardNumber;
                result.Lote = purchaseQueryResponse.Batch;
                result.TarjetaBin = purchaseQueryResponse.InvalidCardBinRead;
            }
            else
            {
                result.Aprobado = false;
                result.Respuesta = mensajeErrorWorker;
            }

            return new Tuple<CreditValidatorResult, bool>(result, !result.Aprobado);
        }

        /// <summary>
        /// Refund path for a transaction already included in a batch close. It runs the refund
        /// worker and applies the same approval rule and field copying as the void path.
        /// </summary>
        private Tuple<CreditValidatorResult,bool> RealizarDevolucionPorCierreDeLote(CreditValidatorParams data, GEOITDReference.IPOSInterfaceService service)
        {
            this.creditValidatorParams = data;
            mensaje = new ValidacionFinancieraPopup();


            _backgroundWorker = new BackgroundWorker();
            _backgroundWorker.WorkerReportsProgress = true;
            _backgroundWorker.DoWork += _backgroundWorker_DoWorkDevolucionPorCierreDeLote;
            _backgroundWorker.ProgressChanged += _backgroundWorker_ProgressChanged;
            _backgroundWorker.RunWorkerCompleted += _backgroundWorker_RunWorkerCompleted;
            _backgroundWorker.RunWorkerAsync();

            mensaje.ShowDialog();

            CreditValidatorResult result = new CreditValidatorResult();

            if (this.purchaseQueryResponse != null && this.purchaseQueryResponse.ResponseCode.Equals(0) && this.purchaseQueryResponse.PosResponseCode.Equals("00"))
            {
                result.Aprobado = true;

                result.NroAutorizacion = purchaseQueryResponse.AuthorizationCode;
                result.NroTicket = purchaseQueryResponse.Ticket;
                result.CodRespuesta = purchaseQueryResponse.ResponseCode.ToString();
                result.TitularTarjeta = purchaseQueryResponse.Ci;
                result.IDTerminal = purchaseQueryResponse.PosID;
                result.Respuesta = purchaseQueryResponse.PosResponseCodeExtension;

                result.AutorizacionManual = !data.Online;
                result.CodComercio = configData.Sucursal;
                result.Cuotas = data.Cuotas;
                result.DevIVATexto = "";
                result.DocumentoIdentidad = "";
                result.EsDebito = data.EsDebito;
                result.MileLioMonedaCode = data.MileLioMonedaCode;
                result.MileLioTarjetaCode = data.TarjetaCod;
                result.LecturaManual = false;
                result.Monto = data.Monto;
                result.NroTarjeta = purchaseQueryResponse.CardNumber;
                result.Lote = purchaseQueryResponse.Batch;
                result.TarjetaBin = purchaseQueryResponse.InvalidCardBinRead;
            }
            else
            {
                result.Aprobado = false;
                result.Respuesta = mensajeErrorWorker;
            }

            return new Tuple<CreditValidatorResult, bool>(result, !result.Aprobado);
        }


        /// <summary>
        /// Verifica en el sistema si una transaccion sucedio en la ultimo cierre de lote.
        /// </summary>
        /// <param name="data">Parametros de la transaccion a verificar</param>
        /// <param name="service">Servicio de GeoITD</param>
        /// <returns>true si corresponder a una transaccion del ultimo cierre de lote</returns>
        private Boolean CheckCierreLote(CreditValidatorParams data, GEOITDReference.IPOSInterfaceService service)
        {
            //Obtiene codigos de tarjetas
            string tarjetaMileLioCode = this.ConvertFromCodTarjetaMilelio( data.TarjetaCod );
            // The digits of the external card code are taken as the acquirer number, so '0A7'
            // becomes '07' and then 7. A code with no digits at all makes Convert.ToInt32 throw
            // FormatException.
            string aquirente = tarjetaMileLioCode;

            aquirente = Regex.Replace(aquirente, @"\D", "");

            // Asks for the batch closes from the original document's date and time up to now.
            GEOITDReference.QueryCloseRequest queryCloseRequest = new GEOITDReference.QueryCloseRequest()
            {
                PosID = configData.Caja,
                SystemId = configData.Empresa,
                Branch = configData.Sucursal,
                ClientAppId = NRO_USUARIO,
                UserId = NRO_USUARIO,
                FromDateyyyyMMddHHmmss = data.FechaDocOriginal.ToString("yyyyMMddHHmmss"),
                ToDateyyyyMMddHHmmss = DateTime.Now.ToString("yyyyMMddHHmmss")
            };

            GEOITDReference.QueryCloseResponse queryCloseResponse = service.processCloseQuery(queryCloseRequest);

            // The first transaction with the matching acquirer and PosResponseCode '00' returns
            // true. An empty list, or no match, returns false.
            if (queryCloseResponse.Transactions.Length != 0)
            {
                for (int i = 0; i < queryCloseResponse.Transactions.Length; i++)
                {
                    if (queryCloseResponse.Transactions[i].Acquirer.Equals(Convert.ToInt32(aquirente)))
                        if (queryCloseResponse.Transactions[i].PosResponseCode.Equals("00"))
                            return true;
                }
            }
            
            return false;
        }

        #endregion //DOQUERY

        #region ConfirmTransaction

        /// <summary>
        /// The sale is already confirmed with the service inside DoQuery, so this returns true
        /// without any call.
        /// </summary>
        public override Boolean ConfirmTransaction(string documentNumber, CreditValidatorResult queryResult)
        {
            return true;
        }
        #endregion

        #region PrintTransaction

        /// <summary>
        /// Printing is not supported by this validator, and any call throws.
        /// </summary>
        public override Boolean PrintTransaction()
        {
            throw new NotSupportedException();
        }
        #endregion

        #region Metodos privados
        /// <summary>
        /// Runs after DoWork. On an error, it closes the popup with DialogResult false and stores
        /// the exception message for the caller. Otherwise it closes the popup with true. Both try
        /// blocks swallow exceptions raised by setting DialogResult or closing the popup.
        /// </summary>
        private void _backgroundWorker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            if (e.Error != null)
            {
                try
                {
                    this.mensaje.DialogResult = false;
                    this.mensaje.Close();
                }
                catch { }
                
                mensajeErrorWorker = e.Error.Message;
            }
            else
            {
                try
                {
                    if (this.mensaje != null)
                    {
                        this.mensaje.DialogResult = true;
                        this.mensaje.Close();
                    }
                }
                catch { }
                }
        }

        /// <summary>
        /// Updates the popup text from the MensajesProgreso values the workers report, cast to int.
        /// A value of 100 leaves the text unchanged, and values with no case are ignored.
        /// </summary>
        void _backgroundWorker_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
            switch (e.ProgressPercentage)
            {
                case 10:
                    mensaje.SetMessage(Messages.ProgressMessage_GenerandoTransaccion);
                    break;
                case 30:
                    mensaje.SetMessage(Messages.ProgressMessage_PasarTarjeta);
                    break;
                case 60:
                    mensaje.SetMessage(Messages.ProgressMessage_TarjetaOK);
                    break;
                case 90:
                    mensaje.SetMessage(Messages.ProgressMessage_IntruccionesPOS);
                    break;
                case 100:
                    break;
            }
        }

        /// <summary>
        /// ReadCard's worker: opens the purchase, runs the state check, then polls until the card
        /// is read. Exceptions are rethrown, so RunWorkerCompleted receives them in e.Error and
        /// closes the popup with false.
        /// </summary>
        void _backgroundWorker_DoWorkReadCard(object sender, DoWorkEventArgs e) {
            BackgroundWorker _bw = sender as BackgroundWorker;

            try
            {
                this.purchaseResponse = new GEOITDReference.PurchaseResponse();
                this.purchaseQueryResponse = new GEOITDReference.PurchaseQueryResponse();

                _bw.ReportProgress((int)MensajesProgreso.GenerandoTransaccion);

                this.purchaseResponse = new GEOITDReference.PurchaseResponse();
                this.purchaseResponse = GenerateTransaction(service);
                Thread.Sleep(200);
                this.CheckTransactionState(this.purchaseResponse, null, false);
                _bw.ReportProgress((int)MensajesProgreso.PasarTarjeta);

                this.purchaseQueryResponse = ReadCardTransaction(this.purchaseResponse, null, false);
                _bw.ReportProgress((int)MensajesProgreso.TarjetaOK);

                Thread.Sleep(200);
                _bw.ReportProgress((int)MensajesProgreso.Fin);
            }
            catch (Exception x)
            {
                throw (x);
            }
        }

        /// <summary>
        /// Sale worker: confirms the transaction, then polls until it ends. An exception from
        /// either call reaches RunWorkerCompleted as e.Error and leaves purchaseQueryResponse null.
        /// </summary>
        void _backgroundWorker_DoWorkVenta(object sender, DoWorkEventArgs e)
        {
            BackgroundWorker _bw = sender as BackgroundWorker;

            ConfirmPurchaseTransaction(this.creditValidatorParams);

            _bw.ReportProgress((int)MensajesProgreso.IntruccionesPOS);

            this.purchaseQueryResponse = EndPurhaseTransaction(this.creditValidatorParams);

            _bw.ReportProgress((int)MensajesProgreso.Fin);
        }

        /// <summary>
        /// Void worker: voids by the original ticket number, then queries the new transaction. It
        /// continues only when the first query returns code 10. It then queries with no pause and
        /// no limit until code 12, and again until code 0. Any other code ends the worker without
        /// an error, leaving the last stored status, which RealizarAnulacion reports as not
        /// approved unless it is 0 with '00'.
        /// </summary>
        void _backgroundWorker_DoWorkDevolucion(object sender, DoWorkEventArgs e)
        {
            BackgroundWorker _bw = sender as BackgroundWorker;

            _bw.ReportProgress((int)MensajesProgreso.GenerandoTransaccion);

            
            // =====VIEJO(Ticket Original)=======
            Thread.Sleep(300);
            GEOITDReference.PurchaseVoidRequest purchaseVoidRequest = new GEOITDReference.PurchaseVoidRequest()
            {
                PosID = configData.Caja,
                SystemId = configData.Empresa,
                Branch = configData.Sucursal,
                ClientAppId = NRO_USUARIO,
                UserId = NRO_USUARIO,
                TransactionDateTimeyyyyMMddHHmmssSSS = DateTime.Now.ToString("yyyyMMddHHmmss"),
                TicketNumber= this.creditValidatorParams.NroTicketOriginal
            };

            GEOITDReference.PurchaseVoidResponse purchaseVoidResponse = service.processFinancialPurchaseVoidByTicket(purchaseVoidRequest);

            // A nonzero void code ends the worker quietly; purchaseQueryResponse stays null from
            // DoQuery, so the void is not approved.
            if (purchaseVoidResponse.ResponseCode.Equals(0))
            {
                GEOITDReference.PurchaseQueryRequest purchaseQueryRequest = new GEOITDReference.PurchaseQueryRequest()
                {
                    PosID = configData.Caja,
                    SystemId = configData.Empresa,
                    Branch = configData.Sucursal,
                    ClientAppId = NRO_USUARIO,
                    UserId = NRO_USUARIO,
                    TransactionDateTimeyyyyMMddHHmmssSSS = DateTime.Now.ToString("yyyyMMddHHmmss"),
                    TransactionId = purchaseVoidResponse.TransactionId,
                    STransactionId = purchaseVoidResponse.STransactionId
                };
                this.purchaseQueryResponse = service.processFinancialPurchaseQuery(purchaseQueryRequest);
                if (this.purchaseQueryResponse.ResponseCode.Equals(10))
                {

                    _bw.ReportProgress((int)MensajesProgreso.PasarTarjeta);

                    while (!(this.purchaseQueryResponse.ResponseCode == 12))
                        this.purchaseQueryResponse = service.processFinancialPurchaseQuery(purchaseQueryRequest);

                    _bw.ReportProgress((int)MensajesProgreso.IntruccionesPOS);

                    while (this.purchaseQueryResponse.ResponseCode != 0)
                    {
                        this.purchaseQueryResponse = service.processFinancialPurchaseQuery(purchaseQueryRequest);
                    }

                  
                    _bw.ReportProgress((int)MensajesProgreso.Fin);
                }
            }
        }



        /// <summary>
        /// Refund worker for a transaction included in a batch close. It sends a refund with
        /// NeedToReadCard, the original date as yyMMdd and TaxRefund 0. If the refund is accepted
        /// and the first query returns 10, it waits up to 10 polls, 1.5 s apart, for code 12. It
        /// then confirms the refund and queries with no pause until code 0.
        /// </summary>
        void _backgroundWorker_DoWorkDevolucionPorCierreDeLote(object sender, DoWorkEventArgs e)
        {
            BackgroundWorker _bw = sender as BackgroundWorker;

            _bw.ReportProgress((int)MensajesProgreso.GenerandoTransaccion);

            // Creacion de Request
            GEOITDReference.PurchaseRefundRequest purchaseRefundRequest = new GEOITDReference.PurchaseRefundRequest()
            {
                PosID = configData.Caja,
                SystemId = configData.Empresa,
                Branch = configData.Sucursal,
                ClientAppId = NRO_USUARIO,
                UserId = NRO_USUARIO,
                TransactionDateTimeyyyyMMddHHmmssSSS = DateTime.Now.ToString("yyyyMMddHHmmss"),
                TicketNumber = this.creditValidatorParams.NroTicketOriginal,
                OriginalTransactionDateyyMMdd = this.creditValidatorParams.FechaDocOriginal.ToString("yyMMdd"),
                Plan = NRO_PLAN,
                Amount = GetNumberForGeoITDFormat(creditValidatorParams.Monto),
                Currency = ConvertFromMonedaMilelio(creditValidatorParams.MileLioMonedaCode),
                Quotas = creditValidatorParams.Cuotas,
                TaxRefund = 0,
                TaxableAmount = GetNumberForGeoITDFormat(this.creditValidatorParams.TotalFacturaSinIVA),
                InvoiceAmount = GetNumberForGeoITDFormat(this.creditValidatorParams.TotalFacturaIVAInc),
                NeedToReadCard = true
            };
            GEOITDReference.PurchaseRefundResponse purchaseRefundResponse = service.processFinancialPurchaseRefund(purchaseRefundRequest);

            if (purchaseRefundResponse.ResponseCode.Equals(0))
            {
                // Creacio de Request y consulta del estado para que el PINPAD capture el TIEMPO DE ESPERA
                GEOITDReference.PurchaseQueryRequest purchaseQueryRequest = new GEOITDReference.PurchaseQueryRequest()
                {
                    PosID = configData.Caja,
                    SystemId = configData.Empresa,
                    Branch = configData.Sucursal,
                    ClientAppId = NRO_USUARIO,
                    UserId = NRO_USUARIO,
                    TransactionDateTimeyyyyMMddHHmmssSSS = DateTime.Now.ToString("yyyyMMddHHmmss"),
                    TransactionId = purchaseRefundResponse.TransactionId,
                    STransactionId = purchaseRefundResponse.STransactionId
                };
                this.purchaseQueryResponse = service.processFinancialPurchaseQuery(purchaseQueryRequest);

                if (this.purchaseQueryResponse.ResponseCode.Equals(10))
                {
                    _bw.ReportProgress((int)MensajesProgreso.PasarTarjeta);

                    // Consulta el estado del PINPAD
                    int contador = 0;
                    while (this.purchaseQueryResponse.ResponseCode != 12 && contador != 10)
                    {
                        Thread.Sleep(1500);
                        this.purchaseQueryResponse = service.processFinancialPurchaseQuery(purchaseQueryRequest);
                        contador++;
                    }

                    // Confirma la transaccion
                    this.creditValidatorParams.TransactionId = purchaseQueryRequest.TransactionId;

                    this.ConfirmPurchaseTransaction(this.creditValidatorParams);

                    contador = 0;

                    _bw.ReportProgress((int)MensajesProgreso.IntruccionesPOS);

                    while (this.purchaseQueryResponse.ResponseCode != 0)
                    {
                        this.purchaseQueryResponse = service.processFinancialPurchaseQuery(purchaseQueryRequest);
                        contador++;
                    }

                    _bw.ReportProgress((int)MensajesProgreso.Fin);
                }
            }
        }


        /// <summary>
        /// Appends the trace to a daily file named TC_ followed by the date as yyyyMMdd and .txt.
        /// The file sits in a GEOITD folder under the application logs folder, and the folder is
        /// created on first use. Each trace starts with a line break, which keeps entries apart.
        /// </summary>
        private static void LogAction(string msg)
        {
            string folder = ApplicationHelper.GetLogsFolder() + "\\" + "GEOITD";
            if (!Directory.Exists(folder))
                Directory.CreateDirectory(folder);

            string filename = StringUtils.FormatString("TC_{0:yyyyMMdd}.txt", DateTime.Now);
            File.AppendAllText(folder + "\\" + filename, msg);
        }
        #endregion

        /// <summary>
        /// Reads the optional SELF_PRINT entry, using the first parameter that starts with that
        /// prefix; without one, self print defaults to true. bool.Parse accepts true or false in
        /// any letter case, so 'SELF_PRINT=False' gives false, while 'SELF_PRINT=1' raises a
        /// BusinessException quoting '1'. The other behaviour flags are fixed values.
        /// </summary>
        public static CreditValidatorBehaviour GetCreditValidatorBehaviour(string[] parametros)
        {
            bool selfPrint = true;
            var parametroSelfPrint = parametros.FirstOrDefault(x => x.StartsWith("SELF_PRINT="));
            try{
                if (parametroSelfPrint != null)
                    selfPrint = bool.Parse(parametroSelfPrint.Replace("SELF_PRINT=", ""));
            }
            catch{
                throw new BusinessException(StringUtils.FormatString("Error al leer el parámetro SELF_PRINT. No se puede convertir a bool el paráemtro: {0}", parametroSelfPrint.Replace("SELF_PRINT=", "")), ExceptionType.Error);
            }

            CreditValidatorBehaviour behavior = new CreditValidatorBehaviour()
            {
                AllowReprintAnyTransaction = false,
                AutomaticSelfPrintTransactions = selfPrint,
                HasOwnGUI = false,
                ImplementsReadCard = true,
                RequiresPOSCode = true
            };
            return behavior;
        }

    }
}
