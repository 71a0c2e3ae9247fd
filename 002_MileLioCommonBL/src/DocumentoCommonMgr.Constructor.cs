using MileLio.Entities;

namespace MileLio.Common.BL
{
    /// <summary>
    /// El constructor de DocumentoCommonMgr.cs, mientras ese archivo no está en la compilación (sale cuando entra).
    /// </summary>
    public partial class DocumentoCommonMgr : BLManager
    {
        public DocumentoCommonMgr(MileLioEntities context, Usuario callerUser, Empresa empresa, Sucursal sucursal)
            : base(context, callerUser, empresa, sucursal)
        {
        }
    }
}
