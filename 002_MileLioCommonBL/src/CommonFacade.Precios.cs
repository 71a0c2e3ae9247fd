using System;
using MileLio.Common.BL.Utils;
using MileLio.Entities;

namespace MileLio.Common.BL
{
    public partial class CommonFacade
    {
        /// <summary>
        /// As in CommonFacade.2.cs, while that file is out of the build: one company SKU's selection data.
        /// </summary>
        public SKUEmpresaSelectionData GetSKUsEmpresaSelectionByIDSinCategorias(EntityID<SKUEmpresa> idSkuEmpresa, QueryHelper qHelper = null)
        {
            MileLioEntities context = GetContext(qHelper);
            try
            {
                if (idSkuEmpresa == null) throw new ArgumentNullException("idSkuEmpresa");
                return new ProductoCommonMgr(context, this.CallerUser, this.Empresa, this.Sucursal).CreateSKUEmpresaSelectionDataFromEntity(new SKUEmpresa { IDSKUEmpresa = idSkuEmpresa.ID });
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
