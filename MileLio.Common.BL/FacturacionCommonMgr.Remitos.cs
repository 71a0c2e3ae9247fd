using System;
using System.Linq;
using MileLio.Commons.Utils;
using MileLio.Entities;

namespace MileLio.Common.BL
{
    public partial class FacturacionCommonMgr
    {
        /// <summary>
        /// La apertura de la caja del POS que aún no tiene cierre (la última), con su fecha; null si la caja
        /// está cerrada o el POS no tiene caja.
        /// </summary>
        public Tuple<EntityID<ArqueoCaja>, DateTime> GetAperturaCajaActual(POS pos)
        {
            if (pos == null || !pos.IDCajaAcumula.HasValue)
                return null;
            long idCaja = pos.IDCajaAcumula.Value;
            int apertura = (int)TipoArqueo.Apertura, cierre = (int)TipoArqueo.Cierre;
            var abierta = Context.EmptyArqueoCajaSet
                .Where(x => x.IDCaja == idCaja && x.tTipoArqueo == apertura
                    && !Context.EmptyArqueoCajaSet.Any(c => c.tTipoArqueo == cierre && c.IDAperturaCaja == x.IDArqueoCaja))
                .OrderByDescending(x => x.Fecha)
                .Select(x => new { x.IDArqueoCaja, x.Fecha })
                .FirstOrDefault();
            return abierta == null ? null : new Tuple<EntityID<ArqueoCaja>, DateTime>(new EntityID<ArqueoCaja>(abierta.IDArqueoCaja), abierta.Fecha);
        }
    }
}
