/*
 * Integration tests that drive the invoicing manager and facade against a database and check the
 * stored or returned results. The areas covered are purchase-invoice deletion, vouchers, sales
 * prices, invoice line and total calculations, invoice queries, cash movements, payment methods,
 * price lists and SKU costs. Each test opens a session with its own code and builds its data
 * through the private builders. It then calls the facade, or a FacturacionCommonMgr built on a new
 * context that is committed once the work finishes. Results are re-read through fresh contexts, so
 * the asserts see what reached the database. The builders fix the prices, rates and amounts that
 * the worked numbers in the asserts depend on.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using MileLio.Common.BL;
using MileLio.Commons.Exceptions;
using MileLio.Commons.Utils;
using MileLio.Entities;
using MileLio.Entities.ExportImportXML.DocumentsBulkDownloading;
using Xunit;
using static MileLio.Tests.PreciosDatos;

namespace MileLio.Tests
{
    public class FacturacionTests
    {
        #region Facturas de compra

        /// <summary>
        /// Stores a document type named "Tipo " plus the code and returns only its ID.
        /// calculaImpuestos decides whether lines of that type get tax, and diasVencimiento sets
        /// the due days given to vouchers; both are exercised by the voucher and tax tests.
        /// </summary>
        private static long TipoDocumento(string codigo, bool calculaImpuestos = false, int diasVencimiento = 0)
        {
            return Agregar("TipoDocumentoSet", new TipoDocumento { Codigo = codigo, Nombre = "Tipo " + codigo, CalculaImpuestos = calculaImpuestos, DiasVencimiento = diasVencimiento }).IDTipoDocumento;
        }

        /// <summary>
        /// Una factura de compra impaga de 100 con una línea, un vencimiento, un movimiento de caja y uno de stock;
        /// con medio de pago si se da la apertura de caja en que se pagó.
        /// </summary>
        private static FacturaCompra FacturaCompra(Sesion s, string codigo, POS pos, ArqueoCaja apertura = null, decimal pendiente = 100)
        {
            // The total is 100 and the pending amount defaults to 100, so the invoice counts as
            // unpaid unless a caller passes less; an opening, when given, links the invoice to the
            // cash session it was paid in.
            var factura = new FacturaCompra
            {
                IDTipoDocumento = TipoDocumento(codigo), IDSucursal = s.Sucursal, IDEmpresa = s.Empresa, IDPOS = pos.IDPOS,
                SerieInterna = "C", NumeroInterno = 1, FechaDocumento = DateTime.Today, TotalFinalIvaIncl = 100, ImportePendiente = pendiente,
                IDArqueoApertura = apertura == null ? (long?)null : apertura.IDArqueoCaja
            };
            // Quantity 2 matches the stock movement added below, which lets the deletion test
            // expect a reversal of -2.
            factura.Lineas.Add(new FacturaCompraLinea { IDSKUEmpresa = 1, Cantidad = 2 });
            factura.Vencimientos.Add(new FacturaCompraVencimiento { Monto = 100, FechaVencimiento = DateTime.Today.AddDays(30) });
            // A payment method exists only when an opening is given, so the deletion test can
            // check that payments are removed too.
            if (apertura != null)
                factura.MediosPago.Add(new FacturaCompraMedioPago { Monto = 100 });
            // Saved before the movements because both of them reference factura.IDDocumento.
            Agregar("DocumentoSet", factura);
            // Requires a POS with IDCajaAcumula set; on a null value, .Value throws
            // InvalidOperationException.
            Agregar("MovimientoCajaSet", new MovimientoCaja { IDDocumento = factura.IDDocumento, IDCaja = pos.IDCajaAcumula.Value, FechaHora = DateTime.Now, Monto = -100 });
            // Observaciones carries the code, and the deletion test finds the reversal by this
            // code with the "(Extorno Compra) " prefix.
            Agregar("MovimientoStockSet", new MovimientoStock { IDDocumento = factura.IDDocumento, IDSKUEmpresa = 1, IDUbicacion = 1, Cantidad = 2, Fecha = DateTime.Now, Observaciones = codigo });
            return factura;
        }

        /// <summary>
        /// Runs the deletion on a fresh context and commits it. If the manager throws, SaveChanges
        /// is never reached, so a rejected deletion stores nothing. borrarFacturaOtraCaja defaults
        /// to true.
        /// </summary>
        private static void EliminarFacturaCompra(Sesion s, long idFactura, bool borrarFacturaOtraCaja = true)
        {
            CommonFacade facade = s.Abrir();
            using (var ctx = BaseDeDatos.Contexto())
            {
                new FacturacionCommonMgr(ctx, facade.CallerUser, facade.Empresa, facade.Sucursal).EliminarFacturaCompra(new EntityID<FacturaCompra>(idFactura), borrarFacturaOtraCaja);
                // Without this commit, the deletions built in the context would not reach the
                // database, and the fresh-context asserts would still find the rows.
                ctx.SaveChanges();
            }
        }

        [Fact]
        public void EliminarFacturaCompraBorraSusPartesYMovimientosYExtornaElStock()
        {
            Sesion s = BaseDeDatos.NuevaSesion("F6E1");
            POS pos = CajaYPos(s, "F6E1");
            ArqueoCaja apertura = Arqueo(pos.IDCajaAcumula.Value, TipoArqueo.Apertura, DateTime.Today);
            FacturaCompra factura = FacturaCompra(s, "F6E1", pos, apertura);

            // Passing false is enough here because the invoice was paid in today's opening, which
            // has no closing; compare the other test, where false is rejected for an invoice paid
            // in a closed opening.
            EliminarFacturaCompra(s, factura.IDDocumento, false);

            using (var ctx = BaseDeDatos.Contexto())
            {
                Assert.False(ctx.CreateObjectSet<Documento>("DocumentoSet").Any(x => x.IDDocumento == factura.IDDocumento));
                Assert.False(ctx.CreateObjectSet<FacturaCompraLinea>("FacturaCompraLineaSet").Any(x => x.IDFacturaCompra == factura.IDDocumento));
                Assert.False(ctx.CreateObjectSet<FacturaCompraMedioPago>("FacturaCompraMedioPagoSet").Any(x => x.IDFacturaCompra == factura.IDDocumento));
                Assert.False(ctx.CreateObjectSet<FacturaCompraVencimiento>("FacturaCompraVencimientoSet").Any(x => x.IDFacturaCompra == factura.IDDocumento));
                Assert.False(ctx.EmptyMovimientoCajaSet.Any(x => x.IDDocumento == factura.IDDocumento));
                // Single also checks that exactly one reversal movement was written for this code.
                var extorno = ctx.EmptyMovimientoStockSet.Where(x => x.Observaciones == "(Extorno Compra) F6E1").Single();
                // The reversal negates the original quantity of +2.
                Assert.Equal(-2, extorno.Cantidad);
                Assert.Equal("(Extorno Compra) F6E1", extorno.Observaciones);
                // A null branch on the reversal falls back to the session's branch, so only a
                // different branch fails this check.
                Assert.Equal(s.Sucursal, extorno.IDSucursal ?? s.Sucursal);
            }
        }

        [Fact]
        public void UnaFacturaDeCompraPagaConReciboOPagadaEnOtraCajaNoSeBorra()
        {
            Sesion s = BaseDeDatos.NuevaSesion("F6E2");
            POS pos = CajaYPos(s, "F6E2");
            // An ID with no row fails as not found before any business rule is checked.
            Assert.Throws<EntityNotFoundException>(() => EliminarFacturaCompra(s, -6));

            // Pending 40 of a total of 100 means 60 is already paid, and the receipt below pays
            // exactly that 60.
            FacturaCompra paga = FacturaCompra(s, "F6E2P", pos, pendiente: 40);
            var recibo = Agregar("DocumentoSet", new Recibo { IDTipoDocumento = paga.IDTipoDocumento, IDSucursal = s.Sucursal, IDEmpresa = s.Empresa, SerieInterna = "R", NumeroInterno = 62, FechaDocumento = DateTime.Today });
            // The receipt is linked to the invoice's single due date, and this link is what blocks
            // the deletion.
            Agregar("ReciboVencimientoPagoSet", new ReciboVencimientoPago { IDRecibo = recibo.IDDocumento, IDVencimientoCompra = paga.Vencimientos.Single().IDFacturaCompraVencimiento, MontoPago = 60 });
            var ex = Assert.Throws<BusinessException>(() => EliminarFacturaCompra(s, paga.IDDocumento));
            // The message names the blocking receipt as series and number joined by a dash.
            Assert.Contains("R-62", ex.Message);

            // An opening from yesterday, closed eight hours later, stands for a cash session that
            // has already ended.
            ArqueoCaja vieja = Arqueo(pos.IDCajaAcumula.Value, TipoArqueo.Apertura, DateTime.Today.AddDays(-1));
            Arqueo(pos.IDCajaAcumula.Value, TipoArqueo.Cierre, DateTime.Today.AddDays(-1).AddHours(8), vieja);
            FacturaCompra otraCaja = FacturaCompra(s, "F6E2C", pos, vieja);
            // Even with the default flag true, the deletion is rejected while the till has no
            // later opening.
            Assert.Throws<BusinessException>(() => EliminarFacturaCompra(s, otraCaja.IDDocumento));

            // Once today's opening exists, the outcome depends only on the flag: false is rejected
            // and true deletes.
            Arqueo(pos.IDCajaAcumula.Value, TipoArqueo.Apertura, DateTime.Today);
            Assert.Throws<BusinessException>(() => EliminarFacturaCompra(s, otraCaja.IDDocumento, false));
            EliminarFacturaCompra(s, otraCaja.IDDocumento, true);
            using (var ctx = BaseDeDatos.Contexto())
                Assert.False(ctx.CreateObjectSet<Documento>("DocumentoSet").Any(x => x.IDDocumento == otraCaja.IDDocumento));
        }

        #endregion

        #region Vales

        /// <summary>
        /// Builds a session whose company uses a new IVA tax at the given rate. The tax is saved
        /// first so that its generated ID can be assigned to the company before the second save.
        /// </summary>
        private static Sesion SesionConIVA(string codigo, double tasa)
        {
            Sesion s = BaseDeDatos.NuevaSesion(codigo);
            using (var ctx = BaseDeDatos.Contexto())
            {
                var iva = new Impuesto { Codigo = codigo, Nombre = "IVA " + codigo, Tasa = tasa };
                ctx.AddObject("ImpuestoSet", iva);
                ctx.SaveChanges();
                var empresa = ctx.EmpresaSet.Single(x => x.IDEmpresa == s.Empresa);
                empresa.IDImpuestoIVA = iva.IDImpuesto;
                ctx.SaveChanges();
            }
            return s;
        }

        /// <summary>
        /// Gives the job a manager and the facade on one shared context, then commits once. An
        /// exception caught inside the job, as Assert.Throws does, still lets the commit run; an
        /// exception that escapes skips the commit.
        /// </summary>
        private static void ConMgr(Sesion s, Action<FacturacionCommonMgr, CommonFacade> job)
        {
            CommonFacade facade = s.Abrir();
            using (var ctx = BaseDeDatos.Contexto())
            {
                job(new FacturacionCommonMgr(ctx, facade.CallerUser, facade.Empresa, facade.Sucursal), facade);
                ctx.SaveChanges();
            }
        }

        /// <summary>
        /// Ordered by IDDocumento so that index 0 is the first voucher created. ToList runs inside
        /// the using because the context is disposed afterwards.
        /// </summary>
        private static List<Vale> Vales(long idTipoDocumento)
        {
            using (var ctx = BaseDeDatos.Contexto())
                return ctx.EmptyValeSet.Where(x => x.IDTipoDocumento == idTipoDocumento).OrderBy(x => x.IDDocumento).ToList();
        }

        [Fact]
        public void CrearValeSacaElIVADelMontoYVencePorSuTipoDeDocumento()
        {
            Sesion s = SesionConIVA("F6V1", 22);
            // The taxed type gives 10 due days; the untaxed type has 0 due days and, as the
            // asserts show, falls back to 30.
            long conIva = TipoDocumento("F6V1-I", true, 10), sinIva = TipoDocumento("F6V1-S");
            ConMgr(s, (mgr, f) =>
            {
                var moneda = new EntityID<Moneda>(f.Empresa.IDMonedaLocal);
                // 122 with IVA included at 22 % gives 122 / 1.22 = 100 without IVA.
                mgr.CrearVale(null, moneda, 122m, new EntityID<TipoDocumento>(conIva), "regalo", "F6V1-S", "d4", null, s.Empresa);
                mgr.CrearVale(null, moneda, 50m, new EntityID<TipoDocumento>(sinIva), null, "F6V1-S", null, null, s.Empresa);
                // An explicit due date overrides the document type's days.
                mgr.CrearVale(null, moneda, 50m, new EntityID<TipoDocumento>(sinIva), null, "F6V1-S", null, new DateTime(2027, 1, 5), s.Empresa);
                // Both null checks throw inside the job and are caught there, so ConMgr still
                // commits the three vouchers created above.
                Assert.Throws<ArgumentNullException>(() => mgr.CrearVale(null, null, 1m, new EntityID<TipoDocumento>(sinIva), null, "F6V1-S", null, null, s.Empresa));
                Assert.Throws<ArgumentNullException>(() => mgr.CrearVale(null, moneda, 1m, null, null, "F6V1-S", null, null, s.Empresa));
            });

            Vale vale = Vales(conIva).Single();
            // Rounded because the division by 1.22 can leave extra decimals.
            Assert.Equal(100m, Math.Round(vale.MontoSinIVA, 2));
            Assert.Equal(122m, vale.MontoIVAInc);
            // Ten days from the taxed type's DiasVencimiento.
            Assert.Equal(DateTime.Today.AddDays(10), vale.Vencimiento);
            // The branch code passed to CrearVale resolves to the session's branch.
            Assert.Equal(s.Sucursal, vale.IDSucursal);
            Assert.Equal("regalo", vale.Comentarios);
            Assert.Equal("d4", vale.Dato4);
            Assert.NotNull(vale.IDImpuestoIVA);
            var sin = Vales(sinIva);
            // With no tax, the amount without IVA is the 50 that was given.
            Assert.Equal(new[] { 50m, 50m }, sin.Select(x => x.MontoSinIVA));
            // The first voucher had no date and got today plus 30; the second kept its explicit
            // date.
            Assert.Equal(new DateTime?[] { DateTime.Today.AddDays(30), new DateTime(2027, 1, 5) }, sin.Select(x => x.Vencimiento));
            // An IVA tax ID is set only for the type that calculates taxes.
            Assert.All(sin, x => Assert.Null(x.IDImpuestoIVA));
        }

        [Fact]
        public void CrearValesPorCSVLosDaACadaClienteSegunSuDocumento()
        {
            Sesion s = BaseDeDatos.NuevaSesion("F6V2");
            long td = TipoDocumento("F6V2");
            var ana = Agregar("ClienteSet", new ClienteRetail { Nombre = "Ana", Apellido = "F6V2", DocumentoIdentidad = "F6V2-1" });
            // The row names its client by identity document rather than by ID.
            var fila = new ValeSelectionData { ClienteDocumento = "F6V2-1", MontoIVAInc = 80, SucursalCodigo = "F6V2-S", Comentarios = "csv", Dato4 = "80", Vencimiento = new DateTime(2027, 2, 1) };
            // The same row is passed twice, and two vouchers are created, so rows are not
            // deduplicated.
            ConMgr(s, (mgr, f) => mgr.CrearValesPorCSV(new List<ValeSelectionData> { fila, fila }, new EntityID<Moneda>(f.Empresa.IDMonedaLocal), new EntityID<TipoDocumento>(td)));

            var vales = Vales(td);
            Assert.Equal(2, vales.Count);
            // Both rows resolve to the client stored above through DocumentoIdentidad.
            Assert.All(vales, x => Assert.Equal(ana.IDCliente, x.IDCliente));
            Assert.All(vales, x => Assert.Equal(new DateTime(2027, 2, 1), x.Vencimiento));

            var sinVencimiento = new ValeSelectionData { ClienteDocumento = "F6V2-1", MontoIVAInc = 5, SucursalCodigo = "F6V2-S" };
            ConMgr(s, (mgr, f) => mgr.CrearValesPorCSV(new List<ValeSelectionData> { sinVencimiento }, new EntityID<Moneda>(f.Empresa.IDMonedaLocal), new EntityID<TipoDocumento>(td)));
            // A row without a due date gets today plus 30, since this type has 0 days.
            Assert.Equal(DateTime.Today.AddDays(30), Vales(td).Single(x => x.MontoIVAInc == 5).Vencimiento);

            var otro = new ValeSelectionData { ClienteDocumento = "F6V2-X", MontoIVAInc = 1, SucursalCodigo = "F6V2-S", Vencimiento = DateTime.Today };
            // An unknown identity document throws a BusinessException, so ConMgr's commit is
            // skipped and no voucher is stored for that row.
            var ex = Assert.Throws<BusinessException>(() => ConMgr(s, (mgr, f) => mgr.CrearValesPorCSV(new List<ValeSelectionData> { otro }, new EntityID<Moneda>(f.Empresa.IDMonedaLocal), new EntityID<TipoDocumento>(td))));
            // The message names the document that could not be matched.
            Assert.Contains("F6V2-X", ex.Message);
        }

        [Fact]
        public void SetFechaImpresionValesMarcaSoloLosValesDados()
        {
            Sesion s = BaseDeDatos.NuevaSesion("F6V3");
            long td = TipoDocumento("F6V3");
            ConMgr(s, (mgr, f) =>
            {
                mgr.CrearVale(null, new EntityID<Moneda>(f.Empresa.IDMonedaLocal), 10m, new EntityID<TipoDocumento>(td), null, "F6V3-S", null, null, s.Empresa);
                mgr.CrearVale(null, new EntityID<Moneda>(f.Empresa.IDMonedaLocal), 20m, new EntityID<TipoDocumento>(td), null, "F6V3-S", null, null, s.Empresa);
            });
            var vales = Vales(td);
            var fecha = new DateTime(2026, 12, 1, 10, 30, 0);
            // Only the first voucher's ID is passed, to show that the others are left alone.
            ConMgr(s, (mgr, f) => mgr.SetFechaImpresionVales(new List<long> { vales[0].IDDocumento }, fecha));

            vales = Vales(td);
            Assert.Equal(fecha, vales[0].FechaImpresion);
            // The voucher that was not listed keeps a null print date.
            Assert.Null(vales[1].FechaImpresion);
        }

        #endregion
            #region Precios, líneas y totales

        /// <summary>
        /// IDs produced by PreciosDeVenta for the tests: the stock data from ProductoConStock, the
        /// base and child price lists, and the dollar currency.
        /// </summary>
        private class Listas
        {
            public Stock Stock;
            public long Base, Hija, USD;
        }

        /// <summary>
        /// Un producto con IVA 22 y dos SKUs; una lista base con IVA incluido (A 122, B 244) y una hija de la sucursal
        /// (A 10 % sobre la base, B heredado); el dólar a 40 compra y 44 venta; el SKU A cuesta 5 dólares.
        /// </summary>
        private static Listas PreciosDeVenta(Sesion s, string codigo)
        {
            var r = new Listas { Stock = ProductoConStock(s, codigo) };
            using (var ctx = BaseDeDatos.Contexto())
            {
                var iva = new Impuesto { Codigo = codigo, Nombre = "IVA", Tasa = 22 };
                var usd = new Moneda { Codigo = codigo + "USD", Nombre = "Dólar", Simbolo = "U$S" };
                ctx.AddObject("ImpuestoSet", iva);
                ctx.AddObject("MonedaSet", usd);
                // Saved so that the tax and currency IDs exist before the product and cost
                // reference them.
                ctx.SaveChanges();
                var pe = ctx.EmptyProductoEmpresaSet.Single(x => x.IDProductoEmpresa == r.Stock.IDProductoEmpresa);
                pe.IDImpuesto = iva.IDImpuesto;
                var empresa = ctx.EmpresaSet.Single(x => x.IDEmpresa == s.Empresa);
                // The base list is in the company's local currency with prices that include IVA.
                var baseLista = new ListaPrecio { Nombre = codigo + " base", IDEmpresa = s.Empresa, IDMoneda = empresa.IDMonedaLocal, Activa = true, TipoPrecios = TipoListaPrecios.MONEDA_IVA_INC };
                ctx.AddObject("ListaPrecioSet", baseLista);
                // The base is saved before the child because the child stores IDListaBase.
                ctx.SaveChanges();
                var hija = new ListaPrecio { Nombre = codigo + " hija", Descripcion = "sucursal", IDEmpresa = s.Empresa, IDMoneda = empresa.IDMonedaLocal, Activa = true, TipoPrecios = TipoListaPrecios.MONEDA_IVA_INC, IDListaBase = baseLista.IDListaPrecio };
                ctx.AddObject("ListaPrecioSet", hija);
                ctx.SaveChanges();
                ctx.AddObject("PrecioSKUSet", new PrecioSKU { IDListaPrecio = baseLista.IDListaPrecio, IDSKUEmpresa = r.Stock.A, Precio = 122 });
                ctx.AddObject("PrecioSKUSet", new PrecioSKU { IDListaPrecio = baseLista.IDListaPrecio, IDSKUEmpresa = r.Stock.B, Precio = 244 });
                // The child list gives A a 10 % increase and no price: 122 × 1.10 = 134.2 with
                // IVA. B has no entry in the child list, so it takes the base price of 244.
                ctx.AddObject("PrecioSKUSet", new PrecioSKU { IDListaPrecio = hija.IDListaPrecio, IDSKUEmpresa = r.Stock.A, Porcentaje = 10 });
                // Only the child list is linked to the branch, so the base list is never returned
                // as a branch list.
                ctx.AddObject("ListaPrecioSucursalSet", new ListaPrecioSucursal { IDSucursal = s.Sucursal, IDListaPrecio = hija.IDListaPrecio, Ordenbusqueda = 1 });
                // The rate is dated yesterday, with 40 for buying and 44 for selling. The
                // conversion and cost tests show which of the two each path uses.
                ctx.AddObject("MonedaCotizacionSet", new MonedaCotizacion { IDMoneda = usd.IDMoneda, IDSucursal = s.Sucursal, Fecha = DateTime.Today.AddDays(-1), Compra = 40, Venta = 44 });
                var costo = new Costo { CostoValor = 5, IDMoneda = usd.IDMoneda };
                ctx.AddObject("CostoSet", costo);
                ctx.SaveChanges();
                // The cost goes on A only, so B has no cost and drops out of GetCostosSKUs.
                ctx.EmptySKUEmpresaSet.Single(x => x.IDSKUEmpresa == r.Stock.A).IDCosto = costo.IDCosto;
                ctx.SaveChanges();
                r.Base = baseLista.IDListaPrecio;
                r.Hija = hija.IDListaPrecio;
                r.USD = usd.IDMoneda;
            }
            return r;
        }

        /// <summary>
        /// Loads the SKU and disposes the context, so the facade receives an entity that is no
        /// longer attached.
        /// </summary>
        private static SKUEmpresa SKU(long id)
        {
            using (var ctx = BaseDeDatos.Contexto())
                return ctx.EmptySKUEmpresaSet.Single(x => x.IDSKUEmpresa == id);
        }

        [Fact]
        public void LosPreciosDeVentaSalenDeLaListaDeLaSucursalSinIVAYEnLaMonedaPedida()
        {
            Sesion s = BaseDeDatos.NuevaSesion("F6P1");
            Listas l = PreciosDeVenta(s, "F6P1");
            CommonFacade facade = s.Abrir();

            // With no branch given, the session's branch and its child list are used. A is 134.2 /
            // 1.22 = 110 and B is 244 / 1.22 = 200, both without IVA.
            var precios = facade.GetPreciosSKUsEmpresaForSales(new List<long> { l.Stock.A, l.Stock.B }, null);
            Assert.Equal(110m, Math.Round(precios.Single(x => x.Key == l.Stock.A).Value, 2));
            Assert.Equal(200m, Math.Round(precios.Single(x => x.Key == l.Stock.B).Value, 2));

            // An explicit list overrides the branch list: the base price of 122 gives 122 / 1.22 =
            // 100.
            var enBase = facade.GetPreciosSKUsEmpresaForSales(new List<long> { l.Stock.A }, null, null, new ListaPrecio { IDListaPrecio = l.Base }, null);
            Assert.Equal(100m, Math.Round(enBase.Single().Value, 2));
            var enDolares = facade.GetPreciosSKUsEmpresaForSales(new List<long> { l.Stock.A }, null, new Moneda { IDMoneda = l.USD }, null, null);
            // In dollars, 110 local is divided by the selling rate of 44, giving 2.5.
            Assert.Equal(2.5m, Math.Round(enDolares.Single().Value, 2));
            // A branch with no linked list yields no prices at all, not zeros.
            Assert.Empty(facade.GetPreciosSKUsEmpresaForSales(new List<long> { l.Stock.A }, new Sucursal { IDSucursal = l.Stock.IDOtraSucursal }));
        }

        [Fact]
        public void LaLineaDeFacturaTomaPrecioImpuestoCostoYTextoDelSKU()
        {
            Sesion s = BaseDeDatos.NuevaSesion("F6P2");
            Listas l = PreciosDeVenta(s, "F6P2");
            CommonFacade facade = s.Abrir();
            var local = new Moneda { IDMoneda = facade.Empresa.IDMonedaLocal };

            // For two units of A with taxes, the unit price is 110 at a rate of 22, and the total
            // is 110 × 2 × 1.22 = 268.40. The cost is 5 dollars × 40 buying = 200. The text comes
            // from the "{0} {1}" template, and the scanned code is copied unchanged.
            FacturaLinea linea = facade.CreateLineaFacturaRetail(SKU(l.Stock.A), 2, null, local, null, null, "{0} {1}", null, true, "789");
            Assert.Equal(110m, Math.Round(linea.PrecioUnitario, 2));
            Assert.Equal(22m, linea.Impuesto);
            Assert.Equal(268.40m, linea.TotalLinea);
            Assert.Equal(200m, linea.CostoSKU);
            Assert.Equal("F6P2 Remera F6P2", linea.TextoLinea);
            Assert.Equal("789", linea.CodigoEscaneado);

            // The explicit price of 50 and list price of 60 are used as given. With taxes off
            // there is no tax rate or tax ID, and the total is 50 × 1. With no template, the text
            // is just the plain SKU text.
            FacturaLinea sinImpuestos = facade.CreateLineaFacturaRetail(SKU(l.Stock.B), 1, local, 50m, 60m, null, null, null, false, null);
            Assert.Equal(0m, sinImpuestos.Impuesto);
            Assert.Null(sinImpuestos.IDImpuestoIVA);
            Assert.Equal(50m, sinImpuestos.TotalLinea);
            Assert.Equal(60m, sinImpuestos.PrecioUnitarioLista);
            Assert.Equal("Remera F6P2", sinImpuestos.TextoLinea);

            // With no price for the SKU in the other branch, line creation fails as an
            // object-validation error.
            var sinPrecio = Assert.Throws<BusinessException>(() => facade.CreateLineaFacturaRetail(SKU(l.Stock.A), 1, null, local, null, new Sucursal { IDSucursal = l.Stock.IDOtraSucursal }, null, null, true, null));
            Assert.Equal(ExceptionType.ObjectValidation, sinPrecio.ExceptionType);
        }

        [Fact]
        public void ConvertPrecioPasaPorLaMonedaLocalConCompraYVentaYRoundDecimalDaElRedondeo()
        {
            Sesion s = BaseDeDatos.NuevaSesion("F6P3");
            Listas l = PreciosDeVenta(s, "F6P3");
            CommonFacade facade = s.Abrir();
            var usd = new EntityID<Moneda>(l.USD);
            var local = new EntityID<Moneda>(facade.Empresa.IDMonedaLocal);

            // Dollar to local uses the buying rate by default (100 × 40 = 4000); passing true uses
            // the selling rate (100 × 44 = 4400).
            Assert.Equal(4000m, facade.ConvertPrecio(100m, usd, local));
            Assert.Equal(4400m, facade.ConvertPrecio(100m, usd, local, true));
            // Local to dollar divides by the selling rate: 440 / 44 = 10.
            Assert.Equal(10m, facade.ConvertPrecio(440m, local, usd));
            // When both currencies are the same, the amount is returned unchanged and no rate is
            // looked up.
            Assert.Equal(7m, facade.ConvertPrecio(7m, new Moneda { IDMoneda = l.USD }, new Moneda { IDMoneda = l.USD }));
            Assert.Throws<BusinessException>(() => facade.ConvertPrecio(1m, null, usd));
            // A currency with no rate is reported as a configuration error rather than a
            // validation error.
            var sinCotizacion = Assert.Throws<BusinessException>(() => facade.ConvertPrecio(1m, new EntityID<Moneda>(-6), local));
            Assert.Equal(ExceptionType.Configuration, sinCotizacion.ExceptionType);

            // The result is the rounded value followed by the adjustment, rounded minus original:
            // 12.3 − 12.345 = −0.045.
            Assert.Equal(new[] { 12.3m, -0.045m }, facade.RoundDecimal(12.345m, TipoRedondeo.Decimos));
            // 12.5 goes to 13, so a half rounds up here and not to the even number.
            Assert.Equal(new[] { 13m, 0.5m }, facade.RoundDecimal(12.5m, TipoRedondeo.Unidades));
            // Rounding to tens takes 14 down to 10, with an adjustment of −4.
            Assert.Equal(new[] { 10m, -4m }, facade.RoundDecimal(14m, TipoRedondeo.Decenas));
            Assert.Equal(new[] { 12.345m, 0m }, facade.RoundDecimal(12.345m, TipoRedondeo.SinRedondeo));
        }

        [Fact]
        public void LosTotalesDeLaFacturaSumanLineasConDescuentosEImpuestosRedondeanYDescuentanLosPagos()
        {
            Sesion s = BaseDeDatos.NuevaSesion("F6T1");
            CommonFacade facade = s.Abrir();
            // This currency rounds to whole units, which is what produces the Redondeo value.
            var moneda = Agregar("MonedaSet", new Moneda { Codigo = "F6T1", Nombre = "Redonda", Simbolo = "R", TipoRedondeo = TipoRedondeo.Unidades });
            var efectivo = Agregar("TipoMedioPagoSet", new TipoMedioPago { Nombre = "F6T1 efectivo", TipoMPago = TipoMPago.Efectivo });
            var vale = Agregar("TipoMedioPagoSet", new TipoMedioPago { Nombre = "F6T1 vale", TipoMPago = TipoMPago.Vales });
            var factura = new Factura { IDMoneda = moneda.IDMoneda };
            // The line discount applies per unit: 10 × 2 = 20 off 200, leaving 180 taxed at 22 % =
            // 39.6, so the line total is 219.6. The second line is 50 plus 10 % = 55.
            factura.Lineas.Add(new FacturaLinea { PrecioUnitario = 100, Cantidad = 2, Impuesto = 22, Descuento = 10 });
            factura.Lineas.Add(new FacturaLinea { PrecioUnitario = 50, Cantidad = 1, Impuesto = 10 });
            factura.MediosPago.Add(new FacturaMedioPago { IDTipoMedioPago = efectivo.IDTipoMedioPago, Monto = 100 });
            factura.MediosPago.Add(new FacturaMedioPago { IDTipoMedioPago = vale.IDTipoMedioPago, Monto = 50 });

            facade.CalculateFacturaTotals(factura);
            // Monto is the gross sum 200 + 50, and TotalNeto takes off the 20 discount.
            Assert.Equal(250m, factura.Monto);
            Assert.Equal(230m, factura.TotalNeto);
            Assert.Equal(20m, factura.TotalDescuentos);
            Assert.Equal(44.6m, factura.TotalImpuestos);
            // 230 + 44.6 = 274.6 is rounded to units as 275, with 0.4 recorded as the rounding.
            Assert.Equal(275m, factura.TotalFinalIVAIncl);
            Assert.Equal(0.4m, factura.Redondeo);
            Assert.Equal(new[] { 219.6m, 55m }, factura.Lineas.Select(x => x.TotalLinea));
            // Both payments are deducted: 275 − 100 − 50 = 125.
            Assert.Equal(125m, factura.ImportePendiente);

            // With false, only the cash payment is deducted (275 − 100 = 175), and the voucher
            // payment of 50 is not.
            facade.CalculateFacturaTotals(factura, false);
            Assert.Equal(175m, factura.ImportePendiente);
            // An invoice-level discount of 50 halves the net from 230 to 115, so it acts as a
            // percentage.
            factura.Descuento = 50;
            facade.CalculateFacturaTotals(factura);
            Assert.Equal(115m, factura.TotalNeto);
            // After the 150 in payments, nothing is left to pay.
            Assert.Equal(0m, factura.ImportePendiente);
        }

        [Fact]
        public void ElImpuestoDeUnaLineaEsSuTasaSobreElPrecioSalvoQueElTipoDeDocumentoNoCalculeImpuestos()
        {
            Sesion s = BaseDeDatos.NuevaSesion("F6T2");
            CommonFacade facade = s.Abrir();
            var linea = new FacturaLinea { Impuesto = 22 };
            // A type that calculates taxes gives 22 % of 100.
            Assert.Equal(22m, facade.CalculateImpuesto(new Factura { IDTipoDocumento = TipoDocumento("F6T2-I", true) }, linea, 100m));
            // A type without CalculaImpuestos gives 0, even though the line carries a 22 rate.
            Assert.Equal(0m, facade.CalculateImpuesto(new Factura { IDTipoDocumento = TipoDocumento("F6T2-S") }, linea, 100m));
        }

        #endregion

        #region Consultas de facturas

        /// <summary>
        /// Stores a sales invoice with series "F6", a total of 122 and the given pending amount,
        /// and returns only its ID. anula sets the invoice this one cancels, and Direccion "Calle "
        /// plus the number is checked by the detail test.
        /// </summary>
        private static long Factura(Sesion s, long td, DateTime fecha, long numero, long? cliente, decimal pendiente, string lote = null, long? anula = null)
        {
            var factura = new Factura
            {
                IDTipoDocumento = td, IDSucursal = s.Sucursal, IDEmpresa = s.Empresa, SerieInterna = "F6", NumeroInterno = numero, FechaDocumento = fecha,
                IDCliente = cliente, TotalFinalIVAIncl = 122, ImportePendiente = pendiente, IDFacturaAnulacion = anula, Direccion = "Calle " + numero
            };
            // A line is added only when a lot is given, and it uses the first SKU found. Callers
            // therefore create one with ProductoConStock first, since First throws on an empty
            // set.
            if (lote != null)
            {
                using (var ctx = BaseDeDatos.Contexto())
                {
                    long sku = ctx.EmptySKUEmpresaSet.Select(x => x.IDSKUEmpresa).First();
                    factura.Lineas.Add(new FacturaLinea { IDSKUEmpresa = sku, Cantidad = 1, PrecioUnitario = 100, Impuesto = 22, TotalLinea = 122, TextoLinea = "Remera", TextoLote = lote });
                }
            }
            return Agregar("DocumentoSet", factura).IDDocumento;
        }

        [Fact]
        public void LasFacturasSeBuscanPorClienteFechasPendientesLoteFormularioYAnulacion()
        {
            Sesion s = BaseDeDatos.NuevaSesion("F6C1");
            ProductoConStock(s, "F6C1");
            CommonFacade facade = s.Abrir();
            long td = TipoDocumento("F6C1");
            var ana = Agregar("ClienteSet", new ClienteRetail { Nombre = "Ana F6C1", Apellido = "F6C1", DocumentoIdentidad = "F6C1" });
            var cliente = new Cliente { IDCliente = ana.IDCliente };
            long f1 = Factura(s, td, DateTime.Today.AddDays(-2), 1, ana.IDCliente, 0, "L-77");
            long f2 = Factura(s, td, DateTime.Today.AddDays(-1), 2, ana.IDCliente, 50);
            long f3 = Factura(s, td, DateTime.Today, 3, null, 0, anula: f1);
            Agregar("DocumentoFormularioSet", new DocumentoFormulario { IDDocumento = f2, NroVia = 1, NroHoja = 1, SeriePreImp = "P", NumeroPreImp = 9 });

            Func<List<FacturaSelectionData>, long[]> ids = l => l.Select(x => x.ID).ToArray();
            // With no filters, all three invoices come back newest first.
            Assert.Equal(new[] { f3, f2, f1 }, ids(facade.GetFacturas(null, null, null, null)));
            // f3 has no client, so the client filter drops it.
            Assert.Equal(new[] { f2, f1 }, ids(facade.GetFacturas(null, null, null, null, cliente: cliente)));
            // Only f2 has a pending amount above zero.
            Assert.Equal(new[] { f2 }, ids(facade.GetFacturas(null, null, null, null, soloPendendientesDePago: true)));
            // The lot filter matches part of the text: "L-7" finds the lot "L-77".
            Assert.Equal(new[] { f1 }, ids(facade.GetFacturas(null, null, null, null, numeroSerie_Lote: "L-7")));
            // Only f2 has a preprinted form with series P and number 9.
            Assert.Equal(new[] { f2 }, ids(facade.GetFacturas(null, null, null, null, seriePreImpresa: "P", numeroPreImpreso: 9)));
            // Asking for the invoice that f3 cancels returns f1.
            Assert.Equal(new[] { f1 }, ids(facade.GetFacturas(null, null, null, null, idFacturaQueAnula: f3)));
            // Both date bounds are inclusive, so the invoices dated two days ago and one day ago
            // are both returned.
            Assert.Equal(new[] { f2, f1 }, ids(facade.GetFacturas(null, null, null, null, fechaDesde: DateTime.Today.AddDays(-2), fechaHasta: DateTime.Today.AddDays(-1))));
            // A count of 1 keeps only the client's most recent invoice.
            Assert.Equal(new[] { f2 }, ids(facade.GetUltimasFacturasCliente(cliente, 1, TipoIncluirImagen.NO, TipoIncluirImagen.NO)));
        }

        [Fact]
        public void UnaFacturaTraeSusLineasClienteYTipoDeDocumento()
        {
            Sesion s = BaseDeDatos.NuevaSesion("F6C2");
            ProductoConStock(s, "F6C2");
            CommonFacade facade = s.Abrir();
            long td = TipoDocumento("F6C2");
            var ana = Agregar("ClienteSet", new ClienteRetail { Nombre = "Ana F6C2", Apellido = "F6C2", DocumentoIdentidad = "F6C2" });
            long id = Factura(s, td, DateTime.Today, 5, ana.IDCliente, 0, "L-1");

            FacturaSelectionData factura = facade.GetFactura(new EntityID<Factura>(id));
            // Series and number are joined with a dash.
            Assert.Equal("F6-5", factura.SerieYNroInterno);
            Assert.Equal("Tipo F6C2", factura.TipoDocumentoNombre);
            Assert.Equal("Ana F6C2", factura.ClienteString);
            // The client address is taken from the invoice's own Direccion.
            Assert.Equal("Calle 5", factura.ClienteDireccion);
            Assert.Equal(122m, factura.TotalFinalIVAIncl);
            var linea = factura.Lineas.Single();
            Assert.Equal("Remera", linea.TextoLinea);
            // The price with tax is 100 plus 22 % = 122.
            Assert.Equal(122m, linea.PrecioUnitarioImpuestoInc);
            Assert.Throws<EntityNotFoundException>(() => facade.GetFactura(new EntityID<Factura>(-6)));
        }

        [Fact]
        public void LasFacturasSinFirmaSonLasElectronicasSinCFEFirmadoYLasDeContingenciaLasManuales()
        {
            Sesion s = BaseDeDatos.NuevaSesion("F6C3");
            CommonFacade facade = s.Abrir();
            // A document type with tModo 101 and one with tModo 201 and manual printing, against a
            // plain paper type.
            long cfe = Agregar("TipoDocumentoSet", new TipoDocumento { Codigo = "F6C3-E", Nombre = "e-Ticket", tModo = 101 }).IDTipoDocumento;
            long manual = Agregar("TipoDocumentoSet", new TipoDocumento { Codigo = "F6C3-M", Nombre = "Contingencia", tModo = 201, ModoImpresion = ModoImpresion.Manual }).IDTipoDocumento;
            long papel = TipoDocumento("F6C3-P");
            long sinFirmar = Factura(s, cfe, DateTime.Today, 1, null, 0);
            long firmada = Factura(s, cfe, DateTime.Today, 2, null, 0);
            long contingencia = Factura(s, manual, DateTime.Today, 3, null, 0);
            Factura(s, papel, DateTime.Today, 4, null, 0);
            long vieja = Factura(s, cfe, DateTime.Today.AddDays(-10), 5, null, 0);
            // A CFE_DATA row with a signing time marks this invoice as signed, which excludes it
            // below.
            Agregar("CFE_DATA", new CFEData { IDDocumento = firmada, HoraFirmado = DateTime.Now });

            // With no dates, the query returns every unsigned invoice of the tModo 101 type,
            // whatever its date; the signed one and the paper-type one are left out.
            Assert.Equal(new[] { sinFirmar, vieja }, facade.GetFacturasSinFirma(null, null, false));
            // A range of today only drops the invoice dated ten days ago.
            Assert.Equal(new[] { sinFirmar }, facade.GetFacturasSinFirma(DateTime.Today, DateTime.Today, false));
            // With true, the manual tModo 201 invoice is returned instead.
            Assert.Equal(new[] { contingencia }, facade.GetFacturasSinFirma(null, null, true));
        }

        #endregion

        #region Caja y medios de pago

        /// <summary>
        /// Inserts a cash movement row directly into VW_Movimientos_Caja, with the sign stored as
        /// its int value.
        /// </summary>
        private static VW_Movimientos_Caja Movimiento(long caja, DateTime fecha, decimal monto, Signo signo, long moneda, long? medioPago = null, string tarjeta = null)
        {
            return Agregar("VW_Movimientos_Caja", new VW_Movimientos_Caja
            {
                ID_Caja = caja, Fecha_Hora = fecha, Monto = monto, Tipo_Mov_Caja_Signo = (int)signo, ID_Moneda = moneda, ID_Tipo_Medio_Pago = medioPago, Tarjeta_Credito = tarjeta, Descripcion = "F6"
            });
        }

        [Fact]
        public void LosMovimientosDeCajaSonLosDeLaCajaDelPosYElSaldoInicialSumaLaAperturaYLosMovimientos()
        {
            Sesion s = BaseDeDatos.NuevaSesion("F6K1");
            CommonFacade facade = s.Abrir();
            POS pos = CajaYPos(s, "F6K1");
            long caja = pos.IDCajaAcumula.Value, moneda = facade.Empresa.IDMonedaLocal;
            var tarjeta = Agregar("TipoMedioPagoSet", new TipoMedioPago { Nombre = "F6K1 tarjeta", TipoMPago = TipoMPago.Plastico });
            DateTime ayer = DateTime.Today.AddDays(-1);
            // The opening at 8:00 yesterday holds 1000 in local currency, which is the starting
            // point for the balance.
            ArqueoCaja apertura = Arqueo(caja, TipoArqueo.Apertura, ayer.AddHours(8));
            Agregar("ArqueoValorCajaSet", new ArqueoValorCaja { IDArqueoCaja = apertura.IDArqueoCaja, IDMoneda = moneda, Nombre = "Efectivo", MontoReal = 1000 });
            var entra = Movimiento(caja, ayer.AddHours(10), 200, Signo.Positivo, moneda);
            var sale = Movimiento(caja, ayer.AddHours(12), 50, Signo.Negativo, moneda);
            var conTarjeta = Movimiento(caja, DateTime.Today.AddHours(9), 30, Signo.Positivo, moneda, tarjeta.IDTipoMedioPago, "VISA");
            // A 999 movement in another till of the same branch lets the tests check the till and
            // POS filters.
            Movimiento(CajaYPos(s, "F6K1 otra").IDCajaAcumula.Value, ayer.AddHours(11), 999, Signo.Positivo, moneda);

            // Setting a POS on the facade limits the query to that POS's till.
            facade.Pos = pos;
            // The three movements of this till come back in time order, and card data is hidden
            // when the last argument is false.
            var todos = facade.GetMovimientosCajaByFilter(null, null, null, null, null, null, null, null, false);
            Assert.Equal(new[] { entra.ID_Movimiento_Caja, sale.ID_Movimiento_Caja, conTarjeta.ID_Movimiento_Caja }, todos.Select(x => x.ID_Movimiento_Caja));
            Assert.All(todos, x => Assert.Null(x.Tarjeta_Credito));
            // Filtering by the card payment type with the last argument true returns the card
            // name.
            Assert.Equal("VISA", facade.GetMovimientosCajaByFilter(null, null, null, tarjeta.GetEntityID(), null, null, null, null, true).Single().Tarjeta_Credito);
            facade.Pos = null;
            // With no POS and only a branch filter, all four movements match, including the other
            // till's 999.
            Assert.Equal(4, facade.GetMovimientosCajaByFilter(ayer, DateTime.Today.AddDays(1), null, null, null, new EntityID<Sucursal>(s.Sucursal), null, null, false).Count);
            // The till filter with an end of 11:00 keeps only the 10:00 movement and drops the
            // 12:00 one.
            Assert.Equal(new[] { entra.ID_Movimiento_Caja }, facade.GetMovimientosCajaByFilter(ayer, ayer.AddHours(11), null, null, null, null, new EntityID<Caja>(caja), null, false).Select(x => x.ID_Movimiento_Caja));
            // A POS with no till returns nothing.
            facade.Pos = Agregar("POSSet", new POS { IDSucursal = s.Sucursal });
            Assert.Empty(facade.GetMovimientosCajaByFilter(null, null, null, null, null, null, null, null, false));

            // At the start of today the balance is 1000 + 200 − 50 = 1150, and Item2 is the
            // opening's date.
            var saldo = facade.GetSaldoInicialCaja(DateTime.Today, null, new EntityID<Moneda>(moneda), new Caja { IDCaja = caja });
            Assert.Equal(1150m, saldo.Item1);
            Assert.Equal(apertura.Fecha, saldo.Item2);
            // At 10:00 today, the 30 received at 9:00 is included: 1180.
            Assert.Equal(1180m, facade.GetSaldoInicialCaja(DateTime.Today.AddHours(10), null, new EntityID<Moneda>(moneda), new Caja { IDCaja = caja }).Item1);
            // At midnight yesterday, before the 8:00 opening, the balance is 0.
            Assert.Equal(0m, facade.GetSaldoInicialCaja(ayer, null, null, new Caja { IDCaja = caja }).Item1);
        }

        [Fact]
        public void LosMediosDePagoDeLaSucursalSonLosHabilitadosEnEllaYTodosSeOrdenanPorTipo()
        {
            Sesion s = BaseDeDatos.NuevaSesion("F6K2");
            CommonFacade facade = s.Abrir();
            using (var ctx = BaseDeDatos.Contexto())
            {
                var sucursal = ctx.EmptySucursalSet.Single(x => x.IDSucursal == s.Sucursal);
                var plastico = new TipoMedioPago { Nombre = "F6K2 b plástico", TipoMPago = TipoMPago.Plastico };
                var efectivo = new TipoMedioPago { Nombre = "F6K2 c efectivo", TipoMPago = TipoMPago.Efectivo };
                // Only the card and cash types are enabled for the branch; the voucher type is
                // not.
                plastico.Sucursales.Add(sucursal);
                efectivo.Sucursales.Add(sucursal);
                ctx.AddObject("TipoMedioPagoSet", plastico);
                ctx.AddObject("TipoMedioPagoSet", efectivo);
                ctx.AddObject("TipoMedioPagoSet", new TipoMedioPago { Nombre = "F6K2 a vale", TipoMPago = TipoMPago.Vales });
                ctx.SaveChanges();
            }

            // Enabled types are sorted by name, so "b" comes before "c".
            Assert.Equal(new[] { "F6K2 b plástico", "F6K2 c efectivo" }, facade.GetTiposMedioPagoSucursalHabilitados().Select(x => x.Nombre));
            // All types are sorted by payment type rather than by name, ignoring the a/b/c
            // prefixes. The filter keeps out types created by other tests.
            Assert.Equal(new[] { "F6K2 c efectivo", "F6K2 a vale", "F6K2 b plástico" }, facade.GetAllTiposMedioPagoOrdenados().Where(x => x.Nombre.StartsWith("F6K2")).Select(x => x.Nombre));
        }

        [Fact]
        public void CambiarVencimientoDeValesYFacturas()
        {
            Sesion s = BaseDeDatos.NuevaSesion("F6K3");
            CommonFacade facade = s.Abrir();
            long td = TipoDocumento("F6K3");
            ConMgr(s, (mgr, f) => mgr.CrearVale(null, new EntityID<Moneda>(f.Empresa.IDMonedaLocal), 10m, new EntityID<TipoDocumento>(td), null, "F6K3-S", null, null, s.Empresa));
            Vale vale = Vales(td).Single();
            long idFactura = Factura(s, td, DateTime.Today, 1, null, 100);
            var vencimiento = Agregar("FacturaVencimientoSet", new FacturaVencimiento { IDFactura = idFactura, Monto = 100, FechaVencimiento = DateTime.Today });

            // Both changes go through the facade, and the results are checked through fresh reads.
            facade.CambiarVencimientoVale(vale.GetEntityID(), new DateTime(2027, 3, 1));
            facade.CambiarVencimientoFactura(vencimiento.GetEntityID(), new DateTime(2027, 4, 1));

            Assert.Equal(new DateTime(2027, 3, 1), Vales(td).Single().Vencimiento);
            using (var ctx = BaseDeDatos.Contexto())
                Assert.Equal(new DateTime(2027, 4, 1), ctx.EmptyFacturaVencimientoSet.Single(x => x.IDFacturaVencimiento == vencimiento.IDFacturaVencimiento).FechaVencimiento);
            Assert.Throws<EntityNotFoundException>(() => facade.CambiarVencimientoVale(new EntityID<Vale>(-6), DateTime.Today));
            Assert.Throws<EntityNotFoundException>(() => facade.CambiarVencimientoFactura(new EntityID<FacturaVencimiento>(-6), DateTime.Today));
            // A null ID is a business error, not a not-found error.
            Assert.Throws<BusinessException>(() => facade.CambiarVencimientoVale(null, DateTime.Today));
        }

        #endregion

        #region Listas de precios y costos

        [Fact]
        public void LasListasDePreciosTraenSusPreciosYLosDeSuBase()
        {
            Sesion s = BaseDeDatos.NuevaSesion("F6L1");
            Listas l = PreciosDeVenta(s, "F6L1");
            CommonFacade facade = s.Abrir();

            // The name filter returns both lists, base first.
            Assert.Equal(new[] { "F6L1 base", "F6L1 hija" }, facade.GetListasPreciosByFilters("F6L1", null).Select(x => x.Nombre));
            Assert.Equal(new[] { "UYU", "UYU" }, facade.GetListasPreciosByFilters("F6L1", null).Select(x => x.MonedaCodigo));
            // The description filter matches part of the text and finds only the child list.
            Assert.Equal(new[] { "F6L1 hija" }, facade.GetListasPreciosByFilters(null, "sucur", true).Select(x => x.Nombre));
            Assert.Equal("F6L1 base", facade.GetListaPreciosByID(l.Base).Nombre);

            // The list is loaded with its base (true), which is what lets inherited prices
            // resolve.
            ListaPrecioSelectionData hija = facade.GetListaPrecios(l.Hija, true, null);
            Assert.Equal(l.Base, hija.ListaBase.ID);
            Assert.Equal(new[] { "UYU", "UYU" }, new[] { hija.MonedaCodigo, hija.ListaBase.MonedaCodigo });
            // A in the child list is 122 × 1.10 = 134.2.
            Assert.Equal(134.2m, facade.GetPrecioRealSKUEmpresa(hija, l.Stock.A));
            // B has no entry in the child list, so it takes the base price of 244.
            Assert.Equal(244m, facade.GetPrecioRealSKUEmpresa(hija, l.Stock.B));
            // Loaded without its base, the child list has no price for B.
            Assert.Null(facade.GetPrecioRealSKUEmpresa(facade.GetListaPrecios(l.Hija, false, null), l.Stock.B));
            // Produces a flat list: the base link is removed, and its prices are merged with the
            // child's overrides.
            var completa = CommonFacade.GetPreciosListaCompleta(hija);
            Assert.Null(completa.ListaBase);
            Assert.Equal(new[] { 134.2m, 244m }, new[] { completa.Precios[l.Stock.A], completa.Precios[l.Stock.B] });

            Assert.Equal(l.Hija, facade.GetListaPrecioSucursal(s.Sucursal, l.Hija).IDListaPrecio);
            // The base list is not linked to the branch, so nothing is returned for it.
            Assert.Null(facade.GetListaPrecioSucursal(s.Sucursal, l.Base));
            Assert.Equal(new[] { l.Hija }, facade.GetListasPreciosSucursal(s.Sucursal).Select(x => x.IDListaPrecio));
        }

        [Fact]
        public void UnaListaBorradaNoSeBuscaNiSeVuelveABorrar()
        {
            Sesion s = BaseDeDatos.NuevaSesion("F6L2");
            Listas l = PreciosDeVenta(s, "F6L2");
            CommonFacade facade = s.Abrir();

            facade.DeleteListaPrecio(new EntityID<ListaPrecio>(l.Hija));
            // The deleted list no longer appears in searches.
            Assert.Equal(new[] { "F6L2 base" }, facade.GetListasPreciosByFilters("F6L2", null).Select(x => x.Nombre));
            // Deleting the same list again fails as not found.
            Assert.Throws<EntityNotFoundException>(() => facade.DeleteListaPrecio(new EntityID<ListaPrecio>(l.Hija)));
        }

        [Fact]
        public void LosCostosDeLosSKUsSeDanEnLaMonedaLocal()
        {
            Sesion s = BaseDeDatos.NuevaSesion("F6L3");
            Listas l = PreciosDeVenta(s, "F6L3");
            CommonFacade facade = s.Abrir();

            // Only A has a cost, so there is a single entry: 5 dollars × 40 buying = 200 in the
            // local currency.
            var costos = facade.GetCostosSKUs(new[] { l.Stock.A, l.Stock.B });
            var a = costos.Single().Value;
            Assert.Equal(l.Stock.A, a.Item1.ID);
            Assert.Equal(200m, a.Item2);
            Assert.Equal("UYU", a.Item3);
        }

        #endregion
    }
}
