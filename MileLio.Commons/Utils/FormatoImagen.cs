namespace MileLio.Commons.Utils
{
    /// <summary>
    /// Formato del archivo de una imagen (Imagen.tFormato).
    /// </summary>
    public enum FormatoImagen
    {
        Jpeg = 1,
        Png = 2,
        Bmp = 3,
        Gif = 4
    }
}
