using System;
using System.Collections.Generic;
using System.Linq;
using MileLio.Entities;

namespace MileLio.Common.BL
{
    public partial class ProductoCommonMgr : BLManager
    {

        /// <summary>
        /// Cada propiedad de producto por su nombre, con los valores que tiene hoy.
        /// </summary>
        public List<PropiedadProductoValores> GetPropiedadesProductos()
        {
            return Context.EmptyPropiedadProductoSet.ToList().GroupBy(x => x.Nombre).OrderBy(x => x.Key)
                .Select(x => new PropiedadProductoValores { Nombre = x.Key, ValoresActuales = x.Select(v => v.Valor).Distinct().OrderBy(v => v).ToList() }).ToList();
        }

        /// <summary>
        /// Las calidades no borradas, por su orden.
        /// </summary>
        public List<Calidad> GetAllCalidadesHabilitadas()
        {
            return Context.EmptyCalidadSet.OrderBy(x => x.Orden).ToList();
        }

        /// <summary>
        /// Todas las unidades de gestión y, aparte, las que no son abstractas (las que pueden tener
        /// productos), por nombre.
        /// </summary>
        public Tuple<List<UnidadGestion>, List<UnidadGestion>> GetAllUnidadGestionHabilitadas()
        {
            var todas = Context.EmptyUnidadGestionSet.OrderBy(x => x.Nombre).ToList();
            return Tuple.Create(todas, todas.Where(x => !x.EsAbstracta).ToList());
        }
    }

    public class PropiedadProductoValores
    {
        public string Nombre { get; set; }
        public List<string> ValoresActuales { get; set; }
    }
}
