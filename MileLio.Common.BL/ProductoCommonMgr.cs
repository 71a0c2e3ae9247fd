using System;
using System.Collections.Generic;
using System.Data.Entity.Core.Objects;
using System.Linq;
using System.Linq.Expressions;

using MileLio.Commons.Utils;
using MileLio.Commons.Exceptions;
using MileLio.Entities;
using MileLio.Common.BL.ParamObjects;

namespace MileLio.Common.BL
{
    public partial class ProductoCommonMgr : BLManager
    {     
        public ProductoCommonMgr(MileLioEntities context, Usuario callerUser, Empresa empresa, Sucursal sucursal)
            : base(context, callerUser, empresa, sucursal)
        {
        }

        /// <summary>
        /// Busca los SKUs-Empresa que coincidan con el filtro. El filtro permite búsquedas contiene (funciona como CONTAINS de SQL).
        /// </summary>
        /// <param name="calidadesFiltrar">De ésta lista, se filtran los SKUs-Empresa posibles.
        /// Si se recibe NULL o una lista vacía, no se filtra por calidad.
        /// Este parámetro no filtra por QueEs = PRODUCTO, si se requieren solo SKUs-Empresa de tipo producto, filtrar esto desde afuera.</param>
        /// <param name="allUnidadesGestionFiltradas">Este parámetro se usa si se especifica una unidad de gestión y se necesitan levantar todas las unidades de gestión reales.
        /// Si el filtro indica una unidad de gestión y éste parámetro es NULL, se lanza una ErrorDeProgramacionException.</param>
        /// <returns>Si el filtro es NULL, se usa un filtro por defecto.</returns>
        private List<SKUEmpresaSelectionData> GetSKUsEmpresaByFilterSinCategorias(List<Calidad> calidadesFiltrar, List<UnidadGestion> allUnidadesGestionFiltradas, 
            ProductoFilterParam filter = null)
        {
            /// Si la cantidad de registros de la query supera en esta proporción a la cantidad de ids o códigos de barra
            /// a filtrar, se parcializa la query; si no, se ejecuta completa.
            double proporcionMaxEstimadaResults = 2.5;

            /// Máxima cantidad de elementos que entran en un CONTAINS de SQL
            int _queryMaxValue = int.Parse(PropertiesManager.GetStaticApplicationProperty("ContainsQueryMax"));

            /// Damos valores por defecto
            if (filter == null) filter = new ProductoFilterParam();
            if (allUnidadesGestionFiltradas == null && filter.UnidadGestion != null) throw new ErrorDeProgramacionException("allUnidadesGestionFiltradas debe ser distinto de NULL, si no se desea filtrar, se deben pasar todas");            
            if (calidadesFiltrar == null) calidadesFiltrar = new List<Calidad>();
            
            /// Comienza ejecución de la query

            var idValoresFilters = filter.Filters.Select(x => x.IDValorCategoria).ToList();
            var idsUnidadesGestion = GetDescendingIDsUnidadGestionArray(filter.UnidadGestion, allUnidadesGestionFiltradas);
            var idsCalidadesFiltrar = calidadesFiltrar.Select(y => y.ID).ToList();
            var calidadesFiltrarViejo = calidadesFiltrar;
            bool dontFilterByTalle = filter.Talle == null;
            bool dontFilterByCalidad = filter.Calidad == null;
            bool dontFilterByTemporada = filter.Temporada == null;
            var allTalles = Context._EmptyTalleSet.ToDictionary(x => x.IDTalle);

            /// <# PARTE 1 >
            
            /// Buscamos la lista de SKUs, indicando que filtre si se busca combinando todos los campos o no
            ObjectQuery<ALL_SKU_INFO> doc;

            /// Buscamos por todos los campos?
            if (StringUtils.IsNullOrWhiteSpace(filter.BusquedaTodosLosCampos))
            {
                doc = Context.ALL_SKU_INFO
                    .PropertyStartsWithUsingLikeIgnoreCase("Codigo_Barras", filter.CodigoBarraSKU)
                    .PropertyStartsWithUsingLikeIgnoreCase("Nombre_Producto", filter.Nombre);

                if (filter.CodigosInternoProducto != null && filter.CodigosInternoProducto.Count > 0)
                {
                    doc = (ObjectQuery<ALL_SKU_INFO>) doc.Where(x => filter.CodigosInternoProducto.Contains(x.Codigo_Interno));
                }
            }
            else
            {
                doc = Context.ALL_SKU_INFO.PropertiesWithORStartsWithUsingLikeIgnoreCase(
                    filter.BusquedaTodosLosCampos,
                    new string[] { "Codigo_Barras", "Nombre_Producto", "Codigo_Interno" }
                    );
            }

            /// Solo quedan los SKUs en los que cada valor de categoría del filtro está en el SKU o en su producto
            var q = from p in doc
                    join sku in Context.CreateObjectSet<SKU>() on p.ID_SKU equals sku.IDSKU
                    where p.ID_Empresa == this.Empresa.IDEmpresa        ///Filtro siempre por empresa
                    && !idValoresFilters
                        .Except(from v in sku.Valores select v.IDValorCategoria)
                        .Except(from w in sku.Producto.ValoresCategoria select w.IDValorCategoria)
                        .Any()
                    select p;

            if (filter.IDProducto.HasValue)
                q = q.Where(x => x.ID_Producto == filter.IDProducto.Value);

            /// Si se indicaron unidades de gestión, se filtran éstas
            if (allUnidadesGestionFiltradas != null)
                q = q.Where(x => idsUnidadesGestion.Contains(x.ID_Unidad_Gestion));

            if (!StringUtils.IsEmpty(calidadesFiltrarViejo)) q = q.Where(x => idsCalidadesFiltrar.Contains(x.ID_Calidad));
            if (!dontFilterByTalle) q = q.Where(skuEmp => skuEmp.ID_Talle == filter.Talle.IDTalle);
            if (!dontFilterByCalidad) q = q.Where(skuEmp => skuEmp.ID_Calidad == filter.Calidad.IDCalidad);
            if (!dontFilterByTemporada) q = q.Where(skuEmp => skuEmp.ID_Temporada == filter.Temporada.IDTemporada);
            if (!filter.IncluirInactivos) q = q.Where(skuEmp => skuEmp.Activo == true);
            if (filter.ALiquidar.HasValue) q = q.Where(skuEmp => skuEmp.A_Liquidar == filter.ALiquidar.Value);
            if (filter.Temporalidad.HasValue) q = q.Where(skuEmp => skuEmp.tTemporalidad == (int) filter.Temporalidad.Value);
            if (filter.TipoProducto != null) q = q.Where(skuEmp => skuEmp.ID_Tipo_Producto == filter.TipoProducto.IDTipoProducto);

            /// Si no buscamos por un filtro de id o codigo barras que sea contenido en un set fijo,
            /// la búsqueda es siempre por borrados = false
            if (filter.IdsSKUsEmpresa.Any() == false && filter.CodigosBarras.Any() == false)
            {
                q = q.Where(skuEmp => skuEmp.Borrado_Producto == false && skuEmp.Borrado_SKU_EMPRESA == false);
            }

            filter.IdsSKUsEmpresa = filter.IdsSKUsEmpresa.Distinct().ToList();
            filter.CodigosBarras = filter.CodigosBarras.Distinct().ToList();                //Quitamos repetidos

            /// <# PARTE 2 >
            List<SKUEmpresaSelectionData> results = new List<SKUEmpresaSelectionData>();

            int idsCount = 0;                                   //Contador para IdsSKUsEmpresa
            int codBarras = 0;                                  //Contador para CodigosBarras

            /// Al principio no filtro por ninguno de estos campos
            List<long> idsSkuEmpresaToFilter = null;
            List<string> codBarrasToFilter = null;
            bool dontFilterIdSkuEmpresa = true;
            bool dontFilterCodBarras = true;

            ///Indica si la query ya se ejecutó al menos una vez
            bool forceLastQuery = false;
            int queryTotalResultCount = 0; //Con la query incluyendo todos los filtros

            if (filter.IdsSKUsEmpresa.Count > _queryMaxValue || filter.CodigosBarras.Count > _queryMaxValue)
                queryTotalResultCount = q.Count();

            bool doParcializateQueryByIdsSKUEmpresa = queryTotalResultCount == 0 
                || (((double) queryTotalResultCount / filter.IdsSKUsEmpresa.Count) > proporcionMaxEstimadaResults);

            bool doParcializateQueryByCodBarras = queryTotalResultCount == 0
                || (((double)queryTotalResultCount / filter.CodigosBarras.Count) > proporcionMaxEstimadaResults);

            /// Si se parcializa por ids en varias partes, los códigos de barras se filtran en memoria, para no perder combinaciones entre partes
            if (doParcializateQueryByIdsSKUEmpresa && filter.IdsSKUsEmpresa.Count > 0
                && (filter.IdsSKUsEmpresa.Count > _queryMaxValue || filter.CodigosBarras.Count > _queryMaxValue))
                doParcializateQueryByCodBarras = false;

            var idsSkuEmpresaSet = new HashSet<long>(filter.IdsSKUsEmpresa);
            var codBarrasSet = new HashSet<string>(filter.CodigosBarras, StringComparer.OrdinalIgnoreCase);
            var idsSkuEmpresaAgregados = new HashSet<long>();


            ///Se ejecuta hasta que no queden ids sku empresa ni códigos de barras por filtrar
            while (true)
            {
                var q2 = q;

                if (doParcializateQueryByIdsSKUEmpresa)
                {
                    idsSkuEmpresaToFilter = filter.IdsSKUsEmpresa.Skip(idsCount * _queryMaxValue)
                        .Take(_queryMaxValue).ToList();
                }

                idsCount++;

                /// ATENCION: Es IMPORTANTE filtrar la lista de Ids SKU Empresa siempre y rigurosamente
                ///  por cantidad y NO guiarse por el valor de la asignación anterior
                if (idsSkuEmpresaToFilter != null && idsSkuEmpresaToFilter.Any())
                    q2 = q2.Where(x => idsSkuEmpresaToFilter.Contains(x.ID_SKU_Empresa));
                else
                    dontFilterIdSkuEmpresa = false;

                if (doParcializateQueryByCodBarras)
                {
                    codBarrasToFilter = filter.CodigosBarras.Skip(codBarras * _queryMaxValue)
                        .Take(_queryMaxValue).ToList();
                }

                codBarras++;

                /// Filtro por códigos de barras, documentado en el paso anterior el tipo de filtrado
                if (codBarrasToFilter != null && codBarrasToFilter.Any())
                    q2 = q2.Where(x => codBarrasToFilter.Contains(x.Codigo_Barras));
                else
                    dontFilterCodBarras = false;

                /// Sin ids ni códigos de barra por filtrar y con la query ya ejecutada, terminamos
                if (!dontFilterCodBarras && !dontFilterIdSkuEmpresa && forceLastQuery)
                    break;

                forceLastQuery = true;

                var filtrado =
                    q2.Select(p => new
                    {
                        p.ID_SKU,
                        p.ID_Calidad,
                        p.ID_Producto,
                        p.ID_Producto_Empresa,
                        p.ID_SKU_Empresa,
                        p.Nombre_Producto,
                        p.ID_Unidad_Gestion,
                        p.Codigo_Interno,
                        p.CALIDAD_COD,
                        p.Calidad_Nombre,
                        p.ID_Talle,
                        p.Es_Saldo,
                        p.A_Liquidar,
                        p.Saldo_Nivel_Producto,
                        p.Codigo_Barras,
                        p.ID_Codigo_Barra,
                        p.COD_BARRA_ES_INTERNO,
                        p.TEMPORADA_NOMBRE,
                        p.ID_Temporada,
                        p.Impuesto_Tasa,
                        p.ID_Imagen_Principal,
                        p.Importado,
                        p.TAG_ON,
                        p.Estado,
                        p.tTemporalidad,
                        p.Fecha_Inicio_Venta
                    })      ///Ésto es una proyección, para acelerar el buildup del objeto y el tema de ObjectContext (entities framework), no añade ninguna query ni nada.
                    .ToList();

                /// Los filtros que no se aplicaron en la query se aplican en memoria
                if (!doParcializateQueryByIdsSKUEmpresa && idsSkuEmpresaSet.Count > 0)
                    filtrado = filtrado.Where(x => idsSkuEmpresaSet.Contains(x.ID_SKU_Empresa)).ToList();
                if (!doParcializateQueryByCodBarras && codBarrasSet.Count > 0)
                    filtrado = filtrado.Where(x => codBarrasSet.Contains(x.Codigo_Barras)).ToList();

                /// Agrupamos por SKU-Producto, sin el código de barra.
                var grouping = filtrado.GroupBy(x => new 
                { 
                    x.ID_SKU, x.ID_Calidad, x.ID_SKU_Empresa, 
                    x.ID_Producto, x.ID_Producto_Empresa, x.Nombre_Producto, 
                    x.ID_Unidad_Gestion, x.Codigo_Interno, x.CALIDAD_COD, 
                    x.Calidad_Nombre, x.ID_Talle, x.Es_Saldo, x.A_Liquidar, 
                    x.Saldo_Nivel_Producto, x.TEMPORADA_NOMBRE, x.ID_Temporada,
                    x.Impuesto_Tasa, x.ID_Imagen_Principal, x.Importado, x.TAG_ON, x.Estado, x.tTemporalidad, x.Fecha_Inicio_Venta })
                    .Where(g => idsSkuEmpresaAgregados.Add(g.Key.ID_SKU_Empresa)).ToList();

                results.AddRange(grouping.Select(x => 
                    new SKUEmpresaSelectionData 
                    { 
                        ID_SKU = x.Key.ID_SKU,
                        IDCalidad = x.Key.ID_Calidad,
                        CalidadAbreviado = x.Key.CALIDAD_COD, 
                        CalidadNombre = x.Key.Calidad_Nombre,
                        ID_SKU_Empresa = x.Key.ID_SKU_Empresa, 
                        ID_Unidad_Gestion = x.Key.ID_Unidad_Gestion, 
                        ID_Producto = x.Key.ID_Producto, 
                        ID_Producto_Empresa = x.Key.ID_Producto_Empresa,
                        ObtenerProductoEmpresa = x.Key.Nombre_Producto + (!String.IsNullOrEmpty(x.Key.Codigo_Interno) ? " (" + x.Key.Codigo_Interno + ")" : ""),
                        Importado = x.Key.Importado,
                        ID_Talle = x.Key.ID_Talle,
                        TAG_ON = x.Key.TAG_ON,
                        Es_Saldo = x.Key.Es_Saldo,
                        ALiquidar = x.Key.A_Liquidar,
                        IDNivelDeProducto = x.Key.Saldo_Nivel_Producto,
                        IDImagenPrincipal = x.Key.ID_Imagen_Principal,
                        IDTemporada = x.Key.ID_Temporada,
                        NombreTemporada = x.Key.TEMPORADA_NOMBRE,
                        Estado = x.Key.Estado,
                        TemporalidadTipo = (TemporalidadTipo) x.Key.tTemporalidad,
                        FechaInicioVenta = x.Key.Fecha_Inicio_Venta ?? default(DateTime),
                        IDCodigoBarra = (long?) x.First().ID_Codigo_Barra,
                        IDAlicuotaIVA = 0,
                        Tasa = x.Key.Impuesto_Tasa,
                        CodigoBarra = x.First().Codigo_Barras ?? "",
                        COD_BARRA_ES_INTERNO = x.First().COD_BARRA_ES_INTERNO,
                    }).ToList());
            }

            return results;
        }
    }
}
