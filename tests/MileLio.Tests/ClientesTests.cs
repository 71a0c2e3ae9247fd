/*
 * Integration tests of CommonFacade operations on customers, employees, images and prices, run
 * against the database shared through BaseDeDatos. Each test creates its own session with
 * NuevaSesion under a unique "C11-..." code, and seeds rows through a separate context. It then
 * calls the facade and checks the return values, or reads the rows back with a fresh context to
 * prove they were saved. Because every test writes to the same database, assertions filter by the
 * test's code or use Contains, so rows left by other tests do not interfere. NuevoEmpleado and
 * NuevoClienteRetail build full entity graphs that several tests reuse.
 */
using System;
using System.Linq;
using MileLio.Common.BL;
using MileLio.Commons.Exceptions;
using MileLio.Commons.Properties;
using MileLio.Commons.Utils;
using MileLio.Entities;
using Xunit;

namespace MileLio.Tests
{
    public class ClientesTests
    {
        [Fact]
        public void ActualizaLosPuntosDeUnaFidelizacion()
        {
            // The session only has to exist; the loyalty record belongs to a retail customer made
            // by NuevoClienteRetail with 10 points.
            Sesion s = BaseDeDatos.NuevaSesion("C11-P1");
            long id = NuevoClienteRetail("C11-P1").Fidelizaciones.Single().IDFidelizacionCliente;

            // Points change from 10 to 250, and reading them with a new context shows the change
            // was saved.
            s.Abrir().UpdatePuntosTarjetaFid(new EntityID<FidelizacionCliente>(id), 250m);

            using (var ctx = BaseDeDatos.Contexto())
                Assert.Equal(250m, ctx.FidelizacionClienteSet.Single(x => x.IDFidelizacionCliente == id).Puntos);
        }

        [Fact]
        public void UnaFidelizacionQueNoExisteOSinIDEsUnError()
        {
            CommonFacade facade = BaseDeDatos.NuevaSesion("C11-P2").Abrir();
            // An id with no row (-1) throws EntityNotFoundException.
            Assert.Throws<EntityNotFoundException>(() => facade.UpdatePuntosTarjetaFid(new EntityID<FidelizacionCliente>(-1), 1m));
            // A null id is not thrown bare: the facade wraps the ArgumentNullException in a
            // BusinessException.
            Assert.IsType<ArgumentNullException>(Assert.Throws<BusinessException>(() => facade.UpdatePuntosTarjetaFid(null, 1m)).InnerException);
        }

        [Fact]
        public void ListaLosFormatosDeImportacionDeUnTipoPorNombre()
        {
            CommonFacade facade = BaseDeDatos.NuevaSesion("C11-I1").Abrir();
            using (var ctx = BaseDeDatos.Contexto())
            {
                // The formats are inserted B, A, then one of another type. The result excludes the
                // OrdenCompleta one and returns A before B, so the list is ordered by name, not by
                // insertion.
                ctx.AddObject("DataImportFormatSet", new DataImportFormat { Name = "C11-I1 vales B", tType = (int)DataImportType.ValesClientes, FieldSeparator = ";" });
                ctx.AddObject("DataImportFormatSet", new DataImportFormat { Name = "C11-I1 vales A", tType = (int)DataImportType.ValesClientes, FieldSeparator = ";" });
                ctx.AddObject("DataImportFormatSet", new DataImportFormat { Name = "C11-I1 orden", tType = (int)DataImportType.OrdenCompleta, FieldSeparator = ";" });
                ctx.SaveChanges();
            }

            // The StartsWith filter keeps out formats of the same type saved by other tests.
            var nombres = facade.GetAllDataImportFormats(DataImportType.ValesClientes).Select(x => x.Name).Where(x => x.StartsWith("C11-I1")).ToList();

            Assert.Equal(new[] { "C11-I1 vales A", "C11-I1 vales B" }, nombres);
        }

        [Fact]
        public void GuardaUnClienteMayoristaEnLaSucursalDeLaSesionYLoLeeConSusDatos()
        {
            Sesion s = BaseDeDatos.NuevaSesion("C11-M1");
            CommonFacade facade = s.Abrir();
            long idLista, idVendedor;
            using (var ctx = BaseDeDatos.Contexto())
            {
                var lista = new ListaPrecio { Nombre = "C11-M1 lista" };
                var vendedor = new Empleado { Nombre = "C11-M1 vendedor" };
                ctx.AddObject("ListaPrecioSet", lista);
                // An Empleado is added to ClienteSet, since employees are stored in the customer
                // set; its IDCliente then serves as the wholesale customer's IDVendedor.
                ctx.AddObject("ClienteSet", vendedor);
                ctx.SaveChanges();
                idLista = lista.IDListaPrecio;
                idVendedor = vendedor.IDCliente;
            }
            var datos = new DatosEmpresa { Contacto = new DatosEmpresaContacto { Nombre = "Eva", Apellido = "C11-M1" } };
            datos.Direcciones.Add(new DatosEmpresaDireccion { NombreSucursal = "Central", Direccion = new Direccion { Calle = "Rambla", Numero = "11" } });
            var cliente = new ClienteMayorista { Nombre = "C11-M1 SA", Codigo = "C11-M1", IDEmpresa = s.Empresa, IDListaPrecio = idLista, IDVendedor = idVendedor, DatosEmpresa = datos };

            // Saving leaves the entity's tracker in Unchanged (checked next). The branch of
            // creation is not set on the object, so the facade fills it with the session's branch.
            facade.SaveClienteMayorista(cliente);

            Assert.Equal(ObjectState.Unchanged, cliente.ChangeTracker.State);
            var leido = facade.GetClienteMayoristaByID(cliente.IDCliente);
            Assert.Equal(s.Sucursal, leido.IDSucursalCreacion);
            Assert.Equal("C11-M1", leido.Empresa.Codigo);
            Assert.Equal("Eva", leido.DatosEmpresa.Contacto.Nombre);
            Assert.Equal("Rambla", leido.DatosEmpresa.Direcciones.Single().Direccion.Calle);
            Assert.Equal("C11-M1 lista", leido.ListaPrecios.Nombre);
            Assert.Equal(idVendedor, leido.Vendedor.IDCliente);
            // Looking up the id of a retail customer as a wholesale customer returns null instead
            // of throwing.
            Assert.Null(facade.GetClienteMayoristaByID(NuevoClienteRetail("C11-M1").IDCliente));
        }

        [Fact]
        public void ModificarUnClienteMayoristaLeidoLoActualizaSinDuplicarlo()
        {
            Sesion s = BaseDeDatos.NuevaSesion("C11-M4");
            CommonFacade facade = s.Abrir();
            var nuevo = new ClienteMayorista { Nombre = "C11-M4 SA", Codigo = "C11-M4", IDEmpresa = s.Empresa, DatosEmpresa = new DatosEmpresa { Contacto = new DatosEmpresaContacto { Nombre = "C11-M4 Eva" } } };
            facade.SaveClienteMayorista(nuevo);

            var leido = facade.GetClienteMayoristaByID(nuevo.IDCliente);
            // The entity read from the facade has to start tracking before its edit is recorded.
            // Saving it then updates the one row instead of inserting a second customer or a
            // second contact.
            leido.StartTracking();
            leido.Nombre = "C11-M4 SRL";
            facade.SaveClienteMayorista(leido);

            using (var ctx = BaseDeDatos.Contexto())
            {
                var guardados = ctx.CreateObjectSet<Cliente>("ClienteSet").OfType<ClienteMayorista>().Where(x => x.Codigo == "C11-M4").ToList();
                Assert.Equal("C11-M4 SRL", guardados.Single().Nombre);
                // The facade stamps the session's user as the modifier on update.
                Assert.Equal(s.Usuario, guardados.Single().UsrModificacion);
                Assert.Equal(1, ctx.CreateObjectSet<DatosEmpresaContacto>("DatosEmpresaContactoSet").Count(x => x.Nombre == "C11-M4 Eva"));
            }
        }

        [Fact]
        public void UnClienteMayoristaConSucursalDeCreacionLaConservaYSinSesionDeSucursalQuedaSinElla()
        {
            Sesion s = BaseDeDatos.NuevaSesion("C11-M2");
            Sesion otra = BaseDeDatos.NuevaSesion("C11-M2b");
            var conSucursal = new ClienteMayorista { Nombre = "C11-M2 con", Codigo = "C11-M2a", IDSucursalCreacion = otra.Sucursal };
            var sinSucursal = new ClienteMayorista { Nombre = "C11-M2 sin", Codigo = "C11-M2b" };

            // An explicit IDSucursalCreacion (here the other session's branch) is kept instead of
            // being replaced with the session's branch.
            s.Abrir().SaveClienteMayorista(conSucursal);
            // A facade built with a null branch saves the customer with no branch of creation.
            new CommonFacade(s.Usuario, s.Empresa, null).SaveClienteMayorista(sinSucursal);

            Assert.Equal(otra.Sucursal, s.Abrir().GetClienteMayoristaByID(conSucursal.IDCliente).IDSucursalCreacion);
            Assert.Null(s.Abrir().GetClienteMayoristaByID(sinSucursal.IDCliente).IDSucursalCreacion);
        }

        [Fact]
        public void BorrarUnClienteMayoristaLoMarcaBorradoYUnoQueNoExisteSeInforma()
        {
            Sesion s = BaseDeDatos.NuevaSesion("C11-M3");
            CommonFacade facade = s.Abrir();
            var cliente = new ClienteMayorista { Nombre = "C11-M3 SA", Codigo = "C11-M3" };
            facade.SaveClienteMayorista(cliente);

            // Deletion here sets Borrado instead of removing the row, as the fresh-context read
            // shows.
            facade.DeleteClienteMayorista(new EntityID<Cliente>(cliente.IDCliente));

            using (var ctx = BaseDeDatos.Contexto())
                Assert.True(ctx.CreateObjectSet<Cliente>("ClienteSet").Single(x => x.IDCliente == cliente.IDCliente).Borrado);
            // Deleting the same customer again is reported as not found, and the exception names
            // ClienteMayorista as the entity type.
            var ex = Assert.Throws<EntityNotFoundException>(() => facade.DeleteClienteMayorista(new EntityID<Cliente>(cliente.IDCliente)));
            Assert.Equal(typeof(ClienteMayorista), ex.EntityType);
        }

        [Fact]
        public void LeeUnClienteRetailConSusFidelizacionesYTarjetas()
        {
            CommonFacade facade = BaseDeDatos.NuevaSesion("C11-R1").Abrir();
            long id = NuevoClienteRetail("C11-R1").IDCliente;

            // The read brings back the related graph built by NuevoClienteRetail: loyalty records
            // with their card, the document type, addresses and the category.
            var cliente = facade.GetClienteRetailByID(id);

            Assert.Equal("C11-R1", cliente.Apellido);
            Assert.Equal("C11-R1 tarjeta", cliente.Fidelizaciones.Single().TarjetaFidelizacion.Nombre);
            Assert.Equal("CI", cliente.TipoDocIdentidad.Nombre);
            Assert.Equal("Colonia", cliente.Direcciones.Single().Calle);
            Assert.Equal("C11-R1 categoria", cliente.CategoriaCliente.Nombre);
        }

        [Fact]
        public void ElDescuentoYLaListaDeLaCategoriaSonLosDeLaSucursalSiLosRedefineYSiNoLosDeLaCategoria()
        {
            Sesion s = BaseDeDatos.NuevaSesion("C11-D1");
            Sesion otra = BaseDeDatos.NuevaSesion("C11-D1b");
            CategoriaClienteRetail categoria;
            using (var ctx = BaseDeDatos.Contexto())
            {
                // The category has discount 5 and list "general", while its entry for this
                // session's branch overrides them with 12 and list "sucursal".
                categoria = new CategoriaClienteRetail { Nombre = "C11-D1", Descuento = 5, ListaPrecio = new ListaPrecio { Nombre = "C11-D1 general" } };
                categoria.Sucursales.Add(new CategoriaClienteRetailSucursal { IDSucursal = s.Sucursal, Descuento = 12, ListaPrecio = new ListaPrecio { Nombre = "C11-D1 sucursal" } });
                ctx.AddObject("CategoriaClienteRetailSet", categoria);
                ctx.SaveChanges();
            }
            CommonFacade facade = s.Abrir();

            // Without a branch argument, the session's branch is used, so its override of 12 wins.
            // Passing a branch with no entry falls back to the category's 5, and a null category
            // gives 0.
            Assert.Equal(12, facade.GetDescuentoCategoriaCliente(categoria));
            Assert.Equal(5, facade.GetDescuentoCategoriaCliente(categoria, new EntityID<Sucursal>(otra.Sucursal)));
            Assert.Equal(0, facade.GetDescuentoCategoriaCliente(null));
            Assert.Equal("C11-D1 sucursal", facade.GetListaPreciosCategoriaCliente(categoria, null).Nombre);
            Assert.Equal("C11-D1 general", facade.GetListaPreciosCategoriaCliente(categoria, null, new EntityID<Sucursal>(otra.Sucursal)).Nombre);
            // A category with no list at any level gives null.
            Assert.Null(facade.GetListaPreciosCategoriaCliente(new CategoriaClienteRetail { Nombre = "sin lista" }, null));
        }

        [Fact]
        public void ListaLosSistemasExternosYLasCuentasDeUnCliente()
        {
            CommonFacade facade = BaseDeDatos.NuevaSesion("C11-E1").Abrir();
            long idCliente = NuevoClienteRetail("C11-E1").IDCliente;
            using (var ctx = BaseDeDatos.Contexto())
            {
                // The external system is saved through the account that references it, so it needs
                // no AddObject of its own.
                var sistema = new SistemaExterno { Nombre = "C11-E1", Implementacion = "FACEBOOK", ConexionDatos = "USR_TK=x,PAGE_ID=1" };
                ctx.AddObject("CuentaClienteSet", new CuentaCliente { IDCliente = idCliente, SistemaExterno = sistema, IdentificadorExterno = "C11-E1-fb" });
                ctx.SaveChanges();
            }

            // Contains is used because the system list spans every test's rows; the per-customer
            // call returns only this customer's account, with its system loaded.
            Assert.Contains(facade.GetSistemasExternos(), x => x.Nombre == "C11-E1");
            var cuenta = facade.GetSistemasExternosCliente(new EntityID<ClienteFinalRetail>(idCliente)).Single();
            Assert.Equal("C11-E1-fb", cuenta.IdentificadorExterno);
            Assert.Equal("FACEBOOK", cuenta.SistemaExterno.Implementacion);
        }

        [Fact]
        public void GuardaUnaImagenNuevaYLaModificaSinPisarLaImagenCuandoSoloLlegaLaMiniatura()
        {
            CommonFacade facade = BaseDeDatos.NuevaSesion("C11-G1").Abrir();
            var img = new ImagenSelectionData { Nombre = "C11-G1", Img = new byte[] { 1, 2, 3 }, Thumbnail = new byte[] { 1 }, Categoria = CategoriaImagen.Producto, Formato = FormatoImagen.Png };

            // A new image gets a generated ID, which is written back to the selection data, so the
            // second call updates that row.
            facade.SaveImagen(img);
            Assert.True(img.ID > 0);
            img.Nombre = "C11-G1 nueva";
            img.Img = new byte[] { 9 };
            img.Thumbnail = new byte[] { 8 };
            // The second save sends new Img and Thumbnail bytes. Afterwards the name and thumbnail
            // are the new ones while the stored Img keeps its first bytes {1, 2, 3}.
            facade.SaveImagen(img);

            using (var ctx = BaseDeDatos.Contexto())
            {
                var guardada = ctx.EmptyImagenSet.Single(x => x.IDImagen == img.ID);
                Assert.Equal("C11-G1 nueva", guardada.Nombre);
                Assert.Equal(new byte[] { 8 }, guardada.Thumbnail);
                Assert.Equal(new byte[] { 1, 2, 3 }, guardada.Img);
                Assert.Equal(FormatoImagen.Png, guardada.Formato);
                // The Producto category is stored as its name in Dato4.
                Assert.Equal("Producto", guardada.Dato4);
            }
            // Saving with an ID that has no row throws instead of inserting a new image.
            Assert.Throws<EntityNotFoundException>(() => facade.SaveImagen(new ImagenSelectionData { ID = 987654321, Nombre = "x" }));
        }

        [Fact]
        public void UnaImagenEnUsoNoSePuedeBorrarYUnaLibreSeBorra()
        {
            Sesion s = BaseDeDatos.NuevaSesion("C11-G2");
            CommonFacade facade = s.Abrir();
            long libre, deSucursal, deProducto;
            using (var ctx = BaseDeDatos.Contexto())
            {
                var imagenLibre = new Imagen { Nombre = "C11-G2 libre" };
                var imagenSucursal = new Imagen { Nombre = "C11-G2 sucursal" };
                var imagenProducto = new Imagen { Nombre = "C11-G2 producto" };
                ctx.AddObject("ImagenSet", imagenLibre);
                ctx.AddObject("ImagenSet", imagenSucursal);
                var producto = new Producto { Nombre = "C11-G2" };
                producto.Imagenes.Add(imagenProducto);
                ctx.AddObject("ProductoSet", producto);
                ctx.SaveChanges();
                // The branch is linked only after the first SaveChanges, because the image's
                // IDImagen is generated by that save.
                ctx.SucursalSet.Single(x => x.IDSucursal == s.Sucursal).IDImagen = imagenSucursal.IDImagen;
                ctx.SaveChanges();
                libre = imagenLibre.IDImagen;
                deSucursal = imagenSucursal.IDImagen;
                deProducto = imagenProducto.IDImagen;
            }

            // CheckDeleteImagen returns null for an image nothing uses, or a message naming what
            // uses it: a branch or a product. An unknown id throws.
            Assert.Null(facade.CheckDeleteImagen(new EntityID<Imagen>(libre)));
            Assert.Equal(ExceptionsMsgs.CannotDeleteImagenWithSucursales, facade.CheckDeleteImagen(new EntityID<Imagen>(deSucursal)));
            Assert.Equal(ExceptionsMsgs.CannotDeleteImagenWithProductos, facade.CheckDeleteImagen(new EntityID<Imagen>(deProducto)));
            Assert.Throws<EntityNotFoundException>(() => facade.CheckDeleteImagen(new EntityID<Imagen>(-1)));

            // This delete removes the row itself, as the Any check shows; a second delete is not
            // found.
            facade.DeleteImagen(new EntityID<Imagen>(libre));
            using (var ctx = BaseDeDatos.Contexto())
                Assert.False(ctx.EmptyImagenSet.Any(x => x.IDImagen == libre));
            Assert.Throws<EntityNotFoundException>(() => facade.DeleteImagen(new EntityID<Imagen>(libre)));
            // Unlike UpdatePuntosTarjetaFid, a null id here throws ArgumentNullException directly.
            Assert.Throws<ArgumentNullException>(() => facade.DeleteImagen(null));
        }

        [Fact]
        public void LeeUnEmpleadoConSuEmpresaDocumentoCategoriaYDirecciones()
        {
            Sesion s = BaseDeDatos.NuevaSesion("C11-EM1");
            long id = NuevoEmpleado(s, "C11-EM1", "Ana", 9111, true).IDCliente;

            // The read loads the employee's company, document type, category and addresses.
            var empleado = s.Abrir().GetEmpleadoByID(id);

            Assert.Equal("C11-EM1", empleado.Empresa.Codigo);
            Assert.Equal("CI", empleado.TipoDocIdentidad.Nombre);
            Assert.Equal("C11-EM1 categoria", empleado.CategoriaCliente.Nombre);
            Assert.Equal("Yi", empleado.Direcciones.Single().Calle);
            // A retail customer's id read as an employee gives null.
            Assert.Null(s.Abrir().GetEmpleadoByID(NuevoClienteRetail("C11-EM1").IDCliente));
        }

        [Fact]
        public void BuscaEmpleadosPorCadaFiltro()
        {
            Sesion s = BaseDeDatos.NuevaSesion("C11-EM2");
            CommonFacade facade = s.Abrir();
            var ana = NuevoEmpleado(s, "C11-EM2x", "Ana", 9211, true);
            var beto = NuevoEmpleado(s, "C11-EM2x", "Beto", 9212, true);
            NuevoEmpleado(s, "C11-EM2x", "Caro", 9213, false);
            Zona zona;
            long idCajero;
            using (var ctx = BaseDeDatos.Contexto())
            {
                var cajero = new TipoEmpleado { Nombre = "C11-EM2 cajero" };
                ctx.AddObject("TipoEmpleadoSet", cajero);
                zona = new Zona { Codigo = "C11-EM2", Nombre = "Norte" };
                var vendedor = new VendedorMayorista { Zona = zona };
                ctx.AddObject("VendedorMayoristaSet", vendedor);
                ctx.SaveChanges();
                // The employees are loaded through this context instead of using the objects
                // NuevoEmpleado returned, which came from a context already disposed.
                vendedor.Empleado = ctx.CreateObjectSet<Cliente>("ClienteSet").OfType<Empleado>().Single(x => x.IDCliente == beto.IDCliente);
                ctx.CreateObjectSet<Cliente>("ClienteSet").OfType<Empleado>().Single(x => x.IDCliente == ana.IDCliente).IDTipoEmpleado = cajero.IDTipoEmpleado;
                var usuario = new Usuario { NombreUsuario = "C11-EM2-ana", CodigoBarras = "C11-EM2-CB", Foto = new Imagen { Nombre = "C11-EM2", Img = new byte[] { 7 } } };
                ctx.AddObject("UsuarioSet", usuario);
                usuario.Empleado = ctx.CreateObjectSet<Cliente>("ClienteSet").OfType<Empleado>().Single(x => x.IDCliente == ana.IDCliente);
                ctx.SaveChanges();
                idCajero = cajero.IDTipoEmpleado;
            }

            // Wraps GetEmpleadosByFilter. The third argument is fixed to "C11-EM2x", the code
            // shared by the three employees made above, and the ninth (photo) to false. It returns
            // names only.
            Func<string, string, string, string, long?, bool?, Zona, bool, string[]> buscar = (codigo, nombre, documento, usuario, tipo, vendedorMayorista, z, soloHabilitados) =>
                facade.GetEmpleadosByFilter(codigo, nombre, "C11-EM2x", documento, usuario, tipo, vendedorMayorista, z, false, soloHabilitados).Select(x => x.Nombre).ToArray();

            // The last flag set to true drops Caro, who was created not enabled; set to false, all
            // three come back.
            Assert.Equal(new[] { "Ana", "Beto" }, buscar(null, null, null, null, null, null, null, true));
            Assert.Equal(new[] { "Ana", "Beto", "Caro" }, buscar(null, null, null, null, null, null, null, false));
            // The first argument matches either the employee number (9212 is Beto) or the barcode
            // of the employee's user (Ana's).
            Assert.Equal(new[] { "Beto" }, buscar("9212", null, null, null, null, null, null, true));
            Assert.Equal(new[] { "Ana" }, buscar("C11-EM2-CB", null, null, null, null, null, null, true));
            // Partial matches: "et" is inside "Beto", "EM2x-9213" inside Caro's document
            // "C11-EM2x-9213" (the search must include disabled employees to find her), and
            // "EM2-an" inside Ana's user name.
            Assert.Equal(new[] { "Beto" }, buscar(null, "et", null, null, null, null, null, true));
            Assert.Equal(new[] { "Caro" }, buscar(null, null, "EM2x-9213", null, null, null, null, false));
            Assert.Equal(new[] { "Ana" }, buscar(null, null, null, "EM2-an", null, null, null, true));
            // Filtering by employee type finds Ana, the only one given the cajero type.
            Assert.Equal(new[] { "Ana" }, buscar(null, null, null, null, idCajero, null, null, true));
            // true keeps employees with a VendedorMayorista record (Beto); false keeps those
            // without one among the enabled, which leaves Ana since Caro is excluded. Filtering by
            // zona also reaches Beto through that record.
            Assert.Equal(new[] { "Beto" }, buscar(null, null, null, null, null, true, null, true));
            Assert.Equal(new[] { "Ana" }, buscar(null, null, null, null, null, false, null, true));
            Assert.Equal(new[] { "Beto" }, buscar(null, null, null, null, null, null, zona, true));
            // With the photo flag true, the row carries the user name, the employee type as text
            // and the user's photo bytes; with false, Foto is null.
            var conFoto = facade.GetEmpleadosByFilter(null, "Ana", "C11-EM2x", null, null, null, null, null, true, true).Single();
            Assert.Equal("C11-EM2-ana", conFoto.NombreUsuario);
            Assert.Equal("C11-EM2 cajero", conFoto.TipoEmpleado);
            Assert.Equal(new byte[] { 7 }, conFoto.Foto);
            Assert.Null(facade.GetEmpleadosByFilter(null, "Ana", "C11-EM2x", null, null, null, null, null, false, true).Single().Foto);
        }

        [Fact]
        public void LasVentasDeCadaVendedorDesdeUnaFechaEnLaSucursalSinSuspendidas()
        {
            Sesion s = BaseDeDatos.NuevaSesion("C11-EM3");
            Sesion otra = BaseDeDatos.NuevaSesion("C11-EM3b");
            long idTipo;
            using (var ctx = BaseDeDatos.Contexto())
            {
                var tipo = new TipoDocumento { Codigo = "C11-EM3", Nombre = "Factura" };
                ctx.AddObject("TipoDocumentoSet", tipo);
                ctx.SaveChanges();
                idTipo = tipo.IDTipoDocumento;
                var hoy = DateTime.Today;
                Action<long, long, DateTime, decimal, bool> factura = (sucursal, vendedor, fecha, total, suspendida) =>
                    ctx.AddObject("DocumentoSet", new Factura { IDTipoDocumento = idTipo, IDSucursal = sucursal, IDVendedor = vendedor, FechaDocumento = fecha, TotalFinalIVAIncl = total, Suspendida = suspendida });
                // Traced for the session's branch from seven days ago: its user has 100 + 50 = 150
                // over 2 invoices. The 1000 from 30 days ago and the suspended 7 are excluded, the
                // other user's 500 in this branch counts, and the 9 in the other branch does not.
                factura(s.Sucursal, s.Usuario, hoy, 100m, false);
                factura(s.Sucursal, s.Usuario, hoy.AddDays(-1), 50m, false);
                factura(s.Sucursal, s.Usuario, hoy.AddDays(-30), 1000m, false);
                factura(s.Sucursal, s.Usuario, hoy, 7m, true);
                factura(s.Sucursal, otra.Usuario, hoy, 500m, false);
                factura(otra.Sucursal, s.Usuario, hoy, 9m, false);
                ctx.SaveChanges();
            }

            // The cast to List allows indexing the result; the names are the users' NombreUsuario,
            // which NuevaSesion sets to the session code.
            var ventas = (System.Collections.Generic.List<VentaEmpleadoSelectionData>)s.Abrir().GetVentasEmpleados(DateTime.Today.AddDays(-7));

            Assert.Equal(new[] { "C11-EM3b", "C11-EM3" }, ventas.Select(x => x.NombreUsuario).ToArray());
            Assert.Equal(500m, ventas[0].Total);
            Assert.Equal(2, ventas[1].CantidadFacturas);
            Assert.Equal(150m, ventas[1].Total);
        }

        [Fact]
        public void ElPuestoDeUnEmpleadoEnLaSucursalEsSuFijoYSuExcepcionVigente()
        {
            Sesion s = BaseDeDatos.NuevaSesion("C11-EM4");
            Sesion otra = BaseDeDatos.NuevaSesion("C11-EM4b");
            long idEmpleado = NuevoEmpleado(s, "C11-EM4", "Ana", 9241, true).IDCliente;
            using (var ctx = BaseDeDatos.Contexto())
            {
                var cajero = new TipoEmpleado { Nombre = "Cajero" };
                var vendedor = new TipoEmpleado { Nombre = "Vendedor" };
                ctx.AddObject("SucursalEmpleadosFijosSet", new SucursalEmpleadosFijos { IDSucursal = s.Sucursal, IDEmpleado = idEmpleado, TipoEmpleado = cajero });
                // The first exception ran from 60 to 30 days ago, so it has ended; the second
                // started two days ago with no end date and is the one in force.
                ctx.AddObject("SucursalEmpleadosVarSet", new SucursalEmpleadosVar { IDSucursal = s.Sucursal, IDEmpleado = idEmpleado, TipoEmpleado = vendedor, VigenciaDesde = DateTime.Today.AddDays(-60), VigenciaHasta = DateTime.Today.AddDays(-30) });
                ctx.AddObject("SucursalEmpleadosVarSet", new SucursalEmpleadosVar { IDSucursal = s.Sucursal, IDEmpleado = idEmpleado, TipoEmpleado = vendedor, VigenciaDesde = DateTime.Today.AddDays(-2) });
                ctx.SaveChanges();
            }
            CommonFacade facade = s.Abrir();

            // Item1 is the exception in force (Vendedor, from two days ago) and Item2 the fixed
            // post (Cajero).
            var puesto = facade.GetPuestoEmpleadoPorDefectoOExcepcionEnSucursal(new EntityID<Empleado>(idEmpleado));
            Assert.Equal("Vendedor", puesto.Item1.TipoEmpleado.Nombre);
            Assert.Equal(DateTime.Today.AddDays(-2), puesto.Item1.VigenciaDesde);
            Assert.Equal("Cajero", puesto.Item2.TipoEmpleado.Nombre);

            // For a branch where the employee has no rows, both parts are null.
            var enOtra = facade.GetPuestoEmpleadoPorDefectoOExcepcionEnSucursal(new EntityID<Empleado>(idEmpleado), otra.Abrir().Sucursal);
            Assert.Null(enOtra.Item1);
            Assert.Null(enOtra.Item2);
        }

        [Fact]
        public void BorrarUnEmpleadoLoMarcaBorradoYUnoQueNoExisteSeInforma()
        {
            Sesion s = BaseDeDatos.NuevaSesion("C11-EM5");
            CommonFacade facade = s.Abrir();
            long id = NuevoEmpleado(s, "C11-EM5", "Ana", 9251, true).IDCliente;

            // After deletion the employee can no longer be read by id.
            facade.DeleteEmpleado(new EntityID<Cliente>(id));

            Assert.Null(facade.GetEmpleadoByID(id));
            Assert.Equal(typeof(Empleado), Assert.Throws<EntityNotFoundException>(() => facade.DeleteEmpleado(new EntityID<Cliente>(id))).EntityType);
            // Deleting the id of a retail customer as an employee is also reported as not found,
            // with Empleado as the entity type.
            Assert.Equal(typeof(Empleado), Assert.Throws<EntityNotFoundException>(() => facade.DeleteEmpleado(new EntityID<Cliente>(NuevoClienteRetail("C11-EM5").IDCliente))).EntityType);
        }

        /// <summary>
        /// Builds an employee of the session's company with Apellido set to codigo and
        /// DocumentoIdentidad to codigo-numero (for example "C11-EM2x-9213"). Each call creates a
        /// new document type "CI" and a new category. It returns the entity once saved, with its
        /// IDs filled in.
        /// </summary>
        private static Empleado NuevoEmpleado(Sesion s, string codigo, string nombre, int numero, bool habilitado)
        {
            using (var ctx = BaseDeDatos.Contexto())
            {
                var empleado = new Empleado
                {
                    Nombre = nombre,
                    Apellido = codigo,
                    NumeroEmpleado = numero,
                    DocumentoIdentidad = codigo + "-" + numero,
                    EmpleadoHabilitado = habilitado,
                    IDEmpresa = s.Empresa,
                    TipoDocIdentidad = new TipoDocumentoIdentidad { Nombre = "CI" },
                    CategoriaCliente = new CategoriaClienteRetail { Nombre = codigo + " categoria" }
                };
                empleado.Direcciones.Add(new Direccion { Calle = "Yi", Numero = "2" });
                ctx.AddObject("ClienteSet", empleado);
                ctx.SaveChanges();
                return empleado;
            }
        }

        [Fact]
        public void ElPrecioDeUnArticuloEsElDeLaListaDadaLaDelClienteOLaDeLaSucursal()
        {
            Sesion s = BaseDeDatos.NuevaSesion("C11-PR1");
            CommonFacade facade = s.Abrir();
            const long sku = 1101;
            ListaPrecio dada, deCategoria, deSucursal, vencida;
            long idCliente, idMayorista;
            using (var ctx = BaseDeDatos.Contexto())
            {
                dada = new ListaPrecio { Nombre = "C11-PR1 dada" };
                deCategoria = new ListaPrecio { Nombre = "C11-PR1 categoria" };
                deSucursal = new ListaPrecio { Nombre = "C11-PR1 sucursal" };
                vencida = new ListaPrecio { Nombre = "C11-PR1 vencida" };
                dada.Precios.Add(new PrecioSKU { IDSKUEmpresa = sku, Precio = 10m });
                deCategoria.Precios.Add(new PrecioSKU { IDSKUEmpresa = sku, Precio = 20m });
                deSucursal.Precios.Add(new PrecioSKU { IDSKUEmpresa = sku, Precio = 30m });
                vencida.Precios.Add(new PrecioSKU { IDSKUEmpresa = sku, Precio = 40m });
                // This branch list has search order 1 but expired yesterday; the list with order 2
                // has no end date and is in force.
                ctx.AddObject("ListaPrecioSucursalSet", new ListaPrecioSucursal { IDSucursal = s.Sucursal, ListaPrecio = vencida, Ordenbusqueda = 1, VigenciaDesde = DateTime.Today.AddDays(-60), VigenciaHasta = DateTime.Today.AddDays(-1) });
                ctx.AddObject("ListaPrecioSucursalSet", new ListaPrecioSucursal { IDSucursal = s.Sucursal, ListaPrecio = deSucursal, Ordenbusqueda = 2, VigenciaDesde = DateTime.Today.AddDays(-60) });
                var cliente = new ClienteFinalRetail { Nombre = "C11-PR1", CategoriaCliente = new CategoriaClienteRetail { Nombre = "C11-PR1", ListaPrecio = deCategoria } };
                var mayorista = new ClienteMayorista { Nombre = "C11-PR1 SA", Codigo = "C11-PR1", ListaPrecios = dada };
                ctx.AddObject("ClienteSet", cliente);
                ctx.AddObject("ClienteSet", mayorista);
                ctx.AddObject("ListaPrecioSet", new ListaPrecio { Nombre = "C11-PR1 vacia" });
                ctx.SaveChanges();
                idCliente = cliente.IDCliente;
                idMayorista = mayorista.IDCliente;
            }
            Sucursal sucursal = facade.Sucursal;

            // With only the branch, the price comes from the branch list in force: 30, not the
            // expired 40.
            Assert.Equal(30m, facade.GetPrecioSKUEmpresaRetail(sku, sucursal));
            // Traced choices: a list passed in wins (10); with none passed, the retail customer's
            // category list gives 20 and the wholesale customer's own list gives 10.
            Assert.Equal(10m, facade.GetPrecioSKUEmpresaRetail(sku, idCliente, null, dada, sucursal));
            Assert.Equal(20m, facade.GetPrecioSKUEmpresaRetail(sku, idCliente, null, null, sucursal));
            Assert.Equal(10m, facade.GetPrecioSKUEmpresaRetail(sku, idMayorista, null, null, sucursal));
            // A SKU missing from the list, or a branch with no lists (new session), gives 0
            // instead of throwing.
            Assert.Equal(0m, facade.GetPrecioSKUEmpresaRetail(sku + 1, sucursal));
            Assert.Equal(0m, facade.GetPrecioSKUEmpresaRetail(sku, BaseDeDatos.NuevaSesion("C11-PR1b").Abrir().Sucursal));
        }

        [Fact]
        public void ElPrecioDeUnArticuloEnUnaListaConBaseEsElRealDeLaLista()
        {
            Sesion s = BaseDeDatos.NuevaSesion("C11-PR2");
            CommonFacade facade = s.Abrir();
            const long sku = 1102, otro = 1103;
            var baseLista = new ListaPrecio { Nombre = "C11-PR2 base" };
            // The child list references the base, so adding the child also saves the base and both
            // sets of prices.
            var hija = new ListaPrecio { Nombre = "C11-PR2 hija", ListaBase = baseLista };
            baseLista.Precios.Add(new PrecioSKU { IDSKUEmpresa = sku, Precio = 200m });
            baseLista.Precios.Add(new PrecioSKU { IDSKUEmpresa = otro, Precio = 80m });
            hija.Precios.Add(new PrecioSKU { IDSKUEmpresa = sku, Porcentaje = 10m });
            using (var ctx = BaseDeDatos.Contexto())
            {
                ctx.AddObject("ListaPrecioSet", hija);
                ctx.SaveChanges();
            }

            // The child holds a 10 percent for the SKU, applied to the base price: 200 + 10% =
            // 220. A SKU priced only in the base keeps the base's 80.
            Assert.Equal(220m, facade.GetPrecioSKUEmpresaRetail(sku, null, null, hija, facade.Sucursal));
            Assert.Equal(80m, facade.GetPrecioSKUEmpresaRetail(otro, null, null, hija, facade.Sucursal));
        }

        /// <summary>
        /// Un cliente final con documento, dirección, categoría y una fidelización con su tarjeta.
        /// </summary>
        private static ClienteFinalRetail NuevoClienteRetail(string codigo)
        {
            // Each call creates new document type, category, address and loyalty card rows. The
            // loyalty number and surname are the given code, and the points start at 10. The
            // returned entity keeps its collections in memory after the context is disposed.
            using (var ctx = BaseDeDatos.Contexto())
            {
                var cliente = new ClienteFinalRetail
                {
                    Nombre = "Luis",
                    Apellido = codigo,
                    TipoDocIdentidad = new TipoDocumentoIdentidad { Nombre = "CI" },
                    CategoriaCliente = new CategoriaClienteRetail { Nombre = codigo + " categoria" }
                };
                cliente.Direcciones.Add(new Direccion { Calle = "Colonia", Numero = "1" });
                cliente.Fidelizaciones.Add(new FidelizacionCliente { Numero = codigo, Puntos = 10m, TarjetaFidelizacion = new TarjetaFidelizacion { Nombre = codigo + " tarjeta" } });
                ctx.AddObject("ClienteSet", cliente);
                ctx.SaveChanges();
                return cliente;
            }
        }
    }
}
