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
