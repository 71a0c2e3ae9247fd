namespace MileLio.Commons.Utils
{
    /// <summary>
    /// The levels of the hierarchy a parameter's value is given at (ParametroInst.Entidad), from
    /// the whole system down to one terminal.
    /// </summary>
    public enum Entidad
    {
        Global = 0,
        GrupoComercial = 1,
        Empresa = 2,
        Sucursal = 3,
        POS = 4
    }
}
