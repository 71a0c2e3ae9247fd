namespace MileLio.Common.BL
{
    /// <summary>
    /// Which facade a session runs on.
    /// </summary>
    public enum FacadeType
    {
        CommonFacade
    }
}
