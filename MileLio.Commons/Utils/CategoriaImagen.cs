namespace MileLio.Commons.Utils
{
    /// <summary>
    /// Para qué se usa una imagen; se guarda por nombre en Imagen.Dato4.
    /// </summary>
    public enum CategoriaImagen
    {
        General,
        Producto,
        Fondo,
        Menu,
        Logo,
        Sucursal,
        Usuario,
        TipoDocumento,
        TarjetaCredito,
        SKU,
        GadgetWindow,
        Empresa
    }
}
