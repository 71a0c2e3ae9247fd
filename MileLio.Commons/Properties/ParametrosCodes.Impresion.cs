namespace MileLio.Commons.Properties
{
    public static partial class ParametrosCodes
    {
        public const string FACTURA_FOOTER = "FACTURA_FOOTER";
        public const string MAPEO_IMPRESORAS_LOCAL = "MAPEO_IMPRESORAS_LOCAL";
    }
}
