namespace MileLio.Commons.Utils
{
    /// <summary>
    /// El estado de un CFE en eFacturaRZ (CFE_DATA.Estado guarda su valor).
    /// </summary>
    public enum EstadoCFE
    {
        Pendiente = 0,
        Firmado = 1,
        AceptadoPositivo = 2,
        AceptadoNegativo = 3,
        Rechazado = 4,
        Eliminado = 5
    }
}
