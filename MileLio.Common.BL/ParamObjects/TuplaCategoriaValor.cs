namespace MileLio.Common.BL.ParamObjects
{
    /// <summary>
    /// Un valor de categoría de un producto: la categoría y el valor.
    /// </summary>
    public class TuplaCategoriaValor
    {
        public long IDCategoria { get; set; }
        public long IDValorCategoria { get; set; }
        public string Valor { get; set; }
    }
}
