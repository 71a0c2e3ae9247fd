namespace MileLio.Common.BL.Model
{
    /// <summary>
    /// Which printer of the terminal prints a document type, kept on the terminal itself.
    /// The ticket cambio, the card vouchers and the labels have document types of their own.
    /// </summary>
    public class MapeoImpresoraLocal
    {
        public const long ID_TIPO_DOC_TICKET_CAMBIO = -1000;
        public const long ID_TIPO_DOC_VOUCHERS_TC = -1001;
        public const long ID_TIPO_DOC_ETIQUETAS = -1002;

        public long IDPOS { get; set; }

        public long IDTipoDocumento { get; set; }

        public string NombreImpresoraSistema { get; set; }

        public long? IDImpresoraVirtual { get; set; }

        public long? IDReporteLayout { get; set; }

        public bool IsImpresionCustomizada { get; set; }
    }
}
