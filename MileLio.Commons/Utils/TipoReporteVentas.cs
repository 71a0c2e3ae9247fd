namespace MileLio.Commons.Utils
{
    /// <summary>
    /// How the sales-by-article report adds up: by article, by article and branch, or month by month
    /// in units.
    /// </summary>
    public enum TipoReporteVentas
    {
        UNIDADES_SKU = 0,
        UNIDADES_SKU_SUCURSAL = 1,
        HISTORICO_COSTO_PRECIOS_SALDO = 2
    }
}
