/*
 * User-facing texts for printing, delivery note import and invoicing, cash movements and login;
 * those with placeholders are filled in with string.Format.
 */
namespace MileLio.Commons.Properties
{
    /// <summary>
    /// The program's messages to the user; {n} marks what the caller fills in.
    /// </summary>
    public static partial class Messages
    {
        /// <summary>
        /// Two printer-setup cases: this one when the terminal has no printer mapped for the
        /// document type, the next when the type itself is not set for printing; both take the type
        /// as {0}.
        /// </summary>
        public const string BadPrinterConfiguration_MapeoNotFound = "No hay una impresora configurada en esta terminal para el tipo de documento {0}.";
        public const string ConfiguracionImpresoras_TipoDocNotConfiguredForPrinting = "El tipo de documento {0} no está configurado para imprimirse.";
        public const string DevTarjetaCreditoPromo_Observaciones = "Devolución de la promoción de la tarjeta {0}.";
        /// <summary>
        /// Takes four arguments in order: document kind, series, number, and a further series shown
        /// in brackets.
        /// </summary>
        public const string DocumentoManual_ExisteSerieNumero = "Ya existe un {0} con serie {1} y número {2} (serie {3}).";
        public const string Facade_UsuarioInvalido = "Usuario o contraseña inválidos.";
        public const string FacturacionRemitos_ClienteOEmpresaSinTerminoPagoDef = "El cliente o la empresa no tienen un término de pago por defecto.";
        /// <summary>
        /// {0} the delivery note, {1} the customer.
        /// </summary>
        public const string FacturarRemito_ClienteSuspendido = "No se puede facturar el remito {0}: el cliente {1} está suspendido.";
        public const string FacturarRemito_RemitoYaFacturado = "El remito {0} ya fue facturado.";
        /// <summary>
        /// In the import messages that list codes, {0} receives the codes that were not found, as
        /// text the caller builds from them.
        /// </summary>
        public const string ImportRemitos_BarCodesNotFound = "No existen los códigos de barras: {0}.";
        /// <summary>
        /// {0} the warehouse, {1} the branch.
        /// </summary>
        public const string ImportRemitos_DepositoNotInSucursal = "El depósito {0} no pertenece a la sucursal {1}.";
        public const string ImportRemitos_DepositosCodesNotFound = "No existen los depósitos: {0}.";
        public const string ImportRemitos_DocumentDateNotDefined = "El remito {0} no tiene fecha de documento.";
        public const string ImportRemitos_InvalidQty = "El remito {0} tiene una cantidad inválida.";
        public const string ImportRemitos_MoreThanOneEmpresa = "Los remitos a importar son de más de una empresa.";
        public const string ImportRemitos_SucursalCodesNotFound = "No existen las sucursales: {0}.";
        public const string ImpresionDocs_DocumentoSerieNumeroNotFound = "No se encontró el documento con serie {0} y número {1}.";
        public const string ImpresionDocumento_Customizada_DLLImplNotFound = "No se encontró la implementación de impresión {0}.";
        public const string ImpresionDocumento_DocumentoYaImpreso = "El documento {0} ya fue impreso.";
        /// <summary>
        /// The four change-ticket texts have no placeholders and are shown as they are.
        /// </summary>
        public const string Impresion_TicketCambio_FacturaSuspendida = "No se imprime ticket de cambio de una factura suspendida.";
        public const string Impresion_TicketCambio_FacturaTemporal = "No se imprime ticket de cambio de una factura temporal.";
        public const string Impresion_TicketCambio_ParamFOOTER_NoDefinido = "No está definido el pie del ticket de cambio.";
        public const string Impresion_TicketCambio_ParamHEADER_NoDefinido = "No está definido el encabezado del ticket de cambio.";
        public const string MovimientoCaja_CajaCerrada = "La caja está cerrada: no se pueden registrar movimientos.";
        public const string RollbackFactura_BorrarFacturaDeOtraCaja = "No se puede borrar una factura de otra caja.";
        /// <summary>
        /// {0} is the receipt that paid the invoice.
        /// </summary>
        public const string RollbackFactura_BorrarFacturaPaga = "No se puede borrar una factura paga (recibo {0}).";
    }
}
