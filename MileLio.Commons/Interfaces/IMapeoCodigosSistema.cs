using MileLio.Commons.Utils;

namespace MileLio.Commons.Interfaces
{
    /// <summary>
    /// A code of MileLio and its counterpart in an external system, for one kind of entity.
    /// </summary>
    public interface IMapeoCodigosSistema
    {
        string CodigoMileLio { get; }
        string CodigoExterno { get; }
        MapeCodigosSistemaTipoEntidad Entidad { get; }
    }
}
