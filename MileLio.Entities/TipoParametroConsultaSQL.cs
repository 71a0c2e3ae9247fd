namespace MileLio.Entities
{
    /// <summary>
    /// El tipo de valor de un parámetro de una consulta SQL configurable.
    /// </summary>
    public enum TipoParametroConsultaSQL
    {
        Text,
        Hora,
        SelectorEstatico,
        Entero,
        Fecha,
        FechaYHora,
        Decimal,
        NumeroDeteccion,
        SiNo,
        SelectorDecision
    }
}
