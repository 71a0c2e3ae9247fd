/*
 * String codes for the mailed-coupon parameters, each constant equal to its own name.
 */
namespace MileLio.Commons.Properties
{
    public static partial class ParametrosCodes
    {
        public const string CUPON_MAIL_DESCUENTO = "CUPON_MAIL_DESCUENTO";
        public const string CUPON_MAIL_DIAS_VENCIMIENTO = "CUPON_MAIL_DIAS_VENCIMIENTO";
    }
}
