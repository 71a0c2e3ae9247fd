/*
 * Lets printing, e-invoicing, Imprimible plug-ins and IShopping work on any document type through
 * one view of it.
 */
using System;
using MileLio.Commons.Utils;

namespace MileLio.Commons.Interfaces
{
    /// <summary>
    /// What printing and e-invoicing read of any document's selection data.
    /// </summary>
    public interface IDocumentoSelectionData
    {
        long ID { get; }

        DateTime FechaDocumento { get; }

        /// <summary>
        /// The members with setters (print date, internal and pre-printed numbering, customer RUT)
        /// can be assigned by those consumers; the rest are read-only.
        /// </summary>
        DateTime? FechaImpresion { get; set; }

        string SerieInterna { get; set; }

        long NumeroInterno { get; set; }

        string SeriePreImpresaFormVia1 { get; set; }

        long? NumeroPreImpresoFormVia1 { get; set; }

        ModoTipoDocumento TipoDocumentoModo { get; }

        bool TipoDocumentoEsDevolucion { get; }

        bool TipoDocumentoEsManual { get; }

        string ClienteRUT { get; set; }

        string NroRegImpositivoSucursal { get; }

        string EmpresaNombre { get; }

        string SucursalNombre { get; }

        string SucursalDireccion { get; }

        int CantLineas { get; }
    }
}
