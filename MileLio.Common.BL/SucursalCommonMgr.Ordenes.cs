using System;
using System.Collections.Generic;
using System.Linq;
using MileLio.Commons.Utils;
using MileLio.Entities;
using MileLio.Server.BL.Model.ReportsDTO;

namespace MileLio.Common.BL
{
    public partial class SucursalCommonMgr
    {
        /// <summary>
        /// Los objetivos de la sucursal vigentes hoy; con el diario, el objetivo repartido en sus días de venta.
        /// </summary>
        public List<RptObjetivoSucursal> GetObjetivosActualesSucursal(EntityID<Sucursal> sucursal, bool includeObjetivoDiario)
        {
            var hoy = DateTime.Today;
            var objetivos = Context.EmptyObjetivoSucursalSet
                .Where(x => x.IDSucursal == sucursal.ID && x.VigenciaDesde <= hoy && x.VigenciaHasta >= hoy)
                .OrderBy(x => x.Codigo).ToList();
            return objetivos.Select(x => new RptObjetivoSucursal
            {
                Codigo = x.Codigo,
                Descripcion = x.Descripcion,
                VigenciaDesde = x.VigenciaDesde,
                VigenciaHasta = x.VigenciaHasta,
                ObjetivoMonto = x.ObjetivoMonto,
                ObjetivoUnidades = x.ObjetivoUnidades,
                ObjetivoDiarioMonto = includeObjetivoDiario && x.CantidadDiasVenta > 0 ? x.ObjetivoMonto / x.CantidadDiasVenta.Value : (decimal?)null,
                ObjetivoDiarioUnidades = includeObjetivoDiario && x.CantidadDiasVenta > 0 ? x.ObjetivoUnidades / x.CantidadDiasVenta.Value : (double?)null
            }).ToList();
        }

        /// <summary>
        /// Los nombres (descripciones) distintos de los objetivos de sucursal, en orden.
        /// </summary>
        public List<string> GetNombresObjetivos()
        {
            return Context.EmptyObjetivoSucursalSet.Select(x => x.Descripcion).Distinct().OrderBy(x => x).ToList();
        }
    }
}
