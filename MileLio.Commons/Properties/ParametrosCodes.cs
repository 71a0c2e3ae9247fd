/*
 * General parameter codes as string constants whose values repeat their names; other partial files
 * add purchase, printing and promotion codes to the same class.
 */
namespace MileLio.Commons.Properties
{
    /// <summary>
    /// The codes of the hierarchical parameters the program reads.
    /// </summary>
    public static partial class ParametrosCodes
    {
        /// <summary>
        /// All parts form one class, so a constant name declared twice across the partial files
        /// fails to compile.
        /// </summary>
        public const string ART_FACTURAR_POR_MORA = "ART_FACTURAR_POR_MORA";
        public const string PRODUCT_DATA_EXPORT_SQL_QUERY = "PRODUCT_DATA_EXPORT_SQL_QUERY";
        public const string TASA_MORA_MONEDA_EXTRANJERA = "TASA_MORA_MONEDA_EXTRANJERA";
        public const string TASA_MORA_MONEDA_LOCAL = "TASA_MORA_MONEDA_LOCAL";
        public const string TICKET_CAMBIO_FOOTER = "TICKET_CAMBIO_FOOTER";
        public const string TICKET_CAMBIO_HEADER = "TICKET_CAMBIO_HEADER";
        public const string TXT_LIN_FACTURA = "TXT_LIN_FACTURA";
    }
}
