namespace MileLio.Common.BL.Model
{
    /// <summary>
    /// La impresora con que un POS imprime un tipo de documento.
    /// </summary>
    public class MapeoImpresoraLocal
    {
        public long? IDImpresoraVirtual { get; set; }
    }
}
