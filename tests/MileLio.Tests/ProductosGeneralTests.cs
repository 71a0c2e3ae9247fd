/*
 * Tests CommonFacade for generic loads and deletes, refresh, sign-in and profile changes, user
 * gadgets, management-unit hierarchies, organisation structure, area lookup, and product and SKU
 * searches. Each test opens a session with its own code. The asserts expect that session to hold a
 * branch "CODE-S" named "Sucursal CODE" with a single deposit "CODE-D". Setup rows are saved
 * through separate contexts, and results are checked through the facade or by rereading in a new
 * context. The SKU searches need ALL_SKU_INFO rows, so those tests first call
 * ProductoDePrueba.LlenarVista.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using MileLio.Common.BL;
using MileLio.Common.BL.ParamObjects;
using MileLio.Common.BL.Utils;
using MileLio.Commons.Exceptions;
using MileLio.Commons.Properties;
using MileLio.Commons.Utils;
using MileLio.Entities;
using Xunit;

namespace MileLio.Tests
{
    /// <summary>
    /// Same Productos collection as ProductosDocumentosTests, so these tests run one at a time
    /// alongside those.
    /// </summary>
    [Collection("Productos")]
    public class ProductosGeneralTests
    {
        [Fact]
        public void CargaGenericaPorCodigoYBorradoLogicoOFisicoSegunElTipo()
        {
            Sesion s = BaseDeDatos.NuevaSesion("P4M");
            CommonFacade facade = s.Abrir();
            // Loading by code with the deposits included is expected to return the session's own
            // branch.
            Assert.Equal(s.Sucursal, facade.GetObjectByCode<Sucursal>("P4M-S", null, true, x => x.Depositos).IDSucursal);
            Assert.Equal("P4M-D", facade.GetEmptyObjectByCode<Sucursal>("P4M-S", null, false, x => x.Depositos).Depositos.Single().Codigo);
            Assert.Equal("P4M-S", facade.GetEmptyObjectByID<Sucursal>(s.Sucursal).Codigo);
            Assert.Contains(facade.GetAllEmptyObject<Deposito>(), x => x.Codigo == "P4M-D");
            // An unknown code gives null rather than an exception.
            Assert.Null(facade.GetObjectByCode<Sucursal>("P4M-no"));

            Deposito deposito = facade.GetObjectByCode<Deposito>("P4M-D");
            // For a deposit the delete is logical. The facade no longer finds it by code, yet the
            // row stays, flagged Borrado and stamped with the session's user as modifier.
            facade.DeleteObject(deposito);
            Assert.Null(facade.GetObjectByCode<Deposito>("P4M-D"));
            using (var ctx = BaseDeDatos.Contexto())
            {
                Deposito borrado = ctx.CreateObjectSet<Deposito>("DepositoSet").Single(x => x.Codigo == "P4M-D");
                Assert.True(borrado.Borrado);
                Assert.Equal(s.Usuario, borrado.UsrModificacion);
            }

            long idVentana;
            using (var ctx = BaseDeDatos.Contexto())
            {
                var ventana = new GadgetWindowUsuario { IDUsuario = s.Usuario, Nombre = "P4M", Numero = 1 };
                ctx.AddObject("GadgetWindowUsuarioSet", ventana);
                ctx.SaveChanges();
                idVentana = ventana.IDGadgetWindowUsuario;
            }
            // A user window, by contrast, is no longer found by key after the delete.
            facade.DeleteObjectByID<GadgetWindowUsuario>(idVentana);
            Assert.Null(facade.GetObjectByID<GadgetWindowUsuario>(idVentana));
            Assert.Throws<EntityNotFoundException>(() => facade.DeleteObjectByID<Sucursal>(-1));
        }

        [Fact]
        public void RefrescarDevuelveLosValoresGuardadosYRecargaLoPedido()
        {
            Sesion s = BaseDeDatos.NuevaSesion("P4N");
            CommonFacade facade = s.Abrir();
            Sucursal sucursal = facade.GetObjectByID<Sucursal>(s.Sucursal);
            // The stored name is expected to replace the unsaved change, and the deposits named in
            // the call are expected to be loaded.
            sucursal.Nombre = "Cambiada";
            using (var qHelper = new QueryHelper())
                facade.Refresh(sucursal, qHelper, x => x.Depositos);
            Assert.Equal("Sucursal P4N", sucursal.Nombre);
            Assert.Equal("P4N-D", sucursal.Depositos.Single().Codigo);
            // Refresh without a QueryHelper throws.
            Assert.Throws<ArgumentException>(() => facade.Refresh(sucursal, null));
        }

        [Fact]
        public void IngresoCambioDeClaveYDeFotoYLaLicenciaSiempreSeNiega()
        {
            Sesion s = BaseDeDatos.NuevaSesion("P4O");
            using (var ctx = BaseDeDatos.Contexto())
            {
                // The password is written directly, so the checks below start from a known value.
                ctx.EmptyUsuarioSet.Single(x => x.IDUsuario == s.Usuario).Password = "uno";
                ctx.SaveChanges();
            }
            CommonFacade.CheckUser("P4O", "uno");
            // A wrong password throws with the invalid-user message from the resources.
            Assert.Equal(Messages.Facade_UsuarioInvalido, Assert.Throws<BusinessException>(() => CommonFacade.CheckUser("P4O", "dos")).Message);
            CommonFacade facade = s.Abrir();
            Assert.Equal(s.Usuario, facade.GetUsuario("P4O", "uno").IDUsuario);
            // GetUsuario returns null on a wrong password instead of throwing.
            Assert.Null(facade.GetUsuario("P4O", "otra"));

            // The change is refused when the current password is wrong and accepted with the right
            // one, after which the new password signs in.
            Assert.Throws<BusinessException>(() => facade.CambiarClaveUsr("mal", "dos"));
            facade.CambiarClaveUsr("uno", "dos");
            CommonFacade.CheckUser("P4O", "dos");

            facade.CambiarUsuarioYFoto("P4O-b", new Imagen { Nombre = "P4O-1.png" });
            // The second change replaces both the user name and the photo, and the first photo's
            // image row no longer exists afterwards.
            facade.CambiarUsuarioYFoto("P4O-c", new Imagen { Nombre = "P4O-2.png" });
            using (var ctx = BaseDeDatos.Contexto())
            {
                Usuario u = ctx.EmptyUsuarioSet.Include(x => x.Foto).Single(x => x.IDUsuario == s.Usuario);
                Assert.Equal("P4O-c", u.NombreUsuario);
                Assert.Equal("P4O-2.png", u.Foto.Nombre);
                Assert.False(ctx.CreateObjectSet<Imagen>("ImagenSet").Any(x => x.Nombre == "P4O-1.png"));
            }

            // License validation is expected to fail for this name.
            Assert.False(CommonFacade.IsLicenceValid("MileLio"));
        }

        [Fact]
        public void ElRegistroDeAuditoriaVaALaBaseComoSQLDirecto()
        {
            CommonFacade facade = BaseDeDatos.NuevaSesion("P4P").Abrir();
            // The audit log call is expected to throw NotSupportedException with this context.
            using (var ctx = BaseDeDatos.Contexto())
                Assert.Throws<NotSupportedException>(() => facade.AddAuiditLog(ctx, "P4P", "prueba"));
        }

        [Fact]
        public void LosGadgetsYVentanasDelUsuarioSeGuardanConfiguranYBorran()
        {
            Sesion s = BaseDeDatos.NuevaSesion("P4Q");
            CommonFacade facade = s.Abrir();
            // A user with no windows gets number 1; once one is saved, the next new window gets 2.
            GadgetWindowUsuario ventana = facade.CreateNewGadgetWindow();
            Assert.Equal(1, ventana.Numero);
            // The first save inserts the window and gives it a key. The second save, after the
            // rename, updates that same window.
            facade.SaveUserGadegtWindow(ventana);
            Assert.False(ventana.IsNewEntity());
            ventana.Nombre = "Ventas P4Q";
            facade.SaveUserGadegtWindow(ventana);
            Assert.Equal("Ventas P4Q", facade.GetUserGadegtWindows().Single().Nombre);
            Assert.Equal(2, facade.CreateNewGadgetWindow().Numero);

            var gadget = new GadgetUsuario { IDGadgetWindow = ventana.ID, ImplGadget = 7, Settings = "a", FechaCreacion = DateTime.Today, UsrCreacion = s.Usuario };
            // The gadget is saved under type 1 and is expected only in the type 1 list.
            facade.SaveUserGadget(gadget, (GadgetType)1);
            Assert.False(gadget.IsNewEntity());
            Assert.Single(facade.GetUserGadgets((GadgetType)1));
            Assert.Empty(facade.GetUserGadgets((GadgetType)2));

            // Settings are saved only when both the implementation (7) and the gadget key match,
            // so with implementation 8 the stored value stays "b".
            facade.SaveGadgetSettings(facade.Empresa, facade.CallerUser, 7, gadget.ID, "b", (GadgetType)1);
            Assert.Equal("b", facade.GetUserGadgets((GadgetType)1).Single().Settings);
            facade.SaveGadgetSettings(facade.Empresa, facade.CallerUser, 8, gadget.ID, "c", (GadgetType)1);
            Assert.Equal("b", facade.GetUserGadgets((GadgetType)1).Single().Settings);

            // Deleting the window also removes its gadget. Deleting gadget key -1 is expected not
            // to throw.
            facade.DeleteUserGadegtWindow(ventana);
            Assert.Empty(facade.GetUserGadegtWindows());
            Assert.Empty(facade.GetUserGadgets((GadgetType)1));
            facade.DeleteUserGadget(-1);
        }

        [Fact]
        public void UnidadesDeGestionHeredanLasEstructurasYSusCategorias()
        {
            Sesion s = BaseDeDatos.NuevaSesion("P4R");
            long idHija;
            using (var ctx = BaseDeDatos.Contexto())
            {
                var color = new CategoriaProducto { Nombre = "Color P4R" };
                var largo = new CategoriaProducto { Nombre = "Largo P4R" };
                var raiz = new UnidadGestion { Codigo = "P4R", Nombre = "Ropa P4R", Nivel = 1 };
                var hija = new UnidadGestion { Codigo = "P4R-1", Nombre = "Pantalones P4R", Nivel = 2, UnidadGestionPadre = raiz };
                // The root's structure uses color and defines SKUs. The child adds length without
                // defining SKUs.
                raiz.Estructuras.Add(new EstructuraUnidadGestion { CategoriaProducto = color, DefineSKU = true, OrdenDespliegue = 1 });
                hija.Estructuras.Add(new EstructuraUnidadGestion { CategoriaProducto = largo, OrdenDespliegue = 1 });
                // Adding the root saves the child too, through the child's parent reference.
                ctx.AddObject("UnidadGestionSet", raiz);
                ctx.SaveChanges();
                idHija = hija.IDUnidadGestion;
            }
            CommonFacade facade = s.Abrir();
            Assert.Contains(facade.GetFirstLevelUnidadesGestion(), x => x.Codigo == "P4R");
            Assert.DoesNotContain(facade.GetFirstLevelUnidadesGestion(), x => x.Codigo == "P4R-1");
            var id = new EntityID<UnidadGestion>(idHija);
            // The child's categories list the inherited one first: the root's color, then its own
            // length.
            Assert.Equal(new[] { "Color P4R", "Largo P4R" }, facade.GetCategoriasDeUnidadGestion(id).Select(x => x.Nombre));
            using (var qHelper = new QueryHelper())
            {
                // All units with their structures are loaded once and handed to the static
                // helpers, which work on that list.
                List<UnidadGestion> todas = facade.GetAllEstructurasDeUnidadGestionConValores(qHelper);
                // The child has two structures: the one inherited from the root and its own. Only
                // the root's, which defines SKUs, is kept for the SKU case.
                Assert.Equal(2, CommonFacade.GetAllEstructurasDeUnidadGestion(id, todas).Count);
                Assert.Equal("Color P4R", CommonFacade.GetAllEstructurasUnidadGestionForSKU(id, todas).Single().CategoriaProducto.Nombre);
                Assert.Equal(2, CommonFacade.GetCategoriasDeUnidadGestion(todas.Single(x => x.IDUnidadGestion == idHija), todas).Count);
            }
        }

        [Fact]
        public void LasCategoriasBorradasSoloVienenSiSePiden()
        {
            Sesion s = BaseDeDatos.NuevaSesion("P4S");
            using (var ctx = BaseDeDatos.Contexto())
            {
                // A category saved already marked Borrado is listed only when deleted ones are
                // asked for.
                ctx.AddObject("CategoriaProductoSet", new CategoriaProducto { Nombre = "Vieja P4S", Borrado = true });
                ctx.SaveChanges();
            }
            using (var qHelper = new QueryHelper())
            {
                CommonFacade facade = s.Abrir();
                Assert.DoesNotContain(facade.GetAllCategoriaProducto(false, qHelper), x => x.Nombre == "Vieja P4S");
                Assert.Contains(facade.GetAllCategoriaProducto(true, qHelper), x => x.Nombre == "Vieja P4S");
            }
        }

        [Fact]
        public void LaEstructuraDeLaOrganizacionSubeDeSucursalAEmpresaYGrupo()
        {
            CommonFacade facade = BaseDeDatos.NuevaSesion("P4T").Abrir();
            // The branch maps to Entidad.Sucursal and its parent is the session's company. The
            // user is not part of the structure, so mapping it throws.
            Assert.Equal(Entidad.Sucursal, CommonFacade.EstructuraToEntidad(facade.Sucursal));
            Assert.Equal(facade.Empresa.IDEmpresa, ((Empresa)CommonFacade.GetParentEstructura(facade.Sucursal)).IDEmpresa);
            Assert.Throws<ErrorDeProgramacionException>(() => CommonFacade.EstructuraToEntidad(facade.CallerUser));
        }

        [Fact]
        public void BuscaAreasPorCodigoYNombre()
        {
            CommonFacade facade = BaseDeDatos.NuevaSesion("P4U").Abrir();
            // The session's area Ventas is found by the session code. The second argument narrows
            // by name: "ent" is part of "Ventas", and "Compras" matches nothing.
            Assert.Equal("Ventas", facade.GetAreasByFilters("P4U", null).Single().Nombre);
            Assert.Single(facade.GetAreasByFilters("P4U", "ent"));
            Assert.Empty(facade.GetAreasByFilters("P4U", "Compras"));
        }

        [Fact]
        public void BuscaProductosProductosDeLaEmpresaYSKUsConPrecioYStock()
        {
            Sesion s = BaseDeDatos.NuevaSesion("P4V");
            ProductoDePrueba p = ProductoDePrueba.Crear(s, "P4V");
            long idLista;
            List<UnidadGestion> unidades;
            using (var ctx = BaseDeDatos.Contexto())
            {
                p.LlenarVista(ctx, s);
                idLista = ctx.EmptyListaPrecioSet.Single(x => x.Nombre == "Lista P4V").IDListaPrecio;
                // Stock of 4 for the session's branch. It comes back on the SKU search together
                // with the price of 120 from Crear.
                ctx.AddObject("ResumenStockActualSet", new ResumenStockActual { IDSKUEmpresa = p.SKUEmpresa, IDSucursal = s.Sucursal, CantActual = 4 });
                // Two new units, P4V-A above P4V-M, are saved first so the product's unit can be
                // moved under P4V-M by key. This gives a three-level chain.
                var madre = new UnidadGestion { Codigo = "P4V-M", Nombre = "Remeras P4V", Nivel = 2, UnidadGestionPadre = new UnidadGestion { Codigo = "P4V-A", Nombre = "Indumentaria P4V", Nivel = 1 } };
                ctx.AddObject("UnidadGestionSet", madre);
                ctx.SaveChanges();
                ctx.EmptyUnidadGestionSet.Single(x => x.IDUnidadGestion == p.Unidad).IDUnidadGestionPadre = madre.IDUnidadGestion;
                ctx.SaveChanges();
                unidades = ctx.EmptyUnidadGestionSet.Where(x => x.Codigo.StartsWith("P4V")).ToList();
            }
            CommonFacade facade = s.Abrir();

            // Searching all fields is expected to ignore case. Single picks the product because
            // the related product P4V-B matches too.
            Assert.Equal("Remera P4V", facade.GetProductosByFilter(new ProductoFilterParam { BusquedaTodosLosCampos = "p4v" }, null).Single(x => x.CodigoInterno == "P4V").Nombre);
            // Two hits: the product and its related product. An empty name does not narrow the
            // search.
            Assert.Equal(2, facade.GetProductosByFilter(new ProductoFilterParam { Nombre = "" , BusquedaTodosLosCampos = "P4V" }, null).Count);
            // Limiting to the product's unit drops the related product, which has no unit.
            Assert.Single(facade.GetProductosByFilter(new ProductoFilterParam { BusquedaTodosLosCampos = "P4V" }, new List<UnidadGestion> { new UnidadGestion { IDUnidadGestion = p.Unidad } }));
            Assert.Equal(p.ProductoEmpresa, facade.GetProductosEmpresaByFilter(new ProductoFilterParam { Nombre = "Remera P4V" }, null).Single().ID);
            // Another company's session finds no company product by that name.
            Assert.Empty(BaseDeDatos.NuevaSesion("P4V2").Abrir().GetProductosEmpresaByFilter(new ProductoFilterParam { Nombre = "Remera P4V" }, null));

            // The expected row combines view data with the category value, the price from the
            // given list and the stock. The product is shown as its name followed by its code in
            // parentheses.
            SKUEmpresaSelectionData sku = facade.GetSKUsEmpresaByFilter(new ProductoFilterParam { Nombre = "remera p4v" }, null, null, true, true, new EntityID<ListaPrecio>(idLista), true).Single();
            Assert.Equal(p.SKUEmpresa, sku.ID_SKU_Empresa);
            Assert.Equal(p.CodigoBarras, sku.CodigoBarra);
            Assert.Equal("Remera P4V (P4V)", sku.ObtenerProductoEmpresa);
            Assert.Equal("Rojo", sku.Valores.Single().Valor);
            Assert.Equal(120m, sku.Precio);
            Assert.Equal(4m, sku.Stock);
            Assert.Single(facade.GetSKUsEmpresaByFilter(new ProductoFilterParam { CodigoBarraSKU = p.CodigoBarras }, null, null, false));
            // The name filter is expected not to match on the fragment "p4v" alone, although the
            // full name "remera p4v" matches above.
            Assert.Empty(facade.GetSKUsEmpresaByFilter(new ProductoFilterParam { Nombre = "p4v" }, null, null, false));
            // A quality list holding only key -1 leaves no SKU.
            Assert.Empty(facade.GetSKUsEmpresaByFilter(new ProductoFilterParam { Nombre = "remera p4v" }, new List<Calidad> { new Calidad { IDCalidad = -1 } }, null, false));
            // Each unit read above except P4V-M, including the product's own and the top unit
            // P4V-A, is expected to find the SKU when passed with the full unit list.
            foreach (UnidadGestion ug in unidades.Where(x => x.Codigo != "P4V-M"))
                Assert.Single(facade.GetSKUsEmpresaByFilter(new ProductoFilterParam { Nombre = "remera p4v", UnidadGestion = ug }, null, unidades, false));

            // Looked up by key, the SKU comes back with its barcodes as an array and with its
            // product name.
            SKUEmpresaSelectionData porID = facade.GetSKUsEmpresaSelectionByIDSinCategorias(new EntityID<SKUEmpresa>(p.SKUEmpresa));
            Assert.Equal(new[] { p.CodigoBarras }, porID.Codigo_Barras);
            Assert.Equal("Remera P4V", porID.Nombre_Producto);

            // Adds a second company SKU, with its own view row, for the related product. The key
            // list below leaves it out.
            ProductoDePrueba bolso = p.SKUDelRelacionado(s);
            using (var ctx = BaseDeDatos.Contexto())
                bolso.LlenarVista(ctx, s);
            var ids = new List<long> { p.SKUEmpresa };
            // 2001 keys: the Crear SKU plus the negatives -1 to -2000. Only the Crear SKU is
            // expected back.
            ids.AddRange(Enumerable.Range(1, 2000).Select(x => (long)-x));
            Assert.Equal(new[] { p.SKUEmpresa }, facade.GetSKUsEmpresaByFilter(new ProductoFilterParam { IdsSKUsEmpresa = ids }, null, null, false).Select(x => x.ID_SKU_Empresa));
        }

        [Fact]
        public void AlClienteSeLeSugierenLosProductosRelacionadosConLoQueSeLlevo()
        {
            Sesion s = BaseDeDatos.NuevaSesion("P4W");
            ProductoDePrueba p = ProductoDePrueba.Crear(s, "P4W");
            // The related product gets a company SKU, and both company SKUs get view rows.
            ProductoDePrueba bolso = p.SKUDelRelacionado(s);
            ClienteFinalRetail cliente;
            using (var ctx = BaseDeDatos.Contexto())
            {
                p.LlenarVista(ctx, s);
                bolso.LlenarVista(ctx, s);
                cliente = new ClienteFinalRetail { Nombre = "Ana", Apellido = "P4W" };
                ctx.AddObject("ClienteSet", cliente);
                var tipo = new TipoDocumento { Codigo = "P4W-R", Nombre = "Remito P4W" };
                ctx.AddObject("TipoDocumentoSet", tipo);
                ctx.SaveChanges();
                var sucursal = ctx.EmptySucursalSet.Include(x => x.Depositos).Single(x => x.IDSucursal == s.Sucursal);
                // A remito to the client with one unit of the product from Crear.
                var remito = new Remito { FechaDocumento = DateTime.Today, IDTipoDocumento = tipo.IDTipoDocumento, IDEmpresa = s.Empresa, IDSucursal = s.Sucursal, SerieInterna = "A", NumeroInterno = 3, DepositoOrigen = sucursal.Depositos.Single(), IDCliente = cliente.IDCliente };
                remito.Lineas.Add(new RemitoLinea { IDSKUEmpresa = p.SKUEmpresa, CantidadEnviar = 1 });
                ctx.AddObject("DocumentoSet", remito);
                ctx.SaveChanges();
            }

            // The suggestion for that client is the related product's company SKU, following the
            // link Crear set from the product to the related one.
            Assert.Equal(bolso.SKUEmpresa, s.Abrir().GetProductosSugeridosCliente(cliente, null).Single().ID_SKU_Empresa);
        }
    }
}
