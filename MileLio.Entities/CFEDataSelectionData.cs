/*
 * Holds a flat copy of the CFE fields of one document for search results. It is filled from a
 * CFEData by copying each of its ten values across unchanged.
 */
using System;
using MileLio.Commons.Utils;

namespace MileLio.Entities
{
    /// <summary>
    /// The electronic-document data of one document, as searches show it.
    /// </summary>
    public class CFEDataSelectionData
    {
        public long IDDocumento { get; set; }
        public EstadoCFE Estado { get; set; }
        public int TipoCFE { get; set; }
        public string CodSeguridad { get; set; }
        public long? AutorizacionCAE { get; set; }
        public DateTime? VencimientoCAE { get; set; }
        public long? InicioCAE { get; set; }
        public long? FinCAE { get; set; }
        public string URLVerifTexto { get; set; }
        public string URLQR { get; set; }

        /// <summary>
        /// Overwrites every property of this instance from e and returns this same instance, so the
        /// call can follow a new expression directly. A null e throws NullReferenceException on the
        /// first read, before any property is changed.
        /// </summary>
        public CFEDataSelectionData CreateSelectionDataFromEntity(CFEData e)
        {
            IDDocumento = e.IDDocumento;
            Estado = e.Estado;
            TipoCFE = e.TipoCFE;
            CodSeguridad = e.CodSeguridad;
            AutorizacionCAE = e.AutorizacionCAE;
            VencimientoCAE = e.VencimientoCAE;
            InicioCAE = e.InicioCAE;
            FinCAE = e.FinCAE;
            URLVerifTexto = e.URLVerifTexto;
            URLQR = e.URLQR;
            return this;
        }
    }
}
