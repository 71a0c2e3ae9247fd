/*
 * Code of the shopping-interface parameter; its value equals its name.
 */
namespace MileLio.Commons.Properties
{
    public static partial class ParametrosCodes
    {
        public const string INTERFAZ_SHOPPING = "INTERFAZ_SHOPPING";
    }
}
