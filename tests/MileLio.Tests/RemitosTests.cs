/*
 * Integration tests for remitos and pedidos, driven through the facade that a RemitosDatos session
 * opens. Each test builds its own fixture with a distinct code and sets up documents through the
 * fixture helpers or small direct context edits. It then calls facade methods and checks the
 * outcome by reading back states, lines and the summed stock movements per SKU and location. In
 * those sums, delivery shows as negative stock at an origin location and reception as positive
 * stock at a destination location.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using MileLio.Common.BL;
using MileLio.Common.BL.Model;
using MileLio.Common.BL.ParamObjects;
using MileLio.Commons.Exceptions;
using MileLio.Commons.Properties;
using MileLio.Commons.Utils;
using MileLio.Entities;
using Xunit;

namespace MileLio.Tests
{
    public class RemitosTests
    {
        #region Remitos

        [Fact]
        public void EntregarRemitoSacaElStockDeLasUbicacionesDadasYLasDemasDeLaPorDefecto()
        {
            var d = RemitosDatos.Nuevos("R5E1");
            long id = d.Remito(EstadoRemito.PendientesDeConfirmar, 3, 2);
            var remito = RemitosDatos.Leer(id);
            // Only the Sku2 line gets an explicit location, UbicacionOrigen2. The Sku1 line has no
            // entry, so its 3 units must leave from the origin default U1, giving -3 at U1 and -2
            // at U2.
            var segunda = new ArticuloRemito { Ubicacion = new DepositoUbicacion { IDDepositoUbicacion = d.UbicacionOrigen2 }, Linea = remito.Lineas.Single(x => x.IDSKUEmpresa == d.Sku2) };

            d.Abrir().EntregarRemito(new EntityID<Remito>(id), new List<ArticuloRemito> { segunda });

            Assert.Equal(-3, RemitosDatos.Stock(d.Sku1, d.UbicacionOrigen));
            Assert.Equal(-2, RemitosDatos.Stock(d.Sku2, d.UbicacionOrigen2));
            remito = RemitosDatos.Leer(id);
            // Delivery takes a remito pending confirmation straight to PendientesDeReceptor and
            // stamps both the confirmation date and the delivery date.
            Assert.Equal(EstadoRemito.PendientesDeReceptor, remito.EstadoRemito);
            Assert.NotNull(remito.FechaConfirmado);
            Assert.NotNull(remito.FechaEntregado);
        }

        [Fact]
        public void EntregarRechazaUnaUbicacionDeOtroDepositoYUnRemitoYaEntregado()
        {
            var d = RemitosDatos.Nuevos("R5E2");
            long id = d.Remito(EstadoRemito.PendientesDeConfirmar, 3);
            var facade = d.Abrir();
            var linea = RemitosDatos.Leer(id).Lineas.Single();
            // This location belongs to the destination deposit, not the origin, so delivering from
            // it must be refused.
            var ajena = new ArticuloRemito { Ubicacion = new DepositoUbicacion { IDDepositoUbicacion = d.UbicacionDestino }, Linea = linea };

            Assert.Throws<BusinessException>(() => facade.EntregarRemito(new EntityID<Remito>(id), new List<ArticuloRemito> { ajena }));
            // This checks that the refused delivery left no movement behind at the foreign
            // location.
            Assert.Equal(0, RemitosDatos.Stock(d.Sku1, d.UbicacionDestino));

            // A null list sends every line from the origin default location. The repeated delivery
            // is refused, so the stock stays at -3 instead of -6.
            facade.EntregarRemito(new EntityID<Remito>(id), null);
            Assert.Throws<BusinessException>(() => facade.EntregarRemito(new EntityID<Remito>(id), null));
            Assert.Equal(-3, RemitosDatos.Stock(d.Sku1, d.UbicacionOrigen));
        }

        [Fact]
        public void EntregarLosRemitosDeUnPedidoLoAbasteceYLoCierraCuandoNoQuedanPendientes()
        {
            var d = RemitosDatos.Nuevos("R5E3");
            // The pedido asks for 3 of Sku1 and 2 of Sku2. The first remito covers only Sku1, so
            // the pedido must stay Aceptado.
            long pedido = d.Pedido(EstadoPedido.Aceptado, null, 3, 2);
            long primero = d.RemitoDePedido(EstadoRemito.PendientesDeConfirmar, pedido, 3);
            var facade = d.Abrir();

            facade.EntregarRemito(new EntityID<Remito>(primero), null);
            Assert.Equal(-3, RemitosDatos.Stock(d.Sku1, d.UbicacionOrigen));
            Assert.Equal(EstadoPedido.Aceptado, RemitosDatos.LeerPedido(pedido).EstadoPedido);

            // Quantities (0, 2) give a zero Sku1 line and 2 of Sku2. The supplied amounts become 3
            // and 2, matching what was ordered, so the pedido closes.
            facade.EntregarRemito(new EntityID<Remito>(d.RemitoDePedido(EstadoRemito.PendientesDeConfirmar, pedido, 0, 2)), null);
            var leido = RemitosDatos.LeerPedido(pedido);
            Assert.Equal(EstadoPedido.Cerrado, leido.EstadoPedido);
            // Ordering by IDSKUEmpresa assumes Sku1 received the lower ID when both were saved in
            // Nuevos.
            Assert.Equal(new double[] { 3, 2 }, leido.SKUs.OrderBy(x => x.IDSKUEmpresa).Select(x => x.CantidadAbastecida));
        }

        [Fact]
        public void EntregarRemitosEntregaCadaUno()
        {
            var d = RemitosDatos.Nuevos("R5E4");
            long a = d.Remito(EstadoRemito.PendientesDeConfirmar, 1);
            // The remitos start in two different pending states, and both must end delivered. Both
            // are Sku1, so the origin default drops by 1 + 2 = 3.
            long b = d.Remito(EstadoRemito.PendientesDeEntregar, 2);

            d.Abrir().EntregarRemitos(new List<EntityID<Remito>> { new EntityID<Remito>(a), new EntityID<Remito>(b) });

            Assert.Equal(-3, RemitosDatos.Stock(d.Sku1, d.UbicacionOrigen));
            Assert.All(new[] { a, b }, x => Assert.Equal(EstadoRemito.PendientesDeReceptor, RemitosDatos.Leer(x).EstadoRemito));
        }

        [Fact]
        public void ConfirmarElRemitoEditadoGrabaLaLineaNuevaYMueveElStockDeOrigenADestino()
        {
            var d = RemitosDatos.Nuevos("R5C1");
            long id = d.Remito(EstadoRemito.PendientesDeConfirmar, 3);
            var remitoUI = RemitosDatos.Leer(id);
            // This line exists only in memory and has no ID yet. Confirming the edited entity must
            // save it along with moving the stock.
            remitoUI.Lineas.Add(new RemitoLinea { IDSKUEmpresa = d.Sku2, CantidadEnviar = 4 });

            d.Abrir().ConfirmarRemito(remitoUI);

            Assert.Equal(EstadoRemito.Recibido, remitoUI.EstadoRemito);
            // Two lines with positive IDs mean the new line was saved and the in-memory object
            // received its generated ID.
            Assert.Equal(2, remitoUI.Lineas.Count(x => x.IDRemitoLinea > 0));
            Assert.Equal(-4, RemitosDatos.Stock(d.Sku2, d.UbicacionOrigen));
            Assert.Equal(4, RemitosDatos.Stock(d.Sku2, d.UbicacionDestino));
            // The original Sku1 line of 3 also arrives at the destination default, and since
            // everything sent was received, no difference is flagged.
            Assert.Equal(3, RemitosDatos.Stock(d.Sku1, d.UbicacionDestino));
            Assert.False(RemitosDatos.Leer(id).HuboDiferenciasSKU);
        }

        [Fact]
        public void LosMovimientosDeEntregarYRecibirUnRemitoSonDelTipoRemito()
        {
            var d = RemitosDatos.Nuevos("R5C3");
            long id = d.Remito(EstadoRemito.PendientesDeConfirmar, 2, 1);

            d.Abrir().ConfirmarRemito(new EntityID<Remito>(id));

            using (var ctx = BaseDeDatos.Contexto())
            {
                long tipo = ctx.EmptyTipoMovimientoStockSet.First(x => x.Codigo == StockCommonMgr.CodigoTipoMovimientoRemito).IDTipoMovimientoStock;
                var tipos = ctx.EmptyMovimientoStockSet.Where(x => x.IDDocumento == id).Select(x => x.IDTipoMovimiento).ToList();
                // Two lines, each with one movement out of origin and one into destination, give 4
                // movements, all of the REMITO type.
                Assert.Equal(4, tipos.Count);
                Assert.All(tipos, x => Assert.Equal(tipo, x));
            }
        }

        [Fact]
        public void ConfirmarPorIDMueveElStockYNoConfirmaDosVeces()
        {
            var d = RemitosDatos.Nuevos("R5C2");
            long id = d.Remito(EstadoRemito.PendientesDeConfirmar, 5);
            var facade = d.Abrir();

            facade.ConfirmarRemito(new EntityID<Remito>(id));

            Assert.Equal(EstadoRemito.Recibido, RemitosDatos.Leer(id).EstadoRemito);
            Assert.Equal(-5, RemitosDatos.Stock(d.Sku1, d.UbicacionOrigen));
            Assert.Equal(5, RemitosDatos.Stock(d.Sku1, d.UbicacionDestino));
            // A second confirmation is a business error, while an unknown ID raises
            // EntityNotFoundException instead.
            Assert.Throws<BusinessException>(() => facade.ConfirmarRemito(new EntityID<Remito>(id)));
            Assert.Throws<EntityNotFoundException>(() => facade.ConfirmarRemito(new EntityID<Remito>(-1)));

            long pedido = d.Pedido(EstadoPedido.Aceptado, null, 2);
            // A remito of 2 for a pedido of 2 supplies everything that was ordered, so confirming
            // it closes the pedido.
            facade.ConfirmarRemito(new EntityID<Remito>(d.RemitoDePedido(EstadoRemito.PendientesDeConfirmar, pedido, 2)));
            Assert.Equal(EstadoPedido.Cerrado, RemitosDatos.LeerPedido(pedido).EstadoPedido);
        }

        [Fact]
        public void EnviarRemitosPideQueEstenImpresosYLesPoneFechaYComentario()
        {
            var d = RemitosDatos.Nuevos("R5N1");
            long id = d.Remito(EstadoRemito.PendientesDeConfirmar, 1);
            var facade = d.Abrir();
            var ids = new List<EntityID<Remito>> { new EntityID<Remito>(id) };

            var ex = Assert.Throws<BusinessException>(() => facade.EnviarRemitos(ids, null, "urgente"));
            // The remito has not been printed yet. The message names it by serie and number, which
            // the fixture set to its code and 1.
            Assert.Contains("R5N1-1", ex.Message);

            using (var ctx = BaseDeDatos.Contexto())
            {
                // The print date is set straight in the database to meet the precondition that
                // EnviarRemitos checks.
                ctx.EmptyRemitoSet.Single(x => x.IDDocumento == id).FechaImpresion = DateTime.Today;
                ctx.SaveChanges();
            }
            var fecha = new DateTime(2026, 12, 1);
            facade.EnviarRemitos(ids, fecha, "urgente");

            var remito = RemitosDatos.Leer(id);
            Assert.Equal(fecha, remito.FechaEnviar);
            Assert.Equal("urgente", remito.Descripcion);
            // Sending stores the given date, puts the comment in Descripcion and moves the remito
            // to PendientesDeEntregar.
            Assert.Equal(EstadoRemito.PendientesDeEntregar, remito.EstadoRemito);
            // Sending the already sent remito again, this time with a null comment, is refused.
            Assert.Throws<BusinessException>(() => facade.EnviarRemitos(ids, fecha, null));
        }

        [Fact]
        public void BorrarRemitoSoloSinStockMovidoYElImpresoConAutorizacion()
        {
            var d = RemitosDatos.Nuevos("R5B1");
            long pendiente = d.Remito(EstadoRemito.PendientesDeConfirmar, 1);
            // The fixture writes no stock movements for this remito, so the refusal below comes
            // from its delivered state alone.
            long entregado = d.Remito(EstadoRemito.PendientesDeReceptor, 1);
            var facade = d.Abrir();
            using (var ctx = BaseDeDatos.Contexto())
            {
                ctx.EmptyRemitoSet.Single(x => x.IDDocumento == pendiente).FechaImpresion = DateTime.Today;
                ctx.SaveChanges();
            }

            // A printed remito cannot be deleted without an authorizing user.
            Assert.Throws<BusinessException>(() => facade.BorrarRemito(new EntityID<Remito>(pendiente), null));
            Assert.Throws<BusinessException>(() => facade.BorrarRemito(new EntityID<Remito>(entregado), new EntityID<Usuario>(d.Sesion.Usuario)));
            facade.BorrarRemito(new EntityID<Remito>(pendiente), new EntityID<Usuario>(d.Sesion.Usuario));

            // Deletion only marks the remito as Borrado; it can still be read.
            Assert.True(RemitosDatos.Leer(pendiente).Borrado);
            Assert.False(RemitosDatos.Leer(entregado).Borrado);
        }

        [Fact]
        public void VolverRemitoAEstadoAnteriorDeshaceLaRecepcionYDespuesLaEntrega()
        {
            var d = RemitosDatos.Nuevos("R5V1");
            long id = d.Remito(EstadoRemito.PendientesDeConfirmar, 2);
            var facade = d.Abrir();
            facade.ConfirmarRemito(new EntityID<Remito>(id));

            facade.VolverRemitoAEstadoAnterior(new EntityID<Remito>(id));
            // The first step back undoes only the reception. The destination returns to 0 while
            // the origin keeps the -2 from delivery.
            Assert.Equal(EstadoRemito.PendientesDeReceptor, RemitosDatos.Leer(id).EstadoRemito);
            Assert.Equal(0, RemitosDatos.Stock(d.Sku1, d.UbicacionDestino));
            Assert.Equal(-2, RemitosDatos.Stock(d.Sku1, d.UbicacionOrigen));

            facade.VolverRemitoAEstadoAnterior(new EntityID<Remito>(id));
            // The second step back undoes the delivery, which brings the origin back to 0. With no
            // earlier state left, the third call is refused.
            Assert.Equal(EstadoRemito.PendientesDeConfirmar, RemitosDatos.Leer(id).EstadoRemito);
            Assert.Equal(0, RemitosDatos.Stock(d.Sku1, d.UbicacionOrigen));
            Assert.Throws<BusinessException>(() => facade.VolverRemitoAEstadoAnterior(new EntityID<Remito>(id)));
        }

        [Fact]
        public void ImportarRemitosLosDejaRecibidosConElStockMovido()
        {
            var d = RemitosDatos.Nuevos("R5I1");
            // The line names Sku1 by its barcode, which Nuevos set to the code plus "-1".
            var datos = Importado(d, d.Codigo + "-1");

            d.Abrir().ImportRemitos(new List<RemitoSelectionData> { datos }, EstadoRemito.EnviadoYRecibido, new EntityID<TipoDocumento>(d.TipoRemito));

            using (var ctx = BaseDeDatos.Contexto())
            {
                // The imported remito is found by the serie and number that Importado supplies.
                var remito = ctx.EmptyRemitoSet.Include("Lineas").Single(x => x.SerieInterna == "R5I1" && x.NumeroInterno == 77);
                Assert.Equal(EstadoRemito.Recibido, remito.EstadoRemito);
                Assert.Equal(d.Destino, remito.IDDepositoDestino);
                // The destination deposit was resolved from the "-D2" code in the data, and the 4
                // units show as -4 at origin and +4 at destination.
                Assert.Equal(4, remito.Lineas.Single().CantidadEnviar);
            }
            Assert.Equal(-4, RemitosDatos.Stock(d.Sku1, d.UbicacionOrigen));
            Assert.Equal(4, RemitosDatos.Stock(d.Sku1, d.UbicacionDestino));
        }

        [Fact]
        public void ImportarRemitosConUnCodigoDeBarrasDesconocidoOOtroEstadoNoGrabaNada()
        {
            var d = RemitosDatos.Nuevos("R5I2");
            var facade = d.Abrir();
            var tipo = new EntityID<TipoDocumento>(d.TipoRemito);

            // The unknown barcode must be named in the error.
            var ex = Assert.Throws<BusinessException>(() => facade.ImportRemitos(new List<RemitoSelectionData> { Importado(d, "R5I2-NO") }, EstadoRemito.EnviadoYRecibido, tipo));
            Assert.Contains("R5I2-NO", ex.Message);
            // The same valid data is refused when the import target state is Recibido rather than
            // EnviadoYRecibido.
            Assert.Throws<BusinessException>(() => facade.ImportRemitos(new List<RemitoSelectionData> { Importado(d, d.Codigo + "-1") }, EstadoRemito.Recibido, tipo));

            using (var ctx = BaseDeDatos.Contexto())
                Assert.False(ctx.EmptyRemitoSet.Any(x => x.SerieInterna == "R5I2"));
        }

        /// <summary>
        /// Builds one import row of 4 units numbered 77. Branches and deposits are named by code:
        /// the destination codes match what Nuevos created, and the origin ones use the "-S" and
        /// "-D" suffixes.
        /// </summary>
        private static RemitoSelectionData Importado(RemitosDatos d, string codigoBarras)
        {
            return new RemitoSelectionData
            {
                SerieInterna = d.Codigo, NumeroInterno = 77, FechaDocumento = DateTime.Today, FechaEnviar = DateTime.Today,
                SucursalOrigen = d.Codigo + "-S", DepositoOrigen = d.Codigo + "-D", SucursalDestino = d.Codigo + "-S2", DepositoDestino = d.Codigo + "-D2",
                Lineas = new List<RemitoSelectionData.RemitoLineaSelectionData> { new RemitoSelectionData.RemitoLineaSelectionData { CodigoSKU = codigoBarras, Cantidad = 4 } }
            };
        }

        #endregion

        #region Guardar y recepcionar

        [Fact]
        public void GuardarRemitoNuevoLoNumeraYDevuelveLoGuardado()
        {
            var d = RemitosDatos.Nuevos("R5A1");
            var facade = d.Abrir();
            var remitoUI = NuevoRemitoUI(d, 3);

            // The helper remito has no serie, number, branch or ID, so SaveRemito must fill all of
            // them in.
            facade.SaveRemito(remitoUI);
            var segundo = NuevoRemitoUI(d, 1);
            facade.SaveRemito(segundo);

            Assert.True(remitoUI.IDDocumento > 0);
            Assert.Equal("R", remitoUI.SerieInterna);
            // The two saves must get consecutive numbers in serie "R". For example, a first remito
            // numbered n leaves n + 1 for the second.
            Assert.Equal(remitoUI.NumeroInterno + 1, segundo.NumeroInterno);
            var guardado = RemitosDatos.Leer(remitoUI.IDDocumento);
            Assert.Equal(d.Sesion.Sucursal, guardado.IDSucursal);
            Assert.Equal(3, guardado.Lineas.Single().CantidadEnviar);
            // Pos is never set on this facade, so the remito is not tied to any cash opening.
            Assert.Null(guardado.IDArqueoApertura);
        }

        [Fact]
        public void GuardarRemitoEditadoCambiaYQuitaLineas()
        {
            var d = RemitosDatos.Nuevos("R5A2");
            long id = d.Remito(EstadoRemito.PendientesDeConfirmar, 3, 2);
            var remitoUI = RemitosDatos.Leer(id);
            // The edits change the Sku1 quantity from 3 to 5, drop the Sku2 line and set a
            // description, and the save must persist all three.
            remitoUI.Lineas.Single(x => x.IDSKUEmpresa == d.Sku1).CantidadEnviar = 5;
            remitoUI.Lineas.Remove(remitoUI.Lineas.Single(x => x.IDSKUEmpresa == d.Sku2));
            remitoUI.Descripcion = "editado";

            d.Abrir().SaveRemito(remitoUI);

            var guardado = RemitosDatos.Leer(id);
            Assert.Equal("editado", guardado.Descripcion);
            Assert.Equal(5, guardado.Lineas.Single().CantidadEnviar);
        }

        [Fact]
        public void GuardarRemitoNuevoEnUnPOSLoAtaALaCajaAbiertaYConLaCajaCerradaNoGrabaNada()
        {
            var d = RemitosDatos.Nuevos("R5A3");
            // The POS points at a cash register ID that is used again below for the opening.
            var pos = new POS { IDCajaAcumula = 5030 };
            using (var ctx = BaseDeDatos.Contexto())
            {
                ctx.AddObject("POSSet", pos);
                ctx.SaveChanges();
            }
            var facade = d.Abrir();
            facade.Pos = pos;

            var cerrada = Assert.Throws<BusinessException>(() => facade.SaveRemito(NuevoRemitoUI(d, 1)));
            // With no opening for that cash register, the save fails with the closed-register
            // message and writes no remito.
            Assert.Equal(ExceptionsMsgs.Caja_Cerrada, cerrada.Message);
            using (var ctx = BaseDeDatos.Contexto())
                Assert.False(ctx.EmptyRemitoSet.Any(x => x.IDDepositoOrigen == d.Origen));

            // An Apertura arqueo for the same cash register opens it, with the enum stored as its
            // int value.
            var apertura = new ArqueoCaja { IDCaja = 5030, Fecha = DateTime.Today, tTipoArqueo = (int)TipoArqueo.Apertura };
            using (var ctx = BaseDeDatos.Contexto())
            {
                ctx.AddObject("ArqueoCajaSet", apertura);
                ctx.SaveChanges();
            }
            var remitoUI = NuevoRemitoUI(d, 1);
            facade.SaveRemito(remitoUI);

            // The new remito must be linked to exactly this opening.
            Assert.Equal(apertura.IDArqueoCaja, RemitosDatos.Leer(remitoUI.IDDocumento).IDArqueoApertura);
        }

        [Fact]
        public void RecepcionarRemitoEntraLoRecibidoEnLaUbicacionYMarcaLasDiferencias()
        {
            var d = RemitosDatos.Nuevos("R5A4");
            long id = d.Remito(EstadoRemito.PendientesDeReceptor, 3);
            var remitoUI = RemitosDatos.Leer(id);
            // 3 units were sent and 2 received. The missing unit is expected in
            // CantidadNoEncontrada as 3 - 2 = 1, and the difference flag is expected to be set.
            remitoUI.Lineas.Single().CantidadRecibida = 2;

            d.Abrir().RecepcionarRemito(remitoUI, new EntityID<DepositoUbicacion>(d.UbicacionDestino));

            Assert.Equal(2, RemitosDatos.Stock(d.Sku1, d.UbicacionDestino));
            var guardado = RemitosDatos.Leer(id);
            Assert.Equal(EstadoRemito.Recibido, guardado.EstadoRemito);
            Assert.True(guardado.HuboDiferenciasSKU);
            Assert.Equal(1, guardado.Lineas.Single().CantidadNoEncontrada);
        }

        [Fact]
        public void RecepcionarRechazaElRemitoNuevoElNoEntregadoYUnaUbicacionDeOtroDeposito()
        {
            var d = RemitosDatos.Nuevos("R5A5");
            var facade = d.Abrir();
            var ubicacion = new EntityID<DepositoUbicacion>(d.UbicacionDestino);
            long pendiente = d.Remito(EstadoRemito.PendientesDeConfirmar, 3);
            long entregado = d.Remito(EstadoRemito.PendientesDeReceptor, 3);

            // An unsaved remito (ID 0) is treated as a programming error, not as a business error.
            Assert.Throws<ErrorDeProgramacionException>(() => facade.RecepcionarRemito(NuevoRemitoUI(d, 1), ubicacion));
            Assert.Throws<BusinessException>(() => facade.RecepcionarRemito(RemitosDatos.Leer(pendiente), ubicacion));
            // The origin location belongs to another deposit than the destination, so reception is
            // refused and the state is left unchanged.
            Assert.Throws<BusinessException>(() => facade.RecepcionarRemito(RemitosDatos.Leer(entregado), new EntityID<DepositoUbicacion>(d.UbicacionOrigen)));
            Assert.Equal(EstadoRemito.PendientesDeReceptor, RemitosDatos.Leer(entregado).EstadoRemito);
        }

        [Fact]
        public void RecepcionarRemitoCompletoEntraTodoEnLaUbicacionPorDefecto()
        {
            var d = RemitosDatos.Nuevos("R5A6");
            long id = d.Remito(EstadoRemito.PendientesDeReceptor, 3, 2);

            // Only the ID is given, so every sent quantity enters the destination default location
            // and no difference arises.
            d.Abrir().RecepcionarRemitoCompleto(new EntityID<Remito>(id));

            Assert.Equal(3, RemitosDatos.Stock(d.Sku1, d.UbicacionDestino));
            Assert.Equal(2, RemitosDatos.Stock(d.Sku2, d.UbicacionDestino));
            Assert.False(RemitosDatos.Leer(id).HuboDiferenciasSKU);
        }

        [Fact]
        public void ResolverDiferenciasIngresaEnDestinoODevuelveAlOrigenLoQueFalto()
        {
            var d = RemitosDatos.Nuevos("R5D1");
            long id = d.Remito(EstadoRemito.PendientesDeReceptor, 3, 2);
            var facade = d.Abrir();
            var recibido = RemitosDatos.Leer(id);
            recibido.Lineas.Single(x => x.IDSKUEmpresa == d.Sku1).CantidadRecibida = 1;
            recibido.Lineas.Single(x => x.IDSKUEmpresa == d.Sku2).CantidadRecibida = 0;
            // A null location sends the received 1 of Sku1 into the destination default, leaving
            // differences of 2 for Sku1 and 2 for Sku2.
            facade.RecepcionarRemito(recibido, null);

            // The remito is read again so that the actions work on the state saved by the
            // reception.
            var remitoUI = RemitosDatos.Leer(id);
            var acciones = new List<ArticuloRemito>
            {
                new ArticuloRemito { Linea = remitoUI.Lineas.Single(x => x.IDSKUEmpresa == d.Sku1), AccionDiferencia = AccionDiferenciaRemito.IngresarEnDestino },
                new ArticuloRemito { Linea = remitoUI.Lineas.Single(x => x.IDSKUEmpresa == d.Sku2), AccionDiferencia = AccionDiferenciaRemito.DevolverAOrigen }
            };
            facade.ResolverDiferenciasRemito(remitoUI, acciones);

            // Entering the 2 missing units of Sku1 at the destination brings it to 1 + 2 = 3.
            Assert.Equal(3, RemitosDatos.Stock(d.Sku1, d.UbicacionDestino));
            // The fixture wrote no outgoing movement for this remito, so returning 2 units of Sku2
            // leaves the origin at +2.
            Assert.Equal(2, RemitosDatos.Stock(d.Sku2, d.UbicacionOrigen));
            var guardado = RemitosDatos.Leer(id);
            Assert.All(guardado.Lineas, x => Assert.Equal(0, x.Diferencia));
            Assert.All(guardado.Lineas, x => Assert.Equal(0, x.CantidadNoEncontrada));
        }

        [Fact]
        public void ResolverDiferenciasPideUnaAccionPorDiferenciaYUnRemitoRecibido()
        {
            var d = RemitosDatos.Nuevos("R5D2");
            long id = d.Remito(EstadoRemito.PendientesDeReceptor, 3);
            var facade = d.Abrir();
            var remitoUI = RemitosDatos.Leer(id);
            var linea = remitoUI.Lineas.Single();

            // The remito has not been received yet, so resolving is refused before any action is
            // looked at.
            Assert.Throws<BusinessException>(() => facade.ResolverDiferenciasRemito(remitoUI, new List<ArticuloRemito> { new ArticuloRemito { Linea = linea, AccionDiferencia = AccionDiferenciaRemito.DarPorPerdidas } }));
            linea.CantidadRecibida = 1;
            // CantidadRecibida is now changed in memory, but the entry has no action. That must
            // fail with the unresolved-difference message.
            var sinAccion = Assert.Throws<BusinessException>(() => facade.ResolverDiferenciasRemito(remitoUI, new List<ArticuloRemito> { new ArticuloRemito { Linea = linea } }));
            Assert.Equal(ExceptionsMsgs.ResolverDiferenciaRemito_DiferenciaSinResolver, sinAccion.Message);
            // The stored line still has no received quantity, so neither refused call saved
            // anything.
            Assert.Null(RemitosDatos.Leer(id).Lineas.Single().CantidadRecibida);
        }

        [Fact]
        public void ObtenerRemitoParaEditarCargaSusLineasConSKUYCodigosEnElContextoDelQueryHelper()
        {
            var d = RemitosDatos.Nuevos("R5F1");
            long id = d.Remito(EstadoRemito.PendientesDeConfirmar, 3, 2);
            var facade = d.Abrir();

            using (var qHelper = new Common.BL.Utils.QueryHelper())
            {
                // An unknown ID gives null here, unlike ConfirmarRemito, which throws.
                Assert.Null(facade.GetRemitoForEdit(new EntityID<Remito>(-1), qHelper));
                var remito = facade.GetRemitoForEdit(new EntityID<Remito>(id), qHelper);

                // Checks that the deposits, their default locations, the branch and each line's
                // SKU with its barcodes and talle are loaded. They are read inside the using
                // block, while the helper is still alive.
                Assert.Equal(d.UbicacionOrigen, remito.DepositoOrigen.UbicacionDefault.ID);
                Assert.Equal(d.UbicacionDestino, remito.DepositoDestino.UbicacionDefault.ID);
                Assert.Equal(d.Sesion.Sucursal, remito.Sucursal.ID);
                Assert.Equal(2, remito.Lineas.Count);
                var linea = remito.Lineas.Single(x => x.IDSKUEmpresa == d.Sku1);
                Assert.Equal("R5F1-1", linea.SKUEmpresa.CodigosBarras.Single().CodigoBarras);
                Assert.Equal("R5F1-1", linea.SKUEmpresa.SKU.Talle.Codigo);
            }
            // A null QueryHelper is a programming error.
            Assert.Throws<ErrorDeProgramacionException>(() => facade.GetRemitoForEdit(new EntityID<Remito>(id), null));
        }

        /// <summary>
        /// Builds a minimal unsaved remito from origin to destination with one Sku1 line and no
        /// serie, number, branch or ID.
        /// </summary>
        private static Remito NuevoRemitoUI(RemitosDatos d, double cantidad)
        {
            var remito = new Remito { IDTipoDocumento = d.TipoRemito, IDDepositoOrigen = d.Origen, IDDepositoDestino = d.Destino, FechaDocumento = DateTime.Today };
            remito.Lineas.Add(new RemitoLinea { IDSKUEmpresa = d.Sku1, CantidadEnviar = cantidad });
            return remito;
        }

        #endregion

        #region Remitos de pedidos

        [Fact]
        public void CrearRemitoDePedidoTraeLasUnidadesPendientesHaciaLaSucursalDestino()
        {
            var d = RemitosDatos.Nuevos("R5P1");
            long id = d.Pedido(EstadoPedido.Aceptado, null, 5, 3);
            using (var ctx = BaseDeDatos.Contexto())
            {
                // Marks 2 of the 5 ordered Sku1 units as already supplied.
                ctx.EmptyPedidoSKUSet.Single(x => x.IDPedido == id && x.IDSKUEmpresa == d.Sku1).CantidadAbastecida = 2;
                ctx.SaveChanges();
            }

            var remito = d.Abrir().CrearRemitoDePedido(RemitosDatos.LeerPedido(id), new EntityID<TipoDocumento>(d.TipoRemito));

            var guardado = RemitosDatos.Leer(remito.ID);
            Assert.Equal(id, guardado.IDPedido);
            Assert.Equal(d.Origen, guardado.IDDepositoOrigen);
            Assert.Equal(d.Destino, guardado.IDDepositoDestino);
            Assert.Equal(EstadoRemito.PendientesDeConfirmar, guardado.EstadoRemito);
            Assert.True(guardado.NumeroInterno > 0);
            // The remito must carry only what is still pending: 5 - 2 = 3 for Sku1 and 3 - 0 = 3
            // for Sku2.
            Assert.Equal(new double[] { 3, 3 }, guardado.Lineas.OrderBy(x => x.IDSKUEmpresa).Select(x => x.CantidadEnviar));
        }

        [Fact]
        public void CrearRemitoDePedidoPideElPedidoAceptadoYConPendientes()
        {
            var d = RemitosDatos.Nuevos("R5P2");
            var facade = d.Abrir();
            var tipo = new EntityID<TipoDocumento>(d.TipoRemito);
            long sinAceptar = d.Pedido(EstadoPedido.PendienteAceptacion, null, 5);
            // A pedido that orders 0 units has nothing pending.
            long servido = d.Pedido(EstadoPedido.Aceptado, null, 0);

            Assert.Throws<BusinessException>(() => facade.CrearRemitoDePedido(RemitosDatos.LeerPedido(sinAceptar), tipo));
            Assert.Throws<BusinessException>(() => facade.CrearRemitoDePedido(RemitosDatos.LeerPedido(servido), tipo));
            using (var ctx = BaseDeDatos.Contexto())
                Assert.False(ctx.EmptyRemitoSet.Any(x => x.IDPedido == sinAceptar || x.IDPedido == servido));
        }

        [Fact]
        public void CrearRemitoPorProductoItemGrabaLasCantidadesPorTalleYAbasteceElPedido()
        {
            var d = RemitosDatos.Nuevos("R5P3");
            long id = d.Pedido(EstadoPedido.Aceptado, null, 5, 3);
            var item = new ServirPedidoPorProductoItem { IDPedido = id };
            using (var ctx = BaseDeDatos.Contexto())
            {
                foreach (var sku in ctx.EmptyPedidoSKUSet.Include("SKUEmpresa.SKU").Where(x => x.IDPedido == id).ToList())
                {
                    // Pedido line IDs are keyed by SKU, and quantities are keyed by talle. Each
                    // SKU got its own talle in NuevoSku, so the keys never clash.
                    item.IDsPedidoSKU.Add(sku.IDSKUEmpresa, sku.IDPedidoProducto);
                    item.Cantidades.Add(sku.SKUEmpresa.SKU.IDTalle.Value, sku.IDSKUEmpresa == d.Sku1 ? 2 : 0);
                }
            }

            d.Abrir().CrearRemitoDePedidoPorProductoItem(item, new EntityID<TipoDocumento>(d.TipoRemito), new EntityID<Deposito>(d.Origen));

            using (var ctx = BaseDeDatos.Contexto())
            {
                var remito = ctx.EmptyRemitoSet.Include("Lineas").Single(x => x.IDPedido == id);
                Assert.Equal(d.Sku1, remito.Lineas.Single().IDSKUEmpresa);
                // The zero talle gives no line, so the only line is the 2 units of Sku1.
                Assert.Equal(2, remito.Lineas.Single().CantidadEnviar);
            }
            Assert.True(item.Remitido);
            var pedido = RemitosDatos.LeerPedido(id);
            Assert.Equal(EstadoPedido.Aceptado, pedido.EstadoPedido);
            // Supplying 2 of 5 and 0 of 3 leaves units pending, so the pedido stays Aceptado.
            Assert.Equal(new double[] { 2, 0 }, pedido.SKUs.OrderBy(x => x.IDSKUEmpresa).Select(x => x.CantidadAbastecida));
        }

        [Fact]
        public void UnidadesPendientesDelClienteSonLasDeSusPedidosAceptadosSinServir()
        {
            var d = RemitosDatos.Nuevos("R5U1");
            var cliente = new ClienteMayorista { Nombre = "Cliente R5U1", Codigo = "R5U1" };
            using (var ctx = BaseDeDatos.Contexto())
            {
                ctx.AddObject("ClienteSet", cliente);
                ctx.SaveChanges();
            }
            long aceptado = d.Pedido(EstadoPedido.Aceptado, cliente.IDCliente, 5, 3);
            d.Pedido(EstadoPedido.PendienteAceptacion, cliente.IDCliente, 7);
            using (var ctx = BaseDeDatos.Contexto())
            {
                // Supplying all 5 ordered Sku1 units leaves only Sku2 pending in the accepted
                // pedido.
                ctx.EmptyPedidoSKUSet.Single(x => x.IDPedido == aceptado && x.IDSKUEmpresa == d.Sku1).CantidadAbastecida = 5;
                ctx.SaveChanges();
            }

            var pendientes = d.Abrir().GetUnidadesPendienteCliente(cliente);

            // The pedido still pending acceptance is left out, so the only result is the Sku2 line
            // of the accepted pedido.
            Assert.Equal(d.Sku2, pendientes.Single().IDSKUEmpresa);
            Assert.Equal(aceptado, pendientes.Single().Pedido.IDDocumento);
        }

        #endregion

        #region Pedidos

        [Fact]
        public void GuardarPedidoNuevoLeDaTipoNumeroYLineasAlDeLaPantalla()
        {
            var d = RemitosDatos.Nuevos("R5G1");
            d.Pedido(EstadoPedido.PendienteConfirmacion, null, 1);
            // The pedido from the screen has no type, serie, empresa or sucursal, and SavePedido
            // must supply them.
            var pedidoUI = new Pedido { IDSucursalOrigen = d.Sesion.Sucursal, IDSucursalDestino = d.SucursalDestino, NroPedidoExterno = "R5G1-X" };
            pedidoUI.SKUs.Add(new PedidoSKU { SKUEmpresa = Sku(d.Sku1), CantidadPedida = 6, Vigente = true });

            d.Abrir().SavePedido(pedidoUI);

            Assert.True(pedidoUI.IDDocumento > 0);
            // The in-memory line must receive its generated ID.
            Assert.True(pedidoUI.SKUs.Single().IDPedidoProducto > 0);
            var guardado = RemitosDatos.LeerPedido(pedidoUI.IDDocumento);
            Assert.Equal(6, guardado.SKUs.Single().CantidadPedida);
            Assert.Equal(d.Sesion.Empresa, guardado.IDEmpresa);
            Assert.Equal(d.Sesion.Sucursal, guardado.IDSucursal);
            Assert.True(guardado.CreadoEnDestino == false);
            using (var ctx = BaseDeDatos.Contexto())
                Assert.Equal(TipoDoc.Pedido, ctx.EmptyTipoDocumentoSet.Single(x => x.IDTipoDocumento == guardado.IDTipoDocumento).Tipo);
        }

        [Fact]
        public void GuardarPedidoExistenteAgregaYQuitaLineas()
        {
            var d = RemitosDatos.Nuevos("R5G4");
            long id = d.Pedido(EstadoPedido.PendienteConfirmacion, null, 4);
            Pedido pedidoUI;
            using (var ctx = BaseDeDatos.Contexto())
                pedidoUI = ctx.EmptyPedidoSet.Include("SKUs.SKUEmpresa").Single(x => x.IDDocumento == id);
            pedidoUI.SKUs.Remove(pedidoUI.SKUs.Single());
            pedidoUI.SKUs.Add(new PedidoSKU { SKUEmpresa = Sku(d.Sku2), CantidadPedida = 7, Vigente = true });

            d.Abrir().SavePedido(pedidoUI);

            var guardado = RemitosDatos.LeerPedido(id);
            Assert.Equal(d.Sku2, guardado.SKUs.Single().IDSKUEmpresa);
            Assert.Equal(7, guardado.SKUs.Single().CantidadPedida);
            // The line that remains in the database is the added Sku2 line, and its ID was copied
            // back to the in-memory line.
            Assert.Equal(guardado.SKUs.Single().IDPedidoProducto, pedidoUI.SKUs.Single().IDPedidoProducto);
        }

        [Fact]
        public void GuardarPedidoConUnNumeroManualRepetidoSeRechaza()
        {
            var d = RemitosDatos.Nuevos("R5G2");
            long existente = d.Pedido(EstadoPedido.PendienteConfirmacion, null, 1);
            var otro = RemitosDatos.LeerPedido(existente);
            using (var ctx = BaseDeDatos.Contexto())
            {
                // Gives the existing pedido the number 9 so that the new one below repeats its
                // type, serie and number.
                ctx.EmptyPedidoSet.Single(x => x.IDDocumento == existente).NumeroInterno = 9;
                ctx.SaveChanges();
            }
            var pedidoUI = new Pedido { IDTipoDocumento = otro.IDTipoDocumento, IDSucursalOrigen = d.Sesion.Sucursal, SerieInterna = "R5G2", NumeroInterno = 9 };

            var ex = Assert.Throws<BusinessException>(() => d.Abrir().SavePedido(pedidoUI));
            Assert.Contains("R5G2", ex.Message);
        }

        [Fact]
        public void ReplicarPedidoGuardaUnaCopiaTemporalConSusLineas()
        {
            var d = RemitosDatos.Nuevos("R5G3");
            long id = d.Pedido(EstadoPedido.Aceptado, null, 4, 2);
            Pedido original;
            using (var ctx = BaseDeDatos.Contexto())
            {
                original = ctx.EmptyPedidoSet.Include("SKUs.SKUEmpresa").Single(x => x.IDDocumento == id);
                // This change is only in memory, because the context is disposed without saving.
                original.NroPedidoExterno = "OC-1";
            }
            var lineasOriginal = original.SKUs.Select(x => x.IDPedidoProducto).ToList();

            var copia = d.Abrir().ReplicarPedido(original);

            Assert.NotEqual(id, copia.IDDocumento);
            var guardada = RemitosDatos.LeerPedido(copia.IDDocumento);
            Assert.Equal("TEMP", guardada.SerieInterna);
            // The copy takes the temporary serie and prefixes the in-memory external number with
            // "Copia de ".
            Assert.Equal("Copia de OC-1", guardada.NroPedidoExterno);
            Assert.Equal(new double[] { 4, 2 }, guardada.SKUs.OrderBy(x => x.IDSKUEmpresa).Select(x => x.CantidadPedida));
            Assert.Equal(2, RemitosDatos.LeerPedido(id).SKUs.Count);
            // The original keeps its 2 stored lines, and its in-memory line IDs stay as they were.
            Assert.Equal(lineasOriginal, original.SKUs.Select(x => x.IDPedidoProducto));
        }

        [Fact]
        public void ElSolicitanteConfirmaYElProveedorAceptaElPedido()
        {
            var d = RemitosDatos.Nuevos("R5S1");
            long id = d.Pedido(EstadoPedido.PendienteConfirmacion, null, 1);
            var facade = d.Abrir();
            var pedido = new EntityID<Pedido>(id);

            // A pedido still pending confirmation cannot be accepted; the requester must confirm
            // it first.
            Assert.Throws<BusinessException>(() => facade.AceptarPedido(pedido));
            facade.ConfirmarPedidoPorSolicitante(pedido);
            Assert.Equal(EstadoPedido.PendienteAceptacion, RemitosDatos.LeerPedido(id).EstadoPedido);
            facade.AceptarPedido(pedido);
            Assert.Equal(EstadoPedido.Aceptado, RemitosDatos.LeerPedido(id).EstadoPedido);
        }

        [Fact]
        public void CerrarYAbrirPedidoAceptado()
        {
            var d = RemitosDatos.Nuevos("R5S2");
            long id = d.Pedido(EstadoPedido.Aceptado, null, 1);
            var facade = d.Abrir();
            var pedido = new EntityID<Pedido>(id);

            // An accepted pedido cannot be reopened; only a closed one can, and reopening returns
            // it to Aceptado.
            Assert.Throws<BusinessException>(() => facade.AbrirPedido(pedido));
            facade.CerrarPedido(pedido);
            Assert.Equal(EstadoPedido.Cerrado, RemitosDatos.LeerPedido(id).EstadoPedido);
            facade.AbrirPedido(pedido);
            Assert.Equal(EstadoPedido.Aceptado, RemitosDatos.LeerPedido(id).EstadoPedido);
        }

        [Fact]
        public void CancelarPedidoNoSiTieneRemitosSinConfirmarNiCerrado()
        {
            var d = RemitosDatos.Nuevos("R5S3");
            long conRemito = d.Pedido(EstadoPedido.Aceptado, null, 1);
            d.RemitoDePedido(EstadoRemito.PendientesDeConfirmar, conRemito, 1);
            long cerrado = d.Pedido(EstadoPedido.Cerrado, null, 1);
            long libre = d.Pedido(EstadoPedido.PendienteAceptacion, null, 1);
            var facade = d.Abrir();

            // The unconfirmed remito blocks cancelling, and the pedido stays Aceptado. A closed
            // pedido is refused as well.
            Assert.Throws<BusinessException>(() => facade.CancelarPedido(new EntityID<Pedido>(conRemito)));
            Assert.Throws<BusinessException>(() => facade.CancelarPedido(new EntityID<Pedido>(cerrado)));
            facade.CancelarPedido(new EntityID<Pedido>(libre));

            Assert.Equal(EstadoPedido.Aceptado, RemitosDatos.LeerPedido(conRemito).EstadoPedido);
            Assert.Equal(EstadoPedido.Cancelado, RemitosDatos.LeerPedido(libre).EstadoPedido);
        }

        [Fact]
        public void VolverPedidoAEstadoAnteriorNoSiYaTieneRemitos()
        {
            var d = RemitosDatos.Nuevos("R5S4");
            long conRemito = d.Pedido(EstadoPedido.Aceptado, null, 1);
            d.RemitoDePedido(EstadoRemito.PendientesDeConfirmar, conRemito, 1);
            long sinRemito = d.Pedido(EstadoPedido.Aceptado, null, 1);
            var facade = d.Abrir();

            // An existing remito blocks stepping back. Without one, the pedido steps from Aceptado
            // to PendienteAceptacion, then to PendienteConfirmacion, and then it can go back no
            // further.
            Assert.Throws<BusinessException>(() => facade.VolverPedidoAEstadoAnterior(new EntityID<Pedido>(conRemito)));
            facade.VolverPedidoAEstadoAnterior(new EntityID<Pedido>(sinRemito));
            Assert.Equal(EstadoPedido.PendienteAceptacion, RemitosDatos.LeerPedido(sinRemito).EstadoPedido);
            facade.VolverPedidoAEstadoAnterior(new EntityID<Pedido>(sinRemito));
            Assert.Equal(EstadoPedido.PendienteConfirmacion, RemitosDatos.LeerPedido(sinRemito).EstadoPedido);
            Assert.Throws<BusinessException>(() => facade.VolverPedidoAEstadoAnterior(new EntityID<Pedido>(sinRemito)));
        }

        [Fact]
        public void BorrarPedidoSoloSinConfirmar()
        {
            var d = RemitosDatos.Nuevos("R5S5");
            long borrador = d.Pedido(EstadoPedido.PendienteConfirmacion, null, 1);
            long aceptado = d.Pedido(EstadoPedido.Aceptado, null, 1);
            var facade = d.Abrir();

            // An accepted pedido is refused. The unconfirmed one is only marked as Borrado.
            Assert.Throws<BusinessException>(() => facade.BorrarPedido(new EntityID<Pedido>(aceptado)));
            facade.BorrarPedido(new EntityID<Pedido>(borrador));

            Assert.True(RemitosDatos.LeerPedido(borrador).Borrado);
            Assert.False(RemitosDatos.LeerPedido(aceptado).Borrado);
        }

        private static SKUEmpresa Sku(long id)
        {
            using (var ctx = BaseDeDatos.Contexto())
                return ctx.CreateObjectSet<SKUEmpresa>("SKUEmpresaSet").Single(x => x.IDSKUEmpresa == id);
        }

        #endregion
    }
}
