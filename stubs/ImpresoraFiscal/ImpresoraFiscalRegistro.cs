// Stands in for a print plug-in (an Imprimible found by its ID in the program's folder) and the
// fiscal printer it drives: it records every call with what it was sent, numbers the invoices it
// "prints" from its own counter, and answers status and last-document requests from its state.
using System.Collections.Generic;
using MileLio.Commons.Interfaces;

namespace MileLio.Stubs.ImpresoraFiscal
{
    public class ImpresoraFiscalRegistro : Imprimible
    {
        public const long IDImprimible = 1;

        private static readonly object Lock = new object();
        private static readonly List<string> _enviados = new List<string>();
        private static long _ultimoNumero;

        /// <summary>Whether the device reports that its last document came out whole.</summary>
        public static bool UltimoImpresoOK = true;

        /// <summary>Whether the device reports that it is ready to print.</summary>
        public static bool Lista = true;

        public static string Serie = "A";

        public long ID
        {
            get { return IDImprimible; }
        }

        public string Nombre
        {
            get { return "Impresora fiscal"; }
        }

        public bool PrintFacturaRetornaNroFactura
        {
            get { return true; }
        }

        public RetornoPrintFactura PrintFactura(IDocumentoSelectionData factura, int copias, string leyenda, List<string> pie, int numeroFiscal, string paramsImpresora)
        {
            lock (Lock)
            {
                _ultimoNumero++;
                _enviados.Add(string.Format("PrintFactura {0} POS {1} pie {2} ({3}) -> {4}-{5}", factura.ID, numeroFiscal, string.Join("|", pie), paramsImpresora, Serie, _ultimoNumero));
                return new RetornoPrintFactura { Serie = Serie, NumeroLong = _ultimoNumero };
            }
        }

        public bool GetStatus(string paramsImpresora)
        {
            Registrar("GetStatus (" + paramsImpresora + ")");
            return Lista;
        }

        public bool LastDocumentPrintedOK(string paramsImpresora)
        {
            Registrar("LastDocumentPrintedOK (" + paramsImpresora + ")");
            return UltimoImpresoOK;
        }

        public RetornoPrintFactura GetLastPrintedDocument(int condicionIVA, bool esDevolucion, int numeroFiscal, string paramsImpresora)
        {
            lock (Lock)
            {
                _enviados.Add(string.Format("GetLastPrintedDocument {0} {1} POS {2} ({3})", condicionIVA, esDevolucion, numeroFiscal, paramsImpresora));
                return new RetornoPrintFactura { Serie = Serie, NumeroLong = _ultimoNumero };
            }
        }

        public void PrintTicketCambio(IDocumentoSelectionData factura, IEnumerable<IFacturaLinea> lineas, List<string> header, List<string> footer, string paramsImpresora, string nroTicket)
        {
            Registrar("PrintTicketCambio " + nroTicket + " (" + paramsImpresora + ")");
        }

        /// <summary>What the plug-in was sent, in order.</summary>
        public static List<string> Enviados
        {
            get { lock (Lock) return new List<string>(_enviados); }
        }

        private static void Registrar(string llamada)
        {
            lock (Lock) _enviados.Add(llamada);
        }
    }
}
