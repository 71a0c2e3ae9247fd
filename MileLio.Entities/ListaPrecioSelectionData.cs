using System.Collections.Generic;
using System.Linq;
using MileLio.Commons.Utils;

namespace MileLio.Entities
{
    /// <summary>
    /// Una lista de precios con sus precios por SKU de empresa: un precio fijo, o un porcentaje sobre
    /// el precio de la lista base; lo que la lista no tiene lo toma de su base.
    /// </summary>
    public class ListaPrecioSelectionData : EntitySelectionData<ListaPrecio>
    {
        public string Nombre { get; set; }
        public string Descripcion { get; set; }
        public bool Activa { get; set; }
        public long IDMoneda { get; set; }
        public string MonedaCodigo { get; set; }
        public TipoListaPrecios TipoPrecios { get; set; }
        public long? IDListaBase { get; set; }
        public ListaPrecioSelectionData ListaBase { get; set; }
        public Dictionary<long, decimal> Precios { get; set; } = new Dictionary<long, decimal>();
        public Dictionary<long, decimal> Porcentajes { get; set; } = new Dictionary<long, decimal>();

        /// <summary>
        /// Los SKUs con precio en la lista o en sus bases.
        /// </summary>
        public IEnumerable<long> SKUs
        {
            get { return Precios.Keys.Union(Porcentajes.Keys).Union(ListaBase == null ? Enumerable.Empty<long>() : ListaBase.SKUs); }
        }
    }
}
