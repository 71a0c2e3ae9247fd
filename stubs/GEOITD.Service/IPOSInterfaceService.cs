// Stands in for the service reference GEOITDReference (the client proxy that svcutil generates from the GEOITD POS
// web service's WSDL): the contract and the request/response types, with the members the GEOITD wrapper uses.
namespace MileLio.CreditValidation.GEOITD.GEOITDReference
{
    /// <summary>
    /// Plain interface and classes without the ServiceContract, OperationContract or XML
    /// serialization attributes that svcutil puts on a generated service reference, so in this stub
    /// WCF cannot build a channel or serialize messages from these types, unlike the generated
    /// proxy.
    /// </summary>
    public interface IPOSInterfaceService
    {
        PurchaseResponse processFinancialPurchase(PurchaseRequest request);
        PurchaseQueryResponse processFinancialPurchaseQuery(PurchaseQueryRequest request);
        ConfirmPurchaseResponse processConfirmFinancialPurchase(ConfirmPurchaseRequest request);
        CancelPurchaseResponse cancelFinancialPurchase(CancelPurchaseRequest request);
        QueryCloseResponse processCloseQuery(QueryCloseRequest request);
        PurchaseVoidResponse processFinancialPurchaseVoidByTicket(PurchaseVoidRequest request);
        PurchaseRefundResponse processFinancialPurchaseRefund(PurchaseRefundRequest request);
    }

    public abstract class PosRequest
    {
        public string PosID { get; set; }
        public string SystemId { get; set; }
        public string Branch { get; set; }
        public string ClientAppId { get; set; }
        public string UserId { get; set; }
        public string TransactionDateTimeyyyyMMddHHmmssSSS { get; set; }
    }

    public class PurchaseRequest : PosRequest
    {
        public int Plan { get; set; }
        /// <summary>Amounts are in cents.</summary>
        public string Amount { get; set; }
        public string TaxableAmount { get; set; }
        public string InvoiceAmount { get; set; }
        public int Quotas { get; set; }
        public string Currency { get; set; }
        public int TaxRefund { get; set; }
        public bool NeedToReadCard { get; set; }
    }

    public class PurchaseRefundRequest : PurchaseRequest
    {
        public int TicketNumber { get; set; }
        public string OriginalTransactionDateyyMMdd { get; set; }
    }

    public class PurchaseVoidRequest : PosRequest
    {
        public int TicketNumber { get; set; }
    }

    public class PurchaseQueryRequest : PosRequest
    {
        public long TransactionId { get; set; }
        public string STransactionId { get; set; }
    }

    public class CancelPurchaseRequest : PurchaseQueryRequest
    {
    }

    public class ConfirmPurchaseRequest : PurchaseQueryRequest
    {
        public int Plan { get; set; }
        public string Amount { get; set; }
        public string TaxableAmount { get; set; }
        public string InvoiceAmount { get; set; }
        public int Quotas { get; set; }
        public string Currency { get; set; }
        public int TaxRefund { get; set; }
        public string InvoiceNumber { get; set; }
    }

    public class QueryCloseRequest : PosRequest
    {
        public string FromDateyyyyMMddHHmmss { get; set; }
        public string ToDateyyyyMMddHHmmss { get; set; }
    }

    /// <summary>ResponseCode: 0 done, 10 waiting for the card, 12 card read, 999 error.</summary>
    public abstract class PosResponse
    {
        public int ResponseCode { get; set; }
    }

    public class PurchaseResponse : PosResponse
    {
        public long TransactionId { get; set; }
        public string STransactionId { get; set; }
    }

    public class PurchaseVoidResponse : PurchaseResponse
    {
    }

    public class PurchaseRefundResponse : PurchaseResponse
    {
    }

    public class ConfirmPurchaseResponse : PosResponse
    {
    }

    public class CancelPurchaseResponse : PosResponse
    {
    }

    public class PurchaseQueryResponse : PurchaseResponse
    {
        /// <summary>Outcome at the PIN pad once done: "00" approved, "CT" cancelled, "EI" wrong data, "TO" timed out.</summary>
        public string PosResponseCode { get; set; }
        public string PosResponseCodeExtension { get; set; }
        public int Issuer { get; set; }
        public string AuthorizationCode { get; set; }
        public int Ticket { get; set; }
        public int Batch { get; set; }
        public string Ci { get; set; }
        public string PosID { get; set; }
        public string CardNumber { get; set; }
        public string InvalidCardBinRead { get; set; }
    }

    public class QueryCloseResponse : PosResponse
    {
        public QueryCloseTransaction[] Transactions { get; set; }
    }

    /// <summary>One acquirer's batch close at a terminal.</summary>
    public class QueryCloseTransaction
    {
        public int Acquirer { get; set; }
        public string PosResponseCode { get; set; }
    }
}
