/*
 * Passes context, user, company and branch unchanged to BLManager for the commission operations.
 */
using MileLio.Entities;

namespace MileLio.Common.BL
{
    public partial class ComisionesCommonMgr : BLManager
    {
        public ComisionesCommonMgr(MileLioEntities context, Usuario callerUser, Empresa empresa, Sucursal sucursal)
            : base(context, callerUser, empresa, sucursal)
        {
        }
    }
}
