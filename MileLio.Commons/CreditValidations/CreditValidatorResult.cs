/*
 * Holds what a CreditValidator answers after reading a card or authorising an operation: whether
 * it was approved, the service's response, and the card, terminal, batch and ticket data.
 */
namespace MileLio.Commons.CreditValidations
{
    /// <summary>
    /// ReadCard and DoQuery return it, and ConfirmTransaction takes a query result back together
    /// with the document number.
    /// </summary>
    public class CreditValidatorResult
    {
        public bool Aprobado { get; set; }
        public bool ErrorInterno { get; set; }
        public long TransactionId { get; set; }
        public string Respuesta { get; set; }
        public string CodRespuesta { get; set; }
        public CreditValidatorParams.TipoOperacion Operacion { get; set; }
        /// <summary>
        /// Card and currency codes on MileLio's side, like MileLioMonedaCode in the params.
        /// </summary>
        public string MileLioTarjetaCode { get; set; }
        public string MileLioMonedaCode { get; set; }
        public bool EsDebito { get; set; }
        public bool LecturaManual { get; set; }
        public bool AutorizacionManual { get; set; }
        public string NroAutorizacion { get; set; }
        public string Tarjeta { get; set; }
        public string NroTarjeta { get; set; }
        public string TitularTarjeta { get; set; }
        public string VencimientoTarjeta { get; set; }
        public string TarjetaBin { get; set; }
        public int Lote { get; set; }
        public int NroTicket { get; set; }
        public string CodComercio { get; set; }
        public string IDTerminal { get; set; }
        public string DevIVATexto { get; set; }
        public int Cuotas { get; set; }
        public decimal Monto { get; set; }
        public string DocumentoIdentidad { get; set; }
        public string NroDocOriginal { get; set; }
        public string IDBanco { get; set; }
    }
}
