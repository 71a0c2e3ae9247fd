// Stands in for the WCF client that svcutil generates for the GEOITD POS web service (endpoint from the App.config):
// instead of sending SOAP to the payment server it hands each request to the server stand-in, ServidorGEOITD.Actual.
namespace MileLio.CreditValidation.GEOITD.GEOITDReference
{
    public class POSInterfaceServiceClient : IPOSInterfaceService
    {
        private readonly IPOSInterfaceService servidor = ServidorGEOITD.Actual;

        public PurchaseResponse processFinancialPurchase(PurchaseRequest request) { return servidor.processFinancialPurchase(request); }
        public PurchaseQueryResponse processFinancialPurchaseQuery(PurchaseQueryRequest request) { return servidor.processFinancialPurchaseQuery(request); }
        public ConfirmPurchaseResponse processConfirmFinancialPurchase(ConfirmPurchaseRequest request) { return servidor.processConfirmFinancialPurchase(request); }
        public CancelPurchaseResponse cancelFinancialPurchase(CancelPurchaseRequest request) { return servidor.cancelFinancialPurchase(request); }
        public QueryCloseResponse processCloseQuery(QueryCloseRequest request) { return servidor.processCloseQuery(request); }
        public PurchaseVoidResponse processFinancialPurchaseVoidByTicket(PurchaseVoidRequest request) { return servidor.processFinancialPurchaseVoidByTicket(request); }
        public PurchaseRefundResponse processFinancialPurchaseRefund(PurchaseRefundRequest request) { return servidor.processFinancialPurchaseRefund(request); }
    }
}
