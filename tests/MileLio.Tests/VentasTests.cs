using System;
using System.Collections.Generic;
using System.Linq;
using MileLio.Common.BL;
using MileLio.Common.BL.Utils;
using MileLio.Commons.Exceptions;
using MileLio.Entities;
using Xunit;

namespace MileLio.Tests
{
    public class VentasTests
    {
        [Fact]
        public void ElPedidoParaEditarVieneConSusSucursalesLineasYClienteMayorista()
        {
            Sesion s = BaseDeDatos.NuevaSesion("V6P1");
            long idPedido = NuevoPedido(s, "V6P1");
            CommonFacade facade = s.Abrir();

            using (var qHelper = new QueryHelper())
            {
                Pedido pedido = facade.GetPedidoForEdit(new EntityID<Pedido>(idPedido), qHelper);
                Assert.Equal("V6P1-S", pedido.SucursalOrigen.Codigo);
                Assert.Equal("V6P1-S", pedido.Sucursal.Codigo);
                Assert.Equal("V6P1-D", pedido.DepositoOrigen.Codigo);
                Assert.Equal("V6P1-T", pedido.Temporada.Codigo);
                Assert.Equal("V6P1-DEV", pedido.DocumentoDevuelto.TipoDocumento.Nombre);
                Assert.Equal("Calle V6P1", pedido.Direccion.Calle);
                PedidoSKU linea = pedido.SKUs.Single();
                Assert.Equal("V6P1-CB", linea.SKUEmpresa.CodigosBarras.Single().CodigoBarras);
                Assert.Equal("V6P1-Rojo", linea.SKUEmpresa.SKU.Valores.Single().Codigo);
                Assert.Equal("V6P1-Rojo", linea.SKUEmpresa.SKU.Producto.ValoresCategoria.Single().Codigo);
                Assert.Single(linea.SKUEmpresa.SKU.Producto.ProductosEmpresa);
                Assert.Equal("V6P1-T", linea.SKUEmpresa.SKU.Producto.Temporada.Codigo);
                Assert.Equal(pedido.Remitos.Single(), linea.RemitoLineasAbastecidas.Single().Remito);
                var mayorista = Assert.IsType<ClienteMayorista>(pedido.Cliente);
                Assert.Equal("Sucursal norte", mayorista.DatosEmpresa.Direcciones.Single().NombreSucursal);
                Assert.Equal("Calle V6P1", mayorista.DatosEmpresa.Direcciones.Single().Direccion.Calle);
            }
        }

        [Fact]
        public void SinPedidoDevuelveNullYSinQueryHelperEsUnErrorDeProgramacion()
        {
            CommonFacade facade = BaseDeDatos.NuevaSesion("V6P2").Abrir();
            using (var qHelper = new QueryHelper())
                Assert.Null(facade.GetPedidoForEdit(new EntityID<Pedido>(-1), qHelper));
            Assert.Throws<ErrorDeProgramacionException>(() => facade.GetPedidoForEdit(new EntityID<Pedido>(-1), null));
        }

        [Fact]
        public void LasCantidadesANoEnviarSeGuardanPorLineaYUnaLineaQueNoExisteNoGuardaNada()
        {
            Sesion s = BaseDeDatos.NuevaSesion("V6P3");
            long idPedido = NuevoPedido(s, "V6P3");
            CommonFacade facade = s.Abrir();
            long idLinea;
            using (var ctx = BaseDeDatos.Contexto())
                idLinea = ctx.EmptyPedidoSKUSet.Single(x => x.IDPedido == idPedido).IDPedidoProducto;

            facade.ActualizarCantidadesANoEnviarEnPedidos(new Dictionary<long, double> { { idLinea, 2 } });
            Assert.Equal(2, CantidadNoAbastecer(idLinea));

            var ex = Assert.Throws<EntityNotFoundException>(() => facade.ActualizarCantidadesANoEnviarEnPedidos(new Dictionary<long, double> { { idLinea, 4 }, { -1, 1 } }));
            Assert.Equal(typeof(PedidoSKU), ex.EntityType);
            Assert.Equal(2, CantidadNoAbastecer(idLinea));
        }

        [Fact]
        public void UnClienteFinalNuevoTomaLaSucursalDeLaSesionYSeVuelveAGuardarComoCambio()
        {
            Sesion s = BaseDeDatos.NuevaSesion("V6C1");
            CommonFacade facade = s.Abrir();
            var cliente = new ClienteFinalRetail { Nombre = "Eva", Apellido = "V6C1", DocumentoIdentidad = "V6C1-1" };
            facade.SaveClienteFinalRetail(cliente);
            Assert.Equal(s.Sucursal, cliente.IDSucursalCreacion);

            cliente.Telefono1 = "V6C1-099";
            facade.SaveClienteFinalRetail(cliente);
            var hallados = facade.GetClientesRetailByFilters(null, "V6C1-1", null, null, null);
            Assert.Equal("V6C1-099", hallados.Single().Telefono);

            var otro = new ClienteFinalRetail { Nombre = "Leo", Apellido = "V6C1", IDSucursalCreacion = -5 };
            facade.SaveClienteFinalRetail(otro);
            Assert.Equal(-5, otro.IDSucursalCreacion);
        }

        [Fact]
        public void LaBusquedaDeMayoristasFiltraPorNombreRUTExactoOParecidoYDejaFueraLosSuspendidos()
        {
            Sesion s = BaseDeDatos.NuevaSesion("V6C2");
            using (var ctx = BaseDeDatos.Contexto())
            {
                ctx.AddObject("ClienteSet", new ClienteMayorista { Codigo = "V6C2-A", Nombre = "Almacén V6C2", NumeroRegistroImpositivo = "V6C2-210001" });
                ctx.AddObject("ClienteSet", new ClienteMayorista { Codigo = "V6C2-B", Nombre = "Bazar V6C2", NumeroRegistroImpositivo = "V6C2-2100", Suspendido = true });
                ctx.SaveChanges();
            }
            CommonFacade facade = s.Abrir();

            Assert.Equal(new[] { "V6C2-A" }, facade.GetClientesMayoristasByFilters(null, "V6C2", null, null).Select(x => x.Codigo));
            Assert.Equal(new[] { "V6C2-A", "V6C2-B" }, facade.GetClientesMayoristasByFilters(null, "V6C2", null, null, true, true).Select(x => x.Codigo));
            Assert.Equal(2, facade.GetClientesMayoristasByFilters(null, null, null, "V6C2-2100", true, true).Count);
            Assert.Equal("V6C2-B", facade.GetClientesMayoristasByFilters(null, null, null, "V6C2-2100", false, true).Single().Codigo);
            Assert.Empty(facade.GetClientesMayoristasByFilters(null, null, null, "V6C2-2100", false, false));
        }

        [Fact]
        public void LaBusquedaDeClientesFinalesPorNombreTarjetaYRUTRespetaCadaIndicador()
        {
            Sesion s = BaseDeDatos.NuevaSesion("V6C3");
            long idAna;
            using (var ctx = BaseDeDatos.Contexto())
            {
                var ana = new ClienteFinalRetail { Nombre = "Ana", Apellido = "Pérez V6C3", NumeroRegistroImpositivo = "V6C3-2100" };
                ana.Fidelizaciones.Add(new FidelizacionCliente { Numero = "6300001", Puntos = 10 });
                ana.Fidelizaciones.Add(new FidelizacionCliente { Numero = "6300009", Puntos = 3, Borrado = true });
                ctx.AddObject("ClienteSet", ana);
                ctx.AddObject("ClienteSet", new ClienteFinalRetail { Nombre = "Juan", Apellido = "Gómez V6C3", NumeroRegistroImpositivo = "V6C3-210001", Suspendido = true });
                ctx.SaveChanges();
                idAna = ana.IDCliente;
            }
            CommonFacade facade = s.Abrir();

            Assert.Equal(idAna, facade.GetClientesRetailByFilters("Ana Pérez", null, null, null, null).Single().ID);
            Assert.Equal(idAna, facade.GetClientesRetailByFilters(null, null, null, null, null, tarjetaFidelizacion: 6300001).Single().ID);
            Assert.Empty(facade.GetClientesRetailByFilters(null, null, null, null, null, tarjetaFidelizacion: 6300009));
            Assert.Single(facade.GetClientesRetailByFilters(null, null, null, "V6C3-2100", null));
            Assert.Equal(2, facade.GetClientesRetailByFilters(null, null, null, "V6C3-2100", null, true, true).Count);
            Assert.Equal("Juan", facade.GetClientesRetailByFilters(null, null, null, "V6C3-210001", null, false, true).Single().Nombre);
            Assert.Empty(facade.GetClientesRetailByFilters(null, null, null, "V6C3-210001", null, false, false));

            Assert.Equal("6300001", facade.GetFidelizacionesCliente(new EntityID<Cliente>(idAna)).Single().Numero);
            Assert.Empty(facade.GetFidelizacionesCliente(new EntityID<Cliente>(-1)));
        }

        [Fact]
        public void BorrarUnClienteLoSacaDeLasBusquedasYCambiarSuMailLoGuarda()
        {
            Sesion s = BaseDeDatos.NuevaSesion("V6C4");
            CommonFacade facade = s.Abrir();
            var cliente = new ClienteFinalRetail { Nombre = "Sol", Apellido = "V6C4", DocumentoIdentidad = "V6C4-1" };
            facade.SaveClienteFinalRetail(cliente);
            var id = new EntityID<Cliente>(cliente.IDCliente);

            facade.UpdateMailCliente(id, "sol@v6c4.uy");
            Assert.Equal("sol@v6c4.uy", facade.GetClientesRetailByFilters(null, "V6C4-1", null, null, null).Single().Email);
            Assert.Equal("V6C4-1", ((ClienteRetail)facade.GetObjectByID<Cliente>(id.ID)).DocumentoIdentidad);

            facade.DeleteCliente(id);
            Assert.Empty(facade.GetClientesRetailByFilters(null, "V6C4-1", null, null, null, true, true));
            Assert.Equal(typeof(Cliente), Assert.Throws<EntityNotFoundException>(() => facade.DeleteCliente(id)).EntityType);
            var ex = Assert.Throws<BusinessException>(() => facade.UpdateMailCliente(new EntityID<Cliente>(-1), "otro@v6c4.uy"));
            Assert.EndsWith("Entity: Cliente", ex.Message);
        }

        private static double CantidadNoAbastecer(long idLinea)
        {
            using (var ctx = BaseDeDatos.Contexto())
                return ctx.EmptyPedidoSKUSet.Single(x => x.IDPedidoProducto == idLinea).CantidadNoAbastecer;
        }

        /// <summary>
        /// Un pedido de la sucursal de la sesión a un cliente mayorista, con una línea de un SKU (código de barras,
        /// valor de categoría, producto de la empresa, temporada) abastecida por un remito, y el documento que devuelve.
        /// </summary>
        internal static long NuevoPedido(Sesion s, string codigo)
        {
            using (var ctx = BaseDeDatos.Contexto())
            {
                var sucursal = ctx.EmptySucursalSet.Include(x => x.Depositos).Single(x => x.IDSucursal == s.Sucursal);
                var deposito = sucursal.Depositos.Single();
                var tipo = new TipoDocumento { Nombre = codigo + "-PED" };
                var temporada = new Temporada { Codigo = codigo + "-T", Nombre = "Invierno" };
                var rojo = new ValorCategoria { Codigo = codigo + "-Rojo", Valor = "Rojo" };
                var producto = new Producto { Nombre = "Buzo " + codigo, Temporada = temporada };
                producto.ValoresCategoria.Add(rojo);
                producto.ProductosEmpresa.Add(new ProductoEmpresa { IDEmpresa = s.Empresa });
                var sku = new SKU { Producto = producto };
                sku.Valores.Add(rojo);
                var skuEmpresa = new SKUEmpresa { SKU = sku, IDEmpresa = s.Empresa };
                skuEmpresa.CodigosBarras.Add(new CodigoBarra { CodigoBarras = codigo + "-CB" });
                var direccion = new Direccion { Calle = "Calle " + codigo };
                var datos = new DatosEmpresa();
                datos.Direcciones.Add(new DatosEmpresaDireccion { NombreSucursal = "Sucursal norte", Direccion = direccion });
                var cliente = new ClienteMayorista { Codigo = codigo + "-M", Nombre = "Mayorista " + codigo, DatosEmpresa = datos };

                var devuelto = new Remito { Sucursal = sucursal, TipoDocumento = new TipoDocumento { Nombre = codigo + "-DEV" } };
                var pedido = new Pedido
                {
                    Sucursal = sucursal, TipoDocumento = tipo, SucursalOrigen = sucursal, DepositoOrigen = deposito,
                    Temporada = temporada, Cliente = cliente, Direccion = direccion, DocumentoDevuelto = devuelto,
                    NroPedidoExterno = codigo
                };
                var linea = new PedidoSKU { SKUEmpresa = skuEmpresa, CantidadPedida = 5 };
                pedido.SKUs.Add(linea);
                ctx.AddObject("DocumentoSet", pedido);
                ctx.SaveChanges();

                var remito = new Remito { Sucursal = sucursal, TipoDocumento = tipo, Pedido = pedido };
                remito.Lineas.Add(new RemitoLinea { IDSKUEmpresa = skuEmpresa.IDSKUEmpresa, CantidadEnviar = 3, PedidoSKUAbastece = linea });
                ctx.SaveChanges();
                return pedido.IDDocumento;
            }
        }
    }
}
