namespace MileLio.Entities
{
    /// <summary>
    /// Los datos planos de un SKU de la empresa que una búsqueda muestra.
    /// </summary>
    public class SKUEmpresaSelectionData : EntitySelectionData<SKUEmpresa>
    {
        public Talle Talle { get; set; }
    }
}
