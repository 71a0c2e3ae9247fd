using System;
using System.Collections.Generic;
using System.Linq;

namespace MileLio.Entities
{
    public partial class Pedido
    {
        public EstadoPedido EstadoPedido
        {
            get { return (EstadoPedido)tEstado; }
            set { tEstado = (int)value; }
        }

        /// <summary>
        /// Copia este pedido sobre otro: sus datos, y sus líneas por ID si las tiene cargadas (sin líneas, las del destino
        /// quedan como están). Devuelve las líneas nuevas que quedaron en el
        /// destino (a agregar), las que el destino tenía y este no (ya quitadas, a borrar), y la dirección si es nueva o
        /// cambió (a aplicar; si no, null).
        /// </summary>
        public Tuple<List<PedidoSKU>, List<PedidoSKU>, Direccion> CopyTo(Pedido target)
        {
            ObjectWithChangeTrackerExtensions.CopyTo(this, target);

            var nuevas = new List<PedidoSKU>();
            foreach (var sku in SKUs)
            {
                var existente = sku.IsNewEntity() ? null : target.SKUs.FirstOrDefault(x => x.IDPedidoProducto == sku.IDPedidoProducto);
                if (existente != null)
                {
                    ObjectWithChangeTrackerExtensions.CopyTo(sku, existente);
                    continue;
                }
                var nueva = new PedidoSKU();
                ObjectWithChangeTrackerExtensions.CopyTo(sku, nueva);
                nueva.IDPedido = target.IDDocumento;
                target.SKUs.Add(nueva);
                nuevas.Add(nueva);
            }

            var quitadas = !SKUs.Any() ? new List<PedidoSKU>() :
                target.SKUs.Where(x => !nuevas.Contains(x) && !SKUs.Any(s => !s.IsNewEntity() && s.IDPedidoProducto == x.IDPedidoProducto)).ToList();
            quitadas.ForEach(x => target.SKUs.Remove(x));

            Direccion direccion = null;
            if (Direccion != null && (Direccion.IsNewEntity() || Direccion.ChangeTracker.State == ObjectState.Modified))
            {
                direccion = Direccion;
                target.Direccion = direccion;
            }

            return Tuple.Create(nuevas, quitadas, direccion);
        }
    }
}
