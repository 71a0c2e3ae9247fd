using System.Collections.Generic;
using System.Linq;
using MileLio.Commons;

namespace MileLio.Entities
{
    public partial class Cliente
    {
        /// <summary>
        /// Los datos que los sistemas externos dieron del cliente en esta sesión (no se guardan).
        /// </summary>
        public List<PropiedadExternaFactura> PropiedadesExternas
        {
            get { return _propiedadesExternas ?? (_propiedadesExternas = new List<PropiedadExternaFactura>()); }
        }
        private List<PropiedadExternaFactura> _propiedadesExternas;

        public bool ContainsPropiedadExterna(PropiedadExternaFactura propiedad)
        {
            return PropiedadesExternas.Any(x => x.IDSistema == propiedad.IDSistema && x.Propiedad == propiedad.Propiedad);
        }

        public void AddPropiedadExterna(PropiedadExternaFactura propiedad)
        {
            PropiedadesExternas.Add(propiedad);
        }
    }
}
