using MileLio.Commons.Exceptions;
using MileLio.Commons.Interfaces;
using MileLio.Commons.Properties;
using MileLio.Commons.Utils;
using MileLio.Entities;
using ZaltaRio;

namespace MileLio.Common.BL
{
    public partial class ConfiguracionCommonMgr
    {
        /// <summary>
        /// El firmador de CFE con la configuración de e-factura de la sucursal (o de sus niveles superiores).
        /// </summary>
        public EFactura GetFirmador()
        {
            ISTEntity nivel = (ISTEntity)Sucursal ?? Empresa;
            return new EFactura(int.Parse(ValorEFactura(nivel, ParametrosCodes.EFACTURA_ID_EMPRESA)),
                ValorEFactura(nivel, ParametrosCodes.EFACTURA_MAIL_EMISOR),
                short.Parse(ValorEFactura(nivel, ParametrosCodes.EFACTURA_COD_SUCURSAL_DGI)),
                ValorEFactura(nivel, ParametrosCodes.EFACTURA_CONNECTION_STRING),
                ValorEFactura(nivel, ParametrosCodes.EFACTURA_PATH_FIRMADOR),
                ValorEFactura(nivel, ParametrosCodes.EFACTURA_PATH_INSTALADOR),
                ValorEFactura(nivel, ParametrosCodes.EFACTURA_RUT_EMPRESA),
                ValorEFactura(nivel, ParametrosCodes.EFACTURA_USAR_DEMONIO) == "S",
                ValorEFactura(nivel, ParametrosCodes.EFACTURA_LINEAS_RESUMIDAS) == "S",
                ValorEFactura(nivel, ParametrosCodes.EFACTURA_REDONDEO_CON_IVA) == "S");
        }

        private string ValorEFactura(ISTEntity nivel, string codigo)
        {
            ParametroInst valor = GetValorParametro(nivel, codigo, true);
            if (valor == null)
                throw new BusinessException(StringUtils.FormatString(ExceptionsMsgs.ParameterNotConfigured, codigo), ExceptionType.Configuration);
            return valor.GetString();
        }
    }
}
