/*
 * Builds the company SKU projection that the SKU searches start from, and reads the price of each
 * SKU in each selected list, walking base lists when a list has no row of its own.
 * GetSKUsEmpresaDeTablas narrows that projection by name in the database, then filters in memory
 * by internal codes, SKU IDs, qualities and management unit. GetPreciosSKU pairs every given SKU
 * with every selected list, so its result holds one row per SKU and list. ActivarListaDePrecios
 * only changes the tracked entity, so saving is left to the caller.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using MileLio.Common.BL.ParamObjects;
using MileLio.Commons.Exceptions;
using MileLio.Commons.Utils;
using MileLio.Entities;

namespace MileLio.Common.BL
{
    public partial class ProductoCommonMgr : BLManager
    {

        /// <summary>
        /// Only the session company's SKUs are projected. The result stays an IQueryable, so
        /// filters that callers add still run in the database.
        /// </summary>
        private IQueryable<SKUEmpresaSelectionData> QuerySKUsEmpresa()
        {
            long idEmpresa = Empresa.IDEmpresa;
            return from s in Context.EmptySKUEmpresaSet
                   where s.IDEmpresa == idEmpresa
                   select new SKUEmpresaSelectionData
                   {
                       // ID_Unidad_Gestion falls back to 0 for a product without a management
                       // unit, so the field is always a plain long.
                       ID = s.IDSKUEmpresa,
                       ID_Producto_Empresa = s.IDProductoEmpresa,
                       ID_Producto = s.ProductoEmpresa.IDProducto,
                       Codigo_Interno = s.ProductoEmpresa.Producto.CodigoInterno,
                       Nombre_Producto = s.ProductoEmpresa.Producto.Nombre,
                       ID_Calidad = s.IDCalidad,
                       Calidad_Nombre = s.Calidad.Nombre,
                       ID_Unidad_Gestion = s.ProductoEmpresa.Producto.IDUnidadGestion ?? 0
                   };
        }

        /// <summary>
        /// Re-reads the SKU through the projection by its ID. It returns null when the SKU doesn't
        /// belong to the session's company.
        /// </summary>
        public SKUEmpresaSelectionData CreateSKUEmpresaSelectionDataFromEntity(SKUEmpresa skuEmpresa)
        {
            long id = skuEmpresa.IDSKUEmpresa;
            return QuerySKUsEmpresa().FirstOrDefault(x => x.ID == id);
        }

        /// <summary>
        /// The company's SKUs, read from their tables, that the filter, the qualities (none: all) and the management unit with
        /// its descendants pick.
        /// </summary>
        internal List<SKUEmpresaSelectionData> GetSKUsEmpresaDeTablas(List<Calidad> calidadesFiltrar, List<UnidadGestion> allUnidadesGestionFiltradas, ProductoFilterParam filter)
        {
            if (filter == null) filter = new ProductoFilterParam();
            // Descendants of the filter's unit are worked out from this list further down, so the
            // list is required whenever a unit is set.
            if (allUnidadesGestionFiltradas == null && filter.UnidadGestion != null) throw new ErrorDeProgramacionException("allUnidadesGestionFiltradas debe ser distinto de NULL, si no se desea filtrar, se deben pasar todas");

            var query = QuerySKUsEmpresa();
            if (!string.IsNullOrWhiteSpace(filter.Nombre))
                query = query.Where(x => x.Nombre_Producto.Contains(filter.Nombre));
            // Only the name filter runs in the database. From here on the rows are in memory,
            // sorted by internal code, and the remaining Where calls keep that order.
            IEnumerable<SKUEmpresaSelectionData> skus = query.OrderBy(x => x.Codigo_Interno).ToList();

            if (filter.CodigosInternoProducto != null && filter.CodigosInternoProducto.Count > 0)
                skus = skus.Where(x => filter.CodigosInternoProducto.Contains(x.Codigo_Interno));
            if (filter.IdsSKUsEmpresa != null && filter.IdsSKUsEmpresa.Count > 0)
                skus = skus.Where(x => filter.IdsSKUsEmpresa.Contains(x.ID));
            // Qualities are matched by IDCalidad, so the given Calidad objects don't have to be
            // the tracked ones.
            if (calidadesFiltrar != null && calidadesFiltrar.Count > 0)
                skus = skus.Where(x => calidadesFiltrar.Any(c => c.IDCalidad == x.ID_Calidad));
            if (filter.UnidadGestion != null)
            {
                // Unlike FiltrarProductos, this method does not add the unit's own ID to the
                // descendant IDs.
                var ids = GetDescendingIDsUnidadGestionArray(filter.UnidadGestion, allUnidadesGestionFiltradas);
                skus = skus.Where(x => ids.Contains(x.ID_Unidad_Gestion));
            }
            return skus.ToList();
        }

        /// <summary>
        /// The price of each SKU in each list; a list without its own price takes its base list's, as
        /// inherited. The price is read as GetPrecioRealSKUEmpresa reads it (a percentage over the base too).
        /// </summary>
        public List<SKUPrecioEdit> GetPreciosSKU(List<SKUEmpresaSelectionData> skus, List<EntityID<ListaPrecio>> selectedListas)
        {
            long idEmpresa = Empresa.IDEmpresa;
            // All the company's lists are loaded once, with their currency, so the base chain
            // below can be walked by dictionary lookup. A selected list ID that isn't among them
            // makes the indexer throw KeyNotFoundException.
            var listas = ContextExtensions.Include(Context.EmptyListaPrecioSet, x => x.Moneda).Where(x => x.IDEmpresa == idEmpresa).ToList().ToDictionary(x => x.IDListaPrecio);
            // Each selected list is built once, together with all its bases and their prices, and
            // shared by every SKU. Distinct keeps a repeated selection from being a duplicate key
            // in ToDictionary.
            var completas = selectedListas.Select(x => x.ID).Distinct().ToDictionary(x => x, x => GetListaPrecios(x, true));
            var ret = new List<SKUPrecioEdit>();
            foreach (var sku in skus)
            {
                long idSKU = sku.ID;
                // This runs one query per SKU. ToDictionary expects the SKU to have at most one
                // price row per list.
                var precios = Context.EmptyPrecioSKUSet.Where(x => x.IDSKUEmpresa == idSKU).ToList().ToDictionary(x => x.IDListaPrecio);
                foreach (var idLista in selectedListas)
                {
                    ListaPrecio lista = listas[idLista.ID];
                    ListaPrecio origen = lista;
                    PrecioSKU precio;
                    // The set of lists already visited stops the walk if the base lists form a
                    // cycle.
                    var vistas = new HashSet<long> { origen.IDListaPrecio };
                    // Climbs from the list through its bases until one of them has its own row for
                    // the SKU. Example: list C has base B, B has base A, and only A has a row;
                    // origen ends at A and precio is A's row.
                    while (!precios.TryGetValue(origen.IDListaPrecio, out precio) && origen.IDListaBase.HasValue && vistas.Add(origen.IDListaBase.Value))
                        origen = listas[origen.IDListaBase.Value];
                    // An inherited or missing price gets IDPrecioSKU 0, so only the list's own row
                    // is reported as existing. Precio still comes from GetPrecioRealSKUEmpresa,
                    // which applies a percentage row over the base price.
                    ret.Add(new SKUPrecioEdit
                    {
                        IDPrecioSKU = precio == null || origen != lista ? 0 : precio.IDPrecioSKU,
                        IDListaPrecio = lista.IDListaPrecio,
                        Precio = GetPrecioRealSKUEmpresa(completas[lista.IDListaPrecio], idSKU) ?? 0,
                        EsHeredado = precio != null && origen != lista,
                        ListaPrecio = lista.Nombre,
                        SimboloMoneda = lista.Moneda.Simbolo,
                        TipoListaPrecio = lista.TipoPrecios,
                        IDSKUEmpresa = sku.ID,
                        SKU = sku
                    });
                }
            }
            return ret;
        }

        public void ActivarListaDePrecios(EntityID<ListaPrecio> idListaPrecio, bool activar)
        {
            long id = idListaPrecio.ID;
            ListaPrecio lista = Context.EmptyListaPrecioSet.FirstOrDefault(x => x.IDListaPrecio == id);
            if (lista == null) throw new EntityNotFoundException(typeof(ListaPrecio), id);
            // Only the tracked entity changes; nothing is saved here.
            lista.Activa = activar;
        }
    }
}
