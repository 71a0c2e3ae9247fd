namespace MileLio.Commons.Enums
{
    /// <summary>
    /// Cómo muestra una vista guardada el resultado de una consulta SQL.
    /// </summary>
    public enum TipoViewConsultaSQL
    {
        Grilla,
        Pivot,
        Grafico
    }
}
