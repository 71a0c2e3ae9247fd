/*
 * Holds plain auto-properties for a ClienteMayorista, typed through the generic base. Setting them
 * records no change and raises no notification.
 */
namespace MileLio.Entities
{
    public class ClienteMayoristaSelectionData : EntitySelectionData<ClienteMayorista>
    {
        public string Codigo { get; set; }
        public string Nombre { get; set; }
        public string Telefono { get; set; }
        public string RUT { get; set; }
        public string Email { get; set; }
        public bool Suspendido { get; set; }
    }
}
