using System;

namespace MileLio.Server.BL.Model.ReportsDTO
{
    /// <summary>
    /// One row of the sales-by-article report: what a company SKU sold, in a branch or in all of
    /// them, and in a month for the history.
    /// </summary>
    public class RptVentasPorArticulo
    {
        public long IDSKUEmpresa { get; set; }

        public long? IDSucursal { get; set; }

        public DateTime? Mes { get; set; }

        public double Cantidad { get; set; }

        public decimal Importe { get; set; }
    }
}
