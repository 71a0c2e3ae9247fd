namespace MileLio.Commons.Utils
{
    /// <summary>
    /// The levels of the organisation that settings hang from, from the top down.
    /// </summary>
    public enum Entidad
    {
        GrupoComercial,
        Empresa,
        Sucursal,
        POS
    }
}
