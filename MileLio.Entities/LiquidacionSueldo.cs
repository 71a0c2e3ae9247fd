using MileLio.Commons.Interfaces;

namespace MileLio.Entities
{
    /// <summary>
    /// Una liquidación de sueldos: un documento de ese tipo, nombrado por su ID.
    /// </summary>
    public class LiquidacionSueldo : ISTEntity
    {
        public long ID { get; set; }

        public string IDPropertyName
        {
            get { return "IDDocumento"; }
        }

        public bool HasOnePropertyID
        {
            get { return true; }
        }
    }

    /// <summary>
    /// Los recibos de una liquidación de sueldos, con los datos de su documento.
    /// </summary>
    public class ReciboSueldoSelectionData : DocumentoSelectionData<LiquidacionSueldo>
    {
        public override int CantLineas
        {
            get { return 0; }
        }

        public override string ClienteDireccion
        {
            get { return null; }
        }
    }
}
