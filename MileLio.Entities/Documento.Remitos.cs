/*
 * Builds SerieInterna and NumeroInterno into one "A-123" label.
 */
namespace MileLio.Entities
{
    public partial class Documento
    {
        public string SerieYNroInterno
        {
            get { return GetSerieYNumero(SerieInterna, NumeroInterno); }
        }
    }
}
