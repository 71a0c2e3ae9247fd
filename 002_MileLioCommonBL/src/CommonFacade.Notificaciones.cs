using System.Linq;
using System.Text;
using MileLio.Commons.Utils;
using MileLio.Entities;

namespace MileLio.Common.BL
{
    public partial class CommonFacade
    {
        /// <summary>
        /// La lista de columnas de códigos de categoría de las consultas SQL ("COD_CAT_12 [ABC_cod]"), una por
        /// categoría con estructura de unidad de gestión, guardada una vez por proceso. La misma que
        /// CommonFacade.23.cs, que aún no está en la compilación.
        /// </summary>
        private static string GetCategoriaCodigosColumnsStringForConsultaSQL(MileLioEntities ctx)
        {
            if (_CodigosColumnsStringForConsultaSQL.IsNullOrWhiteSpace())
            {
                var codigos = ctx.EmptyCategoriaProductoSet.Where(x => x.EstructurasUnidadGestion.Any()).Select(x => new { x.IDCategoriaProducto, x.Codigo }).ToList();
                _CodigosColumnsStringForConsultaSQL = string.Join(", \r\n", codigos.Select(x => "COD_CAT_{0} [{1}_cod]".FormatString(x.IDCategoriaProducto, x.Codigo)));
            }
            return _CodigosColumnsStringForConsultaSQL;
        }
    }
}
