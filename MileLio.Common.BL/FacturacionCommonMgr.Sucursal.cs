/*
 * Passes the branch's raw ID, taken from the entity reference, on to the overload that takes a
 * branch ID; sucursal must not be null.
 */
using System;
using MileLio.Entities;
using MileLio.Commons.Utils;

namespace MileLio.Common.BL
{
    public partial class FacturacionCommonMgr
    {
        public MonedaCotizacion GetCotizacionMoneda(EntityID<Sucursal> sucursal, EntityID<Moneda> moneda, DateTime fechaConversion)
        {
            return GetCotizacionMoneda(sucursal.ID, moneda, fechaConversion);
        }
    }
}
