/*
 * Reads company SKUs and products for invoicing, price lists, searches and suggestions, and walks
 * the management-unit tree to find structures and categories. The invoicing and barcode lookups go
 * through FiltrarSKUsEmpresa, which restricts the query to the session's company and, optionally,
 * to qualities and units. CargarSKUEmpresa then loads the related entities that callers read from
 * the returned SKUs. Product searches go through FiltrarProductos. GetSKUsEmpresaByFilter starts
 * from a base SKU search and adds category values, list prices and stock, one bulk query each. The
 * delete and image methods only change tracked entities and leave the save to the caller.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using MileLio.Commons.Exceptions;
using MileLio.Commons.Utils;
using MileLio.Entities;
using MileLio.Common.BL.ParamObjects;

namespace MileLio.Common.BL
{
    public partial class ProductoCommonMgr
    {
        /// <summary>
        /// One row of ALL_SKU_INFO grouped by SKU: the first barcode of the group stands for it.
        /// </summary>
        private static SKUEmpresaSelectionData ToSKUEmpresaSelectionData<TKey, TItem>(IGrouping<TKey, TItem> prod, Dictionary<long, Talle> allTalles)
        {
            // The key and the rows are dynamic, so every property name below is bound at run time.
            // A missing column shows up as a RuntimeBinderException here, not at compile time. A
            // GroupBy group always has at least one row, so First finds one.
            dynamic k = prod.Key;
            dynamic primero = prod.First();
            // The size ID is read into a typed nullable so that HasValue can be used in the lookup
            // below.
            long? idTalle = k.ID_Talle;
            // A size ID that isn't in allTalles leaves Talle null instead of throwing. A null
            // start date becomes default(DateTime), and a null barcode becomes an empty string.
            return new SKUEmpresaSelectionData
            {
                ID_SKU = k.ID_SKU,
                IDCalidad = k.ID_Calidad,
                CalidadAbreviado = k.CALIDAD_COD,
                CalidadNombre = k.Calidad_Nombre,
                ID_SKU_Empresa = k.ID_SKU_Empresa,
                ID_Unidad_Gestion = k.ID_Unidad_Gestion,
                ID_Producto = k.ID_Producto,
                ID_Producto_Empresa = k.ID_Producto_Empresa,
                ObtenerProductoEmpresa = k.Nombre_Producto + (!String.IsNullOrEmpty(k.Codigo_Interno) ? " (" + k.Codigo_Interno + ")" : ""),
                Importado = k.Importado,
                ID_Talle = idTalle,
                Talle = idTalle.HasValue && allTalles.ContainsKey(idTalle.Value) ? allTalles[idTalle.Value] : null,
                TAG_ON = k.TAG_ON,
                Es_Saldo = k.Es_Saldo,
                ALiquidar = k.A_Liquidar,
                IDNivelDeProducto = k.Saldo_Nivel_Producto,
                IDImagenPrincipal = k.ID_Imagen_Principal,
                IDTemporada = k.ID_Temporada,
                NombreTemporada = k.TEMPORADA_NOMBRE,
                Estado = k.Estado,
                FechaInicioVenta = k.Fecha_Inicio_Venta ?? default(DateTime),
                IDCodigoBarra = (long?)primero.ID_Codigo_Barra,
                Tasa = k.Impuesto_Tasa,
                CodigoBarra = primero.Codigo_Barras ?? "",
                COD_BARRA_ES_INTERNO = primero.COD_BARRA_ES_INTERNO,
            };
        }

        /// <summary>
        /// The company SKU to invoice, by its ID or else by one of its barcodes, among the given
        /// qualities and management units; null when there is none.
        /// </summary>
        public SKUEmpresa GetSKUEmpersaForFacturacion(EntityID<SKUEmpresa> idSKUEmpresa, string codigoBarras, List<Calidad> calidadesFiltrar, List<UnidadGestion> allUnidadesGestionFiltradas, bool includeSustitutoYRelacionados)
        {
            // With an ID, the barcode is ignored. Without one, the barcode lookup is called with
            // no branch and without category values, and the first match is taken.
            SKUEmpresa sku = idSKUEmpresa != null
                ? FiltrarSKUsEmpresa(Context.SKUEmpresaSet.Where(x => x.IDSKUEmpresa == idSKUEmpresa.ID), calidadesFiltrar, allUnidadesGestionFiltradas).FirstOrDefault()
                : GetSKUsEmpresaByCodigoBarras(new List<string> { codigoBarras }, calidadesFiltrar, allUnidadesGestionFiltradas, null, false).FirstOrDefault();
            if (sku == null)
                return null;
            // Loads product, size, barcodes and tax, which invoicing reads from the returned
            // entity.
            CargarSKUEmpresa(sku, false, false);
            if (includeSustitutoYRelacionados)
                Context.LoadPropertiesIfNull(sku.SKU.Producto, x => x.ProductoSustituto, x => x.ProductosRelacionadosOrigen[0].ProductoDestino);
            return sku;
        }

        /// <summary>
        /// The company SKUs with any of the barcodes, among the given qualities and management units; with a
        /// branch, their data for that branch too.
        /// </summary>
        public List<SKUEmpresa> GetSKUsEmpresaByCodigoBarras(List<string> codigosBarras, List<Calidad> calidadesFiltrar, List<UnidadGestion> allUnidadesGestionFiltradas, EntityID<Sucursal> sucursal, bool includeValores)
        {
            // Matches any barcode of the SKU against the list. A SKU with several matching
            // barcodes still comes back once, because the query is over SKUs, not barcodes.
            var query = Context.SKUEmpresaSet.Where(x => x.CodigosBarras.Any(c => codigosBarras.Contains(c.CodigoBarras)));
            List<SKUEmpresa> skus = FiltrarSKUsEmpresa(query, calidadesFiltrar, allUnidadesGestionFiltradas).ToList();
            foreach (SKUEmpresa sku in skus)
            {
                CargarSKUEmpresa(sku, includeValores, false);
                // The list built by the next query is not kept; the query runs only for its effect
                // on the context.
                if (sucursal != null)
                    Context.EmptySKUSucursalSet.Where(x => x.IDSKUEmpresa == sku.IDSKUEmpresa && x.IDSucursal == sucursal.ID).ToList();
            }
            return skus;
        }

        public SKUEmpresa GetSKUEmpresaByID(EntityID<SKUEmpresa> idSKUEmpresa, bool includeValores, bool includeSkusSucursal)
        {
            // Unlike the invoicing and barcode lookups, this read has no company, quality or unit
            // filter. A nonexistent ID gives null.
            SKUEmpresa sku = Context.SKUEmpresaSet.Where(x => x.IDSKUEmpresa == idSKUEmpresa.ID).FirstOrDefault();
            if (sku != null)
                CargarSKUEmpresa(sku, includeValores, includeSkusSucursal);
            return sku;
        }

        public List<SKUEmpresa> GetSKUsEmpresaByIDs(List<EntityID<SKUEmpresa>> idsSKUsEmpresa, bool includeValores)
        {
            // IDs that don't exist are simply missing from the result, and the result does not
            // follow the order of the given IDs.
            List<long> ids = idsSKUsEmpresa.Select(x => x.ID).ToList();
            List<SKUEmpresa> skus = Context.SKUEmpresaSet.Where(x => ids.Contains(x.IDSKUEmpresa)).ToList();
            skus.ForEach(x => CargarSKUEmpresa(x, includeValores, false));
            return skus;
        }

        /// <summary>
        /// Brings the product categories with their values into the context, so that the values the
        /// caller loads next find their category; cargarCombos adds the management units.
        /// </summary>
        public void LoadEstructuras(bool cargarCombos)
        {
            // The lists are discarded; these reads only fill the context.
            Context.EmptyCategoriaProductoSet.ToList();
            Context.EmptyValorCategoriaSet.ToList();
            if (cargarCombos)
                Context.EmptyUnidadGestionSet.ToList();
        }

        /// <summary>
        /// The company SKUs with these IDs, with their prices and price lists, product and barcodes.
        /// </summary>
        public List<SKUEmpresa> GetSKUsEmpresaForListaPrecio(List<long> ids)
        {
            // IDs that don't exist are left out, and the related data is then loaded for all found
            // SKUs in one call.
            List<SKUEmpresa> skus = Context.SKUEmpresaSet.Where(x => ids.Contains(x.IDSKUEmpresa)).ToList();
            Context.LoadCollectionPropertiesIfNull(skus, "SKU.Producto", "SKU.Talle", "CodigosBarras", "Precios.ListaPrecio");
            return skus;
        }

        /// <summary>
        /// The product's data in the session's company; null when the company doesn't carry it.
        /// </summary>
        public ProductoEmpresa GetProductoEmpresa(EntityID<Producto> idProducto)
        {
            long idEmpresa = Empresa.IDEmpresa;
            // Returns the tracked entity; GetProductoEmpresaID below reads only the key.
            return Context.ProductoEmpresaSet.Where(x => x.IDProducto == idProducto.ID && x.IDEmpresa == idEmpresa).FirstOrDefault();
        }

        public EntityID<ProductoEmpresa> GetProductoEmpresaID(EntityID<Producto> idProducto)
        {
            long idEmpresa = Empresa.IDEmpresa;
            // The cast to long? makes FirstOrDefault give null rather than 0 when the company
            // doesn't carry the product, and that null becomes a null EntityID.
            long? id = Context.EmptyProductoEmpresaSet.Where(x => x.IDProducto == idProducto.ID && x.IDEmpresa == idEmpresa).Select(x => (long?)x.IDProductoEmpresa).FirstOrDefault();
            return id.HasValue ? new EntityID<ProductoEmpresa>(id.Value) : null;
        }

        public Producto GetProductoByCodigo(string codigo)
        {
            // No company or deleted-product filter here, unlike GetProductoEmpresaByCodigo.
            return Context.ProductoSet.Where(x => x.CodigoInterno == codigo).FirstOrDefault();
        }

        /// <summary>
        /// The company's data of the product with this internal code; includeCategorias brings the category
        /// values of the product and of its SKUs.
        /// </summary>
        public ProductoEmpresa GetProductoEmpresaByCodigo(string codigo, bool includeCategorias)
        {
            long idEmpresa = Empresa.IDEmpresa;
            // Skips deleted products, and only the session company's row is taken.
            ProductoEmpresa prodEmpresa = Context.ProductoEmpresaSet.Where(x => x.Producto.CodigoInterno == codigo && !x.Producto.Borrado && x.IDEmpresa == idEmpresa).FirstOrDefault();
            if (prodEmpresa != null && includeCategorias)
                Context.LoadPropertiesIfNull(prodEmpresa, x => x.Producto.ValoresCategoria, x => x.Producto.SKUs[0].Valores);
            return prodEmpresa;
        }

        /// <summary>
        /// Marks the company product and its company SKUs deleted; the caller saves.
        /// </summary>
        public void DeleteProductoEmpresa(EntityID<ProductoEmpresa> idProductoEmpresa)
        {
            ProductoEmpresa prodEmpresa = Context.EmptyProductoEmpresaSet.Where(x => x.IDProductoEmpresa == idProductoEmpresa.ID).FirstOrDefault();
            if (prodEmpresa == null)
                throw new EntityNotFoundException(typeof(ProductoEmpresa), idProductoEmpresa.ID);
            // Only the company product and its company SKUs are marked; the shared Producto row is
            // left unchanged.
            prodEmpresa.Borrado = true;
            // SKUs are found by IDProductoEmpresa, so only the SKUs of this company product are
            // marked deleted.
            foreach (SKUEmpresa sku in Context.EmptySKUEmpresaSet.Where(x => x.IDProductoEmpresa == idProductoEmpresa.ID).ToList())
                sku.Borrado = true;
        }

        public List<long> GetAllIdSKUEmpresaOfProductos(List<EntityID<Producto>> productos)
        {
            long idEmpresa = Empresa.IDEmpresa;
            // Only the session company's SKUs are returned, one ID per SKU, so a product with
            // several SKUs contributes several IDs.
            List<long> ids = productos.Select(x => x.ID).ToList();
            return Context.EmptySKUEmpresaSet.Where(x => x.IDEmpresa == idEmpresa && ids.Contains(x.SKU.IDProducto)).Select(x => x.IDSKUEmpresa).ToList();
        }

        /// <summary>
        /// The company SKU of the same SKU and company in the other quality; null when there is none.
        /// </summary>
        public SKUEmpresa GetOtherCalidadFromSKU(EntityID<SKUEmpresa> idSkuEmpresa, EntityID<Calidad> idCalidad)
        {
            // First throws when the given SKU doesn't exist; only a missing counterpart in the
            // other quality gives null.
            SKUEmpresa sku = Context.EmptySKUEmpresaSet.Where(x => x.IDSKUEmpresa == idSkuEmpresa.ID).First();
            // Example: SKU 10 of company 1, asked for quality B, yields the row with IDSKU 10,
            // company 1 and quality B, if one exists.
            SKUEmpresa otra = Context.SKUEmpresaSet.Where(x => x.IDSKU == sku.IDSKU && x.IDEmpresa == sku.IDEmpresa && x.IDCalidad == idCalidad.ID).FirstOrDefault();
            if (otra != null)
                CargarSKUEmpresa(otra, false, false);
            return otra;
        }

        /// <summary>
        /// Sets (or, with no image, clears) the product's main image; the caller saves.
        /// </summary>
        public void SetImagenProducto(EntityID<Producto> idProducto, EntityID<Imagen> idImagen)
        {
            // First throws InvalidOperationException when the product ID doesn't exist.
            Producto producto = Context._ProductoSet.Where(x => x.IDProducto == idProducto.ID).First();
            producto.IDImagenPrincipal = IDsHelper.GetIDOrNull(idImagen);
        }

        /// <summary>
        /// The management units at the top of the tree.
        /// </summary>
        public List<UnidadGestion> GetFirstLevelUnidadesGestion()
        {
            return Context.EmptyUnidadGestionSet.Where(x => x.IDUnidadGestionPadre == null).OrderBy(x => x.Codigo).ToList();
        }

        /// <summary>
        /// Every management unit with its structures, their categories and values.
        /// </summary>
        public List<UnidadGestion> GetAllEstructurasDeUnidadGestionConValores()
        {
            // The structures query result is dropped. Loading the structures, their categories and
            // their values into the context is what lets each unit's Estructuras be read from the
            // returned list.
            List<UnidadGestion> unidades = Context.EmptyUnidadGestionSet.ToList();
            Context.EmptyEstructuraUnidadGestionSet.Include(x => x.CategoriaProducto).Include(x => x.Valores).ToList();
            return unidades;
        }

        /// <summary>
        /// The structures that apply to a management unit: its own and those of the units above it,
        /// from the top down, each in its display order. The units must come with their structures.
        /// </summary>
        public static List<EstructuraUnidadGestion> GetAllEstructurasDeUnidadGestion(EntityID<UnidadGestion> idUnidadGestion, List<UnidadGestion> allUnidadesGestionConEstructurasCargadas)
        {
            var linea = new List<UnidadGestion>();
            // An unknown ID leaves unidad null, which gives an empty result.
            UnidadGestion unidad = allUnidadesGestionConEstructurasCargadas.FirstOrDefault(x => x.IDUnidadGestion == idUnidadGestion.ID);
            // The Contains check stops the climb if the parent links form a cycle.
            while (unidad != null && !linea.Contains(unidad))
            {
                // Inserting at the front builds the line from the top down: for unit C under B
                // under A, the list ends as A, B, C.
                linea.Insert(0, unidad);
                unidad = unidad.IDUnidadGestionPadre.HasValue ? allUnidadesGestionConEstructurasCargadas.FirstOrDefault(x => x.IDUnidadGestion == unidad.IDUnidadGestionPadre.Value) : null;
            }
            // Each unit's structures are sorted by display order, and the units keep their
            // top-down order, so a parent's structures come before its child's.
            return linea.SelectMany(x => x.Estructuras.OrderBy(e => e.OrdenDespliegue)).ToList();
        }

        /// <summary>
        /// The structures of the unit that define its SKUs.
        /// </summary>
        public static List<EstructuraUnidadGestion> GetAllEstructurasUnidadGestionForSKU(EntityID<UnidadGestion> idUnidadGestion, List<UnidadGestion> allUnidadesGestionConEstructurasCargadas)
        {
            // Same line of structures, keeping only those marked DefineSKU.
            return GetAllEstructurasDeUnidadGestion(idUnidadGestion, allUnidadesGestionConEstructurasCargadas).Where(x => x.DefineSKU).ToList();
        }

        public List<CategoriaProducto> GetCategoriasDeUnidadGestion(EntityID<UnidadGestion> idUnidadGestion, bool soloDefinenSKU)
        {
            // Every unit and structure is loaded again on each call; the static overload below
            // reuses a list the caller already holds.
            List<UnidadGestion> unidades = GetAllEstructurasDeUnidadGestionConValores();
            var estructuras = soloDefinenSKU ? GetAllEstructurasUnidadGestionForSKU(idUnidadGestion, unidades) : GetAllEstructurasDeUnidadGestion(idUnidadGestion, unidades);
            // Distinct keeps each category once, even when several structures in the line use it.
            return estructuras.Select(x => x.CategoriaProducto).Distinct().ToList();
        }

        public static List<CategoriaProducto> GetCategoriasDeUnidadGestion(UnidadGestion unidadGestion, List<UnidadGestion> allUnidadesGestionConEstructurasCargadas)
        {
            return GetAllEstructurasDeUnidadGestion(unidadGestion.GetEntityID(), allUnidadesGestionConEstructurasCargadas).Select(x => x.CategoriaProducto).Distinct().ToList();
        }

        /// <summary>
        /// The products found by the filter (code or name starting with, internal codes, management unit
        /// and below, product type, season), not deleted.
        /// </summary>
        public List<ProductoSelectionData> GetProductosByFilter(ProductoFilterParam filter, List<UnidadGestion> unidadesGestionFiltrar)
        {
            return FiltrarProductos(Context.EmptyProductoSet, filter, unidadesGestionFiltrar).OrderBy(x => x.CodigoInterno)
                .Select(x => new ProductoSelectionData { ID = x.IDProducto, CodigoInterno = x.CodigoInterno, Nombre = x.Nombre, IDUnidadGestion = x.IDUnidadGestion, UnidadGestionNombre = x.UnidadGestion.Nombre })
                .ToList();
        }

        /// <summary>
        /// The session company's products found by the filter; inactive ones only when it asks for them.
        /// </summary>
        public List<ProductoEmpresaSelectionData> GetProductosEmpresaByFilter(ProductoFilterParam filter, List<UnidadGestion> unidadesGestionFiltrar)
        {
            if (filter == null) filter = new ProductoFilterParam();
            long idEmpresa = Empresa.IDEmpresa;
            // productos stays a query, so the Any below becomes a subquery and nothing is read
            // until ToList.
            var productos = FiltrarProductos(Context.EmptyProductoSet, filter, unidadesGestionFiltrar);
            var query = Context.EmptyProductoEmpresaSet.Where(x => x.IDEmpresa == idEmpresa && productos.Any(p => p.IDProducto == x.IDProducto));
            if (!filter.IncluirInactivos)
                query = query.Where(x => x.Activo);
            if (filter.ALiquidar.HasValue)
            {
                bool aLiquidar = filter.ALiquidar.Value;
                query = query.Where(x => x.ALiquidar == aLiquidar);
            }
            // The projection runs in the database, ordered by the product's internal code.
            return query.OrderBy(x => x.Producto.CodigoInterno)
                .Select(x => new ProductoEmpresaSelectionData { ID = x.IDProductoEmpresa, IDProducto = x.IDProducto, CodigoInterno = x.Producto.CodigoInterno, Nombre = x.Producto.Nombre, Activo = x.Activo })
                .ToList();
        }

        /// <summary>
        /// The company SKUs found by the filter, with their category values, their price in the list
        /// and their stock in the branch (the session's when none is given) as asked.
        /// </summary>
        public List<SKUEmpresaSelectionData> GetSKUsEmpresaByFilter(List<Calidad> calidadesFiltrar, List<UnidadGestion> allUnidadesGestionFiltradas, bool conCategorias, bool conPrecio,
            ProductoFilterParam filter, EntityID<ListaPrecio> listaPrecios = null, bool conStock = false, EntityID<Sucursal> sucursalStock = null)
        {
            // The base search; each block below adds one kind of data with a single query over
            // these IDs, and is skipped when no SKU was found.
            List<SKUEmpresaSelectionData> skus = GetSKUsEmpresaByFilterSinCategorias(calidadesFiltrar, allUnidadesGestionFiltradas, filter);
            List<long> ids = skus.Select(x => x.ID_SKU_Empresa).Distinct().ToList();
            if (conCategorias && ids.Any())
            {
                var valores = Context.EmptySKUEmpresaSet.Where(x => ids.Contains(x.IDSKUEmpresa))
                    .Select(x => new { x.IDSKUEmpresa, Sku = x.SKU.Valores, Producto = x.SKU.Producto.ValoresCategoria }).ToList();
                foreach (SKUEmpresaSelectionData sku in skus)
                {
                    // First expects every found SKU to come back from the values query.
                    var v = valores.First(x => x.IDSKUEmpresa == sku.ID_SKU_Empresa);
                    // Combines the SKU's own values with its product's, SKU values first.
                    sku.Valores = v.Sku.Concat(v.Producto).ToList();
                }
            }
            // Only the list's own price rows are read, not prices inherited from base lists; a SKU
            // without a row gets a null Precio.
            if (conPrecio && listaPrecios != null && ids.Any())
            {
                long idLista = listaPrecios.ID;
                var precios = Context.CreateObjectSet<PrecioSKU>().Where(x => x.IDListaPrecio == idLista && ids.Contains(x.IDSKUEmpresa)).ToList();
                foreach (SKUEmpresaSelectionData sku in skus)
                    sku.Precio = precios.Where(x => x.IDSKUEmpresa == sku.ID_SKU_Empresa).Select(x => (decimal?)x.Precio).FirstOrDefault();
            }
            if (conStock && ids.Any())
            {
                // Without a branch, the session's branch is used.
                long idSucursal = sucursalStock != null ? sucursalStock.ID : Sucursal.IDSucursal;
                var stock = Context.CreateObjectSet<ResumenStockActual>().Where(x => x.IDSucursal == idSucursal && ids.Contains(x.IDSKUEmpresa)).ToList();
                // The stock rows are already in memory, and Sum over no rows gives 0, so a SKU
                // without stock rows shows 0.
                foreach (SKUEmpresaSelectionData sku in skus)
                    sku.Stock = stock.Where(x => x.IDSKUEmpresa == sku.ID_SKU_Empresa).Sum(x => x.CantActual);
            }
            return skus;
        }

        /// <summary>
        /// SKUs to offer a retail customer: those of the products related to the ones it took on its
        /// delivery notes, that it hasn't taken yet, among the management units given.
        /// </summary>
        public List<SKUEmpresaSelectionData> GetProductosSugeridosCliente(ClienteFinalRetail cliente, List<UnidadGestion> allUnidadesGestionFiltradas)
        {
            long idCliente = cliente.IDCliente;
            long idEmpresa = Empresa.IDEmpresa;
            // skusCliente stays a query, so the whole chain from delivery notes to products runs
            // as one database query.
            var skusCliente = Context.EmptyRemitoSet.Where(x => x.IDCliente == idCliente && !x.Borrado).SelectMany(x => x.Lineas).Select(x => x.IDSKUEmpresa);
            // Any SKU on a non-deleted delivery note of the customer counts its product as bought.
            List<long> comprados = Context.EmptySKUEmpresaSet.Where(x => skusCliente.Contains(x.IDSKUEmpresa)).Select(x => x.SKU.IDProducto).Distinct().ToList();
            // Relations are followed one step from the bought products, and destinations already
            // bought are dropped. Example: bought products 1 and 2 with relations 1→3 and 1→2
            // suggest only product 3.
            List<long> sugeridos = Context.CreateObjectSet<ProductoRelacionado>().Where(x => comprados.Contains(x.IDProductoOrigen) && !comprados.Contains(x.IDProductoDestino))
                .Select(x => x.IDProductoDestino).Distinct().ToList();
            var resultado = new List<SKUEmpresaSelectionData>();
            // One search per suggested product, with no quality filter, so a product's SKUs appear
            // together in the result.
            foreach (long idProducto in sugeridos)
                resultado.AddRange(GetSKUsEmpresaByFilterSinCategorias(null, allUnidadesGestionFiltradas, new ProductoFilterParam { IDProducto = idProducto }));
            return resultado;
        }

        private IQueryable<Producto> FiltrarProductos(IQueryable<Producto> query, ProductoFilterParam filter, List<UnidadGestion> unidadesGestionFiltrar)
        {
            if (filter == null) filter = new ProductoFilterParam();
            if (!StringUtils.IsNullOrWhiteSpace(filter.BusquedaTodosLosCampos))
            {
                // Both sides are uppercased, so the prefix match ignores case: "cam" finds
                // internal code "CAM01" and name "Camisa".
                string texto = filter.BusquedaTodosLosCampos.ToUpper();
                query = query.Where(x => x.CodigoInterno.ToUpper().StartsWith(texto) || x.Nombre.ToUpper().StartsWith(texto));
            }
            if (!StringUtils.IsNullOrWhiteSpace(filter.Nombre))
            {
                string nombre = filter.Nombre.ToUpper();
                query = query.Where(x => x.Nombre.ToUpper().StartsWith(nombre));
            }
            // Any is called without a null check, so CodigosInternoProducto must not be null.
            if (filter.CodigosInternoProducto.Any())
            {
                List<string> codigos = filter.CodigosInternoProducto;
                query = query.Where(x => codigos.Contains(x.CodigoInterno));
            }
            if (filter.IDProducto.HasValue)
            {
                long id = filter.IDProducto.Value;
                query = query.Where(x => x.IDProducto == id);
            }
            // With no unit in the filter but a list given, the IDs come from that list alone; with
            // a unit, its own ID is added to the IDs. Products without a management unit never
            // match once this filter applies.
            if (filter.UnidadGestion != null || unidadesGestionFiltrar != null)
            {
                List<long> ids = GetDescendingIDsUnidadGestionArray(filter.UnidadGestion, unidadesGestionFiltrar);
                if (filter.UnidadGestion != null)
                    ids.Add(filter.UnidadGestion.IDUnidadGestion);
                query = query.Where(x => x.IDUnidadGestion.HasValue && ids.Contains(x.IDUnidadGestion.Value));
            }
            if (filter.TipoProducto != null)
            {
                long idTipo = filter.TipoProducto.IDTipoProducto;
                query = query.Where(x => x.IDTipoProducto == idTipo);
            }
            if (filter.Temporada != null)
            {
                long idTemporada = filter.Temporada.IDTemporada;
                query = query.Where(x => x.IDTemporada == idTemporada);
            }
            if (filter.Temporalidad.HasValue)
            {
                // The enum is compared as its int value against the stored column.
                int temporalidad = (int)filter.Temporalidad.Value;
                query = query.Where(x => x.tTemporalidad == temporalidad);
            }
            return query;
        }

        private IQueryable<SKUEmpresa> FiltrarSKUsEmpresa(IQueryable<SKUEmpresa> query, List<Calidad> calidadesFiltrar, List<UnidadGestion> allUnidadesGestionFiltradas)
        {
            long idEmpresa = Empresa.IDEmpresa;
            // The company restriction is always applied, whatever the other arguments.
            query = query.Where(x => x.IDEmpresa == idEmpresa);
            if (!StringUtils.IsEmpty(calidadesFiltrar))
            {
                List<long> idsCalidades = calidadesFiltrar.Select(x => x.ID).ToList();
                query = query.Where(x => idsCalidades.Contains(x.IDCalidad));
            }
            // A null list skips the unit filter. When it applies, products without a unit are
            // dropped, and passing null as the unit makes the IDs come from the given list alone.
            if (allUnidadesGestionFiltradas != null)
            {
                List<long> idsUnidades = GetDescendingIDsUnidadGestionArray(null, allUnidadesGestionFiltradas);
                query = query.Where(x => x.SKU.Producto.IDUnidadGestion.HasValue && idsUnidades.Contains(x.SKU.Producto.IDUnidadGestion.Value));
            }
            return query;
        }

        /// <summary>
        /// Product, size, barcodes and tax are always loaded; the flags add the category values of
        /// the SKU and product, and the branch rows.
        /// </summary>
        private void CargarSKUEmpresa(SKUEmpresa sku, bool includeValores, bool includeSkusSucursal)
        {
            Context.LoadPropertiesIfNull(sku, x => x.SKU.Producto, x => x.SKU.Talle, x => x.CodigosBarras, x => x.ProductoEmpresa.Impuesto);
            if (includeValores)
                Context.LoadPropertiesIfNull(sku, x => x.SKU.Valores, x => x.SKU.Producto.ValoresCategoria);
            if (includeSkusSucursal)
                Context.LoadPropertiesIfNull(sku, x => x.SKUsSucursal);
        }
    }
}
