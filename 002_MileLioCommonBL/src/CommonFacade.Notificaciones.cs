using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using MileLio.Common.BL.Utils;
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

        /// <summary>
        /// Las categorías de producto, con las borradas si se piden. La misma que CommonFacade.2.cs, que aún no
        /// está en la compilación.
        /// </summary>
        public List<CategoriaProducto> GetAllCategoriaProducto(bool includeBorrados, QueryHelper qHelper)
        {
            MileLioEntities context = GetContext(qHelper);
            try
            {
                var parcial = from x in context._EmptyCategoriaProductoSet
                              where includeBorrados || x.Borrado == false
                              select x;
                return parcial.ToList();
            }
            catch (Exception ex)
            {
                throw BLExceptionHandler.HandleException(ex);
            }
            finally
            {
                DisposeIfNeeded(qHelper, context);
            }
        }
    }
}
