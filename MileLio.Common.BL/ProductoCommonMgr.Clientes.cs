using System;
using System.Linq;
using MileLio.Entities;
using MileLio.Commons.Utils;

namespace MileLio.Common.BL
{
    public partial class ProductoCommonMgr
    {
        /// <summary>
        /// El precio del artículo para facturar: de la lista dada; si no, de la lista del cliente (la de
        /// su categoría en la sucursal, o la suya si es mayorista); si no, de la primera lista vigente de
        /// la sucursal. El precio es el real de la lista (el suyo, o el de sus bases). Sin lista o sin
        /// precio, 0. La moneda no convierte: el precio es el de la lista.
        /// </summary>
        public decimal GetPrecioSKUEmpresaForFacturacion(long idSKUEmpresa, long? idCliente, Moneda moneda, ListaPrecio listaOverride, Sucursal sucursal)
        {
            long? idLista = listaOverride == null ? (long?)null : listaOverride.IDListaPrecio;
            if (!idLista.HasValue && idCliente.HasValue)
                idLista = GetListaPreciosCliente(idCliente.Value, sucursal);
            if (!idLista.HasValue && sucursal != null)
            {
                long idSucursal = sucursal.IDSucursal;
                DateTime hoy = DateTime.Today;
                idLista = Context.EmptyListaPrecioSucursalSet
                    .Where(x => x.IDSucursal == idSucursal && x.VigenciaDesde <= hoy && (x.VigenciaHasta == null || x.VigenciaHasta >= hoy))
                    .OrderBy(x => x.Ordenbusqueda)
                    .Select(x => (long?)x.IDListaPrecio)
                    .FirstOrDefault();
            }
            if (!idLista.HasValue)
                return 0;
            return GetPrecioRealSKUEmpresa(GetListaPrecios(idLista.Value, true, idSKUEmpresa), idSKUEmpresa) ?? 0;
        }

        private long? GetListaPreciosCliente(long idCliente, Sucursal sucursal)
        {
            var cliente = Context.CreateObjectSet<Cliente>("ClienteSet").Where(x => x.IDCliente == idCliente).FirstOrDefault();
            var mayorista = cliente as ClienteMayorista;
            if (mayorista != null && mayorista.IDListaPrecio.HasValue)
                return mayorista.IDListaPrecio;
            if (cliente == null || !cliente.IDCategoriaCliente.HasValue)
                return null;
            long idCategoria = cliente.IDCategoriaCliente.Value;
            var categoria = Context.EmptyCategoriaClienteRetailSet.Where(x => x.IDCategoriaClienteRetail == idCategoria).FirstOrDefault();
            var lista = new ClienteCommonMgr(Context, CallerUser, Empresa, Sucursal)
                .GetListaPreciosCategoriaCliente(categoria, sucursal == null ? null : new EntityID<Sucursal>(sucursal.IDSucursal));
            return lista == null ? (long?)null : lista.IDListaPrecio;
        }
    }
}
