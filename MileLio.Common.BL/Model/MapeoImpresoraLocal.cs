using System;

namespace MileLio.Common.BL.Model
{
    /// <summary>
    /// Where a terminal prints a document type: a system printer with a report layout, or a print
    /// plug-in (Imprimible) chosen by its ID; and the pre-printed form counter (FormularioNumerador)
    /// it numbers from. A terminal keeps its list in the parameter MAPEO_IMPRESORAS_LOCAL.
    /// </summary>
    [Serializable]
    public class MapeoImpresoraLocal
    {
        public const long ID_TIPO_DOC_TICKET_CAMBIO = -1000;
        public const long ID_TIPO_DOC_VOUCHERS_TC = -1001;
        public const long ID_TIPO_DOC_ETIQUETAS = -1002;

        public long IDTipoDocumento { get; set; }

        public long IDPOS { get; set; }

        public string NombreImpresoraSistema { get; set; }

        public long? IDReporteLayout { get; set; }

        public long? IDImpresoraVirtual { get; set; }

        public bool IsImpresionCustomizada { get; set; }

        public long? ImplImprimible { get; set; }

        public string ParamsImpresora { get; set; }

        public string GetParamsImpresora()
        {
            return ParamsImpresora;
        }
    }
}
