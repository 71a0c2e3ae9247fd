/*
 * Integration tests for the CommonFacade SKU and product lookups, run against the test database.
 * Each test opens its own session with a distinct code and builds one product with
 * ProductoDePrueba.Crear. It then opens a facade from that session and asserts on the entity
 * graphs the lookups return: by barcode and ID for invoicing, with other companies, qualities,
 * management units and deleted rows filtered out, plus the full product and company-product
 * sheets.
 */
using System.Collections.Generic;
using System.Linq;
using MileLio.Common.BL;
using MileLio.Entities;
using Xunit;
using MileLio.Commons.Utils;

namespace MileLio.Tests
{
    /// <summary>
    /// xUnit runs tests that share the Productos collection one after another rather than in
    /// parallel.
    /// </summary>
    [Collection("Productos")]
    public class ProductosTests
    {
        [Fact]
        public void BuscaElSKUDeLaEmpresaPorIDYPorCodigoDeBarrasParaFacturar()
        {
            Sesion s = BaseDeDatos.NuevaSesion("P4A");
            ProductoDePrueba p = ProductoDePrueba.Crear(s, "P4A");
            CommonFacade facade = s.Abrir();

            // Looks up by barcode alone. The asserts that follow walk into SKU.Producto and its
            // single related product, so the returned graph must already carry those navigations.
            SKUEmpresa porCodigo = facade.GetSKUEmpersaForFacturacion(null, p.CodigoBarras, null, null, true);
            Assert.Equal(p.SKUEmpresa, porCodigo.IDSKUEmpresa);
            Assert.Equal("Remera P4A", porCodigo.SKU.Producto.Nombre);
            Assert.Equal("Bolso P4A", porCodigo.SKU.Producto.ProductosRelacionadosOrigen.Single().ProductoDestino.Nombre);
            Assert.Equal(p.CodigoBarras, facade.GetSKUEmpersaForFacturacion(new EntityID<SKUEmpresa>(p.SKUEmpresa), null, null, null).CodigosBarras.Single().CodigoBarras);

            Assert.Equal("Rojo", facade.GetSKUEmpresaByCodigoBarras(p.CodigoBarras, null, null, true).SKU.Producto.ValoresCategoria.Single().Valor);
            // Only the fixture's barcode exists. The unknown code is expected to be left out
            // without failing, so exactly one SKU comes back.
            Assert.Single(facade.GetSKUsEmpresaByCodigoBarras(new List<string> { p.CodigoBarras, "P4A-no" }, null, null, false));
            Assert.Equal("M", facade.GetSKUEmpresaByID(new EntityID<SKUEmpresa>(p.SKUEmpresa), false).SKU.Talle.Valor1);
            Assert.Single(facade.GetSKUsEmpresaByIDs(new List<EntityID<SKUEmpresa>> { new EntityID<SKUEmpresa>(p.SKUEmpresa) }, false));
        }

        [Fact]
        public void ElSKUQuedaFueraSiEsDeOtraEmpresaOtraCalidadOtraUnidadDeGestionOEstaBorrado()
        {
            Sesion s = BaseDeDatos.NuevaSesion("P4B");
            ProductoDePrueba p = ProductoDePrueba.Crear(s, "P4B");
            // An ID of -1 matches no quality or unit, so filtering by it must exclude the fixture
            // SKU. suUnidad holds the fixture's own unit as the positive case.
            var otraCalidad = new List<Calidad> { new Calidad { IDCalidad = -1 } };
            var otraUnidad = new List<UnidadGestion> { new UnidadGestion { IDUnidadGestion = -1 } };
            var suUnidad = new List<UnidadGestion> { new UnidadGestion { IDUnidadGestion = p.Unidad } };
            CommonFacade facade = s.Abrir();

            Assert.NotNull(facade.GetSKUEmpresaByCodigoBarras(p.CodigoBarras, new List<Calidad> { new Calidad { IDCalidad = p.Calidad } }, suUnidad, false));
            Assert.Null(facade.GetSKUEmpresaByCodigoBarras(p.CodigoBarras, otraCalidad, null, false));
            Assert.Null(facade.GetSKUEmpresaByCodigoBarras(p.CodigoBarras, null, otraUnidad, false));
            // A session created for a different code cannot find this barcode, so the invoicing
            // lookup is limited to the session's company.
            Assert.Null(BaseDeDatos.NuevaSesion("P4B2").Abrir().GetSKUEmpersaForFacturacion(null, p.CodigoBarras, null, null));

            using (var ctx = BaseDeDatos.Contexto())
            {
                // The SKU is flagged Borrado through a separate context, and the facade opened
                // earlier is then expected to return null for its ID.
                ctx.EmptySKUEmpresaSet.Single(x => x.IDSKUEmpresa == p.SKUEmpresa).Borrado = true;
                ctx.SaveChanges();
            }
            Assert.Null(facade.GetSKUEmpresaByID(new EntityID<SKUEmpresa>(p.SKUEmpresa), false));
        }

        [Fact]
        public void LaFichaDelProductoTraeSKUsCodigosValoresTallesYRelacionados()
        {
            Sesion s = BaseDeDatos.NuevaSesion("P4C");
            ProductoDePrueba p = ProductoDePrueba.Crear(s, "P4C");
            CommonFacade facade = s.Abrir();

            Producto ficha = facade.GetProductoForFicha(new EntityID<Producto>(p.Producto));
            Assert.Equal(p.CodigoBarras, ficha.SKUs.Single().SKUsEmpresa.Single().CodigosBarras.Single().CodigoBarras);
            Assert.Equal("Color P4C", ficha.ValoresCategoria.Single().Categoria.Nombre);
            Assert.Equal("M", ficha.Talleria.Talles.Single().Valor1);
            Assert.Equal("Bolso P4C", ficha.ProductosRelacionadosOrigen.Single().ProductoDestino.Nombre);

            // The company-level sheet adds the management unit, the prices with their price list,
            // and the barcodes. The fixture is expected to hold one price of 120 on its list.
            ProductoEmpresa fichaEmpresa = facade.GetProductoEmpresaForFicha(new EntityID<ProductoEmpresa>(p.ProductoEmpresa), null, true);
            Assert.Equal("Ropa P4C", fichaEmpresa.Producto.UnidadGestion.Nombre);
            SKUEmpresa sku = fichaEmpresa.SKUsEmpresa.Single();
            Assert.Equal(120m, sku.Precios.Single().Precio);
            Assert.Equal("Lista P4C", sku.Precios.Single().ListaPrecio.Nombre);
            Assert.Equal(p.CodigoBarras, sku.CodigosBarras.Single().CodigoBarras);
        }
    }
}
