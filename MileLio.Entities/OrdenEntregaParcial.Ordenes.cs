/*
 * Merges this partial delivery into target. Scalar data goes through
 * ObjectWithChangeTrackerExtensions.CopyTo. Each SKU is matched by IDOrdenEntregaParcialSKU and
 * updated in place, or created and appended. Target SKUs with no counterpart here are removed, and
 * both lists are returned.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace MileLio.Entities
{
    public partial class OrdenEntregaParcial
    {
        /// <summary>
        /// Copia los datos y los SKUs sobre target. Item1: SKUs nuevos (agregados a target), Item2: SKUs de
        /// target que aquí no están (quitados de target).
        /// </summary>
        public Tuple<List<OrdenEntregaParcialSKU>, List<OrdenEntregaParcialSKU>> CopyTo(OrdenEntregaParcial target)
        {
            ObjectWithChangeTrackerExtensions.CopyTo(this, target);
            var nuevos = new List<OrdenEntregaParcialSKU>();
            foreach (var sku in SKUs)
            {
                // A SKU that is still a new entity is never matched, so it always gets a fresh
                // destination.
                var destino = sku.IsNewEntity() ? null : target.SKUs.FirstOrDefault(x => x.IDOrdenEntregaParcialSKU == sku.IDOrdenEntregaParcialSKU);
                if (destino == null)
                {
                    destino = new OrdenEntregaParcialSKU();
                    nuevos.Add(destino);
                }
                ObjectWithChangeTrackerExtensions.CopyTo(sku, destino);
                if (nuevos.Contains(destino))
                    target.SKUs.Add(destino);
            }
            // SKUs just added are excluded so they are never removed again.
            var quitados = target.SKUs.Where(x => !nuevos.Contains(x) && !SKUs.Any(y => y.IDOrdenEntregaParcialSKU == x.IDOrdenEntregaParcialSKU)).ToList();
            quitados.ForEach(x => target.SKUs.Remove(x));
            return new Tuple<List<OrdenEntregaParcialSKU>, List<OrdenEntregaParcialSKU>>(nuevos, quitados);
        }
    }
}
