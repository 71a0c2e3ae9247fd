namespace MileLio.Commons.Utils
{
    /// <summary>
    /// What a cash count records: the opening of the register, its closing, or a count in between.
    /// </summary>
    public enum TipoArqueo
    {
        Apertura,
        Cierre,
        Parcial
    }
}
