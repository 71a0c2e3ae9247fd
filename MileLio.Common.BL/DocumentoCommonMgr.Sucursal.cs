/*
 * Hands out internal document numbers for each branch and document type from a stored counter row
 * that holds the series and the last number used. Each call raises that number by one and returns
 * the series and the new number. The change stays in the context and is written when the caller
 * saves.
 */
using System.Linq;
using MileLio.Common.BL.ParamObjects;
using MileLio.Commons.Exceptions;
using MileLio.Commons.Utils;
using MileLio.Entities;

namespace MileLio.Common.BL
{
    public partial class DocumentoCommonMgr
    {
        /// <summary>
        /// Toma el siguiente número interno del tipo de documento en la sucursal: el numerador queda en él.
        /// </summary>
        public SerieNumero GetNextNumeroTipoDocumento(EntityID<TipoDocumento> idTipoDocumento, EntityID<Sucursal> idSucursal)
        {
            SucursalNumeradorDoc numerador = Context.EmptySucursalNumeradorDocSet
                .Where(x => x.IDTipoDocumento == idTipoDocumento.ID && x.IDSucursal == idSucursal.ID)
                .FirstOrDefault();
            if (numerador == null)
                throw new BusinessException(StringUtils.FormatString("La sucursal no tiene numerador para el tipo de documento {0}.", idTipoDocumento.ID), ExceptionType.Configuration);
            // Tracking starts before the increment so the change is recorded and ApplyChanges
            // marks the counter as modified.
            numerador.StartTracking();
            numerador.NumeroInt += 1;
            Context.ApplyChanges(numerador);
            return new SerieNumero { Serie = numerador.SerieInt, Numero = numerador.NumeroInt };
        }
    }
}
