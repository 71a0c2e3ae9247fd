namespace MileLio.Commons.Utils
{
    /// <summary>
    /// Where an order stands (stored in Pedido.Estado).
    /// </summary>
    public enum EstadoPedido
    {
        PendienteConfirmacion = 0,
        PendienteAceptacion = 1,
        Aceptado = 2,
        Cerrado = 3,
        Cancelado = 4
    }
}
