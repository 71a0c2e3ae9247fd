using MileLio.Entities;

namespace MileLio.Common.BL
{
    // The constructor of FacturacionCommonMgr.cs, while that file is not in the build yet; this file goes
    // away when it comes in.
    public partial class FacturacionCommonMgr : BLManager
    {
        public FacturacionCommonMgr(MileLioEntities context, Usuario callerUser, Empresa empresa, Sucursal sucursal)
            : base(context, callerUser, empresa, sucursal)
        {
        }
    }
}
