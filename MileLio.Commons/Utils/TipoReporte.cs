namespace MileLio.Commons.Utils
{
    /// <summary>
    /// What a report layout (ReporteLayout.Tipo) lays out: a printed document or the cash-closing report.
    /// </summary>
    public enum TipoReporte
    {
        Documento = 0,
        CierreCaja = 1
    }
}
