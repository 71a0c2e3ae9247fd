namespace MileLio.Entities
{
    public partial class Empleado
    {
        /// <summary>
        /// Da al empleado el usuario con que entra al sistema.
        /// </summary>
        public void SetUsuario(Usuario usuario)
        {
            User = usuario;
        }
    }
}
