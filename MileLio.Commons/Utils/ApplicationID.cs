namespace MileLio.Commons.Utils
{
    /// <summary>
    /// The program that runs the business layer: the till (Sales) or the back office.
    /// </summary>
    public enum ApplicationID
    {
        BackOffice,
        Sales
    }
}
