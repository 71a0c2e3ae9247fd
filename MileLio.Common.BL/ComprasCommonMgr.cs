/*
 * Creates the purchasing manager by handing the context, calling user, company and branch to the
 * BLManager constructor.
 */
using MileLio.Entities;

namespace MileLio.Common.BL
{
    public partial class ComprasCommonMgr : BLManager
    {
        public ComprasCommonMgr(MileLioEntities context, Usuario callerUser, Empresa empresa, Sucursal sucursal)
            : base(context, callerUser, empresa, sucursal)
        {
        }
    }
}
