/*
 * Gives each PropiedadProducto a text form equal to its Nombre value.
 */
namespace MileLio.Entities
{
    public partial class PropiedadProducto
    {
        public override string ToString()
        {
            return Nombre;
        }
    }
}
