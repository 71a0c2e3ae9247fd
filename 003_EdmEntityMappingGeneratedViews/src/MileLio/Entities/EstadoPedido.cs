namespace MileLio.Entities
{
    /// <summary>
    /// Estado de un pedido (Pedido.tEstado).
    /// </summary>
    public enum EstadoPedido
    {
        SinConfirmarPorSolicitante = 0,
        PendienteDeAceptacion = 1,
        Aceptado = 2,
        Abierto = 3,
        Cerrado = 4,
        Cancelado = 5
    }
}
