namespace MileLio.Entities
{
    public partial class Cliente
    {
        /// <summary>
        /// El nombre con el apellido, si es un cliente retail que lo tiene.
        /// </summary>
        public string FullNombre
        {
            get
            {
                var retail = this as ClienteRetail;
                return retail != null && !string.IsNullOrEmpty(retail.Apellido) ? Nombre + " " + retail.Apellido : Nombre;
            }
        }

        /// <summary>
        /// La categoría que rige al cliente: la suya, si está habilitada.
        /// </summary>
        public CategoriaClienteRetail CategoriaClienteReal
        {
            get { return CategoriaCliente != null && CategoriaCliente.Habilitado ? CategoriaCliente : null; }
        }
    }
}
