using System.Collections.Generic;
using MileLio.Entities;

namespace MileLio.Common.BL.ParamObjects
{
    /// <summary>
    /// What a product search filters by; what is left empty doesn't filter.
    /// </summary>
    public class ProductoFilterParam
    {
        public string Nombre { get; set; }

        public List<string> CodigosInternoProducto { get; set; }

        public List<long> IdsSKUsEmpresa { get; set; }

        public UnidadGestion UnidadGestion { get; set; }
    }
}
