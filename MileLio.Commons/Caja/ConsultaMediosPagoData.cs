using System;

namespace MileLio.Commons.Caja
{
    /// <summary>
    /// Un pago de una factura, como lo muestra la consulta de medios de pago.
    /// </summary>
    public class ConsultaMediosPagoData
    {
        public long IDFacturaMedioPago { get; set; }
        public long IDFactura { get; set; }
        public DateTime FechaDocumento { get; set; }
        public long? IDCliente { get; set; }
        public string TipoMedioPago { get; set; }
        public decimal Monto { get; set; }
        public string TarjetaCredito { get; set; }
        public string PromocionFinanciera { get; set; }
        public string ChequeSerie { get; set; }
        public string ChequeNumero { get; set; }
        public DateTime? ChequeFecha { get; set; }
    }
}
