/*
 * Holds a document's series and number, a set of SerieNumero form entries and a flag; ToString
 * formats series and number through Documento.GetSerieYNumero.
 */
using System.Collections.Generic;
using MileLio.Entities;

namespace MileLio.Common.BL.ParamObjects
{
    public class DocReimprimir
    {
        public string Serie { get; set; }

        public long Numero { get; set; }

        public IEnumerable<SerieNumero> Forms { get; set; }

        public override string ToString()
        {
            return MileLio.Entities.Documento.GetSerieYNumero(Serie, Numero);
        }

        public bool EsCFE { get; set; }
    }
}
