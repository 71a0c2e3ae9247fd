/*
 * Queues a PedidoSKU for insertion into PedidoSKUSet on the next SaveChanges.
 */
namespace MileLio.Entities
{
    public partial class MileLioEntities
    {
        public void AddToPedidoSKUSet(PedidoSKU pedidoSKU)
        {
            AddObject("PedidoSKUSet", pedidoSKU);
        }
    }
}
