/*
 * Tests CommonFacade reads and writes for products, document types, numbering, printables and
 * remitos. Each test first saves rows through a separate context, then reads them through a facade
 * opened from the session. Each test passes its own code to both the session and its data, and the
 * filters and asserts rely on those codes, such as the expected branch name "Sucursal P4J".
 * Product data comes from ProductoDePrueba.Crear, sometimes with rows added on top. Remito tests
 * save a TipoDocumento first to get its key, then a Remito whose origin is the branch's only
 * deposit.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using MileLio.Common.BL;
using MileLio.Common.Utils;
using MileLio.Commons.Exceptions;
using MileLio.Commons.Interfaces;
using MileLio.Commons.Utils;
using MileLio.Entities;
using MileLio.Stubs.ImpresoraFiscal;
using Xunit;

namespace MileLio.Tests
{
    /// <summary>
    /// Shares the Productos collection with ProductosGeneralTests, so tests of the two classes
    /// never run at the same time.
    /// </summary>
    [Collection("Productos")]
    public class ProductosDocumentosTests
    {
        [Fact]
        public void ElProductoParaEditarTraeSuFichaYLosDatosDeLaEmpresa()
        {
            Sesion s = BaseDeDatos.NuevaSesion("P4D");
            ProductoDePrueba p = ProductoDePrueba.Crear(s, "P4D");
            using (var ctx = BaseDeDatos.Contexto())
            {
                var pe = ctx.EmptyProductoEmpresaSet.Single(x => x.IDProductoEmpresa == p.ProductoEmpresa);
                // The cost, in the company's local currency, and the supplier price both hang on
                // ProductoEmpresa, so the edit load has to reach them through the company SKU.
                pe.Costo = new Costo { CostoValor = 50, IDMoneda = ctx.EmptyEmpresaSet.Single(x => x.IDEmpresa == s.Empresa).IDMonedaLocal };
                pe.PreciosProveedores.Add(new PrecioProveedor { Proveedor = new Proveedor { Codigo = "P4D", Nombre = "Tejidos P4D" } });
                ctx.SaveChanges();
            }

            // One call is expected to bring the SKUs with their company SKUs and barcodes, the
            // size chart, and the ProductoEmpresa with cost and supplier prices.
            Producto prod = s.Abrir().GetProductoForEdit(new EntityID<Producto>(p.Producto));
            Assert.Equal(p.CodigoBarras, prod.SKUs.Single().SKUsEmpresa.Single().CodigosBarras.Single().CodigoBarras);
            Assert.Equal("M", prod.Talleria.Talles.Single().Valor1);
            ProductoEmpresa pEmpresa = prod.SKUs.Single().SKUsEmpresa.Single().ProductoEmpresa;
            Assert.Equal(50m, pEmpresa.Costo.CostoValor);
            Assert.Equal("Tejidos P4D", pEmpresa.PreciosProveedores.Single().Proveedor.Nombre);
        }

        [Fact]
        public void BuscaElProductoDeLaEmpresaPorProductoYCodigoYSusSKUs()
        {
            Sesion s = BaseDeDatos.NuevaSesion("P4E");
            ProductoDePrueba p = ProductoDePrueba.Crear(s, "P4E");
            long segunda;
            using (var ctx = BaseDeDatos.Contexto())
            {
                var sku = ctx.EmptySKUEmpresaSet.Single(x => x.IDSKUEmpresa == p.SKUEmpresa);
                // Adds a second company SKU on the same SKU and ProductoEmpresa that differs only
                // by a new quality. That quality is saved with it and its key is read after the
                // save.
                var otra = new SKUEmpresa { IDSKU = sku.IDSKU, IDEmpresa = s.Empresa, IDProductoEmpresa = p.ProductoEmpresa, Calidad = new Calidad { Codigo = "P4E-2", Nombre = "Segunda" } };
                ctx.AddObject("SKUEmpresaSet", otra);
                ctx.SaveChanges();
                segunda = otra.IDCalidad;
            }
            CommonFacade facade = s.Abrir();
            var idProducto = new EntityID<Producto>(p.Producto);

            Assert.Equal(p.ProductoEmpresa, facade.GetProductoEmpresa(idProducto).IDProductoEmpresa);
            Assert.Equal(p.ProductoEmpresa, facade.GetProductoEmpresaID(idProducto).ID);
            Assert.Equal(p.Producto, facade.GetProductoByCodigo("P4E").IDProducto);
            Assert.Equal("Rojo", facade.GetProductoEmpresaByCodigo("P4E", true).Producto.ValoresCategoria.Single().Valor);
            // Two: the company SKU from Crear plus the one added above.
            Assert.Equal(2, facade.GetAllIdSKUEmpresaOfProductos(new List<EntityID<Producto>> { idProducto }).Count);
            // Given the first company SKU and the second quality, the sibling company SKU with
            // that quality is expected back.
            Assert.Equal("Segunda", facade.GetOtherCalidadFromSKU(new EntityID<SKUEmpresa>(p.SKUEmpresa), new EntityID<Calidad>(segunda)).Calidad.Nombre);
            Assert.Equal("Lista P4E", facade.GetSKUsEmpresaForListaPrecio(new List<long> { p.SKUEmpresa }).Single().Precios.Single().ListaPrecio.Nombre);

            // A session under another code; none of the company-scoped reads below may see the
            // first company's product.
            CommonFacade otraEmpresa = BaseDeDatos.NuevaSesion("P4E2").Abrir();
            Assert.Null(otraEmpresa.GetProductoEmpresa(idProducto));
            Assert.Null(otraEmpresa.GetProductoEmpresaID(idProducto));
            Assert.Null(otraEmpresa.GetProductoEmpresaByCodigo("P4E"));
            Assert.Empty(otraEmpresa.GetAllIdSKUEmpresaOfProductos(new List<EntityID<Producto>> { idProducto }));
        }

        [Fact]
        public void BorrarElProductoDeLaEmpresaBorraSusSKUsYUnoQueNoExisteSeInforma()
        {
            Sesion s = BaseDeDatos.NuevaSesion("P4F");
            ProductoDePrueba p = ProductoDePrueba.Crear(s, "P4F");
            CommonFacade facade = s.Abrir();

            // Removing the ProductoEmpresa takes its company SKU with it, while the product itself
            // stays and is still found by code.
            facade.DeleteProductoEmpesa(new EntityID<ProductoEmpresa>(p.ProductoEmpresa));
            Assert.Null(facade.GetProductoEmpresa(new EntityID<Producto>(p.Producto)));
            Assert.Null(facade.GetSKUEmpresaByID(new EntityID<SKUEmpresa>(p.SKUEmpresa), false));
            Assert.Equal(p.Producto, facade.GetProductoByCodigo("P4F").IDProducto);

            // An unknown key is expected to throw, and the exception names the entity type.
            var ex = Assert.Throws<EntityNotFoundException>(() => facade.DeleteProductoEmpesa(new EntityID<ProductoEmpresa>(-1)));
            Assert.Equal(typeof(ProductoEmpresa), ex.EntityType);
        }

        [Fact]
        public void LaImagenPrincipalDelProductoSePoneYSeQuita()
        {
            Sesion s = BaseDeDatos.NuevaSesion("P4G");
            ProductoDePrueba p = ProductoDePrueba.Crear(s, "P4G");
            long imagen;
            using (var ctx = BaseDeDatos.Contexto())
            {
                var img = new Imagen { Nombre = "P4G.png" };
                // The image is saved on its own first because SetImagenProducto takes only its
                // key.
                ctx.AddObject("ImagenSet", img);
                ctx.SaveChanges();
                imagen = img.IDImagen;
            }
            CommonFacade facade = s.Abrir();

            facade.SetImagenProducto(new EntityID<Producto>(p.Producto), new EntityID<Imagen>(imagen));
            Assert.Equal("P4G.png", facade.GetProductoForFicha(new EntityID<Producto>(p.Producto)).ImagenPrincipal.Nombre);
            // Passing null clears the main image, which is checked through the key column on a
            // fresh read by code.
            facade.SetImagenProducto(new EntityID<Producto>(p.Producto), null);
            Assert.Null(facade.GetProductoByCodigo("P4G").IDImagenPrincipal);
        }

        [Fact]
        public void TiposDeDocumentoPorCodigoYTipoPrefijoYNumeradoresDeLaSucursal()
        {
            Sesion s = BaseDeDatos.NuevaSesion("P4H");
            TipoDocumento remito, factura;
            using (var ctx = BaseDeDatos.Contexto())
            {
                // Only the remito type is flagged InternoSistema. Its prefix "R" and the branch
                // prefix "07" set below feed the prefix assert.
                remito = new TipoDocumento { Codigo = "P4H-R", Nombre = "P4H Remito", tTipo = (int)TipoDoc.Stock, InternoSistema = true, Prefijo = "R" };
                factura = new TipoDocumento { Codigo = "P4H-F", Nombre = "P4H Factura", tTipo = (int)TipoDoc.Venta, Prefijo = "F" };
                ctx.AddObject("TipoDocumentoSet", remito);
                ctx.AddObject("TipoDocumentoSet", factura);
                ctx.EmptySucursalSet.Single(x => x.IDSucursal == s.Sucursal).PrefijoNumeracion = "07";
                ctx.SaveChanges();
            }
            CommonFacade facade = s.Abrir();

            Assert.Equal(remito.IDTipoDocumento, facade.GetTipoDocumentoInterno("P4H-R").IDTipoDocumento);
            // The invoice type exists but is not internal, so no internal type is found by its
            // code.
            Assert.Null(facade.GetTipoDocumentoInterno("P4H-F"));
            Assert.Contains(facade.GetTiposDocumento(TipoDoc.Venta), x => x.Codigo == "P4H-F");
            Assert.DoesNotContain(facade.GetTiposDocumento(TipoDoc.Venta), x => x.Codigo == "P4H-R");
            Assert.Equal("P4H Remito", facade.GetTiposDocumento().Single(x => x.ID == remito.IDTipoDocumento).Nombre);
            // The type prefix "R" followed by the branch prefix "07".
            Assert.Equal("R07", facade.GetPrefijoDocumento(remito, facade.Sucursal));

            var numerador = new SucursalNumeradorDoc { IDSucursal = s.Sucursal, IDTipoDocumento = remito.IDTipoDocumento, SerieInt = "A", NumeroInt = 1 };
            // The first list holds rows to save and the second rows to remove. After each call the
            // rows are counted again through Numeradores.
            facade.SaveListaSucursalNumeradorDoc(new List<SucursalNumeradorDoc> { numerador }, new List<SucursalNumeradorDoc>());
            Assert.Single(Numeradores(s.Sucursal));
            // The rows to remove are the ones just read back from a separate context.
            facade.SaveListaSucursalNumeradorDoc(new List<SucursalNumeradorDoc>(), Numeradores(s.Sucursal));
            Assert.Empty(Numeradores(s.Sucursal));
        }

        [Fact]
        public void LasImpresionesPersonalizadasSeHallanPorSuID()
        {
            CommonFacade facade = BaseDeDatos.NuevaSesion("P4I").Abrir();
            Assert.Contains(facade.GetImprimibleInterfaces(), x => x is ImpresoraFiscalRegistro);
            // The printable is found by the key its own class exposes, while -4 matches none.
            Assert.IsType<ImpresoraFiscalRegistro>(facade.GetImprimible(ImpresoraFiscalRegistro.IDImprimible));
            Assert.Null(facade.GetImprimible(-4));
        }

        [Fact]
        public void LaBusquedaDeRemitosFiltraYCompletaOrigenDestinoClienteYLineas()
        {
            Sesion s = BaseDeDatos.NuevaSesion("P4J");
            ProductoDePrueba p = ProductoDePrueba.Crear(s, "P4J");
            long idRemito, idTipo;
            using (var ctx = BaseDeDatos.Contexto())
            {
                var tipo = new TipoDocumento { Codigo = "P4J-R", Nombre = "Remito P4J", tTipo = (int)TipoDoc.Stock };
                ctx.AddObject("TipoDocumentoSet", tipo);
                ctx.SaveChanges();
                idTipo = tipo.IDTipoDocumento;
                // Depositos is included so the branch's only deposit can be taken as the remito's
                // origin.
                var sucursal = ctx.EmptySucursalSet.Include(x => x.Depositos).Single(x => x.IDSucursal == s.Sucursal);
                var remito = new Remito
                {
                    FechaDocumento = new DateTime(2026, 3, 10), IDTipoDocumento = idTipo, IDEmpresa = s.Empresa, IDSucursal = s.Sucursal,
                    SerieInterna = "A", NumeroInterno = 12, tEstado = (int)EstadoRemito.PendientesDeReceptor,
                    DepositoOrigen = sucursal.Depositos.Single(), Descripcion = "Envío P4J"
                };
                // One line of three units of the Crear company SKU at its list price of 120.
                remito.Lineas.Add(new RemitoLinea { IDSKUEmpresa = p.SKUEmpresa, CantidadEnviar = 3, PrecioUnitario = 120, PrecioUnitarioLista = 120 });
                ctx.AddObject("DocumentoSet", remito);
                var impuesto = new Impuesto { Codigo = "P4J", Nombre = "IVA", Tasa = 22 };
                // The tax hangs on the ProductoEmpresa, and its rate of 22 comes back on the line
                // as ImpuestoTasa.
                ctx.EmptyProductoEmpresaSet.Single(x => x.IDProductoEmpresa == p.ProductoEmpresa).Impuesto = impuesto;
                ctx.SaveChanges();
                idRemito = remito.IDDocumento;
            }
            CommonFacade facade = s.Abrir();

            // Filters by branch and pending state, with both from and to set to the remito's own
            // day, so a one-day range is expected to include it.
            RemitoSelectionData r = facade.GetRemitosByFilter(null, new EntityID<Sucursal>(s.Sucursal), null, null, EstadoRemito.PendientesDeReceptor,
                new DateTime(2026, 3, 10), new DateTime(2026, 3, 10), null, null).Single();
            Assert.Equal(idRemito, r.ID);
            Assert.Equal("Sucursal P4J", r.SucursalOrigen);
            Assert.Equal("Depósito P4J", r.DepositoOrigen);
            Assert.Equal("Remito P4J", r.TipoDocumentoNombre);
            var linea = r.Lineas.Single();
            // The line's SKU code is the internal barcode from Crear, and its product code is the
            // product's CodigoInterno.
            Assert.Equal(p.CodigoBarras, linea.CodigoSKU);
            Assert.Equal("P4J", linea.CodigoProducto);
            Assert.Equal(22.0, linea.ImpuestoTasa);
            Assert.Equal("M", linea.TalleValor1);

            // The wrong state gives no match.
            Assert.Empty(facade.GetRemitosByFilter(null, new EntityID<Sucursal>(s.Sucursal), null, null, EstadoRemito.EnviadoYRecibido, null, null, null, null));
            // A from date one day after the remito's gives no match either.
            Assert.Empty(facade.GetRemitosByFilter(null, new EntityID<Sucursal>(s.Sucursal), null, null, null, new DateTime(2026, 3, 11), null, null, null));
            // Given the remito's own key, it is expected back even with a state it does not have.
            Assert.Single(facade.GetRemitosByFilter(new EntityID<Remito>(idRemito), null, null, null, EstadoRemito.EnviadoYRecibido, null, null, null, null));
        }

        [Fact]
        public void UnSKUSinCodigoInternoAvisaASoporteYUnoSinCodigosNoSeLista()
        {
            Sesion s = BaseDeDatos.NuevaSesion("P4K");
            ProductoDePrueba p = ProductoDePrueba.Crear(s, "P4K");
            using (var ctx = BaseDeDatos.Contexto())
            {
                // With its only barcode no longer internal, the company SKU has no internal code,
                // which is the case the asserts below cover.
                ctx.EmptyCodigoBarraSet.Single(x => x.IDSKUEmpresa == p.SKUEmpresa).EsInterno = false;
                var sucursal = ctx.EmptySucursalSet.Include(x => x.Depositos).Single(x => x.IDSucursal == s.Sucursal);
                var tipo = new TipoDocumento { Codigo = "P4K-R", Nombre = "Remito P4K" };
                // The type key is only known after the next save, so IDTipoDocumento is assigned
                // after that save and before the remito is added.
                var remito = new Remito { FechaDocumento = DateTime.Today, IDEmpresa = s.Empresa, IDSucursal = s.Sucursal, SerieInterna = "A", NumeroInterno = 1, DepositoOrigen = sucursal.Depositos.Single() };
                ctx.AddObject("TipoDocumentoSet", tipo);
                ctx.SaveChanges();
                remito.IDTipoDocumento = tipo.IDTipoDocumento;
                remito.Lineas.Add(new RemitoLinea { IDSKUEmpresa = p.SKUEmpresa, CantidadEnviar = 1 });
                ctx.AddObject("DocumentoSet", remito);
                ctx.EmptyProductoEmpresaSet.Single(x => x.IDProductoEmpresa == p.ProductoEmpresa).Impuesto = new Impuesto { Codigo = "P4K", Nombre = "IVA", Tasa = 10 };
                ctx.SaveChanges();
            }
            CommonFacade facade = s.Abrir();

            // With no internal code, the line shows the non-internal barcode. A sent mail is also
            // expected whose second element contains that barcode.
            Assert.Equal(p.CodigoBarras, facade.GetRemitosByFilter(null, new EntityID<Sucursal>(s.Sucursal), null, null, null, null, null, null, null).Single().Lineas.Single().CodigoSKU);
            Assert.Contains(MailUtils.Enviados.ToList(), m => m[1].Contains(p.CodigoBarras));

            using (var ctx = BaseDeDatos.Contexto())
            {
                // Deleting the only barcode leaves the company SKU with no code at all. The same
                // filter then throws, naming the product in its message.
                ctx.DeleteObject(ctx.EmptyCodigoBarraSet.Single(x => x.IDSKUEmpresa == p.SKUEmpresa));
                ctx.SaveChanges();
            }
            var ex = Assert.Throws<BusinessException>(() => facade.GetRemitosByFilter(null, new EntityID<Sucursal>(s.Sucursal), null, null, null, null, null, null, null));
            Assert.Contains("Remera P4K", ex.Message);
        }

        [Fact]
        public void ElRemitoDeUnClienteConCategoriaHabilitadaTraeLaCategoriaYSuListaEnLaSucursal()
        {
            Sesion s = BaseDeDatos.NuevaSesion("P4L");
            ProductoDePrueba p = ProductoDePrueba.Crear(s, "P4L");
            using (var ctx = BaseDeDatos.Contexto())
            {
                var categoria = new CategoriaClienteRetail { Nombre = "Oro P4L", Habilitado = true, ListaPrecio = new ListaPrecio { Nombre = "General P4L" } };
                // The category has a general list and a separate list for the session's branch.
                // The remito is expected to report the branch list, not the general one.
                categoria.Sucursales.Add(new CategoriaClienteRetailSucursal { IDSucursal = s.Sucursal, ListaPrecio = new ListaPrecio { Nombre = "Sucursal P4L" } });
                var cliente = new ClienteRetail { Nombre = "Luis", Apellido = "P4L", CategoriaCliente = categoria };
                var tipo = new TipoDocumento { Codigo = "P4L-R", Nombre = "Remito P4L" };
                ctx.AddObject("ClienteSet", cliente);
                ctx.AddObject("TipoDocumentoSet", tipo);
                // Saving here gives the client and the type their keys, which the remito below
                // takes as plain values.
                ctx.SaveChanges();
                var sucursal = ctx.EmptySucursalSet.Include(x => x.Depositos).Single(x => x.IDSucursal == s.Sucursal);
                ctx.AddObject("DocumentoSet", new Remito { FechaDocumento = DateTime.Today, IDTipoDocumento = tipo.IDTipoDocumento, IDEmpresa = s.Empresa, IDSucursal = s.Sucursal, SerieInterna = "A", NumeroInterno = 2, DepositoOrigen = sucursal.Depositos.Single(), IDCliente = cliente.IDCliente });
                ctx.SaveChanges();
            }

            RemitoSelectionData r = s.Abrir().GetRemitosByFilter(null, new EntityID<Sucursal>(s.Sucursal), null, null, null, null, null, null, null).Single();
            Assert.Equal("Luis", r.ClienteNombre);
            Assert.Equal("P4L", r.ClienteApellido);
            Assert.Equal("Oro P4L", r.CatogiraCliente);
            Assert.Equal("Sucursal P4L", r.ListaPreciosCategoriaClienteNombre);
        }

        /// <summary>
        /// Reads through a new context, so each count sees what was actually saved. The same list
        /// also serves as the rows to remove.
        /// </summary>
        private static List<SucursalNumeradorDoc> Numeradores(long sucursal)
        {
            using (var ctx = BaseDeDatos.Contexto())
                return ctx.EmptySucursalNumeradorDocSet.Where(x => x.IDSucursal == sucursal).ToList();
        }
    }
}
