/*
 * Gives the security manager its context, calling user, company and branch through BLManager.
 */
using MileLio.Entities;

namespace MileLio.Common.BL
{
    public partial class SeguridadCommonMgr : BLManager
    {
        public SeguridadCommonMgr(MileLioEntities context, Usuario callerUser, Empresa empresa, Sucursal sucursal)
            : base(context, callerUser, empresa, sucursal)
        {
        }
    }
}
