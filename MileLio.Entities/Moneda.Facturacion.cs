/*
 * Adds TipoRedondeo, an enum view that casts tTipoRedondeo to and from int.
 */
using MileLio.Commons.Utils;

namespace MileLio.Entities
{
    public partial class Moneda
    {
        public TipoRedondeo TipoRedondeo
        {
            get { return (TipoRedondeo)tTipoRedondeo; }
            set { tTipoRedondeo = (int)value; }
        }
    }
}
