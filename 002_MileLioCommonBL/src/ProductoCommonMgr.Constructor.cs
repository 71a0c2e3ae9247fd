using MileLio.Entities;

namespace MileLio.Common.BL
{
    // The constructor of ProductoCommonMgr.cs, which stays out of the build until its own issue
    // brings it in; this file goes then.
    public partial class ProductoCommonMgr : BLManager
    {
        public ProductoCommonMgr(MileLioEntities context, Usuario callerUser, Empresa empresa, Sucursal sucursal)
            : base(context, callerUser, empresa, sucursal)
        {
        }
    }
}
