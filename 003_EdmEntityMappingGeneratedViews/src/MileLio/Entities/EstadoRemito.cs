namespace MileLio.Entities
{
    /// <summary>
    /// Estado de un remito (Remito.tEstado); el orden importa: se compara con &lt;.
    /// </summary>
    public enum EstadoRemito
    {
        PendientesDeConfirmar = 0,
        PendientesDeReceptor = 1,
        Recibido = 2,
        EnviadoYRecibido = 3
    }
}
