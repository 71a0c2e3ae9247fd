using System;

namespace MileLio.Entities
{
    /// <summary>
    /// A voucher as the CSV import of vouchers reads it.
    /// </summary>
    public class ValeSelectionData : EntitySelectionData<Vale>
    {
        public string ClienteDocumento { get; set; }
        public decimal MontoIVAInc { get; set; }
        public DateTime? Vencimiento { get; set; }
        public string Comentarios { get; set; }
        public string Dato4 { get; set; }
        public string SucursalCodigo { get; set; }
    }
}
