using MileLio.Commons.Utils;

namespace MileLio.Entities
{
    public partial class Direccion
    {
        /// <summary>
        /// La dirección en una línea, como la de la sucursal en los documentos: calle y número, y el apartamento
        /// tras " / " si lo tiene ("Rivera 1234 / 5").
        /// </summary>
        public override string ToString()
        {
            return Calle + " " + Numero + (StringUtils.IsNullOrWhiteSpace(Apartamento) ? "" : " / " + Apartamento);
        }
    }

    public partial class DatosEmpresaDireccion
    {
        /// <summary>
        /// La dirección de la empresa en una línea.
        /// </summary>
        public override string ToString()
        {
            return Direccion + "";
        }
    }
}
