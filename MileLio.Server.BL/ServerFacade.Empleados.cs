using System;
using MileLio.Commons.Interfaces;
using MileLio.Commons.Utils;
using MileLio.Common.BL.Utils;
using MileLio.Entities;

namespace MileLio.Server.BL
{
    public partial class ServerFacade
    {
        /// <summary>
        /// Guarda el empleado con sus direcciones y el resto de sus propiedades, como SaveClienteMayorista guarda un
        /// cliente. Si no tiene sucursal de creación, toma la dada o, sin ella, la actual.
        /// </summary>
        public override void SaveEmpleado(Empleado e, EntityID<Sucursal> idSucursal = null)
        {
            try
            {
                using (var mileLioEntities = CreateNewContext(null))
                {
                    e.IDSucursalCreacion = e.IDSucursalCreacion ?? (idSucursal != null ? idSucursal.ID : Sucursal == null ? null as Int64? : Sucursal.ID);
                    mileLioEntities.ApplyChanges(e);
                    mileLioEntities.SaveChanges();
                    ((IObjectWithChangeTracker)e).AcceptChanges();
                }
            }
            catch (Exception ex)
            {
                throw BLExceptionHandler.HandleException(ex, e);
            }
        }
    }
}
