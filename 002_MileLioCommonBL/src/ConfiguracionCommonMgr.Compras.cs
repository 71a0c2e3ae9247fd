using System;
using System.Collections.Generic;
using System.Linq;
using MileLio.Commons.Exceptions;
using MileLio.Commons.Interfaces;
using MileLio.Commons.Properties;
using MileLio.Commons.Utils;
using MileLio.Entities;

namespace MileLio.Common.BL
{
    public partial class ConfiguracionCommonMgr
    {
        public List<TipoMovimientoCaja> GetAllTipoMovimientoCaja(bool includeBorrados)
        {
            IQueryable<TipoMovimientoCaja> query = includeBorrados ? Context._EmptyTipoMovimientoCajaSet : Context.EmptyTipoMovimientoCajaSet;
            return query.OrderBy(x => x.Nombre).ToList();
        }

        /// <summary>
        /// La base de facturación electrónica (parámetro EFACTURA_CONNECTION_STRING) y el ID de la empresa en ella
        /// (EFACTURA_ID_EMPRESA), dados para la sucursal o sus niveles superiores.
        /// </summary>
        public string GetEFacturaConnectionString(MileLioEntities context, out int idEmpresaFcE)
        {
            var cfg = new ConfiguracionCommonMgr(context, CallerUser, Empresa, Sucursal);
            ISTEntity nivel = (ISTEntity)Sucursal ?? Empresa;
            ParametroInst connStr = cfg.GetValorParametro(nivel, ParametrosCodes.EFACTURA_CONNECTION_STRING, true);
            if (connStr == null || connStr.GetString().IsNullOrWhiteSpace())
                throw new BusinessException(ExceptionsMsgs.ParameterNotConfigured.FormatString(ParametrosCodes.EFACTURA_CONNECTION_STRING), ExceptionType.Configuration);
            ParametroInst idEmpresa = cfg.GetValorParametro(nivel, ParametrosCodes.EFACTURA_ID_EMPRESA, true);
            if (idEmpresa == null || idEmpresa.GetString().IsNullOrWhiteSpace())
                throw new BusinessException(ExceptionsMsgs.ParameterNotConfigured.FormatString(ParametrosCodes.EFACTURA_ID_EMPRESA), ExceptionType.Configuration);
            idEmpresaFcE = Convert.ToInt32(idEmpresa.GetString());
            return connStr.GetString();
        }
    }
}
