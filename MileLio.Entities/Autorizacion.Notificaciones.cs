using MileLio.Commons.Interfaces;

namespace MileLio.Entities
{
    public partial class Autorizacion
    {
        /// <summary>
        /// La entidad sobre la que se autorizó, mientras no se guarda; al guardar se toma su ID.
        /// </summary>
        public ISTEntity EntityTemp { get; set; }
    }
}
