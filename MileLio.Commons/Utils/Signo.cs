namespace MileLio.Commons.Utils
{
    /// <summary>
    /// Whether a movement adds to or takes from a balance.
    /// </summary>
    public enum Signo
    {
        Positivo,
        Negativo
    }
}
