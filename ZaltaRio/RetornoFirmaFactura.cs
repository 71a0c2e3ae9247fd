/*
 * Plain holder for a signed document's data: type, series and number, security code, CAE
 * authorization and range, expiry, signing time, state, QR URL and the generated XML.
 */
using System;
using MileLio.Commons.Utils;

namespace ZaltaRio
{
    /// <summary>
    /// Lo que devuelve la firma de un CFE.
    /// </summary>
    public class RetornoFirmaFactura
    {
        public short TipoCFE { get; set; }
        public string Serie { get; set; }
        public long NumeroLong { get; set; }
        public string CodSeguridad { get; set; }
        public long NumeroAutorizacionCAE { get; set; }
        public long Inicio_CAE { get; set; }
        public long Fin_CAE { get; set; }
        public DateTime Vencimiento_CAE { get; set; }
        public DateTime? Hora_Firmado { get; set; }
        public EstadoCFE Estado { get; set; }
        public string URL_QR { get; set; }
        public string XML_GENERADO { get; set; }
    }
}
