/*
 * Creates the branch manager over a data context, calling user, company and branch, all handed to
 * BLManager.
 */
using MileLio.Entities;

namespace MileLio.Common.BL
{
    public partial class SucursalCommonMgr : BLManager
    {
        public SucursalCommonMgr(MileLioEntities context, Usuario callerUser, Empresa empresa, Sucursal sucursal)
            : base(context, callerUser, empresa, sucursal)
        {
        }
    }
}
