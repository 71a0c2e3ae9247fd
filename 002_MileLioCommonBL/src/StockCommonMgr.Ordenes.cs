using System.Linq;
using MileLio.Commons.Exceptions;
using MileLio.Commons.Utils;
using MileLio.Entities;

namespace MileLio.Common.BL
{
    public partial class StockCommonMgr
    {
        /// <summary>
        /// Una orden finalizada no cambia; una nueva entra al contexto. El facade registra los SKUs y entregas
        /// agregados y quitados y guarda.
        /// </summary>
        public void SaveOrden(Orden orden, bool esRemitoIngreso, Orden bankOrden, OrdenDelta delta)
        {
            if (bankOrden != null && bankOrden.Finalizada)
                throw new BusinessException(StringUtils.FormatString("La orden {0} está finalizada", bankOrden.IDOrden), ExceptionType.ObjectValidation);
            if (orden.IsNewEntity() && !delta.SKUsNuevos.Any() && !delta.EntregasNuevas.Any())
                Context.AddObject("OrdenSet", orden);
        }

        /// <summary>
        /// La entrega de una orden finalizada no cambia; el facade guarda.
        /// </summary>
        public void SaveOrdenEntregaParcial(OrdenEntregaParcial entrega, OrdenEntregaParcial bankEntrega)
        {
            if (entrega.Orden.Finalizada)
                throw new BusinessException(StringUtils.FormatString("La orden {0} está finalizada", entrega.IDOrden), ExceptionType.ObjectValidation);
        }

        /// <summary>
        /// Borra la orden con sus SKUs y entregas; no si alguna entrega ya se recibió. El facade guarda.
        /// </summary>
        public void DeleteOrden(EntityID<Orden> ordenID)
        {
            var orden = Context.EmptyOrdenSet.Include("SKUs").Include("EntregasParciales.SKUs").FirstOrDefault(x => x.IDOrden == ordenID.ID);
            if (orden == null)
                throw new EntityNotFoundException(typeof(Orden), ordenID.ID);
            if (orden.EntregasParciales.Any(x => x.FechaRecepcionReal != null))
                throw new BusinessException(StringUtils.FormatString("La orden {0} tiene entregas recibidas", orden.IDOrden), ExceptionType.ObjectValidation);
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
