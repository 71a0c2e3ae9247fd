using System.Configuration;

namespace MileLio.Commons.Utils
{
    public static partial class PropertiesManager
    {
        /// <summary>
        /// A setting of the application (appSettings); null when the configuration has none.
        /// </summary>
        public static string GetStaticApplicationProperty(string nombre)
        {
            return ConfigurationManager.AppSettings[nombre];
        }
    }
}
