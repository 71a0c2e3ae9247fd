using System.Globalization;

namespace MileLio.Entities
{
    public partial class ParametroInst
    {
        /// <summary>
        /// El valor del parámetro como número (punto o coma decimal).
        /// </summary>
        public decimal GetDecimal()
        {
            return decimal.Parse(ValorPrimitivo.Replace(',', '.'), CultureInfo.InvariantCulture);
        }
    }
}
