/*
 * A plain row of auto-properties with no change tracking or notification. Several properties
 * repeat AnulacionFormulario names and types, and IDDocumento, SerieInterna, NumeroInterno, Motivo
 * and Formulario add fields that entity does not declare.
 */
using System;

namespace MileLio.Entities
{
    /// <summary>
    /// One voided pre-printed form, as the listing of voids shows it.
    /// </summary>
    public class AnulacionFormularioSelectionData : EntitySelectionData<AnulacionFormulario>
    {
        public long IDDocumento { get; set; }
        public string SerieInterna { get; set; }
        public long NumeroInterno { get; set; }
        public DateTime FechaHora { get; set; }
        public string SeriePreImpOriginal { get; set; }
        public long NumeroPreImpOriginal { get; set; }
        public string Motivo { get; set; }
        public string Comentario { get; set; }
        public long? IDPOS { get; set; }
        public long? IDFormulario { get; set; }
        public string Formulario { get; set; }
        public long? IDArqueoApertura { get; set; }
    }
}
