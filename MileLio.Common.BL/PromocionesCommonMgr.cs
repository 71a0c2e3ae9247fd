/*
 * A constructor that passes the context, user, company and branch on to BLManager.
 */
using MileLio.Entities;

namespace MileLio.Common.BL
{
    public partial class PromocionesCommonMgr : BLManager
    {
        public PromocionesCommonMgr(MileLioEntities context, Usuario callerUser, Empresa empresa, Sucursal sucursal)
            : base(context, callerUser, empresa, sucursal)
        {
        }
    }
}
