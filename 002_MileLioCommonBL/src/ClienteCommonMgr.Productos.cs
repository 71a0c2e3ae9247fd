using System.Linq;
using MileLio.Entities;

namespace MileLio.Common.BL
{
    public partial class ClienteCommonMgr
    {
        /// <summary>
        /// The price list of a customer category in a branch: the branch's own one for the category,
        /// else the category's; null when neither has one.
        /// </summary>
        public ListaPrecio GetListaPreciosCategoriaCliente(CategoriaClienteRetail categoriaCliente, EntityID<Sucursal> sucursal)
        {
            Context.LoadPropertiesIfNull(categoriaCliente, x => x.ListaPrecio, x => x.Sucursales[0].ListaPrecio);
            CategoriaClienteRetailSucursal deSucursal = categoriaCliente.Sucursales.FirstOrDefault(x => !x.Borrado && sucursal != null && x.IDSucursal == sucursal.ID && x.ListaPrecio != null);
            return deSucursal != null ? deSucursal.ListaPrecio : categoriaCliente.ListaPrecio;
        }
    }
}
