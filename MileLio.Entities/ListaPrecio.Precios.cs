/*
 * Exposes the stored integer tTipoPrecios as a TipoListaPrecios, reading and writing through its
 * tracked setter.
 */
using MileLio.Commons.Utils;

namespace MileLio.Entities
{
    public partial class ListaPrecio
    {
        public TipoListaPrecios TipoPrecios
        {
            get { return (TipoListaPrecios)tTipoPrecios; }
            set { tTipoPrecios = (int)value; }
        }
    }
}
