using System;
using System.Collections.Generic;
using System.Linq;
using MileLio.Commons.Utils;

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
        /// Copia los datos y los SKUs sobre target. Item1: SKUs nuevos (ya agregados a target), Item2: SKUs
        /// de target que ya no están o no se grabaron (quitados de target), Item3: la dirección de envío
        /// cuando es nueva.
        /// </summary>
        public Tuple<List<PedidoSKU>, List<PedidoSKU>, Direccion> CopyTo(Pedido target)
        {
            ObjectWithChangeTrackerExtensions.CopyTo(this, target);
            var nuevos = new List<PedidoSKU>();
            foreach (var sku in SKUs.ToList())
            {
                var destino = sku.IsNewEntity() ? null : target.SKUs.FirstOrDefault(x => x.IDPedidoProducto == sku.IDPedidoProducto);
                if (destino == null)
                {
                    destino = new PedidoSKU();
                    ObjectWithChangeTrackerExtensions.CopyTo(sku, destino);
                    destino.SKUEmpresa = sku.SKUEmpresa;
                    target.SKUs.Add(destino);
                    nuevos.Add(destino);
                }
                else
                {
                    ObjectWithChangeTrackerExtensions.CopyTo(sku, destino);
                    if (destino.SKUEmpresa == null) destino.SKUEmpresa = sku.SKUEmpresa;
                }
            }
            // Sin líneas cargadas, las del destino quedan como están.
            var quitados = !SKUs.Any() ? new List<PedidoSKU>() :
                target.SKUs.Where(x => !nuevos.Contains(x) && !SKUs.Any(y => !y.IsNewEntity() && y.IDPedidoProducto == x.IDPedidoProducto)).ToList();
            quitados.ForEach(x => target.SKUs.Remove(x));
            Direccion direccion = null;
            if (Direccion != null && (Direccion.IsNewEntity() || Direccion.ChangeTracker.State == ObjectState.Modified))
            {
                direccion = Direccion;
                target.Direccion = direccion;
            }
            return new Tuple<List<PedidoSKU>, List<PedidoSKU>, Direccion>(nuevos, quitados, direccion);
        }
    }
}
