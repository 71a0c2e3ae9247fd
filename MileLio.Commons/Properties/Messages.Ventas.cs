/*
 * Message for reactivating an order: {0} the order, {1} its current state.
 */
namespace MileLio.Commons.Properties
{
    public static partial class Messages
    {
        public const string ReactivarPedido_PedidoNoCancelado = "Solo se puede reactivar un pedido cancelado; el pedido {0} está {1}.";
    }
}
