/*
 * Holds a form number, NumeroVia, series, number and optional form ID; ToString formats series and
 * number through Documento.GetSerieYNumero.
 */
using MileLio.Entities;
namespace MileLio.Common.BL.ParamObjects
{
    public class SerieNumero
    {
        public int NumeroFormulario { get; set; }

        public int NumeroVia { get; set; }

        public string Serie { get; set; }

        public long Numero { get; set; }

        public long? IDFormulario { get; set; }

        public override string ToString()
        {
            return MileLio.Entities.Documento.GetSerieYNumero(Serie, Numero);
        }
    }
}
