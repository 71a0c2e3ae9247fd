/*
 * Returns Cliente cast to ClienteMayorista, or null for other client types.
 */
namespace MileLio.Entities
{
    public partial class Remito
    {
        public ClienteMayorista ClienteMayorista
        {
            get { return Cliente as ClienteMayorista; }
        }
    }
}
