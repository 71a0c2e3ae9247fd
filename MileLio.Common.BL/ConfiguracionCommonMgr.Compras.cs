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
            ISTEntity nivel = (ISTEntity)Sucursal ?? Empresa;
            string connStr = ValorEFactura(nivel, ParametrosCodes.EFACTURA_CONNECTION_STRING);
            idEmpresaFcE = int.Parse(ValorEFactura(nivel, ParametrosCodes.EFACTURA_ID_EMPRESA));
            return connStr;
        }
    }
}
