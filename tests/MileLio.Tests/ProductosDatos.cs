using System.Linq;
using MileLio.Entities;

namespace MileLio.Tests
{
    /// <summary>
    /// A product with its size chart, one value of a category, a related product and one company
    /// SKU of the session's company with a barcode and a price.
    /// </summary>
    public class ProductoDePrueba
    {
        public long Producto, ProductoEmpresa, SKUEmpresa, Calidad, Unidad, Relacionado;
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
                ctx.AddObject("ProductoSet", producto);
                ctx.AddObject("ProductoEmpresaSet", prodEmpresa);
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
    }
}
