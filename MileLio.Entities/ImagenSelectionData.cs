using MileLio.Commons.Utils;

namespace MileLio.Entities
{
    /// <summary>
    /// Una imagen tal como la edita el cliente: ID 0 es una imagen nueva.
    /// </summary>
    public class ImagenSelectionData : EntitySelectionData<Imagen>
    {
        public string Nombre { get; set; }

        public string Descripcion { get; set; }

        public byte[] Img { get; set; }

        public byte[] Thumbnail { get; set; }

        public CategoriaImagen Categoria { get; set; }

        public FormatoImagen Formato { get; set; }
    }
}
