/*
 * Carries what the sale screen passes to a CreditValidator for one card operation, with the same
 * TipoOperacion that CreditValidatorResult reports back.
 */
using System;

namespace MileLio.Commons.CreditValidations
{
    public class CreditValidatorParams
    {
        /// <summary>
        /// The chosen value comes back in CreditValidatorResult.Operacion.
        /// </summary>
        public enum TipoOperacion
        {
            Venta,
            Devolucion,
            Anulacion
        }

        public TipoOperacion Operacion { get; set; }
        /// <summary>Ventana o control desde el que se valida.</summary>
        public object MainControl { get; set; }
        public decimal Monto { get; set; }
        /// <summary>
        /// A MileLio code; CreditValidatorConfig.ListaMapeos holds the counterparts in the external
        /// system.
        /// </summary>
        public string MileLioMonedaCode { get; set; }
        public string TarjetaCod { get; set; }
        public int Cuotas { get; set; }
        public bool Online { get; set; }
        public bool EsDebito { get; set; }
        public long TransactionId { get; set; }
        public string NroDGI { get; set; }
        public bool FacturaTieneRUT { get; set; }
        public decimal TotalFacturaSinIVA { get; set; }
        public decimal TotalFacturaIVAInc { get; set; }
        public string NroDocOriginal { get; set; }
        public DateTime FechaDocOriginal { get; set; }
        public int NroTicketOriginal { get; set; }
    }
}
