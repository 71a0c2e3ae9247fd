/*
 * Builds a product graph for the company of a given session in one save, then keeps the generated
 * keys and codes that tests later query by. Crear comes first: SKUDelRelacionado and LlenarVista
 * read the fields it fills. Every code in the graph is derived from the string passed to Crear, so
 * runs with different strings get distinct codes. LlenarVista writes the ALL_SKU_INFO row for a
 * result of either Crear or SKUDelRelacionado. The SKU search tests need that row before they
 * query.
 */
using System.Linq;
using MileLio.Commons.Utils;
using MileLio.Entities;

namespace MileLio.Tests
{
    /// <summary>
    /// The product tests run one at a time and apart from the other classes: the stand-in database can
    /// lock up when many writers of the same tables run at once.
    /// </summary>
    [Xunit.CollectionDefinition("Productos", DisableParallelization = true)]
    public class ColeccionProductos
    {
    }

    /// <summary>
    /// A product with its size chart, one value of a category, a related product and one company
    /// SKU of the session's company with a barcode and a price.
    /// </summary>
    public class ProductoDePrueba
    {
        /// <summary>
        /// Keys read back after the save. Relacionado is the related product, which Crear gives no
        /// unit, SKU or company record.
        /// </summary>
        public long Producto, ProductoEmpresa, SKUEmpresa, Calidad, Unidad, Relacionado;
        /// <summary>
        /// In both kinds of result CodigoBarras is Codigo plus "-779", so Crear with "P4V" yields
        /// "P4V-779".
        /// </summary>
        public string Codigo, CodigoBarras;

        public static ProductoDePrueba Crear(Sesion s, string codigo)
        {
            using (var ctx = BaseDeDatos.Contexto())
            {
                var unidad = new UnidadGestion { Codigo = codigo, Nombre = "Ropa " + codigo, Nivel = 1 };
                var calidad = new Calidad { Codigo = codigo + "-1", Nombre = "Primera" };
                var talle = new Talle { Codigo = codigo + "-M", Valor1 = "M", Orden = 1 };
                var categoria = new CategoriaProducto { Nombre = "Color " + codigo };
                var rojo = new ValorCategoria { Codigo = codigo + "-R", Valor = "Rojo", Categoria = categoria };
                var talleria = new TalleriaProducto { Nombre = "Adulto " + codigo };
                // The SKU uses the chart's only size, so the product ends with one size and one
                // SKU, which callers read back with Single.
                talleria.Talles.Add(talle);
                var producto = new Producto { CodigoInterno = codigo, Nombre = "Remera " + codigo, UnidadGestion = unidad, Talleria = talleria };
                producto.ValoresCategoria.Add(rojo);
                var relacionado = new Producto { CodigoInterno = codigo + "-B", Nombre = "Bolso " + codigo };
                producto.ProductosRelacionadosOrigen.Add(new ProductoRelacionado { ProductoDestino = relacionado, Descripcion = "Combina" });
                var sku = new SKU { Talle = talle };
                producto.SKUs.Add(sku);
                var prodEmpresa = new ProductoEmpresa { Producto = producto, IDEmpresa = s.Empresa, Activo = true };
                var skuEmpresa = new SKUEmpresa { SKU = sku, Calidad = calidad, IDEmpresa = s.Empresa, ProductoEmpresa = prodEmpresa };
                skuEmpresa.CodigosBarras.Add(new CodigoBarra { CodigoBarras = codigo + "-779", EsInterno = true });
                skuEmpresa.Precios.Add(new PrecioSKU { Precio = 120, ListaPrecio = new ListaPrecio { Nombre = "Lista " + codigo, IDEmpresa = s.Empresa } });
                // Only these two roots are added. The context attaches the rest through navigation
                // properties, including the related product and the price list.
                ctx.AddObject("ProductoSet", producto);
                ctx.AddObject("ProductoEmpresaSet", prodEmpresa);
                // The keys copied below exist only after this save fills them in.
                ctx.SaveChanges();
                var cb = skuEmpresa.CodigosBarras.Single();
                return new ProductoDePrueba
                {
                    Producto = producto.IDProducto, ProductoEmpresa = prodEmpresa.IDProductoEmpresa, SKUEmpresa = skuEmpresa.IDSKUEmpresa,
                    Calidad = calidad.IDCalidad, Unidad = unidad.IDUnidadGestion, Relacionado = relacionado.IDProducto,
                    Codigo = codigo, CodigoBarras = cb.CodigoBarras
                };
            }
        }

        /// <summary>
        /// The row the database view ALL_SKU_INFO shows for the company SKU, as SQL Server builds it from
        /// the tables.
        /// </summary>
        public void LlenarVista(MileLioEntities ctx, Sesion s)
        {
            // Rereads the company SKU by the stored key in the caller's context. Single throws if
            // Crear has not run or the row is gone.
            SKUEmpresa sku = ctx.SKUEmpresaSet.Single(x => x.IDSKUEmpresa == SKUEmpresa);
            ctx.LoadPropertiesIfNull(sku, x => x.SKU.Producto, x => x.CodigosBarras);
            CodigoBarra cb = sku.CodigosBarras.Single();
            // Keys and names are copied from the tables, with Activo fixed to true and
            // Impuesto_Tasa to 22. ID_Unidad_Gestion falls back to 0 when the product has no unit,
            // as for the related product's SKU.
            ctx.AddObject("ALL_SKU_INFO", new ALL_SKU_INFO
            {
                ID_Codigo_Barra = cb.IDCodigoBarra, Codigo_Barras = cb.CodigoBarras, COD_BARRA_ES_INTERNO = cb.EsInterno,
                ID_SKU_Empresa = sku.IDSKUEmpresa, ID_SKU = sku.IDSKU, ID_Producto = sku.SKU.IDProducto,
                ID_Producto_Empresa = sku.IDProductoEmpresa, ID_Empresa = s.Empresa, ID_Calidad = sku.IDCalidad,
                CALIDAD_COD = sku.Calidad.Codigo, Calidad_Nombre = sku.Calidad.Nombre, ID_Talle = sku.SKU.IDTalle,
                ID_Unidad_Gestion = sku.SKU.Producto.IDUnidadGestion ?? 0, Nombre_Producto = sku.SKU.Producto.Nombre,
                Codigo_Interno = sku.SKU.Producto.CodigoInterno, Activo = true, Impuesto_Tasa = 22
            });
            ctx.SaveChanges();
        }

        /// <summary>
        /// A company SKU, with its barcode, for the related product.
        /// </summary>
        public ProductoDePrueba SKUDelRelacionado(Sesion s)
        {
            using (var ctx = BaseDeDatos.Contexto())
            {
                // The ProductoEmpresa and the SKU both point at the related product by key. The
                // SKU gets no size, and the company SKU reuses the quality Crear made.
                var pe = new ProductoEmpresa { IDProducto = Relacionado, IDEmpresa = s.Empresa, Activo = true };
                var sku = new SKU { IDProducto = Relacionado };
                var skuEmpresa = new SKUEmpresa { SKU = sku, IDCalidad = Calidad, IDEmpresa = s.Empresa, ProductoEmpresa = pe };
                skuEmpresa.CodigosBarras.Add(new CodigoBarra { CodigoBarras = Codigo + "-B-779", EsInterno = true });
                ctx.AddObject("SKUEmpresaSet", skuEmpresa);
                ctx.SaveChanges();
                // Unidad and Relacionado stay 0 here, so calling SKUDelRelacionado on this result
                // would point at product key 0.
                return new ProductoDePrueba { Producto = Relacionado, ProductoEmpresa = pe.IDProductoEmpresa, SKUEmpresa = skuEmpresa.IDSKUEmpresa, Calidad = Calidad, Codigo = Codigo + "-B", CodigoBarras = Codigo + "-B-779" };
            }
        }
    }
}
