/*
 * Maps the integer tTipo column to and from the TipoFactura enum.
 */
using MileLio.Commons.Utils;

namespace MileLio.Entities
{
    public partial class Factura
    {
        public TipoFactura TipoFactura
        {
            get { return (TipoFactura)tTipo; }
            set { tTipo = (int)value; }
        }
    }
}
