using System.Collections.Generic;
using System.Linq;

namespace MileLio.Entities
{
    /// <summary>
    /// Lo que Orden.CopyTo agregó al destino y lo que le quitó.
    /// </summary>
    public class OrdenDelta
    {
        public List<OrdenSKU> SKUsNuevos = new List<OrdenSKU>();
        public List<OrdenSKU> SKUsBorrados = new List<OrdenSKU>();
        public List<OrdenEntregaParcial> EntregasNuevas = new List<OrdenEntregaParcial>();
        public List<OrdenEntregaParcial> EntregasBorradas = new List<OrdenEntregaParcial>();
        public List<OrdenEntregaParcialSKU> EntregaSKUsNuevos = new List<OrdenEntregaParcialSKU>();
        public List<OrdenEntregaParcialSKU> EntregaSKUsBorrados = new List<OrdenEntregaParcialSKU>();
    }

    public partial class Orden
    {
        /// <summary>
        /// Copia los datos, los SKUs y las entregas (con sus SKUs) sobre target: lo que no está en target
        /// se le agrega como nuevo, lo que target tiene y aquí no está se le quita. Los SKUs de una entrega
        /// nueva van con ella.
        /// </summary>
        public OrdenDelta CopyTo(Orden target)
        {
            var delta = new OrdenDelta();
            ObjectWithChangeTrackerExtensions.CopyTo(this, target);
            foreach (var sku in SKUs)
            {
                var destino = sku.IsNewEntity() ? null : target.SKUs.FirstOrDefault(x => x.IDOrdenSKU == sku.IDOrdenSKU);
                if (destino == null)
                {
                    destino = new OrdenSKU();
                    delta.SKUsNuevos.Add(destino);
                }
                ObjectWithChangeTrackerExtensions.CopyTo(sku, destino);
                if (delta.SKUsNuevos.Contains(destino))
                    target.SKUs.Add(destino);
            }
            delta.SKUsBorrados = target.SKUs.Where(x => !delta.SKUsNuevos.Contains(x) && !SKUs.Any(y => y.IDOrdenSKU == x.IDOrdenSKU)).ToList();
            delta.SKUsBorrados.ForEach(x => target.SKUs.Remove(x));

            foreach (var entrega in EntregasParciales)
            {
                var destino = entrega.IsNewEntity() ? null : target.EntregasParciales.FirstOrDefault(x => x.IDOrdenEntregaParcial == entrega.IDOrdenEntregaParcial);
                if (destino == null)
                {
                    destino = new OrdenEntregaParcial();
                    entrega.CopyTo(destino);
                    target.EntregasParciales.Add(destino);
                    delta.EntregasNuevas.Add(destino);
                }
                else
                {
                    var skus = entrega.CopyTo(destino);
                    delta.EntregaSKUsNuevos.AddRange(skus.Item1);
                    delta.EntregaSKUsBorrados.AddRange(skus.Item2);
                }
            }
            delta.EntregasBorradas = target.EntregasParciales.Where(x => !delta.EntregasNuevas.Contains(x)
                && !EntregasParciales.Any(y => y.IDOrdenEntregaParcial == x.IDOrdenEntregaParcial)).ToList();
            foreach (var entrega in delta.EntregasBorradas)
            {
                delta.EntregaSKUsBorrados.AddRange(entrega.SKUs);
                target.EntregasParciales.Remove(entrega);
            }
            return delta;
        }
    }
}
