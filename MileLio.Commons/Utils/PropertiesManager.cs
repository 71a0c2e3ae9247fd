using System.Configuration;

namespace MileLio.Commons.Utils
{
    /// <summary>
    /// The application's settings, from its configuration file.
    /// </summary>
    public static partial class PropertiesManager
    {
        public const string ConnectionStringName = "MileLioEntities";

        /// <summary>
        /// The connection string of the model; null when the configuration has none.
        /// </summary>
        public static string GetConnectionString()
        {
            ConnectionStringSettings settings = ConfigurationManager.ConnectionStrings[ConnectionStringName];
            return settings == null ? null : settings.ConnectionString;
        }
    }
}
