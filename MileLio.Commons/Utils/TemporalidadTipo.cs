namespace MileLio.Commons.Utils
{
    /// <summary>
    /// How a product sells over time (stored as an int in Producto.tTemporalidad and ALL_SKU_INFO).
    /// </summary>
    public enum TemporalidadTipo
    {
    }
}
