using MileLio.Entities;

namespace MileLio.Common.BL
{
    // The constructor of DocumentoCommonMgr.cs, which stays out of the build until its own issue
    // brings it in; this file goes then.
    public partial class DocumentoCommonMgr : BLManager
    {
        public DocumentoCommonMgr(MileLioEntities context, Usuario callerUser, Empresa empresa, Sucursal sucursal)
            : base(context, callerUser, empresa, sucursal)
        {
        }
    }
}
