/*
 * Exposes fixed Spanish user-facing texts as static read-only properties. Each getter returns the
 * same string literal on every call, with no lookup, culture selection or caching, so changing a
 * text means editing its literal here.
 */
namespace MileLio.CreditValidation.GEOITD
{
    /// <summary>
    /// The GEOITD project's message resources.
    /// </summary>
    public static class Messages
    {
        public static string GEOITD_Error { get { return "Error al comunicarse con GEOITD."; } }
        public static string Transaction_ErrorAlProcesar { get { return "Error al procesar la transacción."; } }
        public static string Transaction_TiempoDeEsperaAgotado { get { return "Tiempo de espera agotado."; } }
        public static string Transaction_CanceladaPorUsuario { get { return "Transacción cancelada por el usuario."; } }
        public static string Transaction_ErrorDatosPinPad { get { return "Error en los datos ingresados en el PIN pad."; } }
        public static string Transaction_EstadoInvalido { get { return "La transacción está en un estado inválido."; } }
        public static string Transaction_ErrorAlCancelarTrans { get { return "Error al cancelar la transacción."; } }
        /// <summary>
        /// The four ProgressMessage_ properties share their suffixes with MensajesProgreso members,
        /// but Fin has no text here. The pairing exists only by name, so renaming one side does not
        /// update the other.
        /// </summary>
        public static string ProgressMessage_GenerandoTransaccion { get { return "Generando transacción..."; } }
        public static string ProgressMessage_PasarTarjeta { get { return "Pase la tarjeta por el PIN pad."; } }
        public static string ProgressMessage_TarjetaOK { get { return "Tarjeta leída correctamente."; } }
        public static string ProgressMessage_IntruccionesPOS { get { return "Siga las instrucciones del PIN pad."; } }
    }
}
