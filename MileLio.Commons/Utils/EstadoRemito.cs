namespace MileLio.Commons.Utils
{
    /// <summary>
    /// Where a delivery note stands (stored in Remito.Estado); the states follow each other in this order.
    /// EnviadoYRecibido is asked for on import: the notes are left Recibido.
    /// </summary>
    public enum EstadoRemito
    {
        PendientesDeConfirmar = 0,
        PendientesDeEntregar = 1,
        PendientesDeReceptor = 2,
        Recibido = 3,
        EnviadoYRecibido = 4
    }
}
