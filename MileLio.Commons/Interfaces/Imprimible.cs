using System.Collections.Generic;

namespace MileLio.Commons.Interfaces
{
    /// <summary>
    /// A print plug-in: a class of the program's assemblies that prints documents on a device of
    /// its own (a fiscal printer), chosen by its ID in a terminal's printer mapping. paramsImpresora
    /// is the mapping's setting for the device (MapeoImpresoraLocal.GetParamsImpresora).
    /// </summary>
    public interface Imprimible
    {
        long ID { get; }

        string Nombre { get; }

        /// <summary>True when the device numbers the invoices it prints.</summary>
        bool PrintFacturaRetornaNroFactura { get; }

        RetornoPrintFactura PrintFactura(IDocumentoSelectionData factura, int copias, string leyenda, List<string> pie, int numeroFiscal, string paramsImpresora);

        bool GetStatus(string paramsImpresora);

        bool LastDocumentPrintedOK(string paramsImpresora);

        RetornoPrintFactura GetLastPrintedDocument(int condicionIVA, bool esDevolucion, int numeroFiscal, string paramsImpresora);

        void PrintTicketCambio(IDocumentoSelectionData factura, IEnumerable<IFacturaLinea> lineas, List<string> header, List<string> footer, string paramsImpresora, string nroTicket);
    }

    /// <summary>
    /// The series and number a device gave the document it printed.
    /// </summary>
    public class RetornoPrintFactura
    {
        public string Serie { get; set; }

        public long NumeroLong { get; set; }
    }
}
