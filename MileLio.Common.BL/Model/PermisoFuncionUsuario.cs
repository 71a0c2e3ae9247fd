namespace MileLio.Common.BL.Model
{
    /// <summary>
    /// A function a user may run, through one of the roles given to the user, and where it applies
    /// (no entity: everywhere; the entity's type as PermisoSeguridad.tEntidad).
    /// </summary>
    public class PermisoFuncionUsuario
    {
        public string NombreFuncion { get; set; }

        public long IDRol { get; set; }

        public long? IDUnidadGestion { get; set; }

        public long? IDEntidad { get; set; }

        public int? tEntidad { get; set; }
    }
}
