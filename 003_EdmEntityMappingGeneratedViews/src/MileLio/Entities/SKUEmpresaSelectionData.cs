namespace MileLio.Entities
{
    /// <summary>
    /// A company SKU with its product and quality, as product searches list it.
    /// </summary>
    public partial class SKUEmpresaSelectionData : EntitySelectionData<SKUEmpresa>
    {
        public long ID_SKU_Empresa { get; set; }
        public long ID_SKU { get; set; }
        public long ID_Producto_Empresa { get; set; }
        public long ID_Producto { get; set; }
        public string Nombre_Producto { get; set; }
        public string Codigo_Interno { get; set; }
        public long? ID_Calidad { get; set; }
        public string Calidad_Nombre { get; set; }
        public long? ID_Talle { get; set; }
        public Talle Talle { get; set; }
        public long? ID_Unidad_Gestion { get; set; }
        public double ImpuestoTasa { get; set; }
    }
}
