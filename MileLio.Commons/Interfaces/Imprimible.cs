namespace MileLio.Commons.Interfaces
{
    /// <summary>
    /// A custom printing implementation (a plug-in), named by its ID in the printer mappings.
    /// </summary>
    public interface Imprimible
    {
        long ID { get; }
    }
}
