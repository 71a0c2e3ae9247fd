namespace MileLio.Entities
{
    public partial class Factura
    {
        /// <summary>
        /// El porcentaje de descuento que resulta de aplicar un descuento sobre el otro (10% y 10% dan 19%).
        /// </summary>
        public static decimal MultipicarDescuentos(decimal descuento1, decimal descuento2)
        {
            return 100m - (100m - descuento1) * (100m - descuento2) / 100m;
        }
    }
}
