using System.Collections.Generic;
using MileLio.Commons.Exceptions;

namespace MileLio.Commons.Interfaces
{
    /// <summary>
    /// Un complemento de impresión (Imprimible) que también imprime tickets de cambio de una factura.
    /// </summary>
    public interface ImprimibleTicketCambio
    {
        void PrintTicketCambio(IDocumentoSelectionData factura, IEnumerable<IFacturaLinea> lineas, List<string> header, List<string> footer, string paramsImpresora, string nroTicket);
    }

    public static class ImprimibleTicketCambioExtensions
    {
        public static void PrintTicketCambio(this Imprimible impl, IDocumentoSelectionData factura, IEnumerable<IFacturaLinea> lineas, List<string> header, List<string> footer, string paramsImpresora, string nroTicket)
        {
            var ticketCambio = impl as ImprimibleTicketCambio;
            if (ticketCambio == null)
                throw new BusinessException("La impresión " + impl.Nombre + " no imprime tickets de cambio.", ExceptionType.Configuration);
            ticketCambio.PrintTicketCambio(factura, lineas, header, footer, paramsImpresora, nroTicket);
        }
    }
}
