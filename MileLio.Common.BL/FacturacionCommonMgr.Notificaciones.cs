/*
 * Looks up system payment-method types by their MedioPago class and system cash-movement types by
 * fixed codes. Each public getter is a thin wrapper over one of two private queries, and those
 * return null when nothing matches.
 */
using System.Collections.Generic;
using System.Linq;
using MileLio.Entities;

namespace MileLio.Common.BL
{
    public partial class FacturacionCommonMgr
    {
        /// <summary>
        /// Los códigos de los tipos de movimiento de caja del sistema con que se compensan las diferencias.
        /// </summary>
        public const string CodigoCompensacionMedioPago = "COMPENSACION_MEDIO_PAGO";
        /// <summary>
        /// These must match the Codigo of a movement type flagged InternoSistema.
        /// </summary>
        public const string CodigoCompensacionMoneda = "COMPENSACION_MONEDA";

        public TipoMedioPago GetTipoMedioPagoEfectivo()
        {
            return GetTipoMedioPago(MedioPago.Efectivo);
        }

        public TipoMedioPago GetTipoMedioPagoCheque()
        {
            return GetTipoMedioPago(MedioPago.Cheque);
        }

        public TipoMedioPago GetTipoMedioPagoTarjetaCredito()
        {
            return GetTipoMedioPago(MedioPago.TarjetaCredito);
        }

        public TipoMedioPago GetTipoMedioPagoTarjetaFidelizacion()
        {
            return GetTipoMedioPago(MedioPago.TarjetaFidelizacion);
        }

        public TipoMedioPago GetTipoMedioPagoVale()
        {
            return GetTipoMedioPago(MedioPago.Vale);
        }

        /// <summary>
        /// Returns every external type, ordered by name, unlike the single-result getters.
        /// </summary>
        public List<TipoMedioPago> GetTiposMediosPagoExternos()
        {
            int externo = (int)MedioPago.Externo;
            return Context.EmptyTipoMedioPagoSet.Where(x => x.tMedioPago == externo).OrderBy(x => x.Nombre).ToList();
        }

        public TipoMovimientoCaja GetTipoMovimientoCajaCompensasionMedioPago()
        {
            return GetTipoMovimientoCajaSistema(CodigoCompensacionMedioPago);
        }

        public TipoMovimientoCaja GetTipoMovimientoCajaCompensasionMoneda()
        {
            return GetTipoMovimientoCajaSistema(CodigoCompensacionMoneda);
        }

        /// <summary>
        /// El tipo de medio de pago del sistema de esa clase (el primero, si hubiera varios); null si no hay.
        /// </summary>
        private TipoMedioPago GetTipoMedioPago(MedioPago medio)
        {
            int tMedio = (int)medio;
            // Ordering by id makes the choice stable when several types share the class.
            return Context.EmptyTipoMedioPagoSet.Where(x => x.tMedioPago == tMedio).OrderBy(x => x.IDTipoMedioPago).FirstOrDefault();
        }

        private TipoMovimientoCaja GetTipoMovimientoCajaSistema(string codigo)
        {
            // Requires both InternoSistema and the code, so a non-system type with the same code
            // is ignored.
            return Context.EmptyTipoMovimientoCajaSet.Where(x => x.InternoSistema && x.Codigo == codigo).FirstOrDefault();
        }
    }
}
