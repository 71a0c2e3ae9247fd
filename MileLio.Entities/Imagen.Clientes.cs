/*
 * Casts the integer tFormato to and from FormatoImagen; undefined codes pass through as-is.
 */
using MileLio.Commons.Utils;

namespace MileLio.Entities
{
    public partial class Imagen
    {
        public FormatoImagen Formato
        {
            get { return (FormatoImagen)tFormato; }
            set { tFormato = (int)value; }
        }
    }
}
