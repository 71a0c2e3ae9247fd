namespace MileLio.Entities
{
    public partial class SKUEmpresaSelectionData : EntitySelectionData<SKUEmpresa>
    {
        public long ID_SKU_Empresa { get; set; }
        public long ID_SKU { get; set; }
        public long ID_Producto { get; set; }
        public string Nombre_Producto { get; set; }
        public string Codigo_Interno { get; set; }
        public long ID_Calidad { get; set; }
        public long? ID_Talle { get; set; }
        public Talle Talle { get; set; }
    }
}
