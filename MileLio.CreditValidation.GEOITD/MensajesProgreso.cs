namespace MileLio.CreditValidation.GEOITD
{
    /// <summary>
    /// Steps of a GEOITD operation, reported as the worker's progress percentage.
    /// </summary>
    public enum MensajesProgreso
    {
        GenerandoTransaccion = 10,
        PasarTarjeta = 30,
        TarjetaOK = 60,
        IntruccionesPOS = 90,
        Fin = 100
    }
}
