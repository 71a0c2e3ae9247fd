/*
 * Declares what every fiscal printer model must do for the rest of the program: open, fill and
 * close fiscal and non-fiscal documents, report status, and run closes, reports and queries. The
 * base class keeps only the configuration object and the port name given to its constructor and
 * leaves all behaviour to subclasses. The public members are the document flow that callers use.
 * The internal members can be called only from inside this assembly.
 */
using System;
using System.Collections.Generic;
using hfl.argentina.HasarImpresoraFiscalRG3561;
using hfl.argentina.Hasar_Funcs;
using Hasar;

namespace MileLio.ImpresionFiscal
{
    /// <summary>
    /// A fiscal printer on a port: what the program asks of every printer model.
    /// </summary>
    public abstract class ImpresoraFiscalWrappper : IDisposable
    {
        /// <summary>
        /// Stores both arguments unchanged; nothing here checks for null or opens the port.
        /// </summary>
        protected ImpresoraFiscalWrappper(object configuracion, string puerto)
        {
            Configuracion = configuracion;
            Puerto = puerto;
        }

        /// <summary>
        /// The setters are private, so both values are fixed once construction ends.
        /// </summary>
        public object Configuracion { get; private set; }
        public string Puerto { get; private set; }

        public abstract int MAX_TOTAL_TENDER_LINES { get; }

        public abstract void CancelarDocumentoAbierto();
        public abstract void InicializarTrailer();
        public abstract void SetTrailer(List<string> footer);
        public abstract void AbrirDocumento(TiposComprobante tipoComprobante);
        public abstract void CargarNroFacturaOriginal(string serieNro);
        public abstract void CargarDatosCliente(string razonSocial, string numeroDocumento, TiposDeResponsabilidadesCliente responsabilidadIVA, TiposDeDocumentoCliente tipoDocumento, string domicilio);
        public abstract void ImprimirTextoFiscal(AtributosDeTexto atributoTextoParaItems, string texto);
        public abstract void ImprimirItem(string descripcion, double cantidad, double precioUnitario, double alicuotaIVA, ModosDeMonto operacionMonto, ModosDePrecio modoBaseTotal, string codigoProducto);
        public abstract void ImprimirDescuentoItem(string descripcion, double monto, ModosDePrecio modosDePrecio);
        public abstract void ImprimirBonificacionRecargosEnvases(string descripcion, double monto, double alicuotaIVA, ModosDePrecio modosDePrecio, string codigoInterno, TiposDeOperacionesGlobalesIVA tiposDeOperacionesGlobalesIVA);
        public abstract void ImpimirDtoGeneralAjuste(string descripcion, double monto, ModosDePrecio modosDePrecio);
        public abstract void ImprimirPago(string descripcion, double monto, ModosDePago modosDePago);
        public abstract void CerrarDocumento(TiposComprobante tipoComprobante);
        /// <summary>
        /// Has the same tuple shape that HasarTick.StatusRequest returns, so a Hasar-based subclass
        /// can pass that result through unchanged.
        /// </summary>
        public abstract Tuple<bool, StatusResponse> StatusRequest();
        public abstract void AbrirDocumentoNoFiscal(TiposComprobante tipoComprobante);
        public abstract void ImprimirTextoNoFiscal(string text, AtributosDeTexto tipoTexto);
        public abstract void CerrarDocumentoNoFiscal();
        public abstract void Dispose();

        /// <summary>
        /// Because these abstract members are internal, only types in this assembly can override
        /// them, so no class outside the assembly can derive from this one.
        /// </summary>
        internal abstract void RealizarCierre(TipoReporte tipoReporte);
        internal abstract InitDataResponse GetInitData();
        internal abstract string GetPrinterVersion();
        internal abstract DateTime? GetDateTime();
        internal abstract void ReportarZetasPorFecha(DateTime desde, DateTime hasta, bool datosGlobales);
        internal abstract void ReportarZetasPorNumero(short zInicial, short zFinal, bool datosGlobales);
        internal abstract void ImprimirUltimoDocumento();
        internal abstract int? GetCierresZDisponibles_HistoryCapacity();
        internal abstract void ConfigureForNotSelfPrint();
        internal abstract bool EsImpresora2G();
        internal abstract void CargarCodigoBarras(string codigo);
    }
}
