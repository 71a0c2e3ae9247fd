/*
 * Gives two overloads that return an SKU's retail price through
 * ProductoCommonMgr.GetPrecioSKUEmpresaForFacturacion. The full overload forwards client,
 * currency, price-list override and branch. The short one supplies only the SKU and branch. Both
 * get the context from GetContext(qHelper) and pass it to DisposeIfNeeded in finally.
 */
using System;

using MileLio.Common.BL.Utils;
using MileLio.Commons.Utils;
using MileLio.Entities;

namespace MileLio.Common.BL
{
    public partial class CommonFacade
    {
        public decimal GetPrecioSKUEmpresaRetail(Int64 idSKUEmpresa, Int64? idClienteRetail, Moneda moneda,
            ListaPrecio listaOverride, Sucursal sucursalAConsultar, QueryHelper qHelper = null)
        {
            MileLioEntities mileLioEntities = GetContext(qHelper);
            try
            {
                // Arguments go through unchanged, so null client, currency or override mean
                // whatever the manager makes of them.
                return new ProductoCommonMgr(mileLioEntities, CallerUser, Empresa, Sucursal)
                    .GetPrecioSKUEmpresaForFacturacion(idSKUEmpresa, idClienteRetail, moneda, listaOverride, sucursalAConsultar);
            }
            catch (Exception ex)
            {
                throw Utils.BLExceptionHandler.HandleException(ex);
            }
            finally
            {
                DisposeIfNeeded(qHelper, mileLioEntities);
            }
        }

        public decimal GetPrecioSKUEmpresaRetail(Int64 idSKUEmpresa, Sucursal sucursalAConsultar, QueryHelper qHelper = null)
        {
            MileLioEntities mileLioEntities = GetContext(qHelper);
            try
            {
                // No client (an empty Int64?), no currency and no list override are passed, so
                // only the SKU and the branch steer the price.
                return new ProductoCommonMgr(mileLioEntities, CallerUser, Empresa, Sucursal)
                    .GetPrecioSKUEmpresaForFacturacion(idSKUEmpresa, new Int64?(), null, null, sucursalAConsultar);
            }
            catch (Exception ex)
            {
                throw Utils.BLExceptionHandler.HandleException(ex);
            }
            finally
            {
                DisposeIfNeeded(qHelper, mileLioEntities);
            }
        }

    }
}
