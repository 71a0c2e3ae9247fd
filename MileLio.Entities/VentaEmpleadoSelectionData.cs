namespace MileLio.Entities
{
    /// <summary>
    /// Lo que vendió un vendedor (un usuario) en un período: cantidad de facturas y su total.
    /// </summary>
    public class VentaEmpleadoSelectionData : EntitySelectionData<Usuario>
    {
        public string NombreUsuario { get; set; }

        public int CantidadFacturas { get; set; }

        public decimal Total { get; set; }
    }
}
