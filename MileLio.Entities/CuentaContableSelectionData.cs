/*
 * Holds a code and a name as plain settable strings, with no logic.
 */
namespace MileLio.Entities
{
    public class CuentaContableSelectionData
    {
        public string Codigo { get; set; }

        public string Nombre { get; set; }
    }
}
