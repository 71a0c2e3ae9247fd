using System.Collections.Generic;
using System.Linq;
using MileLio.Commons.Interfaces;
using MileLio.Commons.Utils;
using MileLio.Entities;

namespace MileLio.Common.BL
{
    public partial class SeguridadCommonMgr
    {
        /// <summary>
        /// Si alguno de los permisos da el rol sobre el elemento: en el grupo comercial vale para todo,
        /// en una empresa para ella y sus sucursales, en una sucursal solo para ella.
        /// </summary>
        public bool UsuarioTieneRol(EntityID<Rol> rol, ISTEntity elemento, List<PermisoSeguridad> permisos)
        {
            var delRol = permisos.Where(x => x.IDRol == rol.ID).ToList();
            if (delRol.Any(x => x.Entidad == EntidadSeguridad.GrupoComercial))
                return true;
            if (elemento is Empresa)
                return delRol.Any(x => x.Entidad == EntidadSeguridad.Empresa && x.IDEntidad == elemento.ID);
            Sucursal sucursal = elemento as Sucursal;
            if (sucursal != null)
                return delRol.Any(x => (x.Entidad == EntidadSeguridad.Sucursal && x.IDEntidad == sucursal.IDSucursal)
                    || (x.Entidad == EntidadSeguridad.Empresa && x.IDEntidad == sucursal.IDEmpresa));
            return false;
        }
    }
}
