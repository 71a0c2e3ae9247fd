namespace MileLio.Commons.Utils
{
    /// <summary>
    /// The state of an electronic document (stored in CFEData.tEstado).
    /// </summary>
    public enum EstadoCFE
    {
    }
}
