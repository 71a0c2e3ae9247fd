/*
 * Holds the search criteria that the product and SKU queries read. FiltrarProductos and
 * GetSKUsEmpresaDeTablas each read only some of these fields.
 */
using System.Collections.Generic;
using MileLio.Commons.Utils;
using MileLio.Entities;

namespace MileLio.Common.BL.ParamObjects
{
    /// <summary>
    /// The filter of the product and SKU searches; what is left null or empty does not filter.
    /// </summary>
    public partial class ProductoFilterParam
    {
        /// <summary>
        /// Every list starts empty rather than null, because FiltrarProductos calls Any on
        /// CodigosInternoProducto without a null check.
        /// </summary>
        public ProductoFilterParam()
        {
            Filters = new List<ValorCategoria>();
            CodigosBarras = new List<string>();
            CodigosInternoProducto = new List<string>();
            IdsSKUsEmpresa = new List<long>();
        }

        public string BusquedaTodosLosCampos { get; set; }
        public string CodigoBarraSKU { get; set; }
        /// <summary>
        /// Nombre is a case-insensitive prefix match in FiltrarProductos but a substring match in
        /// GetSKUsEmpresaDeTablas.
        /// </summary>
        public string Nombre { get; set; }
        public List<string> CodigosInternoProducto { get; set; }
        public List<string> CodigosBarras { get; set; }
        public List<long> IdsSKUsEmpresa { get; set; }
        public List<ValorCategoria> Filters { get; set; }
        public UnidadGestion UnidadGestion { get; set; }
        public Talle Talle { get; set; }
        public Calidad Calidad { get; set; }
        public Temporada Temporada { get; set; }
        public TipoProducto TipoProducto { get; set; }
        public TemporalidadTipo? Temporalidad { get; set; }
        public long? IDProducto { get; set; }
        public bool? ALiquidar { get; set; }
        public bool IncluirInactivos { get; set; }
    }
}
