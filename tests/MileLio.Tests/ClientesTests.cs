using System;
using System.Linq;
using MileLio.Common.BL;
using MileLio.Commons.Exceptions;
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
            Sesion s = BaseDeDatos.NuevaSesion("C11-P1");
            long id = NuevoClienteRetail("C11-P1").Fidelizaciones.Single().IDFidelizacionCliente;

            s.Abrir().UpdatePuntosTarjetaFid(new EntityID<FidelizacionCliente>(id), 250m);

            using (var ctx = BaseDeDatos.Contexto())
                Assert.Equal(250m, ctx.FidelizacionClienteSet.Single(x => x.IDFidelizacionCliente == id).Puntos);
        }

        [Fact]
        public void UnaFidelizacionQueNoExisteSeInformaComoFidelizacionYSinIDEsUnError()
        {
            CommonFacade facade = BaseDeDatos.NuevaSesion("C11-P2").Abrir();
            var ex = Assert.Throws<EntityNotFoundException>(() => facade.UpdatePuntosTarjetaFid(new EntityID<FidelizacionCliente>(-1), 1m));
            Assert.Equal(typeof(FidelizacionCliente), ex.EntityType);
            Assert.IsType<ArgumentNullException>(Assert.Throws<BusinessException>(() => facade.UpdatePuntosTarjetaFid(null, 1m)).InnerException);
        }

        [Fact]
        public void ListaLosFormatosDeImportacionDeUnTipoPorNombre()
        {
            CommonFacade facade = BaseDeDatos.NuevaSesion("C11-I1").Abrir();
            using (var ctx = BaseDeDatos.Contexto())
            {
                ctx.AddObject("DataImportFormatSet", new DataImportFormat { Name = "C11-I1 vales B", tType = (int)DataImportType.ValesClientes, FieldSeparator = ";" });
                ctx.AddObject("DataImportFormatSet", new DataImportFormat { Name = "C11-I1 vales A", tType = (int)DataImportType.ValesClientes, FieldSeparator = ";" });
                ctx.AddObject("DataImportFormatSet", new DataImportFormat { Name = "C11-I1 orden", tType = (int)DataImportType.OrdenCompleta, FieldSeparator = ";" });
                ctx.SaveChanges();
            }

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
                var vendedor = new VendedorMayorista();
                ctx.AddObject("ListaPrecioSet", lista);
                ctx.AddObject("VendedorMayoristaSet", vendedor);
                ctx.SaveChanges();
                idLista = lista.IDListaPrecio;
                idVendedor = vendedor.IDVendedorMayorista;
            }
            var datos = new DatosEmpresa { Contacto = new DatosEmpresaContacto { Nombre = "Eva", Apellido = "C11-M1" } };
            datos.Direcciones.Add(new DatosEmpresaDireccion { NombreSucursal = "Central", Direccion = new Direccion { Calle = "Rambla", Numero = "11" } });
            var cliente = new ClienteMayorista { Nombre = "C11-M1 SA", Codigo = "C11-M1", IDEmpresa = s.Empresa, IDListaPrecio = idLista, IDVendedor = idVendedor, DatosEmpresa = datos };

            facade.SaveClienteMayorista(cliente);

            Assert.Equal(ObjectState.Unchanged, cliente.ChangeTracker.State);
            var leido = facade.GetClienteMayoristaByID(cliente.IDCliente);
            Assert.Equal(s.Sucursal, leido.IDSucursalCreacion);
            Assert.Equal("C11-M1", leido.Empresa.Codigo);
            Assert.Equal("Eva", leido.DatosEmpresa.Contacto.Nombre);
            Assert.Equal("Rambla", leido.DatosEmpresa.Direcciones.Single().Direccion.Calle);
            Assert.Equal("C11-M1 lista", leido.ListaPrecios.Nombre);
            Assert.Equal(idVendedor, leido.Vendedor.IDVendedorMayorista);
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
            leido.StartTracking();
            leido.Nombre = "C11-M4 SRL";
            facade.SaveClienteMayorista(leido);

            using (var ctx = BaseDeDatos.Contexto())
            {
                var guardados = ctx.CreateObjectSet<Cliente>("ClienteSet").OfType<ClienteMayorista>().Where(x => x.Codigo == "C11-M4").ToList();
                Assert.Equal("C11-M4 SRL", guardados.Single().Nombre);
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

            s.Abrir().SaveClienteMayorista(conSucursal);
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

            facade.DeleteClienteMayorista(new EntityID<Cliente>(cliente.IDCliente));

            using (var ctx = BaseDeDatos.Contexto())
                Assert.True(ctx.CreateObjectSet<Cliente>("ClienteSet").Single(x => x.IDCliente == cliente.IDCliente).Borrado);
            var ex = Assert.Throws<EntityNotFoundException>(() => facade.DeleteClienteMayorista(new EntityID<Cliente>(cliente.IDCliente)));
            Assert.Equal(typeof(ClienteMayorista), ex.EntityType);
        }

        [Fact]
        public void LeeUnClienteRetailConSusFidelizacionesYTarjetas()
        {
            CommonFacade facade = BaseDeDatos.NuevaSesion("C11-R1").Abrir();
            long id = NuevoClienteRetail("C11-R1").IDCliente;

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
                categoria = new CategoriaClienteRetail { Nombre = "C11-D1", Descuento = 5, ListaPrecio = new ListaPrecio { Nombre = "C11-D1 general" } };
                categoria.Sucursales.Add(new CategoriaClienteRetailSucursal { IDSucursal = s.Sucursal, Descuento = 12, ListaPrecio = new ListaPrecio { Nombre = "C11-D1 sucursal" } });
                ctx.AddObject("CategoriaClienteRetailSet", categoria);
                ctx.SaveChanges();
            }
            CommonFacade facade = s.Abrir();

            Assert.Equal(12, facade.GetDescuentoCategoriaCliente(categoria));
            Assert.Equal(5, facade.GetDescuentoCategoriaCliente(categoria, new EntityID<Sucursal>(otra.Sucursal)));
            Assert.Equal(0, facade.GetDescuentoCategoriaCliente(null));
            Assert.Equal("C11-D1 sucursal", facade.GetListaPreciosCategoriaCliente(categoria, null).Nombre);
            Assert.Equal("C11-D1 general", facade.GetListaPreciosCategoriaCliente(categoria, null, new EntityID<Sucursal>(otra.Sucursal)).Nombre);
            Assert.Null(facade.GetListaPreciosCategoriaCliente(new CategoriaClienteRetail { Nombre = "sin lista" }, null));
        }

        [Fact]
        public void ListaLosSistemasExternosYLasCuentasDeUnCliente()
        {
            CommonFacade facade = BaseDeDatos.NuevaSesion("C11-E1").Abrir();
            long idCliente = NuevoClienteRetail("C11-E1").IDCliente;
            using (var ctx = BaseDeDatos.Contexto())
            {
                var sistema = new SistemaExterno { Nombre = "C11-E1", Implementacion = "FACEBOOK", ConexionDatos = "USR_TK=x,PAGE_ID=1" };
                ctx.AddObject("CuentaClienteSet", new CuentaCliente { IDCliente = idCliente, SistemaExterno = sistema, IdentificadorExterno = "C11-E1-fb" });
                ctx.SaveChanges();
            }

            Assert.Contains(facade.GetSistemasExternos(), x => x.Nombre == "C11-E1");
            var cuenta = facade.GetSistemasExternosCliente(new EntityID<ClienteFinalRetail>(idCliente)).Single();
            Assert.Equal("C11-E1-fb", cuenta.IdentificadorExterno);
            Assert.Equal("FACEBOOK", cuenta.SistemaExterno.Implementacion);
        }

        /// <summary>
        /// Un cliente final con documento, dirección, categoría y una fidelización con su tarjeta.
        /// </summary>
        private static ClienteFinalRetail NuevoClienteRetail(string codigo)
        {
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
