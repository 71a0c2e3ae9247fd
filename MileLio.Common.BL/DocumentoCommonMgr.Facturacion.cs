using System.Linq;
using MileLio.Entities;

namespace MileLio.Common.BL
{
    public partial class DocumentoCommonMgr
    {
        /// <summary>
        /// El impuesto de la línea sobre el precio (sin impuestos) dado; cero si el tipo de documento de la
        /// factura no calcula impuestos.
        /// </summary>
        public decimal CalcularImpuesto(Factura factura, FacturaLinea linea, decimal precio)
        {
            long idTipoDocumento = factura.IDTipoDocumento;
            if (idTipoDocumento != 0 && !Context.EmptyTipoDocumentoSet.Where(x => x.IDTipoDocumento == idTipoDocumento).Select(x => x.CalculaImpuestos).FirstOrDefault())
                return 0;
            return precio * linea.Impuesto / 100;
        }
    }
}
