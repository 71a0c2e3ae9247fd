/*
 * Exposes client operations on the facade: saving and deleting wholesale clients, reading retail
 * and wholesale clients by ID with related data, category discounts and price lists, and external
 * systems. Methods that take a QueryHelper get their context from GetContext(qHelper) and hand it
 * to DisposeIfNeeded in finally, so whether it is released depends on the qHelper passed. The
 * others open their own context with CreateNewContext inside a using block. Every method turns any
 * exception into whatever BLExceptionHandler.HandleException returns and throws that. Work beyond
 * a single query goes to a ClienteCommonMgr built from the context and the facade's CallerUser,
 * Empresa and Sucursal.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;

using MileLio.Commons.Interfaces;
using MileLio.Commons.Utils;
using MileLio.Entities;
using MileLio.Entities.Extensions;
using MileLio.Common.BL.Utils;

namespace MileLio.Common.BL
{
    public partial class CommonFacade
    {
        /// <summary>
        /// Guardar un cliente mayorista, con sus direcciones y fidelizaciones y el resto de sus propiedades. Si el cliente no tiene sucursal de creación, el mismo adquiere la sucursal actual.
        /// </summary>
        /// <param name="e"></param>
        public void SaveClienteMayorista(ClienteMayorista e)
        {
            try
            {
                using (var mileLioEntities = this.CreateNewContext())
                {
                    // An existing creation branch is kept, so saving the client again never moves
                    // it. When the branch is null, the client takes the facade's current Sucursal
                    // ID, or stays null if there is no current Sucursal. Example:
                    // IDSucursalCreacion null and Sucursal.ID 7 gives 7.
                    e.IDSucursalCreacion = e.IDSucursalCreacion ?? (this.Sucursal == null ? null as Int64? : this.Sucursal.ID);
                    // ApplyChanges brings e and its related objects into the fresh context
                    // according to their tracked state, so the next SaveChanges has them to write.
                    mileLioEntities.ApplyChanges(e);
                    // The tracked changes on e are accepted only after the save succeeds. If
                    // SaveChanges throws, e keeps its pending state and the caller can retry with
                    // it.
                    mileLioEntities.SaveChanges();
                    ((IObjectWithChangeTracker)e).AcceptChanges();
                }
            }
            catch (Exception ex)
            {
                // The entity itself is given to the handler along with the exception.
                throw Utils.BLExceptionHandler.HandleException(ex, e);
            }
        }

        public void DeleteClienteMayorista(EntityID<Cliente> entityID)
        {
            try
            {
                using (var mileLioEntities = CreateNewContext())
                {
                    // The manager works on this context, and the SaveChanges that follows writes
                    // whatever it changed there.
                    new ClienteCommonMgr(mileLioEntities, CallerUser, Empresa, Sucursal).DeleteClienteMayorista(entityID);
                    mileLioEntities.SaveChanges();
                }
            }
            catch (Exception ex)
            {
                // The handler gets the type name "ClienteMayorista" rather than the ID.
                throw Utils.BLExceptionHandler.HandleException(ex, typeof(ClienteMayorista).Name);
            }
        }

        /// <summary>
        /// sucursalID defaults to null and is forwarded unchanged, so the manager decides what a
        /// missing branch means.
        /// </summary>
        public double GetDescuentoCategoriaCliente(CategoriaClienteRetail categoriaCliente,
            EntityID<Sucursal> sucursalID = null)
        {
            try
            {
                using (var mileLioEntities = this.CreateNewContext())
                {
                    // The value is returned from inside the using block, so the context is
                    // disposed only after the manager has computed it.
                    return new 
                        ClienteCommonMgr(mileLioEntities, CallerUser, Empresa, Sucursal)
                        .GetDescuentoCategoriaCliente
                        (categoriaCliente, sucursalID);
                }
            }
            catch (Exception ex)
            {
                throw Utils.BLExceptionHandler.HandleException(ex);
            }
        }

        public ListaPrecio GetListaPreciosCategoriaCliente(CategoriaClienteRetail categoriaCliente
            , QueryHelper qHelper
            , EntityID<Sucursal> sucursalID = null)
        {
            // The context is obtained before the try. A failure in GetContext is therefore not
            // passed through HandleException, and DisposeIfNeeded does not run for it.
            var mileLioEntities = GetContext(qHelper);
            try
            {
                return new 
                    ClienteCommonMgr(mileLioEntities, CallerUser, Empresa, Sucursal)
                    .GetListaPreciosCategoriaCliente(categoriaCliente, sucursalID);
            }
            catch (Exception ex)
            {
                throw Utils.BLExceptionHandler.HandleException(ex);
            }
            finally 
            {
                DisposeIfNeeded(qHelper, mileLioEntities);
            }
        }

        public ClienteFinalRetail GetClienteRetailByID(Int64 id, QueryHelper qHelper = null)
        {
            var mileLioEntities = GetContext(qHelper);
            try
            {
                // OfType narrows the client set to retail clients before filtering. An ID that
                // belongs to another client subtype, or to no client, returns null through
                // FirstOrDefault.
                return mileLioEntities.CreateObjectSet<Cliente>("ClienteSet")
                    .OfType<ClienteFinalRetail>()
                    .Include(x => x.Empresa)
                    .Include(x => x.CategoriaCliente)
                    .Include(x => x.TipoDocIdentidad)
                    .Include(x => x.Direcciones)
                    .Include(x => x.SucursalCreacion)
                    .Include(x => x.Fidelizaciones.First().TarjetaFidelizacion)
                    .Where(x => x.IDCliente == id)
                    .FirstOrDefault();
            }
            catch (Exception ex)
            {
                throw Utils.BLExceptionHandler.HandleException(ex);
            }
            finally
            {
                DisposeIfNeeded(qHelper, mileLioEntities);
            }
        }

        public ClienteMayorista GetClienteMayoristaByID(Int64 id, QueryHelper qHelper = null)
        {
            var mileLioEntities = GetContext(qHelper);
            try
            {
                // Same lookup for the wholesale subtype, also loading company data, contact,
                // addresses, seller and price list. It returns null when no wholesale client has
                // that IDCliente.
                return mileLioEntities.CreateObjectSet<Cliente>("ClienteSet")
                    .OfType<ClienteMayorista>()
                    .Include(x => x.Empresa)
                    .Include(x => x.CategoriaCliente)
                    .Include(x => x.DatosEmpresa)
                    .Include(x => x.DatosEmpresa.Contacto)
                    .Include(x => x.DatosEmpresa.Direcciones.First().Direccion)
                    .Include(x => x.Vendedor)
                    .Include(x => x.ListaPrecios)
                    .Where(x => x.IDCliente == id)
                    .FirstOrDefault();
            }
            catch (Exception ex)
            {
                throw Utils.BLExceptionHandler.HandleException(ex);
            }
            finally
            {
                DisposeIfNeeded(qHelper, mileLioEntities);
            }
        }

        public List<SistemaExterno> GetSistemasExternos()
        {
            try
            {
                using (var mileLioEntities = this.CreateNewContext())
                {
                    // The whole set is read unfiltered with ToList, so it is materialized before
                    // the using block disposes the context.
                    return mileLioEntities.SistemaExternoSet.ToList();
                }
            }
            catch (Exception ex)
            {
                throw Utils.BLExceptionHandler.HandleException(ex);
            }
        }


        public List<CuentaCliente> GetSistemasExternosCliente(EntityID<ClienteFinalRetail> cliente)
        {
            try
            {
                using (var mileLioEntities = this.CreateNewContext())
                {
                    // Only a retail client ID is accepted here. The accounts come back from the
                    // manager before the context is disposed.
                    return new ClienteCommonMgr(mileLioEntities, CallerUser, Empresa, Sucursal)
                        .GetSistemasExternosCliente(cliente);
                }
            }
            catch (Exception ex)
            {
                throw Utils.BLExceptionHandler.HandleException(ex);
            }
        }
    }
}
