using System.Collections.Generic;
using MileLio.Entities;

namespace MileLio.Common.BL.ParamObjects
{
    /// <summary>
    /// Filtro de productos: por producto, nombre, códigos, SKUs, valores de categoría, unidad de gestión (con sus
    /// descendientes), talle, calidad y temporada; lo que queda en null no filtra.
    /// </summary>
    public partial class ProductoFilterParam
    {
        public ProductoFilterParam()
        {
            Filters = new List<ValorCategoria>();
        }

        public long? IDProducto { get; set; }
        public string Nombre { get; set; }
        public List<string> CodigosInternoProducto { get; set; }
        public List<long> IdsSKUsEmpresa { get; set; }
        public List<ValorCategoria> Filters { get; set; }
        public UnidadGestion UnidadGestion { get; set; }
        public Talle Talle { get; set; }
        public Calidad Calidad { get; set; }
        public Temporada Temporada { get; set; }
    }
}
