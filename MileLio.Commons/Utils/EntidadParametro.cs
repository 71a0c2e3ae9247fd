namespace MileLio.Commons.Utils
{
    /// <summary>
    /// Nivel de la jerarquía al que pertenece el valor de un parámetro (ParametroInst.tEntidad);
    /// sin entidad, el valor es global.
    /// </summary>
    public enum EntidadParametro
    {
        GrupoComercial = 1,
        Empresa = 2,
        Sucursal = 3
    }
}
