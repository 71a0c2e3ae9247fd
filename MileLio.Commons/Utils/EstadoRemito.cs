namespace MileLio.Commons.Utils
{
    /// <summary>
    /// The states of a delivery note, in the order it goes through them.
    /// </summary>
    public enum EstadoRemito
    {
        PendientesDeConfirmar,
        PendientesDeReceptor,
        Recibido,
        EnviadoYRecibido
    }
}
