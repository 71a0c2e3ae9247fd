using System;
using System.Linq;
using MileLio.Entities;
using MileLio.Commons.Utils;

namespace MileLio.Common.BL
{
    public partial class ProductoCommonMgr
    {
        /// <summary>
        /// La lista de precios en vigencia hoy de la sucursal que va primero en el orden de búsqueda, con su
        /// lista; null si no tiene ninguna en vigencia.
        /// </summary>
        public ListaPrecioSucursal GetPrimeraListaPrecioSucursalVigente(EntityID<Sucursal> sucursal)
        {
            DateTime hoy = DateTime.Now;
            return Context.EmptyListaPrecioSucursalSet.Include(x => x.ListaPrecio)
                .Where(x => x.IDSucursal == sucursal.ID && x.VigenciaDesde <= hoy && (x.VigenciaHasta == null || x.VigenciaHasta >= hoy))
                .OrderBy(x => x.Ordenbusqueda)
                .FirstOrDefault();
        }
    }
}
