// Stand-in for the licence server, which cannot be had here: no licence is ever valid.
namespace MileLio.Entities.Utils.Seguridad
{
    public static class LicenceManager
    {
        public static bool IsValidLicence(string cliente, string aplicacion, string clave)
        {
            return false;
        }
    }
}
