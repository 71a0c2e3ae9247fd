using MileLio.Common.BL;
using MileLio.Entities;

namespace MileLio.Branch.BL
{
    /// <summary>
    /// Base de los managers de la sucursal: la empresa es la de la sucursal, y suman el POS de la sesión.
    /// </summary>
    public abstract class BranchBLManager : BLManager
    {
        protected BranchBLManager(MileLioEntities context, Usuario callerUser, Sucursal sucursal, POS pos)
            : base(context, callerUser, sucursal.Empresa, sucursal)
        {
            Pos = pos;
        }

        public POS Pos { get; private set; }
    }
}
