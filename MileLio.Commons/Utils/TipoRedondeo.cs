namespace MileLio.Commons.Utils
{
    /// <summary>
    /// A qué se redondea el total de una factura en una moneda.
    /// </summary>
    public enum TipoRedondeo
    {
        SinRedondeo,
        Centesimos,
        Decimos,
        Unidades,
        Decenas
    }
}
