/*
 * Parameter codes for printing and electronic invoicing, added to the shared partial class. Each
 * constant's value is its own name, so the stored parameter code and the identifier that reads it
 * match.
 */
namespace MileLio.Commons.Properties
{
    public static partial class ParametrosCodes
    {
        public const string FACTURA_FOOTER = "FACTURA_FOOTER";
        /// <summary>
        /// Changing the constant's name without its string leaves the code stored for the parameter
        /// unchanged.
        /// </summary>
        public const string MAPEO_IMPRESORAS_LOCAL = "MAPEO_IMPRESORAS_LOCAL";
        public const string EFACTURA_ID_EMPRESA = "EFACTURA_ID_EMPRESA";
        public const string EFACTURA_MAIL_EMISOR = "EFACTURA_MAIL_EMISOR";
        public const string EFACTURA_COD_SUCURSAL_DGI = "EFACTURA_COD_SUCURSAL_DGI";
        public const string EFACTURA_CONNECTION_STRING = "EFACTURA_CONNECTION_STRING";
        public const string EFACTURA_PATH_FIRMADOR = "EFACTURA_PATH_FIRMADOR";
        public const string EFACTURA_PATH_INSTALADOR = "EFACTURA_PATH_INSTALADOR";
        public const string EFACTURA_USAR_DEMONIO_FIRMADOR = "EFACTURA_USAR_DEMONIO_FIRMADOR";
        public const string EFACTURA_LINEAS_RESUMIDAS = "EFACTURA_LINEAS_RESUMIDAS";
        public const string EFACTURA_REDONDEO_CON_IVA = "EFACTURA_REDONDEO_CON_IVA";
    }
}
