using MileLio.Commons.Enums;

namespace MileLio.Entities
{
    public partial class ConsultaSQLView
    {
        public TipoViewConsultaSQL TipoView
        {
            get { return (TipoViewConsultaSQL)tTipoVista; }
            set { tTipoVista = (int)value; }
        }
    }

    /// <summary>
    /// Un inventario se cuenta (no finalizado) hasta que se regulariza (finalizado).
    /// </summary>
    public enum EstadoInventario
    {
        NoFinalizado,
        Finalizado
    }

    public partial class Inventario
    {
        public EstadoInventario Estado
        {
            get { return (EstadoInventario)tEstado; }
            set { tEstado = (int)value; }
        }
    }
}
