namespace MileLio.Common.BL.Model
{
    /// <summary>
    /// How a free "DatoX" field of a table is shown and filled.
    /// </summary>
    public class ConfiguracionCampoDatoX
    {
        public string NombreTabla { get; set; }

        public string NombreCampo { get; set; }

        public string TextoMostrar { get; set; }

        public string TipoDatos { get; set; }

        public string DatosLov { get; set; }
    }
}
