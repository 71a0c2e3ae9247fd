using System;
using System.Collections.Generic;
using System.Linq;
using MileLio.Commons.Interfaces;
using MileLio.Commons.Exceptions;
using MileLio.Entities;
using MileLio.Commons.Utils;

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
            /// <summary>
        /// Las autorizaciones entre las fechas (días enteros), de los usuarios y en el estado de auditoría dados.
        /// </summary>
        public List<AutorizacionSelectionData> GetAutorizaciones(DateTime? fechaDesde, DateTime? fechaHasta, long? idUsuarioAutorizaAccion, long? idUsuarioAutorizaSistema, EstadoAuditoriaAutorizacion? estado)
        {
            var query = Context.EmptyAutorizacionSet.AsQueryable();
            if (fechaDesde.HasValue)
            {
                DateTime desde = fechaDesde.Value.Date;
                query = query.Where(x => x.Fecha >= desde);
            }
            if (fechaHasta.HasValue)
            {
                DateTime hasta = fechaHasta.Value.Date.AddDays(1);
                query = query.Where(x => x.Fecha < hasta);
            }
            if (idUsuarioAutorizaAccion.HasValue)
                query = query.Where(x => x.IDUsuarioAutorizaAccion == idUsuarioAutorizaAccion.Value);
            if (idUsuarioAutorizaSistema.HasValue)
                query = query.Where(x => x.IDUsuarioAutorizaSistema == idUsuarioAutorizaSistema);
            if (estado.HasValue)
            {
                int tEstado = (int)estado.Value;
                query = query.Where(x => x.EstadoAuditoria == tEstado);
            }
            return query.OrderBy(x => x.Fecha).ToList().Select(x => new AutorizacionSelectionData
            {
                ID = x.IDAutorizacion,
                Fecha = x.Fecha,
                Entidad = x.Entidad,
                IDEntidad = x.IDEntidad,
                TextoAutorizacion = x.TextoAutorizacion,
                IDUsuarioAutorizaAccion = x.IDUsuarioAutorizaAccion,
                IDUsuarioAutorizaSistema = x.IDUsuarioAutorizaSistema,
                Estado = (EstadoAuditoriaAutorizacion)x.EstadoAuditoria,
                ComentariosAuditoria = x.ComentariosAuditoria
            }).ToList();
        }

        /// <summary>
        /// Deja la autorización en el estado dado, con los comentarios y el usuario que la auditó; el facade guarda.
        /// </summary>
        public void AuditarAutorizacion(EntityID<Autorizacion> autorizacionID, EstadoAuditoriaAutorizacion nuevoEstado, string comentarios)
        {
            Autorizacion autorizacion = Context.EmptyAutorizacionSet.Where(x => x.IDAutorizacion == autorizacionID.ID).FirstOrDefault();
            if (autorizacion == null)
                throw new EntityNotFoundException(typeof(Autorizacion), autorizacionID.ID);
            autorizacion.EstadoAuditoria = (int)nuevoEstado;
            autorizacion.ComentariosAuditoria = comentarios;
            autorizacion.IDUsuarioAuditoria = CallerUser.IDUsuario;
        }
    }
}
