/*
 * Reads an e-invoicing parameter as text, searching from the given level up to global, and throws
 * a configuration BusinessException naming the code when no level sets it.
 */
using MileLio.Commons.Exceptions;
using MileLio.Commons.Interfaces;
using MileLio.Commons.Properties;
using MileLio.Commons.Utils;
using MileLio.Entities;

namespace MileLio.Common.BL
{
    public partial class ConfiguracionCommonMgr
    {
        private string ValorEFactura(ISTEntity nivel, string codigo)
        {
            ParametroInst valor = GetValorParametro(nivel, codigo, true);
            if (valor == null)
                throw new BusinessException(StringUtils.FormatString(ExceptionsMsgs.ParameterNotConfigured, codigo), ExceptionType.Configuration);
            return valor.GetString();
        }
    }
}
