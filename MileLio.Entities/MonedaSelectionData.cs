namespace MileLio.Entities
{
    /// <summary>
    /// A currency as the currency search lists it.
    /// </summary>
    public class MonedaSelectionData : EntitySelectionData<Moneda>
    {
        public string Codigo { get; set; }
        public string Nombre { get; set; }
        public string Simbolo { get; set; }
    }
}
