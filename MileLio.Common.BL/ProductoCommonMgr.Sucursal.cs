using System.Collections.Generic;
using MileLio.Entities;

namespace MileLio.Common.BL
{
    public partial class ProductoCommonMgr
    {
        /// <summary>
        /// Los SKUs de la empresa con alguno de los códigos de barras, con su unidad de venta.
        /// </summary>
        public List<SKUEmpresa> GetSKUsEmpresaByCodigoBarras(List<string> codigosBarras)
        {
            List<SKUEmpresa> skus = GetSKUsEmpresaByCodigoBarras(codigosBarras, null, null, null, false);
            Context.LoadCollectionPropertiesIfNull(skus, x => x.UnidadVentas, x => x.ProductoEmpresa.Impuesto);
            return skus;
        }
    }
}
