using System;
using System.Collections.Generic;
using System.Linq;
using MileLio.Common.BL;
using MileLio.Commons.Exceptions;
using MileLio.Commons.Utils;
using MileLio.Entities;
using Xunit;
using static MileLio.Tests.PreciosDatos;

namespace MileLio.Tests
{
    public class FacturacionTests
    {
        #region Facturas de compra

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
            var factura = new FacturaCompra
            {
                IDTipoDocumento = TipoDocumento(codigo), IDSucursal = s.Sucursal, IDEmpresa = s.Empresa, IDPOS = pos.IDPOS,
                SerieInterna = "C", NumeroInterno = 1, FechaDocumento = DateTime.Today, TotalFinalIvaIncl = 100, ImportePendiente = pendiente,
                IDArqueoApertura = apertura == null ? (long?)null : apertura.IDArqueoCaja
            };
            factura.Lineas.Add(new FacturaCompraLinea { IDSKUEmpresa = 1, Cantidad = 2 });
            factura.Vencimientos.Add(new FacturaCompraVencimiento { Monto = 100, FechaVencimiento = DateTime.Today.AddDays(30) });
            if (apertura != null)
                factura.MediosPago.Add(new FacturaCompraMedioPago { Monto = 100 });
            Agregar("DocumentoSet", factura);
            Agregar("MovimientoCajaSet", new MovimientoCaja { IDDocumento = factura.IDDocumento, IDCaja = pos.IDCajaAcumula.Value, FechaHora = DateTime.Now, Monto = -100 });
            Agregar("MovimientoStockSet", new MovimientoStock { IDDocumento = factura.IDDocumento, IDSKUEmpresa = 1, IDUbicacion = 1, Cantidad = 2, Fecha = DateTime.Now, Observaciones = codigo });
            return factura;
        }

        private static void EliminarFacturaCompra(Sesion s, long idFactura, bool borrarFacturaOtraCaja = true)
        {
            CommonFacade facade = s.Abrir();
            using (var ctx = BaseDeDatos.Contexto())
            {
                new FacturacionCommonMgr(ctx, facade.CallerUser, facade.Empresa, facade.Sucursal).EliminarFacturaCompra(new EntityID<FacturaCompra>(idFactura), borrarFacturaOtraCaja);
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

            EliminarFacturaCompra(s, factura.IDDocumento, false);

            using (var ctx = BaseDeDatos.Contexto())
            {
                Assert.False(ctx.CreateObjectSet<Documento>("DocumentoSet").Any(x => x.IDDocumento == factura.IDDocumento));
                Assert.False(ctx.CreateObjectSet<FacturaCompraLinea>("FacturaCompraLineaSet").Any(x => x.IDFacturaCompra == factura.IDDocumento));
                Assert.False(ctx.CreateObjectSet<FacturaCompraMedioPago>("FacturaCompraMedioPagoSet").Any(x => x.IDFacturaCompra == factura.IDDocumento));
                Assert.False(ctx.CreateObjectSet<FacturaCompraVencimiento>("FacturaCompraVencimientoSet").Any(x => x.IDFacturaCompra == factura.IDDocumento));
                Assert.False(ctx.EmptyMovimientoCajaSet.Any(x => x.IDDocumento == factura.IDDocumento));
                var extorno = ctx.EmptyMovimientoStockSet.Where(x => x.Observaciones.StartsWith("(Extorno Compra) F6E1")).Single();
                Assert.Equal(-2, extorno.Cantidad);
                Assert.Equal(s.Sucursal, extorno.IDSucursal ?? s.Sucursal);
            }
        }

        [Fact]
        public void UnaFacturaDeCompraPagaConReciboOPagadaEnOtraCajaNoSeBorra()
        {
            Sesion s = BaseDeDatos.NuevaSesion("F6E2");
            POS pos = CajaYPos(s, "F6E2");
            Assert.Throws<EntityNotFoundException>(() => EliminarFacturaCompra(s, -6));

            FacturaCompra paga = FacturaCompra(s, "F6E2P", pos, pendiente: 40);
            var recibo = Agregar("DocumentoSet", new Recibo { IDTipoDocumento = paga.IDTipoDocumento, IDSucursal = s.Sucursal, IDEmpresa = s.Empresa, SerieInterna = "R", NumeroInterno = 62, FechaDocumento = DateTime.Today });
            Agregar("ReciboVencimientoPagoSet", new ReciboVencimientoPago { IDRecibo = recibo.IDDocumento, IDVencimientoCompra = paga.Vencimientos.Single().IDFacturaCompraVencimiento, MontoPago = 60 });
            var ex = Assert.Throws<BusinessException>(() => EliminarFacturaCompra(s, paga.IDDocumento));
            Assert.Contains("R-62", ex.Message);

            ArqueoCaja vieja = Arqueo(pos.IDCajaAcumula.Value, TipoArqueo.Apertura, DateTime.Today.AddDays(-1));
            Arqueo(pos.IDCajaAcumula.Value, TipoArqueo.Cierre, DateTime.Today.AddDays(-1).AddHours(8), vieja);
            FacturaCompra otraCaja = FacturaCompra(s, "F6E2C", pos, vieja);
            Assert.Throws<BusinessException>(() => EliminarFacturaCompra(s, otraCaja.IDDocumento));

            Arqueo(pos.IDCajaAcumula.Value, TipoArqueo.Apertura, DateTime.Today);
            Assert.Throws<BusinessException>(() => EliminarFacturaCompra(s, otraCaja.IDDocumento, false));
            EliminarFacturaCompra(s, otraCaja.IDDocumento, true);
            using (var ctx = BaseDeDatos.Contexto())
                Assert.False(ctx.CreateObjectSet<Documento>("DocumentoSet").Any(x => x.IDDocumento == otraCaja.IDDocumento));
        }

        #endregion

        #region Vales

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

        private static void ConMgr(Sesion s, Action<FacturacionCommonMgr, CommonFacade> job)
        {
            CommonFacade facade = s.Abrir();
            using (var ctx = BaseDeDatos.Contexto())
            {
                job(new FacturacionCommonMgr(ctx, facade.CallerUser, facade.Empresa, facade.Sucursal), facade);
                ctx.SaveChanges();
            }
        }

        private static List<Vale> Vales(long idTipoDocumento)
        {
            using (var ctx = BaseDeDatos.Contexto())
                return ctx.EmptyValeSet.Where(x => x.IDTipoDocumento == idTipoDocumento).OrderBy(x => x.IDDocumento).ToList();
        }

        [Fact]
        public void CrearValeSacaElIVADelMontoYVencePorSuTipoDeDocumento()
        {
            Sesion s = SesionConIVA("F6V1", 22);
            long conIva = TipoDocumento("F6V1-I", true, 10), sinIva = TipoDocumento("F6V1-S");
            ConMgr(s, (mgr, f) =>
            {
                var moneda = new EntityID<Moneda>(f.Empresa.IDMonedaLocal);
                mgr.CrearVale(null, moneda, 122m, new EntityID<TipoDocumento>(conIva), "regalo", "F6V1-S", "d4", null, s.Empresa);
                mgr.CrearVale(null, moneda, 50m, new EntityID<TipoDocumento>(sinIva), null, "F6V1-S", null, null, s.Empresa);
                mgr.CrearVale(null, moneda, 50m, new EntityID<TipoDocumento>(sinIva), null, "F6V1-S", null, new DateTime(2027, 1, 5), s.Empresa);
                Assert.Throws<ArgumentNullException>(() => mgr.CrearVale(null, null, 1m, new EntityID<TipoDocumento>(sinIva), null, "F6V1-S", null, null, s.Empresa));
                Assert.Throws<ArgumentNullException>(() => mgr.CrearVale(null, moneda, 1m, null, null, "F6V1-S", null, null, s.Empresa));
            });

            Vale vale = Vales(conIva).Single();
            Assert.Equal(100m, Math.Round(vale.MontoSinIVA, 2));
            Assert.Equal(122m, vale.MontoIVAInc);
            Assert.Equal(DateTime.Today.AddDays(10), vale.Vencimiento);
            Assert.Equal(s.Sucursal, vale.IDSucursal);
            Assert.Equal("regalo", vale.Comentarios);
            Assert.Equal("d4", vale.Dato4);
            Assert.NotNull(vale.IDImpuestoIVA);
            var sin = Vales(sinIva);
            Assert.Equal(new[] { 50m, 50m }, sin.Select(x => x.MontoSinIVA));
            Assert.Equal(new DateTime?[] { DateTime.Today.AddDays(30), new DateTime(2027, 1, 5) }, sin.Select(x => x.Vencimiento));
            Assert.All(sin, x => Assert.Null(x.IDImpuestoIVA));
        }

        [Fact]
        public void CrearValesPorCSVLosDaACadaClienteSegunSuDocumento()
        {
            Sesion s = BaseDeDatos.NuevaSesion("F6V2");
            long td = TipoDocumento("F6V2");
            var ana = Agregar("ClienteSet", new ClienteRetail { Nombre = "Ana", Apellido = "F6V2", DocumentoIdentidad = "F6V2-1" });
            var fila = new ValeSelectionData { ClienteDocumento = "F6V2-1", MontoIVAInc = 80, SucursalCodigo = "F6V2-S", Comentarios = "csv", Dato4 = "80", Vencimiento = new DateTime(2027, 2, 1) };
            ConMgr(s, (mgr, f) => mgr.CrearValesPorCSV(new List<ValeSelectionData> { fila, fila }, new EntityID<Moneda>(f.Empresa.IDMonedaLocal), new EntityID<TipoDocumento>(td)));

            var vales = Vales(td);
            Assert.Equal(2, vales.Count);
            Assert.All(vales, x => Assert.Equal(ana.IDCliente, x.IDCliente));
            Assert.All(vales, x => Assert.Equal(new DateTime(2027, 2, 1), x.Vencimiento));

            var otro = new ValeSelectionData { ClienteDocumento = "F6V2-X", MontoIVAInc = 1, SucursalCodigo = "F6V2-S", Vencimiento = DateTime.Today };
            var ex = Assert.Throws<BusinessException>(() => ConMgr(s, (mgr, f) => mgr.CrearValesPorCSV(new List<ValeSelectionData> { otro }, new EntityID<Moneda>(f.Empresa.IDMonedaLocal), new EntityID<TipoDocumento>(td))));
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
            ConMgr(s, (mgr, f) => mgr.SetFechaImpresionVales(new List<long> { vales[0].IDDocumento }, fecha));

            vales = Vales(td);
            Assert.Equal(fecha, vales[0].FechaImpresion);
            Assert.Null(vales[1].FechaImpresion);
        }

        #endregion
    }
}
