using MileLio.Entities;

namespace MileLio.Common.BL
{
    // The constructor of DocumentoCommonMgr.cs, while that file is not in the build yet; this file goes
    // away when it comes in.
    public partial class DocumentoCommonMgr : BLManager
    {
        public DocumentoCommonMgr(MileLioEntities context, Usuario callerUser, Empresa empresa, Sucursal sucursal)
            : base(context, callerUser, empresa, sucursal)
        {
        }
    }
}
