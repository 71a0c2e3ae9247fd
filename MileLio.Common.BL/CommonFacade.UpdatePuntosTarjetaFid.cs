/*
 * Overwrites the points balance of one client loyalty record and saves it in a fresh context, with
 * every failure passed through BLExceptionHandler.
 */
using System;
using System.Linq;

using MileLio.Entities;
using MileLio.Commons.Exceptions;
using MileLio.Commons.Interfaces;
using MileLio.Commons.Utils;
using MileLio.Common.BL.Utils;

namespace MileLio.Common.BL
{
    public partial class CommonFacade 
    {
        public void UpdatePuntosTarjetaFid(EntityID<FidelizacionCliente> idFidelizacion, decimal puntos)
        {
            try
            {
                // The check is inside the try, so the ArgumentNullException is also passed through
                // HandleException.
                if (idFidelizacion == null)
                    throw new ArgumentNullException("idFidelizacion");
                using (MileLioEntities mileLioEntities = this.CreateNewContext())
                {
                    var fidelizacion = mileLioEntities.FidelizacionClienteSet.Where(x => x.IDFidelizacionCliente == idFidelizacion.ID).FirstOrDefault();
                    // A missing record raises EntityNotFoundException carrying the requested ID
                    // instead of returning quietly.
                    if (fidelizacion == null)
                        throw new EntityNotFoundException(typeof(TarjetaFidelizacion),idFidelizacion.ID);
                    // The balance is replaced, not added to: 120 points with puntos 30 leaves 30.
                    fidelizacion.Puntos = puntos;
                    mileLioEntities.SaveChanges();
                }
            }
            catch (Exception e)
            {
                throw Utils.BLExceptionHandler.HandleException(e);
            }

        }

    }
}
