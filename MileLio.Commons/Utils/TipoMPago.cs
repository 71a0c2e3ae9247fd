namespace MileLio.Commons.Utils
{
    /// <summary>
    /// El tipo de un medio de pago.
    /// </summary>
    public enum TipoMPago
    {
        Puntos,
        Efectivo,
        Vales,
        Plastico,
        Cheques,
        Gift,
        Generico,
        CuentaCorriente
    }
}
