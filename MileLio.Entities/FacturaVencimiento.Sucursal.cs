using System;
using System.Linq;

namespace MileLio.Entities
{
    public partial class FacturaVencimiento
    {
        /// <summary>
        /// Lo que falta pagar del vencimiento: su monto menos lo pagado, mientras no esté saldado.
        /// </summary>
        public decimal ImportePendiente
        {
            get { return FechaSaldado.HasValue ? 0 : Monto - MontoPago; }
        }

        /// <summary>
        /// Los días de atraso desde el vencimiento, o desde la última mora generada si la hubo.
        /// </summary>
        public int DiasAtrasadoParaGenerarMora
        {
            get { return Math.Max(0, (DateTime.Today - (FechaGeneracionDeMora ?? FechaVencimiento).Date).Days); }
        }

        /// <summary>
        /// El número de cuota entre los vencimientos de la factura ("2/3"), o la fecha de vencimiento si no están cargados.
        /// </summary>
        public string NroCuotaString
        {
            get
            {
                if (Factura == null || !Factura.Vencimientos.Contains(this))
                    return FechaVencimiento.ToString("dd/MM/yyyy");
                var cuotas = Factura.Vencimientos.OrderBy(x => x.FechaVencimiento).ToList();
                return (cuotas.IndexOf(this) + 1) + "/" + cuotas.Count;
            }
        }
    }
}
