/*
 * Holds plain auto-properties for a ClienteFinalRetail, typed through the generic base. Setting
 * them records no change and raises no notification.
 */
namespace MileLio.Entities
{
    public class ClienteFinalRetailSelectionData : EntitySelectionData<ClienteFinalRetail>
    {
        public string Nombre { get; set; }
        public string Apellido { get; set; }
        public string DocumentoIdentidad { get; set; }
        public string Telefono { get; set; }
        public string RUT { get; set; }
        public string RazonSocial { get; set; }
        public string Email { get; set; }
        public bool Suspendido { get; set; }
    }
}
