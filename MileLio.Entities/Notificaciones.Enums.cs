/*
 * Declares TipoSucursal and EstadoAuditoriaAutorizacion with explicit values starting at zero, so
 * their default values are Local and NUNCA_FUE_AUDITADA.
 */
namespace MileLio.Entities
{
    public enum TipoSucursal
    {
        Local = 0,
        Outlet = 1,
        Central = 2
    }

    public enum EstadoAuditoriaAutorizacion
    {
        NUNCA_FUE_AUDITADA = 0,
        APROBADA = 1,
        RECHAZADA = 2
    }

}
