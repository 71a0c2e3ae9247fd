using System;

namespace MileLio.Entities
{
    public enum EstadoNotificacion
    {
        Nueva = 1,
        EnProceso = 2,
        Cerrada = 3
    }

    public enum TipoNotificacion
    {
        Mensaje = 1
    }

    public enum TipoAccionNotificacion
    {
        Tomar = 1,
        Cerrar = 2,
        Reasignar = 3,
        Reabrir = 4
    }

    /// <summary>
    /// A quién va un mensaje: a un usuario, a un área o a una sucursal.
    /// </summary>
    public enum TipoDestinatarioMensaje
    {
        Usuario = 1,
        Area = 2,
        Sucursal = 3
    }

    /// <summary>
    /// Qué notificaciones de la bandeja se ven: todas, las asignadas al usuario, las de sus áreas o las de su sucursal.
    /// </summary>
    public enum NotificationFilterType
    {
        Todas,
        Asignadas,
        Area,
        Sucursal
    }

    public partial class Notificacion
    {
        public EstadoNotificacion Estado
        {
            get { return (EstadoNotificacion)tEstado; }
            set { tEstado = (int)value; }
        }
    }

    public class NotificacionSelectionData : EntitySelectionData<Notificacion>
    {
        public string Titulo { get; set; }
        public string Mensaje { get; set; }
        public EstadoNotificacion Estado { get; set; }
        public DateTime FechaNotificacion { get; set; }
        public DateTime? FechaLimite { get; set; }
        public DateTime? FechaCerrado { get; set; }
        public long IDUsuarioCreador { get; set; }
        public long? IDUsuarioAsignado { get; set; }
        public long? IDArea { get; set; }
        public long IDSucursalOrigen { get; set; }
        public long? IDSucursalDestino { get; set; }
    }
}
