namespace MileLio.Entities
{
    public enum TipoSucursal
    {
        Local = 0,
        Outlet = 1,
        Central = 2
    }

    public enum EstadoAuditoriaAutorizacion
    {
        NUNCA_FUE_AUDITADA = 0,
        APROBADA = 1,
        RECHAZADA = 2
    }

    /// <summary>
    /// Para qué se usa una imagen; se guarda por su nombre en Imagen.Dato4.
    /// </summary>
    public enum CategoriaImagen
    {
        Sucursal,
        Usuario,
        TipoDocumento,
        TarjetaCredito,
        SKU,
        Producto,
        Fondo,
        GadgetWindow,
        Empresa
    }
}
