using System.Linq;
using MileLio.Commons.Exceptions;
using MileLio.Commons.Utils;
using MileLio.Entities;

namespace MileLio.Common.BL
{
    public partial class StockCommonMgr
    {
        /// <summary>
        /// Una orden nueva entra al contexto. El facade registra los SKUs y entregas agregados y quitados y guarda.
        /// </summary>
        public void SaveOrden(Orden orden, bool esRemitoIngreso, Orden bankOrden, OrdenDelta delta)
        {
            if (orden.IsNewEntity() && !delta.SKUsNuevos.Any() && !delta.EntregasNuevas.Any())
                Context.AddObject("OrdenSet", orden);
        }

        /// <summary>
        /// El facade guarda la entrega.
        /// </summary>
        public void SaveOrdenEntregaParcial(OrdenEntregaParcial entrega, OrdenEntregaParcial bankEntrega)
        {
        }

        /// <summary>
        /// Borra la orden con sus SKUs y entregas. El facade guarda.
        /// </summary>
        public void DeleteOrden(EntityID<Orden> ordenID)
        {
            var orden = Context.EmptyOrdenSet.Include("SKUs").Include("EntregasParciales.SKUs").FirstOrDefault(x => x.IDOrden == ordenID.ID);
            if (orden == null)
                throw new EntityNotFoundException(typeof(Orden), ordenID.ID);
            foreach (var entrega in orden.EntregasParciales.ToList())
            {
                entrega.SKUs.ToList().ForEach(x => Context.DeleteObject(x));
                Context.DeleteObject(entrega);
            }
            orden.SKUs.ToList().ForEach(x => Context.DeleteObject(x));
            Context.DeleteObject(orden);
        }
    }
}
