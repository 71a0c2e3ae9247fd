/*
 * Exposes the integer tTipo member as the typed TipoParametroConsultaSQL enum.
 */
namespace MileLio.Entities
{
    public partial class ConsultaSQLParam
    {
        public TipoParametroConsultaSQL Tipo
        {
            get { return (TipoParametroConsultaSQL)tTipo; }
            set { tTipo = (int)value; }
        }
    }
}
