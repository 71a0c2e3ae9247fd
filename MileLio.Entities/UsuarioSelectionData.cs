namespace MileLio.Entities
{
    /// <summary>
    /// A user as the user search lists it.
    /// </summary>
    public class UsuarioSelectionData : EntitySelectionData<Usuario>
    {
        public string NombreUsuario { get; set; }
        public string Nombre { get; set; }
        public string Apellido { get; set; }
        public int? NumeroEmpleado { get; set; }
        public string CodigoBarras { get; set; }
        public bool Habilitado { get; set; }
    }
}
