namespace ZaltaRio.Properties {
    /// <summary>
    /// Clase de configuración de la aplicación.
    /// </summary>
    internal sealed partial class Settings {

        /// <summary>
        /// Constructor de la clase de configuración de la aplicación.
        /// </summary>
        public Settings() {
        }
    }
}
