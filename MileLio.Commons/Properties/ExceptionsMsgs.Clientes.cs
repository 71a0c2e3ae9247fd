/*
 * Messages refusing to delete an image while some kind of record still uses it, one constant per
 * kind; none has placeholders, so each is shown as it is.
 */
namespace MileLio.Commons.Properties
{
    public static partial class ExceptionsMsgs
    {
        public const string CannotDeleteImagenWithSucursales = "No se puede borrar la imagen: la usan sucursales.";
        public const string CannotDeleteImagenWithUsuarios = "No se puede borrar la imagen: la usan usuarios.";
        public const string CannotDeleteImagenWithTiposDocumento = "No se puede borrar la imagen: la usan tipos de documento.";
        public const string CannotDeleteImagenWithTarjetasCredito = "No se puede borrar la imagen: la usan tarjetas de crédito.";
        public const string CannotDeleteImagenWithSKUs = "No se puede borrar la imagen: la usan artículos.";
        public const string CannotDeleteImagenWithProductos = "No se puede borrar la imagen: la usan productos.";
        /// <summary>
        /// Unlike the others, this one covers the image set as the terminals' background rather
        /// than records that point to it.
        /// </summary>
        public const string CannotDeleteImagenWithFondos = "No se puede borrar la imagen: es el fondo de terminales.";
        public const string CannotDeleteImagenWithGadgetWindows = "No se puede borrar la imagen: la usan ventanas de usuarios.";
        public const string CannotDeleteImagenWithEmpresas = "No se puede borrar la imagen: la usan empresas.";
    }
}
