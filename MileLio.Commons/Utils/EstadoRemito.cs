namespace MileLio.Commons.Utils
{
    /// <summary>
    /// The state of a delivery note (stored in Remito.tEstado), in the order it goes through them.
    /// </summary>
    public enum EstadoRemito
    {
        PendientesDeConfirmar,
        PendientesDeReceptor,
        EnviadoYRecibido
    }
}
