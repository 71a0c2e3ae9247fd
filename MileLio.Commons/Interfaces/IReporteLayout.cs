using MileLio.Commons.Utils;

namespace MileLio.Commons.Interfaces
{
    /// <summary>
    /// A report layout as the layout lists show it; Layout is the report's definition (XML).
    /// </summary>
    public interface IReporteLayout
    {
        long ID { get; }

        string Nombre { get; }

        TipoReporte Tipo { get; }

        string Layout { get; }

        long? IDUsuario { get; }
    }
}
