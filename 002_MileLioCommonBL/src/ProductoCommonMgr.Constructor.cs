using MileLio.Entities;

namespace MileLio.Common.BL
{
    public partial class ProductoCommonMgr
    {
        // The constructor of ProductoCommonMgr.cs, which is not in the build yet: it goes when that file comes in.
        public ProductoCommonMgr(MileLioEntities context, Usuario callerUser, Empresa empresa, Sucursal sucursal)
            : base(context, callerUser, empresa, sucursal)
        {
        }
    }
}
