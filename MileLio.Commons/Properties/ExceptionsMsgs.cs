/*
 * Exception texts whose placeholders fix how many arguments they need; string.Format with fewer
 * arguments than the highest placeholder throws FormatException.
 */
namespace MileLio.Commons.Properties
{
    /// <summary>
    /// The texts of the program's exceptions; {n} marks what the caller fills in.
    /// </summary>
    public static partial class ExceptionsMsgs
    {
        /// <summary>
        /// A more specific text than Caja_Cerrada, for voiding an invoice.
        /// </summary>
        public const string AnulacionFactura_CajaCerrada = "No se puede anular la factura: la caja está cerrada.";
        public const string Caja_Cerrada = "La caja está cerrada.";
        public const string ExistsEmpleadosClasificados = "Hay empleados clasificados como {0}.";
        public const string ImpresionFiscal_ImpresoraNoLista = "La impresora fiscal no está lista para imprimir.";
        public const string ImpresionFiscal_NumeroFiscalPosNull = "La terminal no tiene número fiscal.";
        /// <summary>
        /// The first argument is the field and the second the code, so ("Talle", "XL") reads "No se
        /// encontró el código XL del campo Talle."
        /// </summary>
        public const string InvetarioDataImport_CodeNotFound = "No se encontró el código {1} del campo {0}.";
        public const string ParameterNotConfigured = "No está configurado el parámetro {0}.";
        public const string PosWithoutCaja = "La terminal no tiene una caja asignada.";
        public const string ResolverDiferenciaRemito_DiferenciaSinResolver = "El remito tiene diferencias sin resolver.";
        public const string SucursalSinDepositos = "La sucursal {0} no tiene depósitos.";
        public const string TXT_LIN_FACTURA_NotDefinedException = "No está definido el parámetro TXT_LIN_FACTURA.";
    }
}
