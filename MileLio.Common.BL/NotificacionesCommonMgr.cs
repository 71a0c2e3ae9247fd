/*
 * Adds no members of its own; it only hands the context, caller user, company and branch to
 * BLManager.
 */
using MileLio.Entities;

namespace MileLio.Common.BL
{
    public partial class NotificacionesCommonMgr : BLManager
    {
        public NotificacionesCommonMgr(MileLioEntities context, Usuario callerUser, Empresa empresa, Sucursal sucursal)
            : base(context, callerUser, empresa, sucursal)
        {
        }
    }
}
