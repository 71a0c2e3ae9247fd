namespace MileLio.Reports.Models
{
    /// <summary>
    /// What a customer owes at one branch, as a receipt prints it.
    /// </summary>
    public class SaldoClienteSucursal
    {
        public long IDSucursal { get; set; }

        public string Sucursal { get; set; }

        public decimal Saldo { get; set; }
    }
}
