/*
 * Tests two kinds of entity behavior with no facade involved: cloning a cash count with its value
 * lines, and formatting a stored payment amount. The first test builds a count in memory and
 * compares the clone with it line by line. The second writes a payment through one context and
 * reloads it in a second context with its currency and payment type included. It then checks the
 * text shown by FacturaMedioPagoMontoWrapper.
 */
using System;
using System.Globalization;
using System.Linq;
using System.Threading;
using MileLio.Commons.Utils;
using MileLio.Entities;
using Xunit;

namespace MileLio.Tests
{
    public class TercerosTests
    {
        [Fact]
        public void ElClonDeUnArqueoTieneLineasPropiasConNombreYDiferencia()
        {
            // One currency instance, with symbol "$", is shared by both lines; the ToString check
            // below expects that symbol.
            var moneda = new Moneda { Simbolo = "$" };
            var arqueo = new ArqueoCajaDTO { ID = 7, Comentarios = "TER5", TipoArqueo = TipoArqueo.Cierre, UsuarioResponsable = new Usuario() };
            // Each line points back to its owning count through ArqueoCaja. The clone is expected
            // to repoint its copies at itself.
            arqueo.Valores.Add(new ArqueoValorCajaDTO { ArqueoCaja = arqueo, Moneda = moneda, TipoMedioPago = new TipoMedioPago { Nombre = "Efectivo" }, MontoTeorico = 100, MontoReal = 120 });
            // This line has no payment type, only a value kind, so its expected name "Fondo fijo"
            // comes from the kind.
            arqueo.Valores.Add(new ArqueoValorCajaDTO { ArqueoCaja = arqueo, Moneda = moneda, TipoValorArqueo = TipoValorArqueo.FondoFijo, MontoTeorico = 50, MontoReal = 40 });

            ArqueoCajaDTO clon = arqueo.Clone();
            Assert.Equal(EstadoAuditoria.NUNCA_FUE_AUDITADA, clon.EstadoAuditoria);
            Assert.Same(arqueo.UsuarioResponsable, clon.UsuarioResponsable);
            Assert.Equal(new[] { "Efectivo", "Fondo fijo" }, clon.Valores.Select(x => x.Nombre));
            // Diferencia is real minus theoretical: 120 - 100 = 20 and 40 - 50 = -10.
            Assert.Equal(new[] { 20m, -10m }, clon.Valores.Select(x => x.Diferencia));
            Assert.All(clon.Valores, x => Assert.Same(clon, x.ArqueoCaja));
            // Original and copied lines compare equal even though their ArqueoCaja differs. Once
            // only the clone's MontoReal changes they no longer do, which shows the clone's lines
            // are separate objects.
            Assert.Equal(arqueo.Valores[0], clon.Valores[0]);
            clon.Valores[0].MontoReal = 90;
            Assert.Equal("Efectivo $ 120", arqueo.Valores[0].ToString());
            Assert.NotEqual(arqueo.Valores[0], clon.Valores[0]);
        }

        [Fact]
        public void ElMontoDeUnPagoLeidoSeMuestraConElSimboloDeSuMonedaOEnPuntos()
        {
            // The culture is saved so finally can restore it. Invariant formatting gives the comma
            // grouping and point decimals in "1,234.50".
            var cultura = Thread.CurrentThread.CurrentCulture;
            Thread.CurrentThread.CurrentCulture = CultureInfo.InvariantCulture;
            try
            {
                long id;
                using (var ctx = BaseDeDatos.Contexto())
                {
                    var pago = new FacturaMedioPago { Monto = 1234.5m, Moneda = new Moneda { Codigo = "TER7", Simbolo = "U$S" },
                        TipoMedioPago = new TipoMedioPago { Nombre = "TER7", TipoMPago = TipoMPago.Efectivo } };
                    ctx.AddObject("FacturaMedioPagoSet", pago);
                    ctx.SaveChanges();
                    // The generated key is read after SaveChanges so the payment can be reloaded
                    // in a fresh context.
                    id = pago.IDFacturaMediopago;
                }
                FacturaMedioPago leido;
                using (var ctx = BaseDeDatos.Contexto())
                    leido = ctx.CreateObjectSet<FacturaMedioPago>("FacturaMedioPagoSet").Include("Moneda").Include("TipoMedioPago").Single(x => x.IDFacturaMediopago == id);
                var wrapper = new FacturaMedioPagoMontoWrapper(leido);
                Assert.Equal("U$S 1,234.50", wrapper.ToString());
                wrapper.Monto = 5;
                // Setting Monto on the wrapper writes through to the wrapped entity.
                Assert.Equal(5m, leido.Monto);
                Assert.Equal("U$S 5.00", wrapper.ToString());
                leido.TipoMedioPago.TipoMPago = TipoMPago.Puntos;
                // Once the payment type is points, the text is the bare amount plus "ptos.", with
                // no symbol and no decimals.
                Assert.Equal("5 ptos.", wrapper.ToString());
            }
            finally
            {
                Thread.CurrentThread.CurrentCulture = cultura;
            }
        }
    }
}
