using System.Linq;
using MileLio.Entities;
using MileLio.Commons.Utils;

namespace MileLio.Common.BL
{
    public partial class PromocionesCommonMgr
    {
        /// <summary>
        /// Una regla está en uso si algún grupo de promociones la incluye o se aplicó en alguna factura.
        /// </summary>
        public bool IsReglaPromocionUtilizada(EntityID<Promocion> regla)
        {
            return Context.EmptyPromocionEnGrupoSet.Any(x => x.IDPromocion == regla.ID)
                || Context.EmptyPromocionAplicadaSet.Any(x => x.IDPromocion == regla.ID);
        }
    }
}
