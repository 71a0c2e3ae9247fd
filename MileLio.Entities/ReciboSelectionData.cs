using System.Collections.Generic;
using MileLio.Reports.Models;

namespace MileLio.Entities
{
    /// <summary>
    /// A receipt as it is listed and printed: the payments it covers and, for the printout, the
    /// branch logo and what the customer owes at each branch.
    /// </summary>
    public class ReciboSelectionData : DocumentoSelectionData<Recibo>
    {
        public long? ClienteID { get; set; }

        public long IDSucursal { get; set; }

        public decimal MontoTotal { get; set; }

        public byte[] LogoSucursal { get; set; }

        public List<SaldoClienteSucursal> SaldosPorSucursal { get; set; }

        public List<ReciboDocumentoPagoSelectionData> DocumentosPagos { get; set; }

        public override int CantLineas
        {
            get { return DocumentosPagos == null ? 0 : DocumentosPagos.Count; }
        }

        public override string ClienteDireccion
        {
            get { return null; }
        }

        public class ReciboDocumentoPagoSelectionData
        {
            public long IDDocumentoPago { get; set; }

            public decimal MontoPago { get; set; }
        }
    }
}
