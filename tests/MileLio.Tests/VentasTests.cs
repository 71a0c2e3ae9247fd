/*
 * Integration tests for the sales side of CommonFacade: loading an order for editing, setting
 * quantities not to send, saving, searching and deleting clients, searching orders, collecting
 * items to serve, reactivating cancelled orders, and finding the first open remito. Each test
 * opens its own session through BaseDeDatos.NuevaSesion and seeds rows in a separate context,
 * prefixing codes with the session's code so searches only meet that test's data. It then calls
 * the facade returned by Abrir. The Pedido and NuevoPedido helpers build and save orders.
 * DepositoDe and CantidadNoAbastecer reread values in a fresh context, so assertions see what was
 * persisted rather than cached objects.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using MileLio.Common.BL;
using MileLio.Common.BL.ParamObjects;
using MileLio.Common.BL.Utils;
using MileLio.Commons.Exceptions;
using MileLio.Commons.Utils;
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
            // The order is seeded before Abrir, so the facade only ever reads it from the
            // database.
            long idPedido = NuevoPedido(s, "V6P1");
            CommonFacade facade = s.Abrir();

            using (var qHelper = new QueryHelper())
            {
                // Every assertion below walks a navigation that the edit load is expected to fill
                // in. Any of them would throw or fail if that navigation were left unloaded.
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
                // The remito reached from the order and the one reached from the line's supplied
                // remito lines are expected to be equal, so both paths load the same remito.
                Assert.Equal(pedido.Remitos.Single(), linea.RemitoLineasAbastecidas.Single().Remito);
                // The client comes back as the ClienteMayorista subtype with its company data and
                // addresses, not as the base Cliente.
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
            // Passing no QueryHelper throws ErrorDeProgramacionException, even for an order that
            // does not exist.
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

            // The dictionary maps order-line ID to the quantity not to send.
            facade.ActualizarCantidadesANoEnviarEnPedidos(new Dictionary<long, double> { { idLinea, 2 } });
            Assert.Equal(2, CantidadNoAbastecer(idLinea));

            // This batch mixes the real line with the unknown ID -1. The call reports PedidoSKU
            // not found, and the real line keeps 2 instead of 4, so nothing in the batch is stored
            // when any line is missing.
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
            // A new client with no creation branch takes the session's branch.
            Assert.Equal(s.Sucursal, cliente.IDSucursalCreacion);

            cliente.Telefono1 = "V6C1-099";
            // Saving the same instance a second time stores the change: the search by document
            // finds one client, whose Telefono shows the value set in Telefono1.
            facade.SaveClienteFinalRetail(cliente);
            var hallados = facade.GetClientesRetailByFilters(null, "V6C1-1", null, null, null);
            Assert.Equal("V6C1-099", hallados.Single().Telefono);

            var otro = new ClienteFinalRetail { Nombre = "Leo", Apellido = "V6C1", IDSucursalCreacion = -5 };
            facade.SaveClienteFinalRetail(otro);
            // A creation branch that is already set, here -5, is kept rather than replaced by the
            // session's.
            Assert.Equal(-5, otro.IDSucursalCreacion);
        }

        [Fact]
        public void LaBusquedaDeMayoristasFiltraPorNombreRUTExactoOParecidoYDejaFueraLosSuspendidos()
        {
            Sesion s = BaseDeDatos.NuevaSesion("V6C2");
            using (var ctx = BaseDeDatos.Contexto())
            {
                ctx.AddObject("ClienteSet", new ClienteMayorista { Codigo = "V6C2-A", Nombre = "Almacén V6C2", NumeroRegistroImpositivo = "V6C2-210001" });
                // B's tax number "V6C2-2100" is a prefix of A's "V6C2-210001". B is also
                // suspended.
                ctx.AddObject("ClienteSet", new ClienteMayorista { Codigo = "V6C2-B", Nombre = "Bazar V6C2", NumeroRegistroImpositivo = "V6C2-2100", Suspendido = true });
                ctx.SaveChanges();
            }
            CommonFacade facade = s.Abrir();

            // Both names contain "V6C2", but by default the suspended B is left out.
            Assert.Equal(new[] { "V6C2-A" }, facade.GetClientesMayoristasByFilters(null, "V6C2", null, null).Select(x => x.Codigo));
            Assert.Equal(new[] { "V6C2-A", "V6C2-B" }, facade.GetClientesMayoristasByFilters(null, "V6C2", null, null, true, true).Select(x => x.Codigo));
            // Going by the results, the fifth argument allows similar tax numbers and the sixth
            // includes suspended clients. With both true, the prefix match pulls in A as well as
            // B.
            Assert.Equal(2, facade.GetClientesMayoristasByFilters(null, null, null, "V6C2-2100", true, true).Count);
            // With exact matching only B's number matches.
            Assert.Equal("V6C2-B", facade.GetClientesMayoristasByFilters(null, null, null, "V6C2-2100", false, true).Single().Codigo);
            // B is suspended, so excluding suspended clients leaves nothing.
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
                // Ana's second card is marked deleted; searches by card and the card list both
                // ignore it.
                ana.Fidelizaciones.Add(new FidelizacionCliente { Numero = "6300009", Puntos = 3, Borrado = true });
                ctx.AddObject("ClienteSet", ana);
                ctx.AddObject("ClienteSet", new ClienteFinalRetail { Nombre = "Juan", Apellido = "Gómez V6C3", NumeroRegistroImpositivo = "V6C3-210001", Suspendido = true });
                ctx.SaveChanges();
                idAna = ana.IDCliente;
            }
            CommonFacade facade = s.Abrir();

            // "Ana Pérez" finds her by first name and surname together.
            Assert.Equal(idAna, facade.GetClientesRetailByFilters("Ana Pérez", null, null, null, null).Single().ID);
            Assert.Equal(idAna, facade.GetClientesRetailByFilters(null, null, null, null, null, tarjetaFidelizacion: 6300001).Single().ID);
            Assert.Empty(facade.GetClientesRetailByFilters(null, null, null, null, null, tarjetaFidelizacion: 6300009));
            // With default flags, only Ana's exact number matches. Juan's similar number is
            // neither searched nor allowed, since he is suspended.
            Assert.Single(facade.GetClientesRetailByFilters(null, null, null, "V6C3-2100", null));
            Assert.Equal(2, facade.GetClientesRetailByFilters(null, null, null, "V6C3-2100", null, true, true).Count);
            // Exact match on Juan's number, with suspended clients allowed, returns him alone.
            Assert.Equal("Juan", facade.GetClientesRetailByFilters(null, null, null, "V6C3-210001", null, false, true).Single().Nombre);
            Assert.Empty(facade.GetClientesRetailByFilters(null, null, null, "V6C3-210001", null, false, false));

            Assert.Equal("6300001", facade.GetFidelizacionesCliente(new EntityID<Cliente>(idAna)).Single().Numero);
            // An unknown client gives an empty list, not an exception.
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
            // GetObjectByID returns the retail subtype, so the cast to ClienteRetail holds.
            Assert.Equal("V6C4-1", ((ClienteRetail)facade.GetObjectByID<Cliente>(id.ID)).DocumentoIdentidad);

            facade.DeleteCliente(id);
            // Even with similar matching and suspended clients allowed, the deleted client no
            // longer appears.
            Assert.Empty(facade.GetClientesRetailByFilters(null, "V6C4-1", null, null, null, true, true));
            // A second delete of the same ID reports Cliente as not found.
            Assert.Equal(typeof(Cliente), Assert.Throws<EntityNotFoundException>(() => facade.DeleteCliente(id)).EntityType);
            // Changing the mail of an unknown client raises BusinessException, not
            // EntityNotFoundException.
            Assert.Throws<BusinessException>(() => facade.UpdateMailCliente(new EntityID<Cliente>(-1), "otro@v6c4.uy"));
        }

        [Fact]
        public void LaBusquedaDePedidosFiltraYDejaFueraCanceladosYSinConfirmarSalvoQueSePidan()
        {
            Sesion s = BaseDeDatos.NuevaSesion("V6B1");
            long aceptado, cancelado, sinConfirmar;
            using (var ctx = BaseDeDatos.Contexto())
            {
                var tipo = new TipoDocumento { Nombre = "V6B1-PED" };
                // The three orders share one document type and are dated a day apart. The accepted
                // one is the oldest and carries a time of day.
                aceptado = Pedido(ctx, s, tipo, EstadoPedido.Aceptado, "V6B1-A", new DateTime(2026, 3, 10, 18, 0, 0)).IDDocumento;
                cancelado = Pedido(ctx, s, tipo, EstadoPedido.Cancelado, "V6B1-C", new DateTime(2026, 3, 11)).IDDocumento;
                sinConfirmar = Pedido(ctx, s, tipo, EstadoPedido.PendienteConfirmacion, "V6B1-S", new DateTime(2026, 3, 12)).IDDocumento;
            }
            CommonFacade facade = s.Abrir();
            var origen = new EntityID<Sucursal>(s.Sucursal);
            // buscar fixes the origin branch and exposes state, upper date, include cancelled,
            // order-number fragment and include unconfirmed, in that order.
            Func<EstadoPedido?, DateTime?, bool, string, bool, List<long>> buscar = (estado, hasta, cancelados, nro, sinAceptar) =>
                facade.GetPedidosByFilter(null, origen, null, null, estado, null, hasta, null, null, cancelados, nro, sinAceptar, null).Select(x => x.ID).ToList();

            // With cancelled and unconfirmed orders excluded, only the accepted order is left. Its
            // row carries the type name, the branch name and a line count of 1, from the helper's
            // single line.
            var pedido = facade.GetPedidosByFilter(null, origen, null, null, null, null, null, null, null, false, null, false, null).Single();
            Assert.Equal(aceptado, pedido.ID);
            Assert.Equal("V6B1-PED", pedido.TipoDocumentoNombre);
            Assert.Equal("Sucursal V6B1", pedido.SucursalOrigenNombre);
            Assert.Equal(1, pedido.CantLineas);
            // With both flags on, all three come back, newest order date first.
            Assert.Equal(new[] { sinConfirmar, cancelado, aceptado }, buscar(null, null, true, null, true));
            // Asking for the Cancelado state returns the cancelled order even with the cancelled
            // flag off, so an explicit state wins over that flag.
            Assert.Equal(new[] { cancelado }, buscar(EstadoPedido.Cancelado, null, false, null, false));
            // The upper date is the accepted order's day at midnight, yet the order made later
            // that day is still included. The two later orders are not.
            Assert.Equal(new[] { aceptado }, buscar(null, new DateTime(2026, 3, 10), true, null, true));
            // "B1-C" is only part of "V6B1-C", so the number filter matches a fragment.
            Assert.Equal(new[] { cancelado }, buscar(null, null, true, "B1-C", true));
        }

        [Fact]
        public void LosItemsAServirJuntanPorPedidoProductoYCalidadLoPendienteYElStockPorTalle()
        {
            Sesion s = BaseDeDatos.NuevaSesion("V6B2");
            long idPedido, idS, idM;
            using (var ctx = BaseDeDatos.Contexto())
            {
                var tipo = new TipoDocumento { Nombre = "V6B2-PED" };
                var talleS = new Talle { Codigo = "V6B2-S" };
                var talleM = new Talle { Codigo = "V6B2-M" };
                var producto = new Producto { Nombre = "Buzo", CodigoInterno = "V6B2" };
                // Both SKUs share product and quality and differ only by size, so they end up as
                // one item with quantities keyed by size ID.
                var skuS = new SKUEmpresa { IDEmpresa = s.Empresa, IDCalidad = 1, SKU = new SKU { Producto = producto, Talle = talleS } };
                var skuM = new SKUEmpresa { IDEmpresa = s.Empresa, IDCalidad = 1, SKU = new SKU { Producto = producto, Talle = talleM } };
                var destino = new Sucursal { Codigo = "V6B2-D", Nombre = "Destino", IDEmpresa = s.Empresa, PrioridadEntrega = 3 };

                var pedido = Pedido(ctx, s, tipo, EstadoPedido.Aceptado, "V6B2-1", new DateTime(2026, 3, 1), skuS, 5);
                pedido.SucursalDestino = destino;
                pedido.Fechalimite = new DateTime(2026, 4, 1);
                // Pending for size S is ordered minus supplied: 5 - 2 = 3.
                pedido.SKUs.Single().CantidadAbastecida = 2;
                // For size M, this line is fully marked not to send (4 - 4 = 0) and the next adds
                // 1, so size M totals 1.
                pedido.SKUs.Add(new PedidoSKU { SKUEmpresa = skuM, CantidadPedida = 4, CantidadNoAbastecer = 4 });
                pedido.SKUs.Add(new PedidoSKU { SKUEmpresa = skuM, CantidadPedida = 1 });
                var suspendido = Pedido(ctx, s, tipo, EstadoPedido.Aceptado, "V6B2-2", new DateTime(2026, 3, 2), skuM, 6);
                // This order's client is suspended, with its own delivery priority. It only
                // appears when the second argument is true.
                suspendido.Cliente = new ClienteMayorista { Codigo = "V6B2-M", Nombre = "Mayorista", Suspendido = true, PrioridadEntrega = 9 };
                Pedido(ctx, s, tipo, EstadoPedido.Cancelado, "V6B2-3", new DateTime(2026, 3, 3), skuM, 7);
                var vencido = Pedido(ctx, s, tipo, EstadoPedido.Aceptado, "V6B2-4", new DateTime(2026, 3, 4), skuM, 8);
                // This order's limit date falls before the start dates passed below, and it is not
                // among the results of either call.
                vencido.Fechalimite = new DateTime(2026, 2, 1);
                // Saving here assigns the SKU and branch keys that the stock movements below copy.
                ctx.SaveChanges();

                var ubicacion = new DepositoUbicacion { Deposito = new Deposito { Codigo = "V6B2-DS", Nombre = "V6B2", IDSucursal = s.Sucursal }, CodigoBarras = "V6B2-US" };
                var ubicacionDestino = new DepositoUbicacion { Deposito = new Deposito { Codigo = "V6B2-DD", Nombre = "V6B2", Sucursal = destino }, CodigoBarras = "V6B2-UD" };
                ctx.AddObject("MovimientoStockSet", new MovimientoStock { IDSKUEmpresa = skuS.IDSKUEmpresa, IDSucursal = s.Sucursal, Ubicacion = ubicacion, Cantidad = 10, Fecha = new DateTime(2026, 3, 1) });
                // This -4 movement is dated after the first call's upper date. The first call
                // therefore sees S stock of 10, while the open-ended second call sees 10 - 4 = 6.
                ctx.AddObject("MovimientoStockSet", new MovimientoStock { IDSKUEmpresa = skuS.IDSKUEmpresa, IDSucursal = s.Sucursal, Ubicacion = ubicacion, Cantidad = -4, Fecha = new DateTime(2026, 3, 20) });
                // These 50 units sit in the destination branch and never count toward the session
                // branch's stock.
                ctx.AddObject("MovimientoStockSet", new MovimientoStock { IDSKUEmpresa = skuS.IDSKUEmpresa, IDSucursal = destino.IDSucursal, Ubicacion = ubicacionDestino, Cantidad = 50, Fecha = new DateTime(2026, 3, 1) });
                ctx.SaveChanges();
                idPedido = pedido.IDDocumento;
                idS = talleS.IDTalle;
                idM = talleM.IDTalle;
            }
            CommonFacade facade = s.Abrir();
            var filtro = new ProductoFilterParam();

            var item = facade.GetItemsForServirPedidoPorProducto(filtro, false, new DateTime(2026, 3, 5), new DateTime(2026, 3, 10), null).Single();
            Assert.Equal(idPedido, item.IDPedido);
            Assert.Equal("V6B2 Buzo", item.Item);
            Assert.Equal("Destino", item.Destino);
            // Prioridad is the destination branch's PrioridadEntrega, 3.
            Assert.Equal(3, item.Prioridad);
            Assert.Equal(3, item.Cantidades[idS]);
            Assert.Equal(1, item.Cantidades[idM]);
            Assert.Equal(10, item.Stock[idS]);
            // Size M has no movements but still gets a zero entry, so indexing by its ID does not
            // throw.
            Assert.Equal(0, item.Stock[idM]);

            var items = facade.GetItemsForServirPedidoPorProducto(filtro, true, new DateTime(2026, 3, 5), null, null);
            Assert.Equal(2, items.Count);
            Assert.Equal("Mayorista", items[0].Destino);
            Assert.True(items[0].ClienteDestinoSuspendido);
            // Both orders hold the same product and quality, so they share one group object, and
            // GroupStock carries the group's stock.
            Assert.Same(items[0].Group, items[1].Group);
            Assert.Equal(6, items[1].Stock[idS]);
            Assert.Equal(6, items[1].GroupStock[idS]);

            filtro.Talle = new Talle { IDTalle = idS };
            // Filtering by size S keeps only that size's quantity, 3.
            Assert.Equal(3, facade.GetItemsForServirPedidoPorProducto(filtro, true, new DateTime(2026, 3, 5), null, null).Single().Cantidades.Single().Value);
            filtro.Talle = null;
            filtro.UnidadGestion = new UnidadGestion { IDUnidadGestion = 1 };
            // A management unit in the filter with no unit list is a programming error. With an
            // empty list the call returns nothing.
            Assert.Throws<ErrorDeProgramacionException>(() => facade.GetItemsForServirPedidoPorProducto(filtro, true, new DateTime(2026, 3, 5), null, null));
            Assert.Empty(facade.GetItemsForServirPedidoPorProducto(filtro, true, new DateTime(2026, 3, 5), null, new List<UnidadGestion>()));
        }

        [Fact]
        public void ReactivarUnPedidoCanceladoLoAceptaReservaLoPendienteYDevuelveLoGuardado()
        {
            Sesion s = BaseDeDatos.NuevaSesion("V6B3");
            Pedido pedidoUI;
            using (var ctx = BaseDeDatos.Contexto())
            {
                var sku = new SKUEmpresa { IDEmpresa = s.Empresa, SKU = new SKU { Producto = new Producto { Nombre = "V6B3" } } };
                var pedido = Pedido(ctx, s, new TipoDocumento { Nombre = "V6B3-PED" }, EstadoPedido.Cancelado, "V6B3", new DateTime(2026, 3, 1), sku, 5);
                // Serie and number appear in the error message expected at the end of the test.
                pedido.SerieInterna = "P";
                pedido.NumeroInterno = 7;
                pedido.SKUs.Single().CantidadAbastecida = 1;
                ctx.SaveChanges();
            }
            CommonFacade facade = s.Abrir();
            using (var ctx = BaseDeDatos.Contexto())
            {
                pedidoUI = ctx.EmptyPedidoSet.Include(x => x.SKUs).Single(x => x.NroPedidoExterno == "V6B3");
                // Changes made after StartTracking are what ReactivarPedido is expected to save.
                // That is why the edits below come after it, and the loading context is disposed
                // before the call.
                pedidoUI.StartTracking();
                pedidoUI.NroPedidoExterno = "V6B3-R";
                pedidoUI.SKUs.Add(new PedidoSKU { IDSKUEmpresa = pedidoUI.SKUs.Single().IDSKUEmpresa, CantidadPedida = 2 });
            }

            facade.ReactivarPedido(pedidoUI);

            Assert.Equal(EstadoPedido.Aceptado, pedidoUI.EstadoPedido);
            Assert.Equal("P", pedidoUI.SerieInterna);
            Assert.Equal(new[] { 4.0, 2.0 }, pedidoUI.SKUs.Select(x => x.CantidadReservadaDB));
            // The added line gets its generated key written back onto the caller's object.
            Assert.True(pedidoUI.SKUs.All(x => x.IDPedidoProducto > 0));
            using (var ctx = BaseDeDatos.Contexto())
            {
                var guardado = ctx.EmptyPedidoSet.Include(x => x.SKUs).Single(x => x.IDDocumento == pedidoUI.IDDocumento);
                Assert.Equal("V6B3-R", guardado.NroPedidoExterno);
                Assert.Equal(EstadoPedido.Aceptado, guardado.EstadoPedido);
                Assert.Equal(new[] { 4.0, 2.0 }, guardado.SKUs.OrderBy(x => x.IDPedidoProducto).Select(x => x.CantidadReservadaDB));
            }

            // Once accepted, the order cannot be reactivated again. The message shows serie-number
            // and the current state.
            var ex = Assert.Throws<BusinessException>(() => facade.ReactivarPedido(pedidoUI));
            Assert.Equal("Solo se puede reactivar un pedido cancelado; el pedido P-7 está Aceptado.", ex.Message);
            // An order with no ID is a programming error, while null fails with
            // ArgumentNullException.
            Assert.Throws<ErrorDeProgramacionException>(() => facade.ReactivarPedido(new Pedido()));
            Assert.Throws<ArgumentNullException>(() => facade.ReactivarPedido(null));
        }

        [Fact]
        public void ReactivarUnPedidoQueNoEstaGuardadoDiceQueNoExisteElPedido()
        {
            CommonFacade facade = BaseDeDatos.NuevaSesion("V6B4").Abrir();
            var pedido = new Pedido();
            pedido.IDDocumento = 987654321;
            // An ID that is set but never stored reports Pedido as not found instead.
            var ex = Assert.Throws<EntityNotFoundException>(() => facade.ReactivarPedido(pedido));
            Assert.Equal(typeof(Pedido), ex.EntityType);
        }

        [Fact]
        public void ElPrimerRemitoAbiertoDeUnPedidoEsElMasViejoSinConfirmarDelTipoYDeposito()
        {
            Sesion s = BaseDeDatos.NuevaSesion("V6B5");
            long idPedido, idDeposito, idTipo, primero, otroDeposito;
            using (var ctx = BaseDeDatos.Contexto())
            {
                // Depositos is loaded because the remitos below take their origin deposit from
                // this list.
                var sucursal = ctx.EmptySucursalSet.Include(x => x.Depositos).Single(x => x.IDSucursal == s.Sucursal);
                var tipo = new TipoDocumento { Nombre = "V6B5-REM" };
                var pedido = Pedido(ctx, s, tipo, EstadoPedido.Aceptado, "V6B5", new DateTime(2026, 3, 1));
                var otro = new Deposito { Codigo = "V6B5-D2", Nombre = "Otro", Sucursal = sucursal };
                // The remito is saved first and the deposit ID set afterwards. By then, a deposit
                // created in this test, such as otro, has been given its key.
                Func<Deposito, EstadoRemito, Remito> remito = (deposito, estado) =>
                {
                    var r = new Remito { Sucursal = sucursal, TipoDocumento = tipo, Pedido = pedido, EstadoRemito = estado };
                    ctx.AddObject("DocumentoSet", r);
                    ctx.SaveChanges();
                    r.IDDepositoOrigen = deposito.IDDeposito;
                    ctx.SaveChanges();
                    return r;
                };
                // This save inserts otro, which is attached through its branch, before any remito
                // refers to it.
                ctx.SaveChanges();
                // The oldest remito is pending receipt, not pending confirmation, so it is
                // skipped.
                remito(sucursal.Depositos.First(), EstadoRemito.PendientesDeReceptor);
                primero = remito(sucursal.Depositos.First(), EstadoRemito.PendientesDeConfirmar).IDDocumento;
                // A later open remito of the same deposit does not displace the oldest one.
                remito(sucursal.Depositos.First(), EstadoRemito.PendientesDeConfirmar);
                otroDeposito = remito(otro, EstadoRemito.PendientesDeConfirmar).IDDocumento;
                idPedido = pedido.IDDocumento;
                idDeposito = sucursal.Depositos.First().IDDeposito;
                idTipo = tipo.IDTipoDocumento;
            }
            CommonFacade facade = s.Abrir();

            Assert.Equal(primero, facade.GetPrimerRemitoAbiertoDePedido(new EntityID<TipoDocumento>(idTipo), new EntityID<Deposito>(idDeposito), idPedido).IDDocumento);
            // With no type given, the deposit alone picks otro's remito.
            Assert.Equal(otroDeposito, facade.GetPrimerRemitoAbiertoDePedido(null, new EntityID<Deposito>(DepositoDe(otroDeposito)), idPedido).IDDocumento);
            // A type that matches nothing yields null.
            Assert.Null(facade.GetPrimerRemitoAbiertoDePedido(new EntityID<TipoDocumento>(-1), null, idPedido));
        }

        /// <summary>
        /// Reads the remito's origin deposit in a fresh context.
        /// </summary>
        private static long DepositoDe(long idRemito)
        {
            using (var ctx = BaseDeDatos.Contexto())
                return ctx.EmptyRemitoSet.Single(x => x.IDDocumento == idRemito).IDDepositoOrigen;
        }

        /// <summary>
        /// Un pedido de la sucursal de la sesión, con una línea del SKU dado si lo hay; queda agregado y guardado.
        /// </summary>
        private static Pedido Pedido(MileLioEntities ctx, Sesion s, TipoDocumento tipo, EstadoPedido estado, string nro, DateTime fecha, SKUEmpresa sku = null, double cantidad = 1)
        {
            // The branch is loaded in the caller's context so the order links to the existing row
            // instead of inserting a copy.
            var sucursal = ctx.EmptySucursalSet.Single(x => x.IDSucursal == s.Sucursal);
            var pedido = new Pedido { Sucursal = sucursal, SucursalOrigen = sucursal, TipoDocumento = tipo, EstadoPedido = estado, NroPedidoExterno = nro, FechaPedido = fecha, FechaDocumento = fecha };
            // With no SKU given, a new SKU and product named after the order number are created,
            // so every order starts with exactly one line.
            pedido.SKUs.Add(new PedidoSKU { SKUEmpresa = sku ?? new SKUEmpresa { IDEmpresa = s.Empresa, SKU = new SKU { Producto = new Producto { Nombre = nro } } }, CantidadPedida = cantidad });
            ctx.AddObject("DocumentoSet", pedido);
            // Saving assigns IDDocumento before return. Callers may change the order afterwards
            // and must save again themselves.
            ctx.SaveChanges();
            return pedido;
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
                // Single requires the session's branch to have exactly one deposit; with more it
                // throws.
                var deposito = sucursal.Depositos.Single();
                var tipo = new TipoDocumento { Nombre = codigo + "-PED" };
                var temporada = new Temporada { Codigo = codigo + "-T", Nombre = "Invierno" };
                // One category value instance is shared by product and SKU, so both refer to the
                // same row.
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
                // The same address instance serves the order and the client's company address,
                // which is why both edit-load checks expect the same street.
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
                // The first save assigns the SKU key that the remito line copies into
                // IDSKUEmpresa.
                ctx.SaveChanges();

                var remito = new Remito { Sucursal = sucursal, TipoDocumento = tipo, Pedido = pedido };
                // The remito supplies 3 of the line's 5 and is attached through its order, not
                // added to the context on its own.
                remito.Lineas.Add(new RemitoLinea { IDSKUEmpresa = skuEmpresa.IDSKUEmpresa, CantidadEnviar = 3, PedidoSKUAbastece = linea });
                ctx.SaveChanges();
                return pedido.IDDocumento;
            }
        }
    }
}
