namespace MileLio.Entities
{
    public partial class FacturaSelectionData
    {
        public string Observaciones { get; set; }

        public CFEDataSelectionData CFEData { get; set; }

        /// <summary>
        /// El vale que generó la factura y el vale que vendió, con su serie y número internos.
        /// </summary>
        public FacturaValeSelectionData ValeAutoGenerado { get; set; }

        public FacturaValeSelectionData ValeVendido { get; set; }

        /// <summary>
        /// Su tipo de documento se llena a mano en formularios preimpresos: no se imprime.
        /// </summary>
        public bool Manual
        {
            get { return TipoDocumentoEsManual; }
        }

        public class FacturaValeSelectionData
        {
            public long ID { get; set; }
            public string SerieInternaVale { get; set; }
            public long NumeroInternoVale { get; set; }
        }
    }
}
