namespace MileLio.Commons.Utils
{
    /// <summary>
    /// Si un producto se vende todo el año o en una temporada.
    /// </summary>
    public enum TemporalidadProducto
    {
        Permanente,
        Temporada,
        Saldo
    }
}
