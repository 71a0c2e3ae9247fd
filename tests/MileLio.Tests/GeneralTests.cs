/*
 * Each test seeds rows through its own short-lived contexts, opens a CommonFacade from a session
 * and then checks the facade's results or rereads the database through a new context. Each test
 * uses its own prefix (GEN1 to GEN12) for sessions, codes and names, and most filters by that
 * prefix, so that rows from other tests don't change the assertions. Seeding is done directly on
 * the context, outside the facade, so each test exercises only the facade call under test.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using MileLio.Common.BL;
using MileLio.Common.BL.Utils;
using MileLio.Commons.Exceptions;
using MileLio.Commons.Properties;
using MileLio.Commons.Utils;
using MileLio.Entities;
using Xunit;

namespace MileLio.Tests
{
    /// <summary>
    /// The jobs of CommonFacade_general.cs, through the facade on the stand-in database.
    /// </summary>
    public class GeneralTests
    {
        /// <summary>
        /// Opens a context, adds the entity to the named entity set and saves it. It returns the
        /// same instance, so keys generated on save (IDDocumento, IDPromocion and so on) can be
        /// read from it afterwards. Children attached through navigation properties are saved in
        /// the same call.
        /// </summary>
        private static T Agregar<T>(string set, T entidad)
        {
            using (var ctx = BaseDeDatos.Contexto())
            {
                ctx.AddObject(set, entidad);
                ctx.SaveChanges();
                return entidad;
            }
        }

        /// <summary>
        /// Code and name are the same string, and the generated IDTipoDocumento is returned.
        /// Passing esDevolucion = true makes a return type, whose lines GetVentasPorArticulo
        /// subtracts from sales.
        /// </summary>
        private static long TipoDocumento(string codigo, bool esDevolucion = false)
        {
            return Agregar("TipoDocumentoSet", new TipoDocumento { Codigo = codigo, Nombre = codigo, EsDevolucion = esDevolucion }).IDTipoDocumento;
        }

        /// <summary>
        /// Builds an invoice in the session's company and branch with the given date, pending
        /// amount and optional client. Only when sku is given does it add a single line carrying
        /// cantidad and total, saved together with the invoice.
        /// </summary>
        private static Factura Factura(Sesion s, long tipo, DateTime fecha, decimal pendiente, long? cliente = null, long? sku = null, double cantidad = 0, decimal total = 0)
        {
            var factura = new Factura { IDTipoDocumento = tipo, IDEmpresa = s.Empresa, IDSucursal = s.Sucursal, FechaDocumento = fecha, ImportePendiente = pendiente, IDCliente = cliente };
            if (sku.HasValue)
                factura.Lineas.Add(new FacturaLinea { IDSKUEmpresa = sku.Value, Cantidad = cantidad, TotalLinea = total });
            return Agregar("DocumentoSet", factura);
        }

        [Fact]
        public void UnTipoDeEmpleadoSeBorraSoloSiNingunEmpleadoLoTiene()
        {
            CommonFacade facade = BaseDeDatos.NuevaSesion("GEN1").Abrir();
            var libre = Agregar("TipoEmpleadoSet", new TipoEmpleado { Nombre = "GEN1 libre" });
            // This type is not added on its own; it reaches the database through the employee's
            // TipoEmpleado reference when that employee is saved.
            var usado = new TipoEmpleado { Nombre = "GEN1 usado" };
            Agregar("ClienteSet", new Empleado { Nombre = "GEN1", Apellido = "E", TipoEmpleado = usado });

            // The unused type is deleted, and the used one throws a BusinessException whose
            // message is the resource format filled with the type name.
            facade.DeleteTipoEmpleado(libre);
            var ex = Assert.Throws<BusinessException>(() => facade.DeleteTipoEmpleado(usado));
            Assert.Equal(string.Format(ExceptionsMsgs.ExistsEmpleadosClasificados, "GEN1 usado"), ex.Message);
            using (var ctx = BaseDeDatos.Contexto())
            {
                // Rereading the names confirms the failed delete removed nothing: only "GEN1
                // usado" is left.
                var nombres = ctx.CreateObjectSet<TipoEmpleado>("TipoEmpleadoSet").Where(x => x.Nombre.StartsWith("GEN1")).Select(x => x.Nombre).ToList();
                Assert.Equal(new[] { "GEN1 usado" }, nombres);
            }
        }

        [Fact]
        public void TiposDeEmpleadoConControlHorario()
        {
            CommonFacade facade = BaseDeDatos.NuevaSesion("GEN2").Abrir();
            // "GEN2 no" leaves HabilitadoControlHorario at its default, so only "GEN2 si" should
            // come back.
            Agregar("TipoEmpleadoSet", new TipoEmpleado { Nombre = "GEN2 si", HabilitadoControlHorario = true });
            Agregar("TipoEmpleadoSet", new TipoEmpleado { Nombre = "GEN2 no" });
            var nombres = facade.GetAllTipoEmpleadosHabilitadosParaControlHorario().Select(x => x.Nombre).Where(x => x.StartsWith("GEN2")).ToList();
            Assert.Equal(new[] { "GEN2 si" }, nombres);
        }

        [Fact]
        public void AbrirUnPackSacaElCompuestoYEntranSusComponentesYArmarloAlReves()
        {
            Sesion s = BaseDeDatos.NuevaSesion("GEN3");
            ProductoDePrueba pack = ProductoDePrueba.Crear(s, "GEN3");
            ProductoDePrueba componente = pack.SKUDelRelacionado(s);
            long idDeposito, idUbicacion;
            using (var ctx = BaseDeDatos.Contexto())
            {
                Deposito deposito = ctx.EmptyDepositoSet.Single(x => x.Codigo == "GEN3-D");
                var ubicacion = new DepositoUbicacion { CodigoBarras = "GEN3-U", IDDeposito = deposito.IDDeposito };
                ctx.AddObject("DepositoUbicacionSet", ubicacion);
                // Each pack holds 3 units of the component.
                ctx.AddObject("SKUComponenteSet", new SKUComponente { IDCompuesto = pack.SKUEmpresa, IDComponente = componente.SKUEmpresa, Cantidad = 3 });
                ctx.SaveChanges();
                // The location's ID exists only after the first SaveChanges, so the deposit's
                // default location is set afterwards. Stock movements below are checked at this
                // location.
                deposito.IDUbicacionDefault = ubicacion.IDDepositoUbicacion;
                // The pack movement type is added only if it is missing, because the Single at the
                // end requires exactly one row with that code.
                if (!ctx.EmptyTipoMovimientoStockSet.Any(x => x.Codigo == StockCommonMgr.CodigoTipoMovimientoPack))
                    ctx.AddObject("TipoMovimientoStockSet", new TipoMovimientoStock { Codigo = StockCommonMgr.CodigoTipoMovimientoPack, Nombre = "Pack" });
                ctx.SaveChanges();
                idDeposito = deposito.IDDeposito;
                idUbicacion = ubicacion.IDDepositoUbicacion;
            }
            CommonFacade facade = s.Abrir();
            var idPack = new EntityID<SKUEmpresa>(pack.SKUEmpresa);
            var idComponente = new EntityID<SKUEmpresa>(componente.SKUEmpresa);

            // Opening 2 packs and then assembling 1 gives a pack stock of -2 + 1 = -1 and a
            // component stock of 6 - 3 = 3 at the default location. The stock is allowed to go
            // negative here.
            facade.Abrir_CrearPack(idPack, 2, true, new EntityID<Deposito>(idDeposito), "GEN3 abrir");
            facade.Abrir_CrearPack(idPack, 1, false, new EntityID<Deposito>(idDeposito), "GEN3 armar");
            Assert.Equal(-1, RemitosDatos.Stock(pack.SKUEmpresa, idUbicacion));
            Assert.Equal(3, RemitosDatos.Stock(componente.SKUEmpresa, idUbicacion));
            using (var ctx = BaseDeDatos.Contexto())
            {
                long tipo = ctx.EmptyTipoMovimientoStockSet.Single(x => x.Codigo == StockCommonMgr.CodigoTipoMovimientoPack).IDTipoMovimientoStock;
                // Each call writes one movement for the pack and one for its single component, so
                // 2 calls give 4 movements, all of the pack type.
                Assert.Equal(new[] { tipo, tipo, tipo, tipo }, ctx.EmptyMovimientoStockSet.Where(x => x.IDUbicacion == idUbicacion).Select(x => x.IDTipoMovimiento));
            }

            Assert.True(facade.SKUEsTieneComponentes(idPack));
            Assert.False(facade.SKUEsTieneComponentes(idComponente));
            // A SKU with no components can't be opened as a pack, and a null description doesn't
            // change that.
            Assert.Throws<BusinessException>(() => facade.Abrir_CrearPack(idComponente, 1, true, new EntityID<Deposito>(idDeposito), null));
        }

        [Fact]
        public void LineaDeRemitoConElPrecioDeLaSucursalYRepreciadoSalvoPrecioManual()
        {
            Sesion s = BaseDeDatos.NuevaSesion("GEN4");
            ProductoDePrueba p = ProductoDePrueba.Crear(s, "GEN4");
            using (var ctx = BaseDeDatos.Contexto())
            {
                // The test product has exactly one price row. The list of that row is assigned to
                // the branch with a validity starting yesterday, so it applies today.
                long lista = ctx.EmptyPrecioSKUSet.Single(x => x.IDSKUEmpresa == p.SKUEmpresa).IDListaPrecio;
                ctx.AddObject("ListaPrecioSucursalSet", new ListaPrecioSucursal { IDSucursal = s.Sucursal, IDListaPrecio = lista, VigenciaDesde = DateTime.Today.AddDays(-1) });
                ctx.SaveChanges();
            }
            CommonFacade facade = s.Abrir();
            Sucursal sucursal = facade.GetObjectByID<Sucursal>(s.Sucursal, null, true, x => x.Empresa.Moneda);
            SKUEmpresa sku = facade.GetObjectByID<SKUEmpresa>(p.SKUEmpresa);

            // 120 is the product's price in that list. Cantidad 2 goes to CantidadEnviar.
            RemitoLinea linea = facade.CreateRemitoLinea(sucursal, sku, new Remito(), 2, null, null);
            Assert.Equal(120m, linea.PrecioUnitario);
            Assert.Equal(2, linea.CantidadEnviar);
            // With no branch there is no list to look up, and the unit price stays 0.
            Assert.Equal(0m, facade.CreateRemitoLinea(null, sku, new Remito(), 1, null, null).PrecioUnitario);

            var lineas = new TrackableCollection<RemitoLinea>();
            lineas.Add(new RemitoLinea { IDSKUEmpresa = p.SKUEmpresa, PrecioUnitario = 1 });
            lineas.Add(new RemitoLinea { IDSKUEmpresa = p.SKUEmpresa, PrecioUnitario = 5, PrecioManual = true });
            // Repricing sets the first line from 1 to the list price of 120. The line marked
            // PrecioManual keeps its 5.
            using (var qHelper = new QueryHelper())
                facade.ActualizarPreciosRemitoLinea(lineas, sucursal, qHelper);
            Assert.Equal(new[] { 120m, 5m }, lineas.Select(x => x.PrecioUnitario));
        }

        [Fact]
        public void VentasPorArticuloRestanLasDevolucionesYSinQueryHelper()
        {
            Sesion s = BaseDeDatos.NuevaSesion("GEN5");
            ProductoDePrueba p = ProductoDePrueba.Crear(s, "GEN5");
            long venta = TipoDocumento("GEN5-V"), devolucion = TipoDocumento("GEN5-D", true);
            // mes is the first day of the current month and serves as the report's start date.
            DateTime mes = new DateTime(DateTime.Today.Year, DateTime.Today.Month, 1);
            Factura(s, venta, mes, 0, sku: p.SKUEmpresa, cantidad: 3, total: 300);
            Factura(s, devolucion, mes, 0, sku: p.SKUEmpresa, cantidad: 1, total: 100);
            Factura(s, venta, mes.AddMonths(-1), 0, sku: p.SKUEmpresa, cantidad: 4, total: 400);
            CommonFacade facade = s.Abrir();
            var skus = new List<SKUEmpresaSelectionData> { new SKUEmpresaSelectionData { ID = p.SKUEmpresa } };
            var sucursales = new List<long> { s.Sucursal };

            // With start mes, last month's sale is left out. Quantity is 3 sold minus 1 returned =
            // 2, and the amount is 300 - 100 = 200, in one row for the branch.
            var fila = facade.GetVentasPorArticulo(skus, sucursales, mes, null, TipoReporteVentas.UNIDADES_SKU_SUCURSAL, null).Single();
            Assert.Equal(s.Sucursal, fila.IDSucursal);
            Assert.Equal(2, fila.Cantidad);
            Assert.Equal(200m, fila.Importe);

            // With no dates the history is grouped by month in ascending order: last month 4
            // units, this month 3 - 1 = 2.
            var historia = facade.GetVentasPorArticulo(skus, sucursales, null, null, TipoReporteVentas.HISTORICO_COSTO_PRECIOS_SALDO, null);
            Assert.Equal(new[] { mes.AddMonths(-1), mes }, historia.Select(x => x.Mes.Value));
            Assert.Equal(new[] { 4.0, 2.0 }, historia.Select(x => x.Cantidad));
        }

        [Fact]
        public void NombresDePromocionesFinancierasUnaVezYOrdenados()
        {
            CommonFacade facade = BaseDeDatos.NuevaSesion("GEN6").Abrir();
            // "GEN6-A" is added twice, yet the facade returns it once, and the names come back
            // sorted.
            foreach (string nombre in new[] { "GEN6-C", "GEN6-A", "GEN6-B", "GEN6-A" })
                Agregar("PromocionFinancieraSet", new PromocionFinanciera { Nombre = nombre });
            Assert.Equal(new[] { "GEN6-A", "GEN6-B", "GEN6-C" }, facade.GetNombresPromocionesFinancieras(null).Where(x => x.StartsWith("GEN6")));
        }

        [Fact]
        public void UnaReglaDePromocionEstaEnUsoSiUnGrupoLaIncluye()
        {
            Sesion s = BaseDeDatos.NuevaSesion("GEN7");
            var usada = Agregar("PromocionSet", new Promocion { Nombre = "GEN7 usada", IDEmpresa = s.Empresa });
            var libre = Agregar("PromocionSet", new Promocion { Nombre = "GEN7 libre", IDEmpresa = s.Empresa });
            var grupo = new PromocionesGrupo { Nombre = "GEN7", VigenciaDesde = DateTime.Today };
            // The group is saved together with its PromocionEnGrupo child. That link is what makes
            // "GEN7 usada" count as in use while "GEN7 libre" does not.
            grupo.Promociones.Add(new PromocionEnGrupo { IDPromocion = usada.IDPromocion });
            Agregar("PromocionesGrupoSet", grupo);
            CommonFacade facade = s.Abrir();
            Assert.True(facade.IsReglaPromocionUtilizada(new EntityID<Promocion>(usada.IDPromocion), null));
            Assert.False(facade.IsReglaPromocionUtilizada(new EntityID<Promocion>(libre.IDPromocion), null));
        }

        [Fact]
        public void RecibosSeBuscanYAlBorrarseLaFacturaVuelveAQuedarPendiente()
        {
            Sesion s = BaseDeDatos.NuevaSesion("GEN8");
            long tipo = TipoDocumento("GEN8-R");
            // The invoice starts with 60 pending, after the 40 receipt below was applied against
            // it.
            Factura factura = Factura(s, tipo, DateTime.Today, 60, cliente: 908001);
            var recibo = new Recibo { IDTipoDocumento = tipo, IDEmpresa = s.Empresa, IDSucursal = s.Sucursal, SerieInterna = "GEN8", NumeroInterno = 1, FechaDocumento = DateTime.Today, IDCliente = 908001, MontoTotal = 40 };
            recibo.DocumentosPagos.Add(new ReciboDocumentoPago { IDDocumentoPago = factura.IDDocumento, MontoPago = 40 });
            Agregar("DocumentoSet", recibo);
            Agregar("MovimientoCajaSet", new MovimientoCaja { IDDocumento = recibo.IDDocumento, Monto = 40, FechaHora = DateTime.Now });
            // The second receipt has a supplier and no client, so only GetRecibosCompraByFilter
            // finds it, even though it shares the series "GEN8".
            var compra = Agregar("DocumentoSet", new Recibo { IDTipoDocumento = tipo, IDEmpresa = s.Empresa, IDSucursal = s.Sucursal, SerieInterna = "GEN8", NumeroInterno = 2, FechaDocumento = DateTime.Today, IDProveedor = 908002 });
            CommonFacade facade = s.Abrir();

            Assert.Equal(recibo.IDDocumento, facade.GetRecibosByFilter(null, new EntityID<Cliente>(908001)).Single().ID);
            // Filtering by series together with the paid invoice narrows the results to the client
            // receipt alone.
            Assert.Equal(recibo.IDDocumento, facade.GetRecibosByFilter(null, serieInterno: "GEN8", facturaPagaID: new EntityID<Factura>(factura.IDDocumento)).Single().ID);
            Assert.Equal(compra.IDDocumento, facade.GetRecibosCompraByFilter(null, serieInterno: "GEN8").Single().ID);

            // Deleting the receipt gives its 40 back to the invoice (60 + 40 = 100) and removes
            // its cash movement, as the checks below confirm.
            facade.DeleteRecibo(new EntityID<Recibo>(recibo.IDDocumento), null);
            Assert.Empty(facade.GetRecibosByFilter(null, new EntityID<Cliente>(908001)));
            using (var ctx = BaseDeDatos.Contexto())
            {
                Assert.Equal(100m, ctx.EmptyFacturaSet.Single(x => x.IDDocumento == factura.IDDocumento).ImportePendiente);
                Assert.False(ctx.EmptyMovimientoCajaSet.Any(x => x.IDDocumento == recibo.IDDocumento));
            }
        }

        [Fact]
        public void UnReciboDeUnaCajaNoSeBorraDesdeOtra()
        {
            Sesion s = BaseDeDatos.NuevaSesion("GEN9");
            // The receipt is tied to an IDArqueoApertura. With that, the delete at the facade
            // fails, and the lookup afterwards shows the receipt is still there.
            var recibo = Agregar("DocumentoSet", new Recibo { IDTipoDocumento = TipoDocumento("GEN9-R"), IDEmpresa = s.Empresa, IDSucursal = s.Sucursal, SerieInterna = "GEN9", FechaDocumento = DateTime.Today, IDArqueoApertura = 909001 });
            CommonFacade facade = s.Abrir();
            Assert.Throws<BusinessException>(() => facade.DeleteRecibo(new EntityID<Recibo>(recibo.IDDocumento), null));
            Assert.Single(facade.GetRecibosByFilter(new EntityID<Recibo>(recibo.IDDocumento)));
        }

        [Fact]
        public void AtrasoYSaldoDelClienteEnMonedaLocal()
        {
            Sesion s = BaseDeDatos.NuevaSesion("GEN10");
            long tipo = TipoDocumento("GEN10-F");
            Factura vencida = Factura(s, tipo, DateTime.Today.AddDays(-40), 100, cliente: 9010001);
            Factura alDia = Factura(s, tipo, DateTime.Today, 50, cliente: 9010001);
            // One instalment fell due 10 days ago and the other falls due in 20 days, so the
            // greatest delay is 10 days.
            Agregar("FacturaVencimientoSet", new FacturaVencimiento { IDFactura = vencida.IDDocumento, Monto = 100, FechaVencimiento = DateTime.Today.AddDays(-10) });
            Agregar("FacturaVencimientoSet", new FacturaVencimiento { IDFactura = alDia.IDDocumento, Monto = 50, FechaVencimiento = DateTime.Today.AddDays(20) });
            CommonFacade facade = s.Abrir();
            var cliente = new EntityID<Cliente>(9010001);
            Assert.Equal(10, facade.GetDiasAtrasoMaximoCliente(cliente));
            // 150 is the sum of both pending amounts (100 + 50), and 100 equals the pending amount
            // of the overdue invoice.
            Assert.Equal(Tuple.Create(150m, 100m), facade.GetSaldoClienteML(cliente));
            // A client with no invoices has a delay of 0 rather than an error.
            Assert.Equal(0, facade.GetDiasAtrasoMaximoCliente(new EntityID<Cliente>(9010002)));
        }

        [Fact]
        public void MapeoDeCodigosPrefiereElDeLaSucursalYSinMapeoFalla()
        {
            Sesion s = BaseDeDatos.NuevaSesion("GEN11");
            var sistema = Agregar("SistemaExternoSet", new SistemaExterno { Nombre = "GEN11-Sis" });
            int moneda = (int)MapeCodigosSistemaTipoEntidad.Moneda, tarjeta = (int)MapeCodigosSistemaTipoEntidad.Tarjeta;
            Agregar("MapeoCodigosSistemaSet", new MapeoCodigosSistema { IDSistemaExterno = sistema.IDSistemaExterno, tEntidad = moneda, CodigoMileLio = "UYU", CodigoExterno = "858" });
            Agregar("MapeoCodigosSistemaSet", new MapeoCodigosSistema { IDSistemaExterno = sistema.IDSistemaExterno, tEntidad = moneda, CodigoMileLio = "UYU", CodigoExterno = "X1", IDSucursal = s.Sucursal });
            // This card mapping belongs to a different branch (Sucursal + 1000), so the session's
            // branch has no card mapping of its own.
            Agregar("MapeoCodigosSistemaSet", new MapeoCodigosSistema { IDSistemaExterno = sistema.IDSistemaExterno, tEntidad = tarjeta, CodigoMileLio = "VISA", CodigoExterno = "V", IDSucursal = s.Sucursal + 1000 });
            CommonFacade facade = s.Abrir();

            // The lowercase name still finds "GEN11-Sis", and all 3 mappings come back, including
            // the one for the other branch.
            var mapeos = facade.GetAllMapeosSistemaExterno("gen11-sis");
            Assert.Equal(3, mapeos.Count);
            // UYU has both a general code "858" and a branch code "X1". The branch code wins.
            Assert.Equal("X1", facade.GetMapeoSistemaExterno(mapeos, MapeCodigosSistemaTipoEntidad.Moneda, "UYU"));
            // The reverse lookup maps "858" back to "UYU".
            Assert.Equal("UYU", facade.GetMapeoMileLio(mapeos, MapeCodigosSistemaTipoEntidad.Moneda, "858"));
            // Without a mapping for the session's branch, the forward lookup throws. Passing false
            // to the reverse lookup returns null instead.
            Assert.Throws<BusinessException>(() => facade.GetMapeoSistemaExterno(mapeos, MapeCodigosSistemaTipoEntidad.Tarjeta, "VISA"));
            Assert.Null(facade.GetMapeoMileLio(mapeos, MapeCodigosSistemaTipoEntidad.Tarjeta, "V", false));
        }

        [Fact]
        public void CiudadesLocalidadesYPaisesDeLasDirecciones()
        {
            CommonFacade facade = BaseDeDatos.NuevaSesion("GEN12").Abrir();
            Agregar("DireccionSet", new Direccion { Ciudad = "GEN12-B", Localidad = "GEN12-L", Pais = "GEN12-P" });
            // A locality made only of a space is not listed, while its city and country are.
            Agregar("DireccionSet", new Direccion { Ciudad = "GEN12-A", Localidad = " ", Pais = "GEN12-P" });
            Assert.Equal(new[] { "GEN12-A", "GEN12-B" }, facade.GetAllDireccionesCiudades().Where(x => x.StartsWith("GEN12")));
            Assert.Equal(new[] { "GEN12-L" }, facade.GetAllDireccionesLocalidades().Where(x => x.StartsWith("GEN12")));
            Assert.Equal(new[] { "GEN12-P" }, facade.GetAllDireccionesPaises().Where(x => x.StartsWith("GEN12")));
            // The blank locality doesn't appear under any prefix.
            Assert.DoesNotContain(" ", facade.GetAllDireccionesLocalidades());
        }
    }
}
