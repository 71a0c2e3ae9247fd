using MileLio.Entities;

namespace MileLio.Common.BL
{
    /// <summary>
    /// Base of the managers: each works on the context and session that the facade hands it.
    /// </summary>
    public abstract class BLManager
    {
        protected BLManager(MileLioEntities context, Usuario callerUser, Empresa empresa, Sucursal sucursal)
        {
            Context = context;
            CallerUser = callerUser;
            Empresa = empresa;
            Sucursal = sucursal;
        }

        public MileLioEntities Context { get; private set; }

        public Usuario CallerUser { get; private set; }

        public Empresa Empresa { get; private set; }

        public Sucursal Sucursal { get; private set; }
    }
}
