/*
 * Integration tests that drive CommonFacade against the database reached through BaseDeDatos. Each
 * test opens a session with its own ORD code, seeds rows directly through a context, calls one
 * facade area and then rereads rows through a fresh context to see what was committed. The areas
 * covered are Facebook customer data, fingerprints, purchase statistics, fiscal forms, accounting
 * accounts, removal of a CFE signature, supplier prices, orders with partial deliveries and branch
 * goals. The per-test code lets queries pick out one test's rows, as the goal-name check does by
 * prefix. LeerOrden is the one shared helper.
 */
using System;
using System.Linq;
using EFacturaFirmador;
using Facebook;
using MileLio.Common.BL;
using MileLio.Commons.Exceptions;
using MileLio.Commons.Exceptions.Validation;
using MileLio.Commons.Properties;
using MileLio.Commons.Utils;
using MileLio.Entities;
using Xunit;

namespace MileLio.Tests
{
    public class OrdenesTests
    {
        [Fact]
        public void LeeDeFacebookElUsuarioYLaPaginaYMarcaAlClienteFanUnaSolaVez()
        {
            // The session code also names the rows seeded below; Abrir gives the facade bound to
            // that session's user, company and branch.
            CommonFacade facade = BaseDeDatos.NuevaSesion("ORD-F1").Abrir();
            string token, pagina;
            long idCliente;
            using (var ctx = BaseDeDatos.Contexto())
            {
                // The customer's single external account points at a Facebook system whose
                // ConexionDatos holds comma-separated KEY=value pairs for the page id and the user
                // token.
                var cliente = new ClienteFinalRetail { Nombre = "ORD-F1" };
                cliente.CuentasSistExterno.Add(new CuentaCliente { IdentificadorExterno = "ORD-F1-u",
                    SistemaExterno = new SistemaExterno { Nombre = "ORD-F1", Implementacion = "Facebook", ConexionDatos = "PAGE_ID=ORD-F1-p,USR_TK=ORD-F1-t" } });
                ctx.AddObject("ClienteSet", cliente);
                ctx.SaveChanges();
                idCliente = cliente.IDCliente;
                // The program takes the first Facebook system it finds: the stand-in answers for that one.
                var datos = ctx.SistemaExternoSet.Where(x => x.Implementacion.ToUpper().StartsWith("FACEBOOK")).First().ConexionDatos.Split(',');
                // Each pair is split on '=' and the part after the key is kept; the token keys the
                // page entry and the page id keys the like entry below.
                token = datos.First(x => x.StartsWith("USR_TK")).Split('=')[1];
                pagina = datos.First(x => x.StartsWith("PAGE_ID")).Split('=')[1];
            }
            // The Graph maps are filled so that users are found by external account id, a user's
            // likes by page id and the page by the user token.
            FacebookClient.Usuarios["ORD-F1-u"] = new UsuarioGraph { Nombre = "Ana", Foto = "http://fb.test/ana.jpg" };
            FacebookClient.Usuarios["ORD-F1-u"].MeGusta[pagina] = "2026-03-01T10:00:00";
            FacebookClient.Paginas[token] = new PaginaGraph { Fans = 42, Foto = "http://fb.test/pagina.jpg" };

            // The tuple is expected to carry the name, the photo as a Uri and the like time parsed
            // from the ISO text, here 10:00 on the seeded day.
            var usuario = facade.GetFacebookUser("ORD-F1-u");
            Assert.Equal("Ana", usuario.Item1);
            Assert.Equal(new Uri("http://fb.test/ana.jpg"), usuario.Item2);
            Assert.Equal(new DateTime(2026, 3, 1, 10, 0, 0), usuario.Item3);

            // Although the call takes the user id, the test expects the page's fan count and
            // photo, which are read through the token of the first Facebook system.
            var info = facade.GetPageInfo("ORD-F1-u");
            Assert.Equal(42, info.Item1);
            Assert.Equal(new Uri("http://fb.test/pagina.jpg"), info.Item2);

            Factura factura;
            // The accounts are included in the query because the context is disposed right after,
            // so they are already in memory when the facade reads them.
            using (var ctx = BaseDeDatos.Contexto())
                factura = new Factura { Cliente = ctx.CreateObjectSet<Cliente>("ClienteSet").Include("CuentasSistExterno").Single(x => x.IDCliente == idCliente) };
            // The second call checks repetition: Single below proves the page_fan property was
            // added once and not again.
            facade.LoadClienteSistemasExternosProperties(factura);
            facade.LoadClienteSistemasExternosProperties(factura);
            var fan = factura.Cliente.PropiedadesExternas.Single();
            Assert.Equal("page_fan", fan.Propiedad);
            Assert.True(fan.Autorizado);
        }

        [Fact]
        public void UnUsuarioSinMeGustaNoEsFanYUnoQueFacebookNoConoceEsUnErrorDeConexion()
        {
            // No like is registered for this user, so the page id in this system's data never
            // matches.
            CommonFacade facade = BaseDeDatos.NuevaSesion("ORD-F2").Abrir();
            FacebookClient.Usuarios["ORD-F2-u"] = new UsuarioGraph { Nombre = "Luis", Foto = "http://fb.test/luis.jpg" };
            using (var ctx = BaseDeDatos.Contexto())
            {
                // The implementation is written in capitals here, unlike the first test, and the
                // test expects the system to be found regardless of case.
                ctx.AddObject("SistemaExternoSet", new SistemaExterno { Nombre = "ORD-F2", Implementacion = "FACEBOOK", ConexionDatos = "PAGE_ID=ORD-F2-p,USR_TK=ORD-F2-t" });
                ctx.SaveChanges();
            }
            var cliente = new ClienteFinalRetail { Nombre = "ORD-F2" };

            // With no like, the third item is expected to be null rather than a time.
            Assert.Null(facade.GetFacebookUser("ORD-F2-u").Item3);
            // The overload taking an account list works on a customer that was never saved;
            // without a like it adds no property.
            facade.LoadClienteSistemasExternosProperties(cliente, new System.Collections.Generic.List<CuentaCliente> { new CuentaCliente { IdentificadorExterno = "ORD-F2-u" } });
            Assert.Empty(cliente.PropiedadesExternas);

            // An account id missing from the users map is expected to surface as a
            // BusinessException whose message starts with the connection-error text.
            var ex = Assert.Throws<BusinessException>(() => facade.LoadClienteSistemasExternosProperties(cliente,
                new System.Collections.Generic.List<CuentaCliente> { new CuentaCliente { IdentificadorExterno = "ORD-F2-nadie" } }));
            Assert.StartsWith("Error de conección con Facebook", ex.Message);
        }

        [Fact]
        public void RegistraLaHuellaDeUnDedoLaReconoceLaReemplazaYLaBorra()
        {
            Sesion s = BaseDeDatos.NuevaSesion("ORD-H1");
            CommonFacade facade = s.Abrir();
            // The fingerprint methods take the user as an EntityID; the session user owns the
            // prints.
            var usuario = new EntityID<Usuario>(s.Usuario);
            var huella = new byte[] { 9, 1, 7, 7 };

            // Finger number 12 is accepted; the print is stored for this user and finger.
            facade.SaveFingerPrint(usuario, huella, 12);
            // GetUsuarioByMinuteae is static and finds the user from the stored bytes alone.
            Assert.Equal(s.Usuario, CommonFacade.GetUsuarioByMinuteae(huella).IDUsuario);

            var otra = new byte[] { 9, 1, 7, 8 };
            // Saving for the same user and finger replaces the print: the old bytes find nobody
            // afterwards and the new ones find the user.
            facade.SaveFingerPrint(usuario, otra, 12);
            Assert.Null(CommonFacade.GetUsuarioByMinuteae(huella));
            Assert.Equal(s.Usuario, CommonFacade.GetUsuarioByMinuteae(otra).IDUsuario);

            // Deleting by user and finger leaves no match for the last print.
            facade.DeleteFingerPrint(usuario, 12);
            Assert.Null(CommonFacade.GetUsuarioByMinuteae(otra));
        }

        [Fact]
        public void UnDedoFueraDeLasDosManosOUnaHuellaVaciaNoSeRegistran()
        {
            Sesion s = BaseDeDatos.NuevaSesion("ORD-H2");
            CommonFacade facade = s.Abrir();
            var usuario = new EntityID<Usuario>(s.Usuario);

            // Finger 16 is rejected and the error names the NroDedo property.
            var ex = Assert.Throws<InvalidPropertyValueException>(() => facade.SaveFingerPrint(usuario, new byte[] { 1 }, 16));
            Assert.Equal("NroDedo", ex.PropertyName);
            // A null print fails on Valor, even though the finger number is 21.
            Assert.Equal("Valor", Assert.Throws<InvalidPropertyValueException>(() => facade.SaveFingerPrint(usuario, null, 21)).PropertyName);
            // Neither failed call left a minutiae row for the user.
            using (var ctx = BaseDeDatos.Contexto())
                Assert.False(ctx.UsuarioMinutiaeSet.Any(x => x.IDUsuario == s.Usuario));
        }

        [Fact]
        public void DaLaEstadisticaDeComprasDeUnCliente()
        {
            Sesion s = BaseDeDatos.NuevaSesion("ORD-E1");
            // Document type id for this code in internal print mode, taken from ImpresionDatos.
            long tipo = ImpresionDatos.TipoDocumento("ORD-E1", ModoImpresion.Interna);
            var cliente = new ClienteFinalRetail { Nombre = "ORD-E1" };
            using (var ctx = BaseDeDatos.Contexto())
            {
                // Both invoices reference the same unsaved customer object, so the statistic below
                // counts them as one customer's purchases.
                ctx.AddObject("DocumentoSet", new Factura { Cliente = cliente, IDTipoDocumento = tipo, IDSucursal = s.Sucursal, SerieInterna = "A", NumeroInterno = 1, FechaDocumento = new DateTime(2026, 1, 5), TotalFinalIVAIncl = 100 });
                ctx.AddObject("DocumentoSet", new Factura { Cliente = cliente, IDTipoDocumento = tipo, IDSucursal = s.Sucursal, SerieInterna = "A", NumeroInterno = 2, FechaDocumento = new DateTime(2026, 2, 7), TotalFinalIVAIncl = 50 });
                ctx.SaveChanges();
            }

            // Expected: count 2, amount 100 + 50 = 150, and the last purchase is the later of the
            // two document dates.
            var estadistica = s.Abrir().GetEstadisticaCliente(cliente);

            Assert.Equal(2, estadistica.CantidadCompras);
            Assert.Equal(150m, estadistica.MontoCompras);
            Assert.Equal(new DateTime(2026, 2, 7), estadistica.UltimaCompra);
        }

        [Fact]
        public void CreaElFormularioDeUnaImpresoraFiscal()
        {
            Sesion s = BaseDeDatos.NuevaSesion("ORD-FF");
            CommonFacade facade = s.Abrir();

            // Printer number 3 is expected to produce one form named FISCAL 3 for the branch;
            // Single also proves only one was created.
            facade.CreateFormulariosFiscales(new EntityID<Sucursal>(s.Sucursal), 3);

            using (var ctx = BaseDeDatos.Contexto())
                Assert.Equal("FISCAL 3", ctx.EmptyFormularioNumeradorSet.Single(x => x.IDSucursal == s.Sucursal).Nombre);
        }

        [Fact]
        public void ListaLasCuentasContablesANetearDeUnaEmpresa()
        {
            Sesion s = BaseDeDatos.NuevaSesion("ORD-CC");
            using (var ctx = BaseDeDatos.Contexto())
            {
                // Only the first account has NetearCuenta set, so Single checks that the second is
                // left out.
                ctx.AddObject("CuentaContableSet", new CuentaContable { Codigo = "ORD-CC-1", Nombre = "Caja", IDEmpresa = s.Empresa, NetearCuenta = true });
                ctx.AddObject("CuentaContableSet", new CuentaContable { Codigo = "ORD-CC-2", Nombre = "Ventas", IDEmpresa = s.Empresa, NetearCuenta = false });
                ctx.SaveChanges();
            }

            var cuenta = s.Abrir().GetCuentasContablesANetear(s.Empresa).Single();

            Assert.Equal("ORD-CC-1", cuenta.Codigo);
            Assert.Equal("Caja", cuenta.Nombre);
        }

        [Fact]
        public void EliminaLaFirmaDeUnCFEConSusFormulariosYSusDatos()
        {
            Sesion s = BaseDeDatos.NuevaSesion("ORD-CFE");
            long idDocumento;
            using (var ctx = BaseDeDatos.Contexto())
            {
                // Per-branch parameter instances give the e-invoice company id, the DGI branch
                // code and the connection name; the 7 and the connection name match the
                // BaseEfactura calls below.
                foreach (var par in new[] { Tuple.Create(ParametrosCodes.EFACTURA_ID_EMPRESA, "7"), Tuple.Create(ParametrosCodes.EFACTURA_COD_SUCURSAL_DGI, "2"),
                    Tuple.Create(ParametrosCodes.EFACTURA_CONNECTION_STRING, "ORD-CFE") })
                    ctx.AddObject("ParametroInstSet", new ParametroInst { IDParametro = ImpresionDatos.Parametro(ctx, par.Item1), tEntidad = (int)Entidad.Sucursal, IDEntidadSistema = s.Sucursal, ValorPrimitivo = par.Item2 });
                var factura = new Factura { IDTipoDocumento = ImpresionDatos.TipoDocumento("ORD-CFE", ModoImpresion.Interna), IDSucursal = s.Sucursal, SerieInterna = "A", NumeroInterno = 1, FechaDocumento = DateTime.Today };
                ctx.AddObject("DocumentoSet", factura);
                ctx.SaveChanges();
                idDocumento = factura.IDDocumento;
                // A form row and a CFE_DATA row in Firmado state hang off the document; both are
                // expected to be gone after the removal.
                ctx.AddObject("DocumentoFormularioSet", new DocumentoFormulario { IDDocumento = idDocumento, SeriePreImp = "A", NumeroPreImp = 1 });
                ctx.AddObject("CFE_DATA", new CFEData { IDDocumento = idDocumento, Estado = EstadoCFE.Firmado });
                ctx.SaveChanges();
            }
            // The e-invoice record for company 7 and this document is set to Rechazado first, so
            // the Eliminado state checked later can only come from the call.
            BaseEfactura.Guardar("ORD-CFE", 7, idDocumento, new System.Data.DataSet());
            BaseEfactura.Obtener("ORD-CFE", 7, idDocumento).Estado = (int)EstadoCFE.Rechazado;

            s.Abrir().EliminarFirmaCFE(new EntityID<Documento>(idDocumento));

            Assert.Equal((int)EstadoCFE.Eliminado, BaseEfactura.Obtener("ORD-CFE", 7, idDocumento).Estado);
            using (var ctx = BaseDeDatos.Contexto())
            {
                Assert.False(ctx.EmptyDocumentoFormularioSet.Any(x => x.IDDocumento == idDocumento));
                Assert.False(ctx.EmptyCFE_DATA.Any(x => x.IDDocumento == idDocumento));
            }

            // An id 1000 past the real one has no signed CFE data, so the call is expected to fail
            // with a message saying it is not signed.
            var ex = Assert.Throws<BusinessException>(() => s.Abrir().EliminarFirmaCFE(new EntityID<Documento>(idDocumento + 1000)));
            Assert.Contains("no está firmado", ex.Message);
        }

        [Fact]
        public void GuardaPreciosDeProveedorNuevosYCambiaLosQueYaTiene()
        {
            Sesion s = BaseDeDatos.NuevaSesion("ORD-PP");
            CommonFacade facade = s.Abrir();
            var a = ProductoDePrueba.Crear(s, "ORD-PP-A");
            var b = ProductoDePrueba.Crear(s, "ORD-PP-B");
            // Agregar saves at once and returns the same instance, so the supplier's generated id
            // is ready for the price rows.
            var proveedor = PreciosDatos.Agregar("ProveedorSet", new Proveedor { Codigo = "ORD-PP", Nombre = "ORD-PP" });
            var id = new EntityID<Proveedor>(proveedor.IDProveedor);

            // First save inserts product A at 10; the second carries A at 12 and a new B at 30.
            facade.SavePreciosProveedor(new[] { new PrecioProveedor { IDProveedor = proveedor.IDProveedor, IDProductoEmpresa = a.ProductoEmpresa, Costo = 10 } }.ToList(), id);
            facade.SavePreciosProveedor(new[] { new PrecioProveedor { IDProveedor = proveedor.IDProveedor, IDProductoEmpresa = a.ProductoEmpresa, Costo = 12 },
                new PrecioProveedor { IDProveedor = proveedor.IDProveedor, IDProductoEmpresa = b.ProductoEmpresa, Costo = 30 } }.ToList(), id);

            // Ordered by cost the list is 12 and 30 with no 10, so A's price was changed in place
            // rather than added again.
            var precios = facade.GetPreciosProveedor(id).OrderBy(x => x.Costo).ToList();
            Assert.Equal(new[] { 12m, 30m }, precios.Select(x => x.Costo));
            // A null supplier id is expected to throw ArgumentNullException.
            Assert.Throws<ArgumentNullException>(() => facade.GetPreciosProveedor(null));
        }

        [Fact]
        public void GuardaUnaOrdenConSusEntregasLaCambiaYLaBorra()
        {
            Sesion s = BaseDeDatos.NuevaSesion("ORD-O1");
            CommonFacade facade = s.Abrir();
            var a = ProductoDePrueba.Crear(s, "ORD-O1-A");
            var b = ProductoDePrueba.Crear(s, "ORD-O1-B");
            // The order, its line and a partial delivery of 4 units of the same SKU are all new
            // objects and are saved as one graph.
            var orden = new Orden { Fecha = DateTime.Today, NroOrdenProveedor = "ORD-O1" };
            orden.SKUs.Add(new OrdenSKU { IDSKUEmpresa = a.SKUEmpresa, Cantidad = 10 });
            var entrega = new OrdenEntregaParcial { Comentarios = "primera" };
            entrega.SKUs.Add(new OrdenEntregaParcialSKU { IDSKUEmpresa = a.SKUEmpresa, CantEstimada = 4 });
            orden.EntregasParciales.Add(entrega);

            facade.SaveOrden(orden, false);
            // After the first save the order and its line are expected to no longer be new, so
            // they carry keys for the next save.
            Assert.False(orden.IsNewEntity());
            Assert.False(orden.SKUs.Single().IsNewEntity());

            // Clearing the lines and adding B replaces the order's lines, while the delivery keeps
            // its A line and gains a B line; the reload shows only B on the order and 2 lines on
            // the delivery.
            orden.SKUs.Clear();
            orden.SKUs.Add(new OrdenSKU { IDSKUEmpresa = b.SKUEmpresa, Cantidad = 3 });
            orden.EntregasParciales.Single().SKUs.Add(new OrdenEntregaParcialSKU { IDSKUEmpresa = b.SKUEmpresa, CantEstimada = 3 });
            facade.SaveOrden(orden, false);

            var guardada = LeerOrden(orden.IDOrden);
            Assert.Equal(b.SKUEmpresa, guardada.SKUs.Single().IDSKUEmpresa);
            Assert.Equal(2, guardada.EntregasParciales.Single().SKUs.Count);

            // A copy of the saved delivery without its A line, with 3 delivered of B, is saved on
            // its own.
            var parcial = new OrdenEntregaParcial();
            guardada.EntregasParciales.Single().CopyTo(parcial);
            parcial.SKUs.Remove(parcial.SKUs.Single(x => x.IDSKUEmpresa == a.SKUEmpresa));
            parcial.SKUs.Single().CantEntregada = 3;
            facade.SaveOrdenEntregaParcial(parcial);
            // Single proves the line left out of the copy was removed, and the remaining line
            // keeps the delivered 3.
            Assert.Equal(3, LeerOrden(orden.IDOrden).EntregasParciales.Single().SKUs.Single().CantEntregada);

            facade.DeleteOrden(new EntityID<Orden>(orden.IDOrden));
            Assert.Null(LeerOrden(orden.IDOrden));
            // Deleting an id that does not exist is expected to throw EntityNotFoundException.
            Assert.Throws<EntityNotFoundException>(() => facade.DeleteOrden(new EntityID<Orden>(-1)));
        }

        [Fact]
        public void DaLosObjetivosVigentesDeLaSucursalConElDiarioYSusNombres()
        {
            Sesion s = BaseDeDatos.NuevaSesion("ORD-OB");
            using (var ctx = BaseDeDatos.Contexto())
            {
                // The first goal is current (3000 amount, 30 units, 30 selling days, valid from
                // yesterday to 28 days ahead); the second ended yesterday.
                ctx.AddObject("ObjetivoSucursalSet", new ObjetivoSucursal { Codigo = "ORD-OB-1", Descripcion = "ORD-OB ventas", IDSucursal = s.Sucursal, ObjetivoMonto = 3000, ObjetivoUnidades = 30, CantidadDiasVenta = 30, VigenciaDesde = DateTime.Today.AddDays(-1), VigenciaHasta = DateTime.Today.AddDays(28) });
                ctx.AddObject("ObjetivoSucursalSet", new ObjetivoSucursal { Codigo = "ORD-OB-2", Descripcion = "ORD-OB vencido", IDSucursal = s.Sucursal, ObjetivoMonto = 1, VigenciaDesde = DateTime.Today.AddDays(-30), VigenciaHasta = DateTime.Today.AddDays(-1) });
                ctx.SaveChanges();
            }
            CommonFacade facade = s.Abrir();

            // With the flag set the daily amount is 3000 / 30 = 100 and the daily units are 30 /
            // 30 = 1; the expired goal is left out, so Single finds one.
            var objetivo = facade.GetObjetivosActualesSucursal(new EntityID<Sucursal>(s.Sucursal), true).Single();
            Assert.Equal("ORD-OB-1", objetivo.Codigo);
            Assert.Equal(100m, objetivo.ObjetivoDiarioMonto);
            Assert.Equal(1d, objetivo.ObjetivoDiarioUnidades);
            // Without the flag the daily figures stay null.
            Assert.Null(facade.GetObjetivosActualesSucursal(new EntityID<Sucursal>(s.Sucursal), false).Single().ObjetivoDiarioMonto);
            // Goal names include the expired one, and the expected order is the reverse of
            // insertion, with vencido before ventas.
            Assert.Equal(new[] { "ORD-OB vencido", "ORD-OB ventas" }, facade.GetNombresObjetivos().Where(x => x.StartsWith("ORD-OB")));
        }

        /// <summary>
        /// Reads an order with its lines and its deliveries' lines in a fresh context, so the
        /// asserts see committed rows and not the tracked objects; returns null when no order has
        /// the id.
        /// </summary>
        private static Orden LeerOrden(long id)
        {
            using (var ctx = BaseDeDatos.Contexto())
                return ctx.EmptyOrdenSet.Include("SKUs").Include("EntregasParciales.SKUs").SingleOrDefault(x => x.IDOrden == id);
        }
    }
}
