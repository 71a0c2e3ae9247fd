/*
 * Passes the caller's context, user, company and branch unchanged to BLManager for every client
 * operation.
 */
using MileLio.Entities;

namespace MileLio.Common.BL
{
    public partial class ClienteCommonMgr : BLManager
    {
        public ClienteCommonMgr(MileLioEntities context, Usuario callerUser, Empresa empresa, Sucursal sucursal)
            : base(context, callerUser, empresa, sucursal)
        {
        }
    }
}
