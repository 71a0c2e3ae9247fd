namespace MileLio.Entities
{
    /// <summary>
    /// La clase de un tipo de medio de pago (TipoMedioPago.tMedioPago).
    /// </summary>
    public enum MedioPago
    {
        Efectivo = 1,
        Cheque = 2,
        TarjetaCredito = 3,
        TarjetaFidelizacion = 4,
        Vale = 5,
        Externo = 6
    }

    public partial class TipoMedioPago
    {
        public MedioPago MedioPago
        {
            get { return (MedioPago)tMedioPago; }
            set { tMedioPago = (int)value; }
        }
    }

    /// <summary>
    /// Si una fila del control de formularios es un formulario impreso de un documento o una anulación.
    /// </summary>
    public enum TipoRegistroControl
    {
        Normal = 1,
        Anulacion = 2
    }

    public partial class VWControlFormularios
    {
        public TipoRegistroControl TipoRegistro
        {
            get { return (TipoRegistroControl)tTipoRegistro; }
            set { tTipoRegistro = (int)value; }
        }
    }
}
