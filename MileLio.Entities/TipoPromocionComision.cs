namespace MileLio.Entities
{
    /// <summary>
    /// Una regla (y su grupo) es de promoción en la venta o de comisión del vendedor.
    /// </summary>
    public enum TipoPromocionComision
    {
        Promocion,
        Comision
    }
}
