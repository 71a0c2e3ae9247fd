namespace MileLio.Entities
{
    /// <summary>
    /// El nivel al que se da un rol a un usuario: todo el grupo comercial, una empresa o una sucursal.
    /// </summary>
    public enum EntidadSeguridad
    {
        GrupoComercial = 1,
        Empresa = 2,
        Sucursal = 3
    }

    public partial class PermisoSeguridad
    {
        public EntidadSeguridad Entidad
        {
            get { return (EntidadSeguridad)tEntidad; }
            set { tEntidad = (int)value; }
        }
    }
}
