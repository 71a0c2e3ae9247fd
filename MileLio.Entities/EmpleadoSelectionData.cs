/*
 * Carries flat values for listing an Empleado on top of EntitySelectionData: the number, name
 * fields, user name, TipoEmpleado as plain text, the Habilitado flag and Foto as raw bytes.
 */
namespace MileLio.Entities
{
    /// <summary>
    /// Un empleado tal como lo muestra una búsqueda.
    /// </summary>
    public class EmpleadoSelectionData : EntitySelectionData<Empleado>
    {
        public int NumeroEmpleado { get; set; }

        public string Nombre { get; set; }

        public string Apellido { get; set; }

        public string DocumentoIdentidad { get; set; }

        public string NombreUsuario { get; set; }

        public string TipoEmpleado { get; set; }

        public bool Habilitado { get; set; }

        public byte[] Foto { get; set; }
    }
}
