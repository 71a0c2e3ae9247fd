// Stands in for the GEOITD POS payment server and the PIN pads at the tills (neither can be had here). It keeps the
// transactions it is sent and moves each one a step per state query, as a terminal would: it shows the card prompt
// (10), reads the card the customer presents (12), and once the POS confirms (a void needs no confirmation) ends with
// the customer's answer at the PIN pad (0 and "00", "CT", "EI" or "TO"). Tickets and batches are kept per terminal;
// the batch close is done at the terminal (CerrarLote) and reported by processCloseQuery.
using System;
using System.Collections.Generic;
using System.Linq;

namespace MileLio.CreditValidation.GEOITD.GEOITDReference
{
    /// <summary>
    /// Every call runs in this process under one lock and answers at once, with no network between
    /// the POS and the server, unlike the real GEOITD web service, which is reached over SOAP. A
    /// transaction moves on only when it is queried, taking the card and answer a test has set on
    /// the PinPad, while a real server follows the physical terminal. All of its state lives in
    /// memory in this object.
    /// </summary>
    public class ServidorGEOITD : IPOSInterfaceService
    {
        private const int OK = 0, ESPERANDO_TARJETA = 10, TARJETA_LEIDA = 12, ERROR = 999;

        /// <summary>The server that new clients talk to.</summary>
        public static ServidorGEOITD Actual { get; set; } = new ServidorGEOITD();

        private readonly object bloqueo = new object();
        private readonly Dictionary<string, PinPad> pinPads = new Dictionary<string, PinPad>();
        private readonly Dictionary<long, Transaccion> transacciones = new Dictionary<long, Transaccion>();
        private readonly List<Cierre> cierres = new List<Cierre>();
        private long ultimoId;

        /// <summary>The PIN pad of a terminal (PosID), where the test plays the customer.</summary>
        public PinPad PinPad(string posId)
        {
            lock (bloqueo)
            {
                PinPad pinPad;
                if (!pinPads.TryGetValue(posId, out pinPad))
                    pinPads.Add(posId, pinPad = new PinPad());
                return pinPad;
            }
        }

        /// <summary>The batch close done at the terminal: one close per acquirer with approved purchases in the batch.</summary>
        public void CerrarLote(string posId)
        {
            lock (bloqueo)
            {
                PinPad pinPad = PinPad(posId);
                foreach (int emisor in transacciones.Values.Where(t => t.PinPad == pinPad && t.Aprobada && t.Lote == pinPad.Lote)
                                                           .Select(t => t.Tarjeta.Emisor).Distinct())
                    cierres.Add(new Cierre { PosID = posId, Acquirer = emisor, Fecha = DateTime.Now });
                pinPad.Lote++;
            }
        }

        public PurchaseResponse processFinancialPurchase(PurchaseRequest request)
        {
            lock (bloqueo)
            {
                if (string.IsNullOrEmpty(request.PosID) || !EsMonto(request.Amount))
                    return new PurchaseResponse { ResponseCode = ERROR };
                return Iniciar(new Transaccion { Tipo = TipoTransaccion.Compra }, request, new PurchaseResponse());
            }
        }

        public PurchaseVoidResponse processFinancialPurchaseVoidByTicket(PurchaseVoidRequest request)
        {
            lock (bloqueo)
            {
                // Only a purchase of the open batch can be voided; after the close it is refunded.
                Transaccion original = BuscarCompra(request.PosID, request.TicketNumber);
                if (original == null || original.Anulada || original.Lote != original.PinPad.Lote)
                    return new PurchaseVoidResponse { ResponseCode = ERROR };
                return Iniciar(new Transaccion { Tipo = TipoTransaccion.Anulacion, Original = original }, request, new PurchaseVoidResponse());
            }
        }

        public PurchaseRefundResponse processFinancialPurchaseRefund(PurchaseRefundRequest request)
        {
            lock (bloqueo)
            {
                Transaccion original = BuscarCompra(request.PosID, request.TicketNumber);
                if (original == null || original.Fecha.ToString("yyMMdd") != request.OriginalTransactionDateyyMMdd || !EsMonto(request.Amount))
                    return new PurchaseRefundResponse { ResponseCode = ERROR };
                return Iniciar(new Transaccion { Tipo = TipoTransaccion.Devolucion, Original = original }, request, new PurchaseRefundResponse());
            }
        }

        public ConfirmPurchaseResponse processConfirmFinancialPurchase(ConfirmPurchaseRequest request)
        {
            lock (bloqueo)
            {
                Transaccion t = Buscar(request);
                if (t == null || t.Tipo == TipoTransaccion.Anulacion || t.Estado != EstadoTransaccion.TarjetaLeida || !EsMonto(request.Amount))
                    return new ConfirmPurchaseResponse { ResponseCode = ERROR };
                t.Estado = EstadoTransaccion.Confirmada;
                return new ConfirmPurchaseResponse { ResponseCode = OK };
            }
        }

        public CancelPurchaseResponse cancelFinancialPurchase(CancelPurchaseRequest request)
        {
            lock (bloqueo)
            {
                Transaccion t = Buscar(request);
                if (t == null || t.Estado == EstadoTransaccion.Finalizada)
                    return new CancelPurchaseResponse { ResponseCode = ERROR };
                t.Estado = EstadoTransaccion.Cancelada;
                return new CancelPurchaseResponse { ResponseCode = OK };
            }
        }

        public PurchaseQueryResponse processFinancialPurchaseQuery(PurchaseQueryRequest request)
        {
            lock (bloqueo)
            {
                Transaccion t = Buscar(request);
                if (t == null || t.Estado == EstadoTransaccion.Cancelada)
                    return new PurchaseQueryResponse { ResponseCode = ERROR, PosResponseCode = "" };

                switch (t.Estado)
                {
                    case EstadoTransaccion.Iniciada:
                        t.Estado = EstadoTransaccion.PidiendoTarjeta;
                        break;
                    case EstadoTransaccion.PidiendoTarjeta:
                        if (t.PinPad.Tarjeta != null)
                        {
                            t.Tarjeta = t.PinPad.Tarjeta;
                            t.Estado = EstadoTransaccion.TarjetaLeida;
                        }
                        break;
                    case EstadoTransaccion.TarjetaLeida:
                        if (t.Tipo == TipoTransaccion.Anulacion)
                            Finalizar(t);
                        break;
                    case EstadoTransaccion.Confirmada:
                        Finalizar(t);
                        break;
                }
                return Responder(t);
            }
        }

        public QueryCloseResponse processCloseQuery(QueryCloseRequest request)
        {
            lock (bloqueo)
            {
                return new QueryCloseResponse
                {
                    ResponseCode = OK,
                    Transactions = cierres.Where(c => c.PosID == request.PosID
                                                      && string.CompareOrdinal(c.Fecha.ToString("yyyyMMddHHmmss"), request.FromDateyyyyMMddHHmmss) >= 0
                                                      && string.CompareOrdinal(c.Fecha.ToString("yyyyMMddHHmmss"), request.ToDateyyyyMMddHHmmss) <= 0)
                                          .Select(c => new QueryCloseTransaction { Acquirer = c.Acquirer, PosResponseCode = "00" })
                                          .ToArray()
                };
            }
        }

        private T Iniciar<T>(Transaccion t, PosRequest request, T response) where T : PurchaseResponse
        {
            t.Id = ++ultimoId;
            t.PosID = request.PosID;
            t.PinPad = PinPad(request.PosID);
            t.Fecha = DateTime.Now;
            transacciones.Add(t.Id, t);
            response.ResponseCode = OK;
            response.TransactionId = t.Id;
            response.STransactionId = t.Id.ToString();
            return response;
        }

        private void Finalizar(Transaccion t)
        {
            t.Estado = EstadoTransaccion.Finalizada;
            t.PosResponseCode = t.PinPad.RespuestaCliente;
            if (!t.Aprobada)
                return;
            t.Ticket = ++t.PinPad.UltimoTicket;
            t.Lote = t.PinPad.Lote;
            if (t.Tipo == TipoTransaccion.Anulacion)
                t.Original.Anulada = true;
        }

        private PurchaseQueryResponse Responder(Transaccion t)
        {
            PurchaseQueryResponse response = new PurchaseQueryResponse
            {
                TransactionId = t.Id,
                STransactionId = t.Id.ToString(),
                PosID = t.PosID,
                PosResponseCode = "",
                ResponseCode = t.Estado == EstadoTransaccion.Finalizada ? OK
                             : t.Estado == EstadoTransaccion.TarjetaLeida || t.Estado == EstadoTransaccion.Confirmada ? TARJETA_LEIDA
                             : ESPERANDO_TARJETA
            };
            if (t.Tarjeta != null)
            {
                response.Issuer = t.Tarjeta.Emisor;
                response.CardNumber = new string('*', t.Tarjeta.Numero.Length - 4) + t.Tarjeta.Numero.Substring(t.Tarjeta.Numero.Length - 4);
                response.InvalidCardBinRead = t.Tarjeta.Numero.Substring(0, 6);
                response.Ci = t.Tarjeta.CI;
            }
            if (t.Estado == EstadoTransaccion.Finalizada)
            {
                response.PosResponseCode = t.PosResponseCode;
                response.PosResponseCodeExtension = DescribirRespuesta(t.PosResponseCode);
                if (t.Aprobada)
                {
                    response.AuthorizationCode = t.Id.ToString("D6");
                    response.Ticket = t.Ticket;
                    response.Batch = t.Lote;
                }
            }
            return response;
        }

        private static string DescribirRespuesta(string posResponseCode)
        {
            switch (posResponseCode)
            {
                case "00": return "APROBADA";
                case "CT": return "CANCELADA POR EL CLIENTE";
                case "EI": return "ERROR EN LOS DATOS INGRESADOS";
                case "TO": return "TIEMPO DE ESPERA AGOTADO";
                default: return "RECHAZADA";
            }
        }

        private Transaccion Buscar(PurchaseQueryRequest request)
        {
            Transaccion t;
            if (!transacciones.TryGetValue(request.TransactionId, out t) || t.PinPad != PinPadExistente(request.PosID))
                return null;
            return t;
        }

        private Transaccion BuscarCompra(string posId, int ticket)
        {
            PinPad pinPad = PinPadExistente(posId);
            return transacciones.Values.FirstOrDefault(t => t.PinPad == pinPad && t.Tipo == TipoTransaccion.Compra && t.Aprobada && t.Ticket == ticket);
        }

        private PinPad PinPadExistente(string posId)
        {
            PinPad pinPad;
            return posId != null && pinPads.TryGetValue(posId, out pinPad) ? pinPad : null;
        }

        private static bool EsMonto(string centavos)
        {
            long monto;
            return long.TryParse(centavos, out monto) && monto > 0;
        }

        private enum TipoTransaccion { Compra, Anulacion, Devolucion }

        private enum EstadoTransaccion { Iniciada, PidiendoTarjeta, TarjetaLeida, Confirmada, Finalizada, Cancelada }

        private class Transaccion
        {
            public long Id;
            public TipoTransaccion Tipo;
            public EstadoTransaccion Estado;
            public string PosID;
            public PinPad PinPad;
            public DateTime Fecha;
            public Transaccion Original;
            public TarjetaCliente Tarjeta;
            public string PosResponseCode;
            public int Ticket;
            public int Lote;
            public bool Anulada;

            public bool Aprobada { get { return Estado == EstadoTransaccion.Finalizada && PosResponseCode == "00"; } }
        }

        private class Cierre
        {
            public string PosID;
            public int Acquirer;
            public DateTime Fecha;
        }
    }

    /// <summary>A terminal's PIN pad; the test plays the customer in front of it.</summary>
    public class PinPad
    {
        /// <summary>The card the customer presents when the PIN pad asks for it; null: nobody presents one.</summary>
        public TarjetaCliente Tarjeta { get; set; }
        /// <summary>How the customer ends the operation at the PIN pad: "00" goes through, "CT" cancels, "EI" enters wrong data, "TO" lets it time out.</summary>
        public string RespuestaCliente { get; set; } = "00";
        internal int Lote = 1;
        internal int UltimoTicket;
    }

    public class TarjetaCliente
    {
        /// <summary>The issuer (acquirer) code of the card in GEOITD.</summary>
        public int Emisor { get; set; }
        public string Numero { get; set; }
        /// <summary>The holder's identity document.</summary>
        public string CI { get; set; }
    }
}
