using MileLio.Entities;

namespace MileLio.Common.BL
{
    /// <summary>
    /// El constructor de StockCommonMgr.cs, mientras ese archivo no está en la compilación (sale cuando entra).
    /// </summary>
    public partial class StockCommonMgr : BLManager
    {
        public StockCommonMgr(MileLioEntities context, Usuario callerUser, Empresa empresa, Sucursal sucursal)
            : base(context, callerUser, empresa, sucursal)
        {
        }
    }
}
