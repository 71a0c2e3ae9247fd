namespace MileLio.Commons.Utils
{
    /// <summary>
    /// Where a user's gadget is shown (stored in GadgetUsuario.tGadgetType).
    /// </summary>
    public enum GadgetType
    {
    }
}
