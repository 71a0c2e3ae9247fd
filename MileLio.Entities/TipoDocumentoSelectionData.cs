namespace MileLio.Entities
{
    /// <summary>
    /// A document type as a selector lists it.
    /// </summary>
    public class TipoDocumentoSelectionData : EntitySelectionData<TipoDocumento>
    {
        public string Codigo { get; set; }
        public string Nombre { get; set; }
    }
}
