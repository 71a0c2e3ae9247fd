namespace MileLio.Commons.Properties
{
    public static partial class ParametrosCodes
    {
        public const string CUPON_MAIL_DESCUENTO = "CUPON_MAIL_DESCUENTO";
        public const string CUPON_MAIL_DIAS_VENCIMIENTO = "CUPON_MAIL_DIAS_VENCIMIENTO";
        public const string EFACTURA_CONNECTION_STRING = "EFACTURA_CONNECTION_STRING";
        public const string EFACTURA_ID_EMPRESA = "EFACTURA_ID_EMPRESA";
    }
}
