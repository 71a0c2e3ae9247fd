/*
 * Reads one season by its ID and throws EntityNotFoundException rather than returning null, so
 * callers can use the result without a check.
 */
using System.Linq;
using MileLio.Commons.Exceptions;
using MileLio.Entities;
using MileLio.Commons.Utils;

namespace MileLio.Common.BL
{
    public partial class ProductoCommonMgr
    {
        public Temporada GetTemporadaByID(EntityID<Temporada> idTemporada)
        {
            var temporada = Context.EmptyTemporadaSet.FirstOrDefault(x => x.IDTemporada == idTemporada.ID);
            if (temporada == null)
                throw new EntityNotFoundException(typeof(Temporada), idTemporada.ID);
            return temporada;
        }
    }
}
