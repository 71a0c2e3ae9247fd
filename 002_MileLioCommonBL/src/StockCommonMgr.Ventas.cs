using System.Collections.Generic;
using System.Linq;
using MileLio.Commons.Exceptions;
using MileLio.Entities;

namespace MileLio.Common.BL
{
    public partial class StockCommonMgr : BLManager
    {
        // The constructor of StockCommonMgr.cs, which is not in the build yet: it goes when that file comes in.
        public StockCommonMgr(MileLioEntities context, Usuario callerUser, Empresa empresa, Sucursal sucursal)
            : base(context, callerUser, empresa, sucursal)
        {
        }

        /// <summary>
        /// Fija, por ID de línea de pedido, la cantidad que no se enviará. Guarda quien llama.
        /// </summary>
        internal void ActualizarCantidadesANoEnviarEnPedidos(Dictionary<long, double> pedidoSKuCantidades)
        {
            foreach (var item in pedidoSKuCantidades)
            {
                var linea = Context.EmptyPedidoSKUSet.SingleOrDefault(x => x.IDPedidoProducto == item.Key);
                if (linea == null)
                    throw new EntityNotFoundException(typeof(PedidoSKU), item.Key);

                linea.CantidadNoAbastecer = item.Value;
            }
        }
    }
}
