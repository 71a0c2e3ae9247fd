namespace MileLio.Commons.Utils
{
    /// <summary>
    /// Which database a facade call works on: the local one, the main server's, or the main
    /// server's reached from a branch through the service (WCF), which keeps the local counters too.
    /// </summary>
    public enum TipoConexion
    {
        Local,
        Servidor,
        WCF,
        // GetFacturas names the main server so; GetRecibosByFilter names it Servidor.
        MainServer = Servidor
    }
}
