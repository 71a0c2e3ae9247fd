namespace MileLio.Entities
{
    public partial class Documento
    {
        /// <summary>
        /// A document's series and number as printed: "A-123".
        /// </summary>
        public static string GetSerieYNumero(string serie, long numero)
        {
            return string.Format("{0}-{1}", serie, numero);
        }
    }
}
