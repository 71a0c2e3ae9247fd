namespace MileLio.Commons.Utils
{
    /// <summary>
    /// The kind of entity whose code a MapeoCodigosSistema row translates.
    /// </summary>
    public enum MapeCodigosSistemaTipoEntidad
    {
        Tarjeta,
        Moneda
    }
}
