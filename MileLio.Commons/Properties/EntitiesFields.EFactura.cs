namespace MileLio.Commons.Properties
{
    /// <summary>
    /// Los nombres de los campos de las entidades, como los ve el usuario.
    /// </summary>
    public static partial class EntitiesFields
    {
        public const string Factura_ExpoClausulaVenta = "Cláusula de Venta";
        public const string Factura_ExpoViaTransporte = "Vía de Transporte";
        public const string Factura_ExpoModoVenta = "Modalidad de Venta";
    }
}
