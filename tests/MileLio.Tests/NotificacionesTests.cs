/*
 * Tests a wide range of CommonFacade features: configurable SQL queries, branches and their
 * catalogs, authorizations, images, data-file import, accounting configuration, payment types,
 * banks, form control and renumbering, orders and the notification inbox. Each test opens its own
 * session with BaseDeDatos.NuevaSesion under a code such as N9Q1, adds its rows through a direct
 * context and SaveChanges, then calls the facade from s.Abrir(). Results are read back in a fresh
 * context or through further facade calls. Filters on the session code keep the asserts to the
 * test's own rows in a shared database. Private helpers build branches, temporary import files and
 * a vale import format that several tests reuse.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using MileLio.Common.BL;
using MileLio.Commons.Exceptions;
using MileLio.Commons.Utils;
using MileLio.Entities;
using Xunit;

namespace MileLio.Tests
{
    /// <summary>
    /// Regions group the tests by area; each test keeps its own data and uses no shared state
    /// besides the database.
    /// </summary>
    public class NotificacionesTests
    {
        #region Consultas SQL configurables

        [Fact]
        public void LasConsultasSQLSeVenSinRolesOConUnRolDeLaEmpresaDeLaSucursal()
        {
            Sesion s = BaseDeDatos.NuevaSesion("N9Q1");
            using (var ctx = BaseDeDatos.Contexto())
            {
                var rol = new Rol { Nombre = "N9Q1-R" };
                var otroRol = new Rol { Nombre = "N9Q1-R2" };
                // A query with no authorized roles is open to every user of the empresa, so it
                // must be listed.
                var libre = new ConsultaSQL { Nombre = "N9Q1-Libre", Query = "SELECT 1" };
                libre.Views.Add(new ConsultaSQLView { Nombre = "N9Q1-V" });
                var conRol = new ConsultaSQL { Nombre = "N9Q1-ConRol", Query = "SELECT 2" };
                // A query is visible if the user holds any one of its roles; here the user holds
                // only the first one.
                conRol.RolesAutorizados.Add(rol);
                conRol.RolesAutorizados.Add(otroRol);
                var sinPermiso = new ConsultaSQL { Nombre = "N9Q1-SinPermiso", Query = "SELECT 3" };
                // This query lists only the role the user lacks, so it must stay hidden.
                sinPermiso.RolesAutorizados.Add(otroRol);
                ctx.AddObject("ConsultaSQLSet", libre);
                ctx.AddObject("ConsultaSQLSet", conRol);
                ctx.AddObject("ConsultaSQLSet", sinPermiso);
                ctx.SaveChanges();
                // The permission is added after the first save because rol.IDRol is only assigned
                // then; it grants the role at the session's empresa level.
                ctx.AddObject("PermisoSeguridadSet", new PermisoSeguridad { IDUsuario = s.Usuario, IDRol = rol.IDRol, Entidad = EntidadSeguridad.Empresa, IDEntidad = s.Empresa });
                ctx.SaveChanges();
            }

            // The list is filtered by prefix because queries from other tests are also returned.
            var consultas = s.Abrir().GetAllConsultasSQLHabilitadasUsuario().Where(x => x.Nombre.StartsWith("N9Q1")).ToList();

            // Names are sorted before the compare since the returned order is not the point of
            // this test.
            Assert.Equal(new[] { "N9Q1-ConRol", "N9Q1-Libre" }, consultas.Select(x => x.Nombre).OrderBy(x => x));
            // The open query comes back with its views loaded.
            Assert.Equal("N9Q1-V", consultas.Single(x => x.Nombre == "N9Q1-Libre").Views.Single().Nombre);
        }

        [Fact]
        public void UnaConsultaSQLSeBuscaPorNombreSinMayusculasConSusParametros()
        {
            Sesion s = BaseDeDatos.NuevaSesion("N9Q2");
            using (var ctx = BaseDeDatos.Contexto())
            {
                var consulta = new ConsultaSQL { Nombre = "N9Q2-Ventas", Query = "SELECT 1" };
                consulta.Parametros.Add(new ConsultaSQLParam { Nombre = "Desde", Tipo = TipoParametroConsultaSQL.Fecha });
                ctx.AddObject("ConsultaSQLSet", consulta);
                ctx.SaveChanges();
            }
            CommonFacade facade = s.Abrir();

            // The lookup is by name and ignores case: the lower-case "n9q2-ventas" finds
            // "N9Q2-Ventas", with its parameters loaded.
            ConsultaSQL encontrada = facade.GetConsultaSQLByName("n9q2-ventas");

            Assert.Equal(TipoParametroConsultaSQL.Fecha, encontrada.Parametros.Single().Tipo);
            // An unknown name returns null, not an exception.
            Assert.Null(facade.GetConsultaSQLByName("N9Q2-Otra"));
        }

        [Fact]
        public void EjecutarUnaConsultaReescribeElTextoYLlegaALaBaseDondeElSustitutoNoCorreSQL()
        {
            Sesion s = BaseDeDatos.NuevaSesion("N9Q3");
            var consulta = new ConsultaSQL
            {
                Nombre = "N9Q3",
                Query = "SELECT * FROM Factura -- todas\r\nWHERE Fecha >= {Desde} AND ID_Sucursal = [IDSucursal] AND Usr = [IDUsuario]"
            };
            var desde = new ConsultaSQLParamInstance { Parameter = new ConsultaSQLParam { Nombre = "Desde", Tipo = TipoParametroConsultaSQL.Fecha }, Value = "2026-01-01" };

            // Execution throws a BusinessException whose message includes the rewritten query,
            // which is how the test reads the text that was built.
            var ex = Assert.Throws<BusinessException>(() => s.Abrir().ExecuteConsulta(consulta, new List<ConsultaSQLParamInstance> { desde }));

            // The "-- todas" comment is cut up to the line break, the CRLF turns into a space
            // (leaving two spaces after Factura), {Desde} becomes @Desde, and [IDSucursal] and
            // [IDUsuario] become @LOGGED_SUCURSAL and @CALLER_USER.
            Assert.Contains("Query = SELECT * FROM Factura  WHERE Fecha >= @Desde AND ID_Sucursal = @LOGGED_SUCURSAL AND Usr = @CALLER_USER ", ex.Message);
        }

        [Fact]
        public void UnValorQueNoEsDeSuTipoFallaAntesDeArmarElTexto()
        {
            Sesion s = BaseDeDatos.NuevaSesion("N9Q4");
            var consulta = new ConsultaSQL { Nombre = "N9Q4", Query = "SELECT {N}" };
            // The parameter is declared Entero but given "uno", which cannot be parsed as a
            // number.
            var n = new ConsultaSQLParamInstance { Parameter = new ConsultaSQLParam { Nombre = "N", Tipo = TipoParametroConsultaSQL.Entero }, Value = "uno" };

            var ex = Assert.Throws<BusinessException>(() => s.Abrir().ExecuteConsulta(consulta, new List<ConsultaSQLParamInstance> { n }));

            // The parse failure is kept as the inner FormatException of the business error.
            Assert.IsType<FormatException>(ex.InnerException);
            // The message ends with an empty "Query = ", showing the value check fails before any
            // query text is built.
            Assert.EndsWith("Query = ", ex.Message);
        }

        #endregion
            #region Sucursales, catálogos, autorizaciones e imágenes

        /// <summary>
        /// Creates a branch in the session's empresa, named "Sucursal " plus its code, and adds it
        /// to the context without saving; the caller may change it, for example set Borrado, and
        /// must call SaveChanges.
        /// </summary>
        private static Sucursal NuevaSucursal(MileLioEntities ctx, Sesion s, string codigo, TipoSucursal tipo = TipoSucursal.Local)
        {
            var sucursal = new Sucursal { Codigo = codigo, Nombre = "Sucursal " + codigo, IDEmpresa = s.Empresa, tTipoSucursal = (int)tipo };
            ctx.AddObject("SucursalSet", sucursal);
            return sucursal;
        }

        [Fact]
        public void UnaSucursalSeLeeConSusDatosEmpleadosListasCajasPOSYAutorizaciones()
        {
            Sesion s = BaseDeDatos.NuevaSesion("N9S1");
            using (var ctx = BaseDeDatos.Contexto())
            {
                var sucursal = ctx.EmptySucursalSet.Single(x => x.IDSucursal == s.Sucursal);
                var usuario = ctx.EmptyUsuarioSet.Include(x => x.Empleado).Single(x => x.IDUsuario == s.Usuario);
                var moneda = ctx.EmptyEmpresaSet.Include(x => x.Moneda).Single(x => x.IDEmpresa == s.Empresa).Moneda;
                // The extra data points at the session user as manager, with one fixed cost of
                // 1000.
                var datos = new SucursalDatos { UsuarioEncargado = usuario };
                datos.CostosFijos.Add(new SucursalCostoFijo { Nombre = "Alquiler", Valor = 1000 });
                sucursal.Datos.Add(datos);
                sucursal.EmpleadosFijos.Add(new SucursalEmpleadosFijos { Empleado = usuario.Empleado, TipoEmpleado = new TipoEmpleado { Nombre = "N9S1-Encargado" } });
                sucursal.ListasPrecios.Add(new ListaPrecioSucursal { ListaPrecio = new ListaPrecio { Nombre = "N9S1-L", IDEmpresa = s.Empresa }, VigenciaDesde = DateTime.Today });
                var caja = new Caja { NombreCaja = "N9S1-C" };
                caja.FondosFijos.Add(new CajaFondoFijo { Monto = 500, Moneda = moneda });
                sucursal.Cajas.Add(caja);
                // The POS takes the new cash box as its accumulating box and the empresa's
                // currency as its default.
                sucursal.POSs.Add(new POS { CajaAcumula = caja, MonedaFacturacionDefault = moneda });
                // A second branch is created here only to be linked through AutorizaVales2.
                sucursal.AutorizaVales2.Add(NuevaSucursal(ctx, s, "N9S1-Otra"));
                ctx.SaveChanges();
            }

            // GetSucursal with a null second argument returns the branch with all the related
            // collections checked below already loaded.
            Sucursal leida = s.Abrir().GetSucursal(s.Sucursal, null);

            // No deposit is added in this test, so the single deposit found belongs to the
            // session's own data.
            Assert.Equal("N9S1-D", leida.Depositos.Single().Codigo);
            Assert.Equal(1000, leida.Datos.Single().CostosFijos.Single().Valor);
            Assert.Equal("N9S1", leida.Datos.Single().UsuarioEncargado.NombreUsuario);
            Assert.Equal("N9S1-Encargado", leida.EmpleadosFijos.Single().TipoEmpleado.Nombre);
            Assert.Equal("N9S1", leida.EmpleadosFijos.Single().Empleado.Apellido);
            Assert.Equal("N9S1-L", leida.ListasPrecios.Single().ListaPrecio.Nombre);
            Assert.Equal("UYU", leida.Cajas.Single().FondosFijos.Single().Moneda.Codigo);
            Assert.Equal("N9S1-C", leida.POSs.Single().CajaAcumula.NombreCaja);
            Assert.Equal("N9S1-Otra", leida.AutorizaVales2.Single().Codigo);
        }

        [Fact]
        public void LasSucursalesSeBuscanPorCodigoYTipoYLasBorradasSoloSiSePiden()
        {
            Sesion s = BaseDeDatos.NuevaSesion("N9S2");
            using (var ctx = BaseDeDatos.Contexto())
            {
                // Both new branches are Outlet branches; the second one is marked deleted before
                // saving.
                NuevaSucursal(ctx, s, "N9S2-Outlet", TipoSucursal.Outlet);
                NuevaSucursal(ctx, s, "N9S2-Cerrada", TipoSucursal.Outlet).Borrado = true;
                ctx.SaveChanges();
            }
            CommonFacade facade = s.Abrir();

            // With the last flag false the deleted branch is left out.
            Assert.Equal(new[] { "N9S2-Outlet" }, facade.SearchSucursales("N9S2", null, TipoSucursal.Outlet, null, false, false).Select(x => x.Codigo));
            // With the last flag true the deleted branch is included; results come back ordered,
            // Cerrada before Outlet.
            Assert.Equal(new[] { "N9S2-Cerrada", "N9S2-Outlet" }, facade.SearchSucursales("N9S2", null, TipoSucursal.Outlet, null, false, true).Select(x => x.Codigo));
            // With no type filter the session's own branch also matches "N9S2", so the two outlets
            // plus it make 3.
            Assert.Equal(3, facade.SearchSucursales("N9S2", null, null, null, false, true).Count);
        }

        [Fact]
        public void LaPrimeraListaVigenteEsLaDeMenorOrdenEntreLasQueRigenHoy()
        {
            Sesion s = BaseDeDatos.NuevaSesion("N9S3");
            using (var ctx = BaseDeDatos.Contexto())
            {
                var sucursal = ctx.EmptySucursalSet.Single(x => x.IDSucursal == s.Sucursal);
                // Builds a branch price list with the given name, validity range and search order.
                Func<string, DateTime, DateTime?, int, ListaPrecioSucursal> lista = (nombre, desde, hasta, orden) =>
                    new ListaPrecioSucursal { ListaPrecio = new ListaPrecio { Nombre = nombre, IDEmpresa = s.Empresa }, VigenciaDesde = desde, VigenciaHasta = hasta, Ordenbusqueda = orden };
                // Expired yesterday: not in force today.
                sucursal.ListasPrecios.Add(lista("N9S3-Vencida", DateTime.Today.AddDays(-10), DateTime.Today.AddDays(-1), 1));
                // Starts tomorrow: not in force yet.
                sucursal.ListasPrecios.Add(lista("N9S3-Futura", DateTime.Today.AddDays(1), null, 1));
                // In force today but with search order 3.
                sucursal.ListasPrecios.Add(lista("N9S3-Segunda", DateTime.Today.AddDays(-1), null, 3));
                // In force today with search order 2, the lowest among the lists in force, so it
                // is the one returned.
                sucursal.ListasPrecios.Add(lista("N9S3-Primera", DateTime.Today.AddDays(-1), DateTime.Today.AddDays(1), 2));
                ctx.SaveChanges();
            }
            CommonFacade facade = s.Abrir();

            Assert.Equal("N9S3-Primera", facade.GetPrimeraListaPrecioSucursalVigente(new EntityID<Sucursal>(s.Sucursal)).ListaPrecio.Nombre);
            // A branch ID that does not exist gives null.
            Assert.Null(facade.GetPrimeraListaPrecioSucursalVigente(new EntityID<Sucursal>(-1)));
        }

        [Fact]
        public void ReplicarLasListasDejaEnLosDestinosLasDelOrigenEnLugarDeLasSuyas()
        {
            Sesion s = BaseDeDatos.NuevaSesion("N9S4");
            long idDestino;
            using (var ctx = BaseDeDatos.Contexto())
            {
                var origen = ctx.EmptySucursalSet.Single(x => x.IDSucursal == s.Sucursal);
                // The origin branch has one list, N9S4-A.
                origen.ListasPrecios.Add(new ListaPrecioSucursal { ListaPrecio = new ListaPrecio { Nombre = "N9S4-A", IDEmpresa = s.Empresa }, VigenciaDesde = DateTime.Today, Ordenbusqueda = 1 });
                var destino = NuevaSucursal(ctx, s, "N9S4-Destino");
                // The destination starts with its own list, which replication must replace.
                destino.ListasPrecios.Add(new ListaPrecioSucursal { ListaPrecio = new ListaPrecio { Nombre = "N9S4-Vieja", IDEmpresa = s.Empresa }, VigenciaDesde = DateTime.Today });
                ctx.SaveChanges();
                idDestino = destino.IDSucursal;
            }

            // The origin is also listed among the targets, which must not duplicate its lists.
            s.Abrir().ReplicarListaDePreciosSucursal(new EntityID<Sucursal>(s.Sucursal), new List<EntityID<Sucursal>> { new EntityID<Sucursal>(idDestino), new EntityID<Sucursal>(s.Sucursal) });

            using (var ctx = BaseDeDatos.Contexto())
            {
                // The destination now has exactly one list, copied from the origin; its old list
                // is gone.
                Assert.Equal("N9S4-A", ctx.EmptyListaPrecioSucursalSet.Include(x => x.ListaPrecio).Single(x => x.IDSucursal == idDestino).ListaPrecio.Nombre);
                // The origin still has a single list.
                Assert.Equal(1, ctx.EmptyListaPrecioSucursalSet.Count(x => x.IDSucursal == s.Sucursal));
            }
        }

        [Fact]
        public void LosCatalogosSeBuscanPorLoQueContienenSusNombresOCodigos()
        {
            Sesion s = BaseDeDatos.NuevaSesion("N9C1");
            using (var ctx = BaseDeDatos.Contexto())
            {
                ctx.AddObject("FallaMercaderiaSet", new FallaMercaderia { Falla = "N9C1 Mancha" });
                // A deleted defect with the same prefix must not be returned.
                ctx.AddObject("FallaMercaderiaSet", new FallaMercaderia { Falla = "N9C1 Rotura", Borrado = true });
                ctx.AddObject("TemporadaSet", new Temporada { Codigo = "N9C1-IN", Nombre = "Invierno" });
                ctx.AddObject("ProveedorSet", new Proveedor { Codigo = "N9C1-P", Nombre = "Telas", RazonSocial = "N9C1 Telas SA", NumRegImpositivo = 2109 });
                ctx.AddObject("ProveedorSet", new Proveedor { Codigo = "N9C1-Q", Nombre = "Botones", NumRegImpositivo = 2110 });
                ctx.AddObject("TalleriaProductoSet", new TalleriaProducto { Nombre = "N9C1 Calzado" });
                ctx.SaveChanges();
            }
            CommonFacade facade = s.Abrir();

            // Search is by substring; only the non-deleted defect matches.
            Assert.Equal("N9C1 Mancha", facade.GetFallasByFilters("N9C1").Single().Falla);
            Assert.Equal("N9C1-IN", facade.GetTemporadasByFilters("N9C1").Single().Codigo);
            // Temporadas are also matched by name, ignoring case: "INVIERNO" finds the name
            // "Invierno"; other tests' temporadas may match too, hence the prefix filter.
            Assert.Equal("N9C1-IN", facade.GetTemporadasByFilters("invierno".ToUpper()).Single(x => x.Codigo.StartsWith("N9C1")).Codigo);
            // Suppliers are found by the second filter, which matches the business name "N9C1
            // Telas SA".
            Assert.Equal("N9C1-P", facade.GetProveedoresByFilters(null, "N9C1 Telas", null).Single().Codigo);
            // Code prefix and tax number 2110 together select only the second supplier.
            Assert.Equal("N9C1-Q", facade.GetProveedoresByFilters("N9C1", null, 2110).Single().Codigo);
            Assert.Equal("N9C1 Calzado", facade.GetTalleriasByFilters("N9C1").Single().Nombre);
        }

        [Fact]
        public void BorrarUnProveedorLoMarcaBorradoYLosErroresNombranAlProveedor()
        {
            Sesion s = BaseDeDatos.NuevaSesion("N9C2");
            long id;
            using (var ctx = BaseDeDatos.Contexto())
            {
                var proveedor = new Proveedor { Codigo = "N9C2-P", Nombre = "Hilos" };
                ctx.AddObject("ProveedorSet", proveedor);
                ctx.SaveChanges();
                id = proveedor.IDProveedor;
            }
            CommonFacade facade = s.Abrir();

            // Deleting marks the supplier as deleted instead of removing its row.
            facade.DeleteProveedor(new EntityID<Proveedor>(id));

            // Deleted suppliers no longer show up in the filtered search.
            Assert.Empty(facade.GetProveedoresByFilters("N9C2", null, null));
            using (var ctx = BaseDeDatos.Contexto())
                Assert.True(ctx.CreateObjectSet<Proveedor>("ProveedorSet").Single(x => x.IDProveedor == id).Borrado);
            // An unknown ID throws EntityNotFoundException naming Proveedor.
            Assert.Equal(typeof(Proveedor), Assert.Throws<EntityNotFoundException>(() => facade.DeleteProveedor(new EntityID<Proveedor>(-1))).EntityType);
        }

        [Fact]
        public void UnaAutorizacionSeGuardaConSuEntidadSeListaYSeAudita()
        {
            Sesion s = BaseDeDatos.NuevaSesion("N9A1");
            CommonFacade facade = s.Abrir();
            var autorizacion = new Autorizacion { Entidad = "Sucursal", EntityTemp = facade.Sucursal, IDUsuarioAutorizaAccion = s.Usuario, Fecha = new DateTime(2026, 3, 9, 18, 30, 0), TextoAutorizacion = "N9A1 descuento" };

            facade.SaveAutorizacion(autorizacion);
            // The same date as start and end still finds an authorization at 18:30, so the end
            // date covers its whole day.
            var pendientes = facade.GetAutorizaciones(new DateTime(2026, 3, 9), new DateTime(2026, 3, 9), s.Usuario, null, EstadoAuditoriaAutorizacion.NUNCA_FUE_AUDITADA);
            // Rejecting with a comment moves the authorization out of the never-audited state.
            facade.AuditarAutorizacion(new EntityID<Autorizacion>(pendientes.Single().ID), EstadoAuditoriaAutorizacion.RECHAZADA, "N9A1 sin motivo");

            // pendientes was read before the audit, so it still holds the saved entity ID.
            Assert.Equal(s.Sucursal, pendientes.Single().IDEntidad);
            // Filtering by RECHAZADA now finds it with the audit comment.
            var auditada = facade.GetAutorizaciones(null, null, s.Usuario, null, EstadoAuditoriaAutorizacion.RECHAZADA).Single();
            Assert.Equal("N9A1 sin motivo", auditada.ComentariosAuditoria);
            // A start date of March 10 excludes the authorization dated March 9.
            Assert.Empty(facade.GetAutorizaciones(new DateTime(2026, 3, 10), null, s.Usuario, null, null));
            // Auditing an unknown ID throws EntityNotFoundException.
            Assert.Throws<EntityNotFoundException>(() => facade.AuditarAutorizacion(new EntityID<Autorizacion>(-1), EstadoAuditoriaAutorizacion.APROBADA, null));
        }

        [Fact]
        public void LasImagenesSeBuscanPorCategoriaYNombreYSeLeenEnteraOMiniatura()
        {
            Sesion s = BaseDeDatos.NuevaSesion("N9I1");
            long id;
            using (var ctx = BaseDeDatos.Contexto())
            {
                // Dato4 holds the image category as the enum's text, which is what the category
                // filter matches.
                var logo = new Imagen { Nombre = "N9I1 logo", Dato4 = CategoriaImagen.Sucursal.ToString(), Img = new byte[] { 1, 2, 3 }, Thumbnail = new byte[] { 1 } };
                ctx.AddObject("ImagenSet", logo);
                ctx.AddObject("ImagenSet", new Imagen { Nombre = "N9I1 fondo", Dato4 = CategoriaImagen.Fondo.ToString(), Img = new byte[] { 9 }, Thumbnail = new byte[] { 9 } });
                ctx.SaveChanges();
                id = logo.IDImagen;
            }
            CommonFacade facade = s.Abrir();

            // The search by category and name excludes the Fondo image and returns selection data
            // carrying only the thumbnail.
            ImagenSelectionData encontrada = facade.GetImagenesByNombre(CategoriaImagen.Sucursal, "N9I1").Single();

            Assert.Equal(id, encontrada.ID);
            Assert.Equal(new byte[] { 1 }, encontrada.Thumbnail);
            // The full image and the thumbnail are read separately by ID.
            Assert.Equal(new byte[] { 1, 2, 3 }, facade.GetFullSizeImage(id));
            Assert.Equal(new byte[] { 1 }, facade.GetThumbnailImage(id));
            // An unknown image ID throws EntityNotFoundException.
            Assert.Throws<EntityNotFoundException>(() => facade.GetFullSizeImage(-1));
        }

        #endregion
            #region Importación, configuración contable, medios de pago, bancos y formularios

        /// <summary>
        /// Writes the given lines to a new temporary file and returns its path for ParseDataFile to
        /// read.
        /// </summary>
        private static string Archivo(params string[] lineas)
        {
            string archivo = Path.GetTempFileName();
            File.WriteAllLines(archivo, lineas);
            return archivo;
        }

        /// <summary>
        /// A vale format with five fields separated by semicolons; each line must hold exactly
        /// these five values in this order.
        /// </summary>
        private static DataImportFormat FormatoVales()
        {
            return new DataImportFormat { Name = "N9 Vales", DataImportType = DataImportType.ValesClientes, Fields = "DocIdentidad,SucursalCodigo,Monto,FechaVencimiento,Comentarios", FieldSeparator = ";" };
        }

        [Fact]
        public void UnArchivoDeValesSeLeeConElFormatoSaltandoLaCabeceraYLosComentarios()
        {
            Sesion s = BaseDeDatos.NuevaSesion("N9D1");
            // The file has a header, a "#" comment line, a blank line and two data lines; only the
            // data lines must become vales.
            string archivo = Archivo("Doc;Suc;Monto;Vence;Coment", "# un comentario", "41234567;N9D1-S;1500.50;31/12/2026;Regalo", "", "39876543;N9D1-S;20;1/2/2027;Canje");

            // The third argument true makes the parser skip the first line as a header.
            var vales = s.Abrir().ParseDataFile(archivo, FormatoVales(), true).Cast<ValeSelectionData>().ToList();

            Assert.Equal(new[] { "41234567", "39876543" }, vales.Select(x => x.ClienteDocumento));
            // The amount is parsed with a dot as the decimal separator: 1500.50.
            Assert.Equal(1500.50m, vales[0].MontoIVAInc);
            // Dates are day first: "31/12/2026" is December 31.
            Assert.Equal(new DateTime(2026, 12, 31), vales[0].Vencimiento);
            Assert.Equal("N9D1-S", vales[1].SucursalCodigo);
        }

        [Fact]
        public void UnArchivoDeOrdenesCompletasDaCadaOrdenConSusLineas()
        {
            var formato = new DataImportFormat { Name = "N9 Órdenes", DataImportType = DataImportType.OrdenCompleta, FieldSeparator = ";",
                Fields = "Referencia,Sucursal,FechaCreacion,NroOrdenProveedor,CantidadTotalEnviada,ProductoCodigo,CodigoInterno,Talle,Cantidad" };
            // Both lines share reference 7, so they are grouped into one order; the second line
            // leaves the barcode and size empty.
            string archivo = Archivo("7;N9D4-S;1/3/2027;OP-7;5;779001;N9D4-A;38;3", "7;N9D4-S;1/3/2027;OP-7;5;;N9D4-B;;2");

            // Without a header flag every line is data.
            OrdenSelectionData orden = (OrdenSelectionData)BaseDeDatos.NuevaSesion("N9D4").Abrir().ParseDataFile(archivo, formato).Single();

            Assert.Equal("OP-7", orden.NroOrdenProveedor);
            var lineas = orden.Lineas.Select(x => x.SKUEmpresa).ToList();
            // An empty barcode field becomes null rather than an empty string.
            Assert.Equal(new[] { "779001", null }, lineas.Select(x => x.CodigoBarra));
            Assert.Equal(new[] { "N9D4-A", "N9D4-B" }, lineas.Select(x => x.Codigo_Interno));
            Assert.Equal("38", lineas[0].Talle.Valor1);
            // An empty size field leaves Talle null.
            Assert.Null(lineas[1].Talle);
            // The Cantidad column fills each line's Stock: 3 and 2.
            Assert.Equal(new decimal?[] { 3, 2 }, lineas.Select(x => x.Stock));
        }

        [Fact]
        public void UnaLineaConOtrosCamposSeInformaConSuNumeroEnElArchivoContandoLaCabecera()
        {
            Sesion s = BaseDeDatos.NuevaSesion("N9D2");
            CommonFacade facade = s.Abrir();
            // The third physical line has only three of the five fields.
            string archivo = Archivo("Doc;Suc;Monto;Vence;Coment", "41234567;N9D2-S;10;31/12/2026;Bien", "39876543;N9D2-S;20");

            var ex = Assert.Throws<BusinessException>(() => facade.ParseDataFile(archivo, FormatoVales(), true));

            Assert.Equal("Error de Formato en línea 3. Se esperaban 5 campos y se encontraron 3", ex.Message);
            // A null format fails with a BusinessException wrapping an ArgumentNullException.
            Assert.IsType<ArgumentNullException>(Assert.Throws<BusinessException>(() => facade.ParseDataFile(archivo, null)).InnerException);
            // An empty Monto field produces an error whose message names the Monto field.
            Assert.Contains("Monto", Assert.Throws<BusinessException>(() => facade.ParseDataFile(Archivo("41234567;N9D2-S;;31/12/2026;Sin monto"), FormatoVales())).Message);
        }

        [Fact]
        public void UnFormatoDeImportacionSeGuarda()
        {
            Sesion s = BaseDeDatos.NuevaSesion("N9D3");
            DataImportFormat formato = FormatoVales();
            formato.Name = "N9D3";

            // Saving a new format stores it and resets its change tracker.
            s.Abrir().SaveDataImportFormat(formato);

            // The state Unchanged shows that the caller's object was accepted after the save.
            Assert.Equal(ObjectState.Unchanged, formato.ChangeTracker.State);
            using (var ctx = BaseDeDatos.Contexto())
                Assert.Equal(DataImportType.ValesClientes, ctx.CreateObjectSet<DataImportFormat>("DataImportFormatSet").Single(x => x.Name == "N9D3").DataImportType);
        }

        [Fact]
        public void LaConfiguracionContableSeGuardaEntera()
        {
            Sesion s = BaseDeDatos.NuevaSesion("N9K1");
            Sucursal sucursal;
            using (var ctx = BaseDeDatos.Contexto())
                sucursal = ctx.EmptySucursalSet.Single(x => x.IDSucursal == s.Sucursal);
            // Tracking starts before the rename so the branch is saved as a modified entity.
            sucursal.StartTracking();
            sucursal.Nombre = "N9K1 Centro";
            var empresa = new ConfiguracionContableEmpresa { IDEmpresa = s.Empresa, NombreAuxiliarSucursales = "N9K1 Sucursales" };
            var tarjeta = new ConfiguracionContableTarjetaCredito { IDEmpresa = s.Empresa, IDCuentaContable = 1101 };
            var gen = new ConfContableEmpresaGen { IDEmpresa = s.Empresa, IDCuentaContable = 2101 };

            // All nine collections are saved in one call; empty lists for the unused groups are
            // accepted.
            s.Abrir().SaveConfiguracionContable(empresa, new List<ConfiguracionContableUnidadGestion>(), new List<ImpuestoEmpresa> { new ImpuestoEmpresa { IDEmpresa = s.Empresa } },
                new List<ConfiguracionContableTarjetaCredito> { tarjeta }, new List<TipoMovimientoCajaEmpresa>(), new List<TipoMedioPagoEmpresa>(),
                new List<ConfiguracionContableVale>(), new List<ConfContableEmpresaGen> { gen }, new List<Sucursal> { sucursal });

            // Saved entities come back with their trackers set to Unchanged.
            Assert.Equal(ObjectState.Unchanged, tarjeta.ChangeTracker.State);
            Assert.Equal(ObjectState.Unchanged, sucursal.ChangeTracker.State);
            using (var ctx = BaseDeDatos.Contexto())
            {
                Assert.Single(ctx.CreateObjectSet<ConfiguracionContableEmpresa>("ConfiguracionContableEmpresaSet").Where(x => x.NombreAuxiliarSucursales == "N9K1 Sucursales"));
                Assert.Equal(1101, ctx.CreateObjectSet<ConfiguracionContableTarjetaCredito>("ConfiguracionContableTarjetaCreditoSet").Single(x => x.IDEmpresa == s.Empresa).IDCuentaContable);
                Assert.Equal(2101, ctx.CreateObjectSet<ConfContableEmpresaGen>("ConfContableEmpresaGenSet").Single(x => x.IDEmpresa == s.Empresa).IDCuentaContable);
                // The branch rename passed in the last list reaches the database.
                Assert.Equal("N9K1 Centro", ctx.EmptySucursalSet.Single(x => x.IDSucursal == s.Sucursal).Nombre);
            }
        }

        [Fact]
        public void LosMediosDePagoYMovimientosDeCajaDelSistemaSeHallanPorSuClaseYCodigo()
        {
            Sesion s = BaseDeDatos.NuevaSesion("N9M1");
            using (var ctx = BaseDeDatos.Contexto())
            {
                // One payment type is created for each MedioPago value, so each lookup below has a
                // match.
                foreach (MedioPago medio in Enum.GetValues(typeof(MedioPago)))
                    ctx.AddObject("TipoMedioPagoSet", new TipoMedioPago { Codigo = "N9M1-" + medio, Nombre = medio.ToString(), MedioPago = medio });
                // A deleted external type must not appear in the external list.
                ctx.AddObject("TipoMedioPagoSet", new TipoMedioPago { Codigo = "N9M1-Borrado", MedioPago = MedioPago.Externo, Borrado = true });
                // The compensation movement types use the codes defined as constants on
                // FacturacionCommonMgr.
                ctx.AddObject("TipoMovimientoCajaSet", new TipoMovimientoCaja { Codigo = FacturacionCommonMgr.CodigoCompensacionMedioPago, Nombre = "N9M1", InternoSistema = true });
                ctx.AddObject("TipoMovimientoCajaSet", new TipoMovimientoCaja { Codigo = FacturacionCommonMgr.CodigoCompensacionMoneda, Nombre = "N9M1", InternoSistema = true });
                ctx.SaveChanges();
            }
            CommonFacade facade = s.Abrir();

            // Each getter looks the payment type up by its MedioPago class; rows from other tests
            // may also match, so only the class is checked.
            Assert.Equal(MedioPago.Efectivo, facade.GetTipoMedioPagoEfectivo().MedioPago);
            Assert.Equal(MedioPago.Cheque, facade.GetTipoMedioPagoCheque().MedioPago);
            Assert.Equal(MedioPago.TarjetaCredito, facade.GetTipoMedioPagoTarjetaCredito().MedioPago);
            Assert.Equal(MedioPago.TarjetaFidelizacion, facade.GetTipoMedioPagoTarjetaFidelizacion().MedioPago);
            Assert.Equal(MedioPago.Vale, facade.GetTipoMedioPagoVale().MedioPago);
            // Only the non-deleted external type with this test's prefix is listed.
            Assert.Equal(new[] { "N9M1-Externo" }, facade.GetTiposMediosPagoExternos().Select(x => x.Codigo).Where(x => x.StartsWith("N9M1")));
            Assert.Equal(FacturacionCommonMgr.CodigoCompensacionMedioPago, facade.GetTipoMovimientoCajaCompensasionMedioPago().Codigo);
            Assert.Equal(FacturacionCommonMgr.CodigoCompensacionMoneda, facade.GetTipoMovimientoCajaCompensasionMoneda().Codigo);
        }

        [Fact]
        public void LosBancosSeGuardanSeListanYSeBorranDelTodo()
        {
            Sesion s = BaseDeDatos.NuevaSesion("N9B1");
            CommonFacade facade = s.Abrir();
            var banco = new Banco { Codigo = "N9B1", Nombre = "N9B1 Banco" };
            facade.SaveBanco(banco);
            facade.SaveBanco(new Banco { Codigo = "N9B1-X", Nombre = "N9B1 Cerrado", Borrado = true });

            // By default deleted banks are left out.
            Assert.Equal(new[] { "N9B1" }, facade.GetBancos().Where(x => x.Codigo.StartsWith("N9B1")).Select(x => x.Codigo));
            // Passing true includes deleted banks: both of this test's banks.
            Assert.Equal(2, facade.GetBancos(true).Count(x => x.Codigo.StartsWith("N9B1")));

            // This delete removes the row, unlike the supplier delete that only sets a flag.
            facade.DeleteBanco(new EntityID<Banco>(banco.IDBanco));

            // After the delete only the bank that was already marked deleted is left.
            Assert.Equal(new[] { "N9B1-X" }, facade.GetBancos(true).Where(x => x.Codigo.StartsWith("N9B1")).Select(x => x.Codigo));
            // Deleting the same ID again finds nothing and throws EntityNotFoundException naming
            // Banco.
            Assert.Equal(typeof(Banco), Assert.Throws<EntityNotFoundException>(() => facade.DeleteBanco(new EntityID<Banco>(banco.IDBanco))).EntityType);
        }

        [Fact]
        public void ElControlDeFormulariosFiltraPorSucursalFormularioFechasSerieYNumeros()
        {
            Sesion s = BaseDeDatos.NuevaSesion("N9F1");
            using (var ctx = BaseDeDatos.Contexto())
            {
                // Builds a control row for this branch and form 7 with the given ID, record kind,
                // series, number and print date.
                Func<long, TipoRegistroControl, string, long, DateTime, VWControlFormularios> fila = (id, tipo, serie, numero, fecha) =>
                    new VWControlFormularios { IDDocFormularioOAnulacion = id, TipoRegistro = tipo, IDSucursal = s.Sucursal, IDFormulario = 7, SeriePreImpresa = serie, NumeroPreImpreso = numero, FechaImpresion = fecha };
                // A12 printed May 2 at 10:00: inside the range because the end date covers the
                // whole day.
                ctx.AddObject("VWControlFormulariosSet", fila(9100001, TipoRegistroControl.Normal, "A", 12, new DateTime(2026, 5, 2, 10, 0, 0)));
                // A11 is a voiding printed late on May 1: inside the range.
                ctx.AddObject("VWControlFormulariosSet", fila(9100002, TipoRegistroControl.Anulacion, "A", 11, new DateTime(2026, 5, 1, 23, 0, 0)));
                // Number 30 is above the 10 to 20 number range.
                ctx.AddObject("VWControlFormulariosSet", fila(9100003, TipoRegistroControl.Normal, "A", 30, new DateTime(2026, 5, 1)));
                // Series B does not match the requested series A.
                ctx.AddObject("VWControlFormulariosSet", fila(9100004, TipoRegistroControl.Normal, "B", 11, new DateTime(2026, 5, 1)));
                // Printed May 3, after the end date.
                ctx.AddObject("VWControlFormulariosSet", fila(9100005, TipoRegistroControl.Normal, "A", 13, new DateTime(2026, 5, 3)));
                ctx.SaveChanges();
            }

            // Filters by branch, form 7, May 1 to May 2, series A and numbers 10 to 20.
            var filas = s.Abrir().GetControlFormularios(new EntityID<Sucursal>(s.Sucursal), new EntityID<FormularioNumerador>(7), new DateTime(2026, 5, 1), new DateTime(2026, 5, 2), "A", 10, 20);

            // Only 11 and 12 remain, in that order, which here matches both number and date order.
            Assert.Equal(new long[] { 11, 12 }, filas.Select(x => x.NumeroPreImpreso));
            // The voiding keeps its record kind, so filas[0] is the Anulacion row.
            Assert.Equal(TipoRegistroControl.Anulacion, filas[0].TipoRegistro);
        }

        #endregion
            #region Renumeración de formularios y órdenes

        [Fact]
        public void RenumerarCambiaLosFormulariosLosDocumentosManualesYLasAnulacionesYBorraLasQuitadas()
        {
            Sesion s = BaseDeDatos.NuevaSesion("N9R1");
            DocumentoFormulario manual, fiscal, sinModo;
            AnulacionFormulario anulada, quitada;
            using (var ctx = BaseDeDatos.Contexto())
            {
                // tModo 1 marks a manual type and 0 a fiscal one; the third type leaves tModo
                // unset.
                var tipoManual = new TipoDocumento { Nombre = "N9R1 Manual", tModo = 1 };
                var tipoFiscal = new TipoDocumento { Nombre = "N9R1 Fiscal", tModo = 0 };
                var tipoSinModo = new TipoDocumento { Nombre = "N9R1 Sin modo" };
                manual = new DocumentoFormulario { SeriePreImp = "A", NumeroPreImp = 10, Documento = new Documento { TipoDocumento = tipoManual, SerieInterna = "M", NumeroInterno = 1 } };
                fiscal = new DocumentoFormulario { SeriePreImp = "A", NumeroPreImp = 11, Documento = new Documento { TipoDocumento = tipoFiscal, SerieInterna = "F", NumeroInterno = 2 } };
                sinModo = new DocumentoFormulario { SeriePreImp = "A", NumeroPreImp = 14, Documento = new Documento { TipoDocumento = tipoSinModo, SerieInterna = "S", NumeroInterno = 3 } };
                // This voiding will be moved to a new time by the renumbering.
                anulada = new AnulacionFormulario { FechaHora = new DateTime(2026, 5, 1), SeriePreImpOriginal = "A", NumeroPreImpOriginal = 12 };
                // This voiding will be removed by passing it in the second list.
                quitada = new AnulacionFormulario { FechaHora = new DateTime(2026, 5, 1), SeriePreImpOriginal = "A", NumeroPreImpOriginal = 13 };
                ctx.AddObject("DocumentoFormularioSet", manual);
                ctx.AddObject("DocumentoFormularioSet", fiscal);
                ctx.AddObject("DocumentoFormularioSet", sinModo);
                ctx.AddObject("AnulacionFormularioSet", anulada);
                ctx.AddObject("AnulacionFormularioSet", quitada);
                ctx.SaveChanges();
            }
            // Each Normal row points at a document form and carries its new series and number; the
            // Anulacion row carries only a new time.
            var forms = new List<VWControlFormularios>
            {
                new VWControlFormularios { TipoRegistro = TipoRegistroControl.Normal, IDDocFormularioOAnulacion = manual.IDDocumentoFormulario, SeriePreImpresa = "B", NumeroPreImpreso = 20 },
                new VWControlFormularios { TipoRegistro = TipoRegistroControl.Normal, IDDocFormularioOAnulacion = fiscal.IDDocumentoFormulario, SeriePreImpresa = "B", NumeroPreImpreso = 21 },
                new VWControlFormularios { TipoRegistro = TipoRegistroControl.Normal, IDDocFormularioOAnulacion = sinModo.IDDocumentoFormulario, SeriePreImpresa = "B", NumeroPreImpreso = 22 },
                new VWControlFormularios { TipoRegistro = TipoRegistroControl.Anulacion, IDDocFormularioOAnulacion = anulada.IDAnulacionFormulario, FechaImpresion = new DateTime(2026, 5, 2, 9, 30, 0) }
            };
            // Rows in this list are deleted, here the voiding quitada.
            var quitadas = new List<VWControlFormularios> { new VWControlFormularios { TipoRegistro = TipoRegistroControl.Anulacion, IDDocFormularioOAnulacion = quitada.IDAnulacionFormulario } };

            // En dos llamadas: en el sustituto, leer dentro de la transacción una tabla ya escrita en ella espera sin fin.
            CommonFacade facade = s.Abrir();
            facade.RenumararFormularios(forms, new List<VWControlFormularios>());
            facade.RenumararFormularios(new List<VWControlFormularios>(), quitadas);

            using (var ctx = BaseDeDatos.Contexto())
            {
                var m = ctx.EmptyDocumentoFormularioSet.Include(x => x.Documento).Single(x => x.IDDocumentoFormulario == manual.IDDocumentoFormulario);
                var f = ctx.EmptyDocumentoFormularioSet.Include(x => x.Documento).Single(x => x.IDDocumentoFormulario == fiscal.IDDocumentoFormulario);
                // The manual form takes B-20 and its Renumerando flag ends false.
                Assert.Equal(new object[] { "B", 20L, false }, new object[] { m.SeriePreImp, m.NumeroPreImp, m.Renumerando });
                // For a manual type the document's internal number follows the form to B-20, with
                // Renumerando false and Dato4 null.
                Assert.Equal(new object[] { "B", 20L, false, null }, new object[] { m.Documento.SerieInterna, m.Documento.NumeroInterno, m.Documento.Renumerando, m.Documento.Dato4 });
                // The fiscal form gets its new number too.
                Assert.Equal(new object[] { "B", 21L }, new object[] { f.SeriePreImp, f.NumeroPreImp });
                // The fiscal document keeps its internal number F-2.
                Assert.Equal(new object[] { "F", 2L }, new object[] { f.Documento.SerieInterna, f.Documento.NumeroInterno });
                // Sin modo, "tModo != 0" no es verdadero en SQL Server: el documento no se renumera.
                var sm = ctx.EmptyDocumentoFormularioSet.Include(x => x.Documento).Single(x => x.IDDocumentoFormulario == sinModo.IDDocumentoFormulario);
                Assert.Equal(new object[] { "B", 22L, "S", 3L }, new object[] { sm.SeriePreImp, sm.NumeroPreImp, sm.Documento.SerieInterna, sm.Documento.NumeroInterno });
                // The voiding's FechaHora takes the FechaImpresion given in its row.
                Assert.Equal(new DateTime(2026, 5, 2, 9, 30, 0), ctx.EmptyAnulacionFormularioSet.Single(x => x.IDAnulacionFormulario == anulada.IDAnulacionFormulario).FechaHora);
                // The voiding passed as removed no longer exists.
                Assert.False(ctx.EmptyAnulacionFormularioSet.Any(x => x.IDAnulacionFormulario == quitada.IDAnulacionFormulario));
            }
        }

        [Fact]
        public void LasOrdenesYSusEntregasParcialesSeListanPorTipoProveedorYEstado()
        {
            Sesion s = BaseDeDatos.NuevaSesion("N9O1");
            long idProveedor, idAbierta;
            using (var ctx = BaseDeDatos.Contexto())
            {
                var proveedor = new Proveedor { Codigo = "N9O1-P", Nombre = "N9O1 Telas" };
                // The open order is received at the session's branch and has two partial
                // deliveries, one received and one not.
                var abierta = new Orden { tTipoOrden = (int)TipoOrden.Compra, Fecha = new DateTime(2026, 4, 1), NroOrdenProveedor = "N9O1-1", Proveedor = proveedor, IDSucursalRecepcion = s.Sucursal };
                abierta.EntregasParciales.Add(new OrdenEntregaParcial { FechaEstimadaEntrega = new DateTime(2026, 4, 10), Comentarios = "recibida", FechaRecepcionReal = new DateTime(2026, 4, 11) });
                abierta.EntregasParciales.Add(new OrdenEntregaParcial { FechaEstimadaEntrega = new DateTime(2026, 4, 20), Comentarios = "pendiente" });
                ctx.AddObject("OrdenSet", abierta);
                // The second order of the same supplier is marked finalized.
                ctx.AddObject("OrdenSet", new Orden { tTipoOrden = (int)TipoOrden.Compra, Fecha = new DateTime(2026, 3, 1), NroOrdenProveedor = "N9O1-2", Proveedor = proveedor, Finalizada = true });
                ctx.SaveChanges();
                idProveedor = proveedor.IDProveedor;
                idAbierta = abierta.IDOrden;
            }
            CommonFacade facade = s.Abrir();
            var delProveedor = new EntityID<Proveedor>(idProveedor);

            // With the third argument true only unfinished orders come back: the open one.
            var abiertas = facade.GetOrdenesByFilter(null, TipoOrden.Compra, true, delProveedor);
            // All partial deliveries of the supplier's purchase orders estimated from April 1 on.
            var entregas = facade.GetOrdenEntregasParcialesByFilter(TipoOrden.Compra, false, delProveedor, null, null, new DateTime(2026, 4, 1), null);

            // The returned row shows the supplier's name and the reception branch's code.
            Assert.Equal(new object[] { idAbierta, "N9O1 Telas", "N9O1-S" }, new object[] { abiertas.Single().ID, abiertas.Single().Proveedor, abiertas.Single().Sucursal });
            // With the flag false the finalized order is listed too, for 2 in all.
            Assert.Equal(2, facade.GetOrdenesByFilter(null, null, false, delProveedor).Count);
            // Looking up by order ID alone finds that order.
            Assert.Equal("N9O1-1", facade.GetOrdenesByFilter(new EntityID<Orden>(idAbierta), null).Single().NroOrdenProveedor);
            // Both deliveries are returned, ordered by estimated date: April 10 before April 20.
            Assert.Equal(new[] { "recibida", "pendiente" }, entregas.Select(x => x.Comentarios));
            // With the second flag true only the delivery without a reception date remains.
            Assert.Equal("pendiente", facade.GetOrdenEntregasParcialesByFilter(TipoOrden.Compra, true, delProveedor, null, null, null, null).Single().Comentarios);
            // Filtering by the Cliente order type excludes these purchase orders.
            Assert.Empty(facade.GetOrdenEntregasParcialesByFilter(TipoOrden.Cliente, false, delProveedor, null, null, null, null));
        }

        #endregion
        #region Notificaciones

        [Fact]
        public void UnMensajeAlAreaSeTomaSeCierraSeReabreYSeReasignaDesdeLaBandeja()
        {
            Sesion s = BaseDeDatos.NuevaSesion("N9N1");
            CommonFacade facade = s.Abrir();
            // The session employee belongs to exactly one area, which becomes the message's
            // recipient.
            long area = facade.CallerUser.Empleado.Areas.Single().IDArea;
            // Sends a message to that area from this empresa and branch; the null arguments leave
            // the other recipient kinds unset.
            facade.CreateNotificacionMensaje(TipoDestinatarioMensaje.Area, "N9N1", "Revisar stock", s.Empresa, s.Sucursal, null, null, area, null);

            // The message is in the inbox under the Area filter for today.
            long id = facade.GetNotificacionesInbox(NotificationFilterType.Area, DateTime.Today, DateTime.Today, false).Single().ID;
            Assert.Equal(1, facade.CountNewNotifications());
            // A message for the area does not appear under the Sucursal filter.
            Assert.Empty(facade.GetNotificacionesInbox(NotificationFilterType.Sucursal, null, null, false));

            // Taking the message makes it no longer new for the counter.
            facade.TomarNotificacion(id);
            Assert.Equal(0, facade.CountNewNotifications());
            // Closing returns the notification with state Cerrada.
            Assert.Equal(EstadoNotificacion.Cerrada, facade.CerrarNotificacion(id, "hecho").Estado);
            // Closed notifications are hidden unless the last flag is true.
            Assert.Empty(facade.GetNotificacionesInbox(NotificationFilterType.Todas, null, null, false));
            Assert.Single(facade.GetNotificacionesInbox(NotificationFilterType.Todas, null, null, true));
            // Reopening puts it back to EnProceso.
            Assert.Equal(EstadoNotificacion.EnProceso, facade.ReabrirNotificacion(id, "falta").Estado);
            // Changing the assigned user to null returns it to Nueva.
            Assert.Equal(EstadoNotificacion.Nueva, facade.NotificationUsuarioAsignadoChanged(id, null, "a otro").Estado);

            // The sender also sees it in the outbox under the Area filter.
            Assert.Equal(id, facade.GetNotificacionesOutbox(NotificationFilterType.Area, null, null).Single().ID);
            Assert.Equal(id, facade.GetLastNNotificaciones(1).Single().ID);
            using (var ctx = BaseDeDatos.Contexto())
                Assert.Equal(4, ctx.CreateObjectSet<NotificacionAccion>("NotificacionAccionSet").Count(x => x.IDNotificacion == id));
            // Taking an unknown ID throws EntityNotFoundException naming Notificacion.
            Assert.Equal(typeof(Notificacion), Assert.Throws<EntityNotFoundException>(() => facade.TomarNotificacion(-1)).EntityType);
        }

        #endregion
    }
}
