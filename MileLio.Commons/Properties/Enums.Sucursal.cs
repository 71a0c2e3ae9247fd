namespace MileLio.Commons.Properties
{
    public static partial class Enums
    {
        /// <summary>
        /// El código del tipo de documento interno de los tickets de cambio.
        /// </summary>
        public const string TipoDocumento_TicketCambio_Code = "TICKET_CAMBIO";
    }
}
