/*
 * Wraps a FacturaMedioPago so its amount can be edited and shown formatted as points or currency.
 */
using MileLio.Commons.Utils;

namespace MileLio.Entities
{
    public class FacturaMedioPagoMontoWrapper
    {
        private FacturaMedioPago FMP;

        public FacturaMedioPagoMontoWrapper(FacturaMedioPago fmp)
        {
            FMP = fmp;
        }

        public decimal Monto
        {
            get { return FMP.Monto; }
            set { FMP.Monto = value; }
        }

        public Moneda Moneda
        {
            get { return FMP.Moneda; }
        }

        public override string ToString()
        {
            // Using the current culture, 1234.5 shows as "1,234.5 ptos." for points, or as the
            // currency symbol then "1,234.50".
            return (FMP.TipoMPago == TipoMPago.Puntos) ? string.Format("{0:#,0.##} ptos.", Monto) : string.Format(Moneda.Simbolo + " {0:#,0.00}", Monto);
        }
    }
}
