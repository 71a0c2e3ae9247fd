namespace MileLio.Entities
{
    /// <summary>
    /// A product as the product search lists it.
    /// </summary>
    public class ProductoSelectionData : EntitySelectionData<Producto>
    {
        public string CodigoInterno { get; set; }
        public string Nombre { get; set; }
        public long? IDUnidadGestion { get; set; }
        public string UnidadGestionNombre { get; set; }
    }

    /// <summary>
    /// A company product as the company product search lists it.
    /// </summary>
    public class ProductoEmpresaSelectionData : EntitySelectionData<ProductoEmpresa>
    {
        public long IDProducto { get; set; }
        public string CodigoInterno { get; set; }
        public string Nombre { get; set; }
        public bool Activo { get; set; }
    }

    /// <summary>
    /// An area as the area search lists it.
    /// </summary>
    public class AreaSelectionData : EntitySelectionData<Area>
    {
        public string Codigo { get; set; }
        public string Nombre { get; set; }
    }
}
