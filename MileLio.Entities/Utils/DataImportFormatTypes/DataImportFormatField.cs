namespace MileLio.Entities.Utils.DataImportFormatTypes
{
    /// <summary>
    /// Un campo de un formato de importación: su nombre en la lista de campos del formato, cómo se muestra
    /// y si cada fila debe traerlo.
    /// </summary>
    public class DataImportFormatField
    {
        public DataImportFormatField(string nombre, string descripcion, bool requerido)
        {
            Nombre = nombre;
            Descripcion = descripcion;
            Requerido = requerido;
        }

        public string Nombre { get; private set; }
        public string Descripcion { get; private set; }
        public bool Requerido { get; private set; }
    }
}
