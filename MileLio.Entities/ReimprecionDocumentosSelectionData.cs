/*
 * Plain auto-properties describing one document reprint for a selection list: its time, document
 * and type, optional IDSucursal and IDPos, reason text, comment, the original pre-printed series
 * and number, and UsrCreacion.
 */
using System;

namespace MileLio.Entities
{
    /// <summary>
    /// One reprint of a document, as the reprint listing shows it.
    /// </summary>
    public class ReimprecionDocumentosSelectionData : EntitySelectionData<ReimpresionDocumento>
    {
        public DateTime FechaHora { get; set; }
        public long IDDocumento { get; set; }
        public string SerieYNroInterno { get; set; }
        public long IDTipoDocumento { get; set; }
        public string TipoDocumento { get; set; }
        public long? IDSucursal { get; set; }
        public long? IDPos { get; set; }
        public string Motivo { get; set; }
        public string Comentario { get; set; }
        public string SeriePreImpOriginal { get; set; }
        public long? NumeroPreImpOriginal { get; set; }
        public long UsrCreacion { get; set; }
    }
}
