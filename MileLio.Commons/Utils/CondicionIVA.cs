namespace MileLio.Commons.Utils
{
    /// <summary>
    /// Las condiciones de IVA con que se emite un tipo de documento (TipoDocumento.CondicionIVA).
    /// </summary>
    public static class CondicionIVA
    {
        public const int ConsumidorFinal = 1;
    }
}
