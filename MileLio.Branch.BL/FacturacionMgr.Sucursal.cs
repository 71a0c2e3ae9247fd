using System;
using System.Linq;
using MileLio.Common.BL;
using MileLio.Commons.Utils;
using MileLio.Entities;

namespace MileLio.Branch.BL
{
    public partial class FacturacionMgr
    {
        public FacturacionMgr(MileLioEntities context, Usuario callerUser, Sucursal sucursal, POS pos)
            : base(context, callerUser, sucursal, pos)
        {
        }

        /// <summary>
        /// La apertura de la caja del POS de la sesión; null si la caja está cerrada.
        /// </summary>
        public Tuple<EntityID<ArqueoCaja>, DateTime> GetAperturaCajaActual()
        {
            return new FacturacionCommonMgr(Context, CallerUser, Empresa, Sucursal).GetAperturaCajaActual(Pos);
        }

        /// <summary>
        /// Deja la factura emitida (no suspendida); a crédito, cada término de pago vence en la fecha de vencimiento de la factura.
        /// </summary>
        private void CreateFactura(Factura factura)
        {
            factura.Suspendida = false;
            foreach (var termino in factura.TerminosPago)
            {
                var vencimiento = new FacturaVencimiento { Monto = termino.Monto, FechaVencimiento = (factura.FechaVencimiento ?? factura.FechaDocumento).Date };
                Context.ApplyChanges(vencimiento);
                factura.Vencimientos.Add(vencimiento);
            }
        }

        /// <summary>
        /// Deja la factura suspendida, sin vencimientos, para emitirla más adelante.
        /// </summary>
        private void SuspenderFactura(Factura factura, TipoDocumento tipoDocumento)
        {
            factura.Suspendida = true;
        }
    }
}
