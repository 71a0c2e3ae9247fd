using System;
using System.Linq;
using MileLio.Commons.Utils;
using MileLio.Entities;

namespace MileLio.Common.BL
{
    public partial class SeguridadCommonMgr
    {
        /// <summary>
        /// El puesto del empleado del usuario en la sucursal a la fecha: el de una asignación
        /// variable vigente (la más reciente), si no el de su asignación fija; null si no tiene.
        /// </summary>
        public TipoEmpleado GetPuestoEmpleado(EntityID<Usuario> idUsuario, EntityID<Sucursal> idSucursal, DateTime fecha)
        {
            long? idEmpleado = Context.EmptyUsuarioSet.Where(x => x.IDUsuario == idUsuario.ID)
                .Select(x => (long?)x.Empleado.IDCliente).FirstOrDefault();
            if (!idEmpleado.HasValue) return null;

            TipoEmpleado puesto = Context.EmptySucursalEmpleadosVarSet
                .Where(x => x.IDEmpleado == idEmpleado.Value && x.IDSucursal == idSucursal.ID
                    && x.VigenciaDesde <= fecha && (x.VigenciaHasta == null || x.VigenciaHasta >= fecha))
                .OrderByDescending(x => x.VigenciaDesde)
                .Select(x => x.TipoEmpleado).FirstOrDefault();
            if (puesto != null) return puesto;

            return Context.EmptySucursalEmpleadosFijosSet
                .Where(x => x.IDEmpleado == idEmpleado.Value && x.IDSucursal == idSucursal.ID)
                .Select(x => x.TipoEmpleado).FirstOrDefault();
        }
    }
}
