namespace MileLio.Entities
{
    public partial class ParametroInst
    {
        /// <summary>
        /// El valor del parámetro como texto.
        /// </summary>
        public string GetString()
        {
            return ValorPrimitivo;
        }
    }
}
