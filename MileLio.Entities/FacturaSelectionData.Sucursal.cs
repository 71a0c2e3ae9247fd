/*
 * Adds to invoice selection data a Suspendida flag and an optional client ID, and to each line an
 * IsVale flag.
 */
namespace MileLio.Entities
{
    public partial class FacturaSelectionData
    {
        public bool Suspendida { get; set; }

        public long? IDCliente { get; set; }

        public partial class FacturaLineaSelectionData
        {
            /// <summary>
            /// La línea vende un vale.
            /// </summary>
            public bool IsVale { get; set; }
        }
    }
}
