/*
 * Loads a payroll receipt's header fields by document ID in a single projected query, and throws
 * when no such document exists.
 */
using System.Linq;
using MileLio.Commons.Exceptions;
using MileLio.Entities;
using MileLio.Commons.Utils;

namespace MileLio.Common.BL
{
    public class RecibosDeSueldoMgr : BLManager
    {
        public RecibosDeSueldoMgr(MileLioEntities context, Usuario callerUser, Empresa empresa, Sucursal sucursal)
            : base(context, callerUser, empresa, sucursal)
        {
        }

        /// <summary>
        /// The ID is typed as LiquidacionSueldo, but the lookup covers the whole document set, so
        /// any document with that ID matches whatever its type.
        /// </summary>
        public ReciboSueldoSelectionData GetRecibosDeSueldoByID(EntityID<LiquidacionSueldo> id)
        {
            ReciboSueldoSelectionData recibo = Context.EmptyDocumentoSet.Where(x => x.IDDocumento == id.ID).Select(x => new ReciboSueldoSelectionData
            {
                ID = x.IDDocumento,
                SerieInterna = x.SerieInterna,
                NumeroInterno = x.NumeroInterno,
                FechaDocumento = x.FechaDocumento,
                FechaImpresion = x.FechaImpresion,
                IDTipoDocumento = x.IDTipoDocumento,
                TipoDocumentoNombre = x.TipoDocumento.Nombre
            }).FirstOrDefault();
            // When nothing is found, this throws EntityNotFoundException with the ID instead of
            // returning null.
            if (recibo == null) throw new EntityNotFoundException(typeof(LiquidacionSueldo), id.ID);
            return recibo;
        }
    }
}
