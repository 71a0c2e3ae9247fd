using System.Collections.Generic;

namespace MileLio.Entities
{
    /// <summary>
    /// Una consulta SQL configurable en una lista de selección, con los roles que la ven y sus vistas.
    /// </summary>
    public class ConsultaSQLSeleccionData : EntitySelectionData<ConsultaSQL>
    {
        public string Nombre { get; set; }
        public string Descripcion { get; set; }
        public string Grupo { get; set; }
        public string SubGrupo { get; set; }
        public bool HabilitadaSales { get; set; }
        public bool EsPrincipal { get; set; }
        public bool EsReadonly { get; set; }
        public IEnumerable<long> RolesAutorizados { get; set; }
        public IEnumerable<ConsultaSQLViewSelectionData> Views { get; set; }
    }

    public class ConsultaSQLViewSelectionData : EntitySelectionData<ConsultaSQLView>
    {
        public string Nombre { get; set; }
    }

    /// <summary>
    /// El valor que se da a un parámetro de una consulta SQL al ejecutarla.
    /// </summary>
    public class ConsultaSQLParamInstance
    {
        public ConsultaSQLParam Parameter { get; set; }
        public object Value { get; set; }
    }
}
