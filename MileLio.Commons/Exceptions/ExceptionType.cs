namespace MileLio.Commons.Exceptions
{
    /// <summary>
    /// The kind of a BusinessException, which tells the caller how to present it.
    /// </summary>
    public enum ExceptionType
    {
        Basic,
        Business,
        BussinessWarning,
        Advertencia,
        CodigoInterno,
        Configuration,
        Critical,
        DatosInconsistentesUsuario,
        Duplicado,
        Error,
        ErrorFunctional,
        ExpectedError,
        Generica,
        Importacion,
        ImpresionFacturaFiscal,
        MILELIO_EXCEPTION_CANT_REIMPRIMIR_ULTIMO_DOCUMENTO,
        NoSpecific,
        ObjectValidation,
        Warning
    }
}
