namespace MileLio.Entities
{
    /// <summary>
    /// Una categoría de producto con el valor que toma.
    /// </summary>
    public class TuplaCategoriaValor
    {
    }
}
