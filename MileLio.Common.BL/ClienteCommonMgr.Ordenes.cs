using System.Linq;
using MileLio.Entities;

namespace MileLio.Common.BL
{
    public partial class ClienteCommonMgr
    {
        /// <summary>
        /// Las compras del cliente: cuántas facturas, su total y la fecha de la última.
        /// </summary>
        public EstadisticaCliente GetEstadisticaCliente(ClienteFinalRetail cliente)
        {
            var facturas = Context.EmptyFacturaSet.Where(x => x.IDCliente == cliente.IDCliente)
                .Select(x => new { x.TotalFinalIVAIncl, x.FechaDocumento }).ToList();
            return new EstadisticaCliente
            {
                CantidadCompras = facturas.Count,
                MontoCompras = facturas.Sum(x => x.TotalFinalIVAIncl),
                UltimaCompra = facturas.Any() ? facturas.Max(x => x.FechaDocumento) : (System.DateTime?)null
            };
        }
    }
}
