/*
 * Moves a notification through its states and lists notifications for the calling user. Each state
 * change loads the row with Get, which throws when the ID is unknown, changes it, and adds a
 * NotificacionAccion through AgregarAccion with the caller as its user; nothing here saves, so the
 * caller saves both rows. The lists build a query with Inbox or by creator, narrow it to whole
 * days in Filtrar, and turn it into NotificacionSelectionData newest first.
 * CreateNotifiacionMensaje adds a new message that keeps only the destination that matches its
 * recipient type.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using MileLio.Commons.Exceptions;
using MileLio.Entities;

namespace MileLio.Common.BL
{
    public partial class NotificacionesCommonMgr
    {
        /// <summary>
        /// El usuario pasa a ser el responsable de la notificación, que queda en proceso.
        /// </summary>
        public Notificacion TomarNotificacion(long idNotificacion)
        {
            Notificacion noti = Get(idNotificacion);
            // Taking overwrites any earlier responsible user, whatever the current state; the
            // action is recorded with no comments and without closing.
            noti.IDUsuarioAsignado = CallerUser.IDUsuario;
            noti.Estado = EstadoNotificacion.EnProceso;
            AgregarAccion(noti, TipoAccionNotificacion.Tomar, null, false);
            return noti;
        }

        public Notificacion CerrarNotificacion(long idNotificacion, string comentarios)
        {
            Notificacion noti = Get(idNotificacion);
            noti.Estado = EstadoNotificacion.Cerrada;
            // The close time is the server's local time.
            noti.FechaCerrado = DateTime.Now;
            // This is the only action recorded with its close flag set.
            AgregarAccion(noti, TipoAccionNotificacion.Cerrar, comentarios, true);
            return noti;
        }

        /// <summary>
        /// Otro responsable (o ninguno); sin responsable la notificación vuelve a ser nueva.
        /// </summary>
        public Notificacion NotificationUsuarioAsignadoChanged(long idNotificacion, long? idUsuario, string comentarios)
        {
            Notificacion noti = Get(idNotificacion);
            noti.IDUsuarioAsignado = idUsuario;
            // For example, idUsuario null leaves the notification Nueva, while idUsuario 5 makes
            // it EnProceso.
            noti.Estado = idUsuario.HasValue ? EstadoNotificacion.EnProceso : EstadoNotificacion.Nueva;
            AgregarAccion(noti, TipoAccionNotificacion.Reasignar, comentarios, false);
            return noti;
        }

        public Notificacion ReabrirNotificacion(long idNotificacion, string comentarios)
        {
            Notificacion noti = Get(idNotificacion);
            // The reopened state follows the same rule as reassignment: EnProceso with a
            // responsible user, Nueva without one.
            noti.Estado = noti.IDUsuarioAsignado.HasValue ? EstadoNotificacion.EnProceso : EstadoNotificacion.Nueva;
            noti.FechaCerrado = null;
            AgregarAccion(noti, TipoAccionNotificacion.Reabrir, comentarios, false);
            return noti;
        }

        /// <summary>
        /// Las notificaciones para el usuario: asignadas a él, a sus áreas o a su sucursal, según el filtro,
        /// entre los días dados, de la más nueva a la más vieja.
        /// </summary>
        public List<NotificacionSelectionData> GetNotificacionesInbox(NotificationFilterType filterType, DateTime? fechaDesde, DateTime? fechaHasta, bool mostrarCerradas)
        {
            var query = Filtrar(Inbox(filterType), fechaDesde, fechaHasta);
            if (!mostrarCerradas)
            {
                int cerrada = (int)EstadoNotificacion.Cerrada;
                // Compared on the stored tEstado column with a local int, so the filter runs in
                // the database.
                query = query.Where(x => x.tEstado != cerrada);
            }
            return ASelectionData(query);
        }

        /// <summary>
        /// Las notificaciones que mandó el usuario: a usuarios, áreas o sucursales según el filtro.
        /// </summary>
        public List<NotificacionSelectionData> GetNotificacionesOutbox(NotificationFilterType filterType, DateTime? fechaDesde, DateTime? fechaHasta)
        {
            long yo = CallerUser.IDUsuario;
            // The outbox goes by creator; with Todas none of the destination filters below
            // applies.
            var query = Context.EmptyNotificacionSet.Where(x => x.UsrCreacion == yo);
            if (filterType == NotificationFilterType.Asignadas)
                query = query.Where(x => x.IDUsuarioAsignado != null);
            else if (filterType == NotificationFilterType.Area)
                query = query.Where(x => x.IDArea != null);
            else if (filterType == NotificationFilterType.Sucursal)
                query = query.Where(x => x.IDSucursalDestino != null);
            return ASelectionData(Filtrar(query, fechaDesde, fechaHasta));
        }

        public void CreateNotifiacionMensaje(TipoDestinatarioMensaje tipoDestinatario, string titulo, string mensaje, long idEmpresa, long idSucursalOrigen, long? idSucursalDestino,
            long? idUsuarioAsignado, long? idArea, DateTime? fechaLimite)
        {
            // Only the destination that matches tipoDestinatario is stored, e.g. for Area an
            // idUsuarioAsignado of 7 is dropped and saved as null.
            Context.AddObject("NotificacionSet", new Notificacion
            {
                tTipoNotificacion = (int)TipoNotificacion.Mensaje,
                Estado = EstadoNotificacion.Nueva,
                Titulo = titulo,
                Mensaje = mensaje,
                FechaNotificacion = DateTime.Now,
                FechaLimite = fechaLimite,
                IDEmpresa = idEmpresa,
                IDSucursalOrigen = idSucursalOrigen,
                IDUsuarioAsignado = tipoDestinatario == TipoDestinatarioMensaje.Usuario ? idUsuarioAsignado : null,
                IDArea = tipoDestinatario == TipoDestinatarioMensaje.Area ? idArea : null,
                IDSucursalDestino = tipoDestinatario == TipoDestinatarioMensaje.Sucursal ? idSucursalDestino : null
            });
        }

        /// <summary>
        /// Las notificaciones nuevas de la bandeja del usuario.
        /// </summary>
        public int GetNotificacionesInboxCount()
        {
            int nueva = (int)EstadoNotificacion.Nueva;
            // Counts only Nueva notifications across all three sources of the inbox.
            return Inbox(NotificationFilterType.Todas).Count(x => x.tEstado == nueva);
        }

        public List<NotificacionSelectionData> GetLastNNotificaciones(int n)
        {
            // Take keeps the n newest; ASelectionData then sorts those again, newest first.
            return ASelectionData(Inbox(NotificationFilterType.Todas).OrderByDescending(x => x.FechaNotificacion).Take(n));
        }

        public static NotificacionSelectionData CreateSelectionDataFromNotificacion(Notificacion x)
        {
            return new NotificacionSelectionData
            {
                ID = x.IDNotificacion,
                Titulo = x.Titulo,
                Mensaje = x.Mensaje,
                Estado = x.Estado,
                FechaNotificacion = x.FechaNotificacion,
                FechaLimite = x.FechaLimite,
                FechaCerrado = x.FechaCerrado,
                IDUsuarioCreador = x.UsrCreacion,
                IDUsuarioAsignado = x.IDUsuarioAsignado,
                IDArea = x.IDArea,
                IDSucursalOrigen = x.IDSucursalOrigen,
                IDSucursalDestino = x.IDSucursalDestino
            };
        }

        private IQueryable<Notificacion> Inbox(NotificationFilterType filterType)
        {
            long yo = CallerUser.IDUsuario;
            // The area IDs are read into a list beforehand so Contains can run in the query; with
            // no employee the list is empty and no area notification matches.
            List<long> areas = CallerUser.Empleado == null ? new List<long>() : CallerUser.Empleado.Areas.Select(a => a.IDArea).ToList();
            // Without a branch the comparison uses -1, so branch notifications match only a
            // destination of -1.
            long sucursal = Sucursal == null ? -1 : Sucursal.IDSucursal;
            // Todas turns on all three sources and any other filter turns on one; the sources are
            // joined with OR, so a row that matches several appears once.
            bool asignadas = filterType == NotificationFilterType.Todas || filterType == NotificationFilterType.Asignadas;
            bool area = filterType == NotificationFilterType.Todas || filterType == NotificationFilterType.Area;
            bool deSucursal = filterType == NotificationFilterType.Todas || filterType == NotificationFilterType.Sucursal;
            return Context.EmptyNotificacionSet.Where(x => (asignadas && x.IDUsuarioAsignado == yo)
                || (area && x.IDArea != null && areas.Contains(x.IDArea.Value))
                || (deSucursal && x.IDSucursalDestino == sucursal));
        }

        private static IQueryable<Notificacion> Filtrar(IQueryable<Notificacion> query, DateTime? fechaDesde, DateTime? fechaHasta)
        {
            if (fechaDesde.HasValue)
            {
                // The start is cut to the beginning of its day.
                DateTime desde = fechaDesde.Value.Date;
                query = query.Where(x => x.FechaNotificacion >= desde);
            }
            if (fechaHasta.HasValue)
            {
                // The end becomes the next midnight and is exclusive, e.g. a fechaHasta on the
                // 10th at 15:30 keeps rows before the 11th at 00:00, so all of the 10th is in.
                DateTime hasta = fechaHasta.Value.Date.AddDays(1);
                query = query.Where(x => x.FechaNotificacion < hasta);
            }
            return query;
        }

        private static List<NotificacionSelectionData> ASelectionData(IQueryable<Notificacion> query)
        {
            // ToList runs the query before the mapping, because the mapping method is called in
            // memory and is not turned into SQL.
            return query.OrderByDescending(x => x.FechaNotificacion).ToList().Select(CreateSelectionDataFromNotificacion).ToList();
        }

        private Notificacion Get(long idNotificacion)
        {
            // The lookup is by ID only, with no other filter on the row.
            Notificacion noti = Context.EmptyNotificacionSet.Where(x => x.IDNotificacion == idNotificacion).FirstOrDefault();
            if (noti == null)
                throw new EntityNotFoundException(typeof(Notificacion), idNotificacion);
            return noti;
        }

        private void AgregarAccion(Notificacion noti, TipoAccionNotificacion tipo, string comentarios, bool cerrar)
        {
            // The action is tied to the notification by its ID and carries the calling user, with
            // the comments as given, null included.
            Context.AddObject("NotificacionAccionSet", new NotificacionAccion
            {
                IDNotificacion = noti.IDNotificacion,
                tTipoAccion = (int)tipo,
                IDUsuario = CallerUser.IDUsuario,
                Comentarios = comentarios,
                CerrarNotificacion = cerrar
            });
        }
    }
}
