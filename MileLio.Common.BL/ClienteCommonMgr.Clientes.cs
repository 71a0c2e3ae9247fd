using System.Collections.Generic;
using System.Linq;
using MileLio.Commons.Exceptions;
using MileLio.Entities;
using MileLio.Commons.Utils;

namespace MileLio.Common.BL
{
    public partial class ClienteCommonMgr
    {
        /// <summary>
        /// Marca el cliente mayorista como borrado; el llamador guarda.
        /// </summary>
        public void DeleteClienteMayorista(EntityID<Cliente> entityID)
        {
            var cliente = Context.CreateObjectSet<Cliente>("ClienteSet").OfType<ClienteMayorista>()
                .Where(x => x.IDCliente == entityID.ID && x.Borrado == false)
                .FirstOrDefault();
            if (cliente == null)
                throw new EntityNotFoundException(typeof(ClienteMayorista), entityID.ID);
            cliente.Borrado = true;
        }

        /// <summary>
        /// Marca el empleado como borrado; el llamador guarda.
        /// </summary>
        public void DeleteEmpleado(EntityID<Cliente> entityID)
        {
            var empleado = Context.CreateObjectSet<Cliente>("ClienteSet").OfType<Empleado>()
                .Where(x => x.IDCliente == entityID.ID && x.Borrado == false)
                .FirstOrDefault();
            if (empleado == null)
                throw new EntityNotFoundException(typeof(Empleado), entityID.ID);
            empleado.Borrado = true;
        }

        /// <summary>
        /// El descuento de la categoría en la sucursal (la dada o la de la sesión) si ésta lo redefine;
        /// si no, el de la categoría. Sin categoría, 0.
        /// </summary>
        public double GetDescuentoCategoriaCliente(CategoriaClienteRetail categoriaCliente, EntityID<Sucursal> sucursalID = null)
        {
            if (categoriaCliente == null)
                return 0;
            var enSucursal = GetCategoriaEnSucursal(categoriaCliente, sucursalID);
            if (enSucursal != null && enSucursal.Descuento.HasValue)
                return enSucursal.Descuento.Value;
            return categoriaCliente.Descuento;
        }

        /// <summary>
        /// La lista de precios de la categoría en la sucursal (la dada o la de la sesión) si ésta la
        /// redefine; si no, la de la categoría (null si no tiene).
        /// </summary>
        public ListaPrecio GetListaPreciosCategoriaCliente(CategoriaClienteRetail categoriaCliente, EntityID<Sucursal> sucursalID = null)
        {
            if (categoriaCliente == null)
                return null;
            var enSucursal = GetCategoriaEnSucursal(categoriaCliente, sucursalID);
            long? idLista = enSucursal != null && enSucursal.IDListaPrecio.HasValue ? enSucursal.IDListaPrecio : categoriaCliente.IDListaPrecio;
            if (!idLista.HasValue)
                return null;
            return Context.EmptyListaPrecioSet.Where(x => x.IDListaPrecio == idLista.Value).FirstOrDefault();
        }

        private CategoriaClienteRetailSucursal GetCategoriaEnSucursal(CategoriaClienteRetail categoriaCliente, EntityID<Sucursal> sucursalID)
        {
            long? idSucursal = sucursalID != null ? sucursalID.ID : (Sucursal == null ? (long?)null : Sucursal.ID);
            if (!idSucursal.HasValue)
                return null;
            long idCategoria = categoriaCliente.IDCategoriaClienteRetail;
            return Context.EmptyCategoriaClienteRetailSucursalSet
                .Where(x => x.IDCategoriaClienteRetail == idCategoria && x.IDSucursal == idSucursal.Value)
                .FirstOrDefault();
        }

        /// <summary>
        /// Las cuentas del cliente en sistemas externos, con su sistema.
        /// </summary>
        public List<CuentaCliente> GetSistemasExternosCliente(EntityID<ClienteFinalRetail> cliente)
        {
            return Context.CuentaClienteSet
                .Where(x => x.IDCliente == cliente.ID)
                .ToList();
        }
    }
}
