using System;
using MileLio.Commons.Utils;

namespace MileLio.Commissions.Utils
{
    public static class MathUtils
    {
        /// <summary>
        /// El valor redondeado según el tipo (al más cercano, la mitad hacia arriba) y la diferencia
        /// que el redondeo le suma: { redondeado, redondeado - valor }.
        /// </summary>
        public static decimal[] RoundDecimal(decimal value, TipoRedondeo tipoRedondeo)
        {
            decimal paso;
            switch (tipoRedondeo)
            {
                case TipoRedondeo.Centesimos: paso = 0.01m; break;
                case TipoRedondeo.Decimos: paso = 0.1m; break;
                case TipoRedondeo.Unidades: paso = 1m; break;
                case TipoRedondeo.Decenas: paso = 10m; break;
                default: return new[] { value, 0m };
            }
            decimal redondeado = Math.Round(value / paso, MidpointRounding.AwayFromZero) * paso;
            return new[] { redondeado, redondeado - value };
        }
    }
}
