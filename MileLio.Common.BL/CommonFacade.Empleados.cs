/*
 * Provides employee operations on the facade: reading one employee by ID, a filtered search, sales
 * by employee, the default or exception post in a branch, and deletion. Contexts follow the same
 * rule as the rest of the facade: GetContext with DisposeIfNeeded when a QueryHelper is accepted,
 * otherwise CreateNewContext in a using block. Searches and post lookups go to SeguridadCommonMgr,
 * sales to FacturacionCommonMgr and deletion to ClienteCommonMgr. SaveEmpleado is virtual with an
 * empty body, so saving does nothing unless a subclass overrides it.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;

using MileLio.Commons.Interfaces;
using MileLio.Commons.Utils;
using MileLio.Entities;
using MileLio.Common.BL.Utils;
using MileLio.Entities.Extensions;

namespace MileLio.Common.BL
{
	public partial class CommonFacade
    {
        #region Empleado

        public Empleado GetEmpleadoByID(Int64 id, QueryHelper qHelper = null)
        {
            MileLioEntities mileLioEntities = this.GetContext(qHelper);
            try
            {
                // The employee is matched on IDCliente, the same key name clients use. It returns
                // null when none matches.
                return 
                    mileLioEntities
                    .EmpleadoSet
                    .Include(x => x.Empresa)
                    .Include(x => x.TipoDocIdentidad)
                    .Include(x => x.CategoriaCliente)
                    .Include(x => x.Direcciones)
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

        /// <summary>
        /// Empty body: calling this on the facade itself writes nothing.
        /// </summary>
        public virtual void SaveEmpleado(Empleado e, EntityID<Sucursal> idSucursal = null) { }

        public List<EmpleadoSelectionData> GetEmpleadosByFilter(string codigoBarrasOrNumeroEmpleado, string nombre,
    string apellido, string documentoIdentidad, string user, Int64? idTipoEmpleado, bool? esVendedorMayorista,
    Zona zona, bool incluirFoto = false, bool soloHabilitados = true,
    QueryHelper qHelper = null)
        {
            var mileLioEntities = GetContext(qHelper);

            try
            {
                // All filters are forwarded as given. By default photos are left out and only
                // enabled employees are returned.
                return new SeguridadCommonMgr(mileLioEntities, CallerUser, Empresa, Sucursal).GetEmpleadosByFilter(codigoBarrasOrNumeroEmpleado,
                    nombre, apellido, documentoIdentidad, user, idTipoEmpleado, esVendedorMayorista, zona, incluirFoto, soloHabilitados);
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

        /// <summary>
        /// The result is typed as object, so callers must know the shape FacturacionCommonMgr
        /// returns and cast it.
        /// </summary>
        public object GetVentasEmpleados(DateTime filtroDesde)
        {
            try
            {
                using (var mileLioEntities = this.CreateNewContext())
                {
                    return new FacturacionCommonMgr(mileLioEntities, CallerUser, Empresa, Sucursal)
                        .GetVentasEmpleados(filtroDesde);
                }
            }
            catch (Exception ex)
            {
                throw Utils.BLExceptionHandler.HandleException(ex);
            }
        }


        /// <summary>
        /// The tuple pairs a variable-post record with a fixed-post record from the manager.
        /// sucursalOverride is forwarded as given, alongside the facade's own Sucursal.
        /// </summary>
        public Tuple<SucursalEmpleadosVar, SucursalEmpleadosFijos> GetPuestoEmpleadoPorDefectoOExcepcionEnSucursal(EntityID<Empleado> empleadoID,
Sucursal sucursalOverride = null, QueryHelper qHelper = null)
        {
            MileLioEntities mileLioEntities = GetContext(qHelper);
            try
            {
                return
                    new SeguridadCommonMgr(mileLioEntities, CallerUser, Empresa, Sucursal)
                    .GetPuestoEmpleadoPorDefectoOExcepcionEnSucursal(empleadoID, sucursalOverride);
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

        public void DeleteEmpleado(EntityID<Cliente> entityID)
        {
            try
            {
                using (MileLioEntities mileLioEntities = CreateNewContext())
                {
                    // Deletion is delegated to the client manager, and SaveChanges then writes its
                    // changes in this context.
                    new ClienteCommonMgr(mileLioEntities, CallerUser, Empresa, Sucursal).DeleteEmpleado(entityID);
                    mileLioEntities.SaveChanges();
                }
            }
            catch (Exception ex)
            {
                // The handler gets the type name "Empleado" to describe the failure.
                throw Utils.BLExceptionHandler.HandleException(ex, typeof(Empleado).Name);
            }
        }

        #endregion
    }
}
