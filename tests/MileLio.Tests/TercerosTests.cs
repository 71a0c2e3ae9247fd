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
        private static FacturaTerceros Leer(long id)
        {
            using (var ctx = BaseDeDatos.Contexto())
                return ctx.CreateObjectSet<FacturaTerceros>("FacturaTercerosSet").Include("Proveedor").Include("Lineas.SKUEmpresa")
                    .Single(x => x.IDFacturaTerceros == id);
        }

        private static FacturaTerceros Guardada(string codigo)
        {
            Proveedor proveedor;
            SKUEmpresa sku;
            using (var ctx = BaseDeDatos.Contexto())
            {
                ctx.AddObject("ProveedorSet", new Proveedor { Codigo = codigo, Nombre = "Proveedor " + codigo });
                ctx.AddObject("SKUEmpresaSet", new SKUEmpresa());
                ctx.SaveChanges();
            }
            using (var ctx = BaseDeDatos.Contexto())
            {
                proveedor = ctx.EmptyProveedorSet.Single(x => x.Codigo == codigo);
                sku = ctx.CreateObjectSet<SKUEmpresa>("SKUEmpresaSet").OrderByDescending(x => x.IDSKUEmpresa).First();
            }
            var factura = new FacturaTerceros { Numero = codigo + "-1", Fecha = new DateTime(2026, 3, 2), MontoTotal = 244 };
            var linea = new FacturaTercerosLinea { Cantidad = 2, Preciounitario = 100, SKUEmpresa = sku };
            factura.Lineas.Add(linea);
            factura.Proveedor = proveedor;
            // Cada vínculo queda de los dos lados y la clave foránea sale de la referencia.
            Assert.Same(factura, linea.FacturaTerceros);
            Assert.Same(linea, sku.FacturasTercerosLineas.Single());
            Assert.Equal(sku.IDSKUEmpresa, linea.IDSKUEmpresa);
            Assert.Same(factura, proveedor.FacturasTerceros.Single());
            Assert.Equal(proveedor.IDProveedor, factura.IDProveedor);
            using (var ctx = BaseDeDatos.Contexto())
            {
                ctx.ApplyChanges(factura);
                ctx.SaveChanges();
            }
            return factura;
        }

        [Fact]
        public void LaFacturaDeUnProveedorArmadaFueraDelContextoSeGuardaYSeLeeConLosDosLadosDeCadaVinculo()
        {
            FacturaTerceros factura = Guardada("TER1");

            FacturaTerceros leida = Leer(factura.IDFacturaTerceros);
            FacturaTercerosLinea linea = leida.Lineas.Single();
            Assert.Equal("TER1-1", leida.Numero);
            Assert.Equal(factura.IDProveedor, leida.Proveedor.IDProveedor);
            Assert.Same(leida, leida.Proveedor.FacturasTerceros.Single());
            Assert.Same(leida, linea.FacturaTerceros);
            Assert.Same(linea, linea.SKUEmpresa.FacturasTercerosLineas.Single());
            Assert.Equal(100m, linea.Preciounitario);
            Assert.Equal(ObjectState.Unchanged, leida.ChangeTracker.State);
        }

        [Fact]
        public void LaFacturaLeidaYSeguidaGuardaSusCambiosConLosValoresOriginalesYNoDejaCambiarSuClave()
        {
            FacturaTerceros leida = Leer(Guardada("TER2").IDFacturaTerceros);
            FacturaTercerosLinea linea = leida.Lineas.Single();
            leida.StartTracking();
            linea.StartTracking();

            Assert.Throws<InvalidOperationException>(() => leida.IDFacturaTerceros = leida.IDFacturaTerceros + 1);
            Assert.Throws<InvalidOperationException>(() => leida.Lineas = new TrackableCollection<FacturaTercerosLinea>());
            SKUEmpresa sku = linea.SKUEmpresa;
            leida.Numero = "TER2-2";
            Assert.Equal(ObjectState.Modified, leida.ChangeTracker.State);
            Assert.Equal("TER2-1", leida.ChangeTracker.OriginalValues["Numero"]);

            // La línea borrada sale de la factura y del SKU, y la factura lo registra.
            linea.MarkAsDeleted();
            Assert.Empty(leida.Lineas);
            Assert.Empty(sku.FacturasTercerosLineas);
            Assert.Same(linea, leida.ChangeTracker.ObjectsRemovedFromCollectionProperties["Lineas"].Single());
            Assert.Same(leida, linea.ChangeTracker.OriginalValues["FacturaTerceros"]);
            using (var ctx = BaseDeDatos.Contexto())
            {
                ctx.ApplyChanges(leida);
                ctx.ApplyChanges(linea);
                ctx.SaveChanges();
            }
            FacturaTerceros otra = Leer(leida.IDFacturaTerceros);
            Assert.Equal("TER2-2", otra.Numero);
            Assert.Empty(otra.Lineas);
        }

        [Fact]
        public void ElClonDeUnArqueoTieneLineasPropiasConNombreYDiferencia()
        {
            var moneda = new Moneda { Simbolo = "$" };
            var arqueo = new ArqueoCajaDTO { ID = 7, Comentarios = "TER5", TipoArqueo = TipoArqueo.Cierre, UsuarioResponsable = new Usuario() };
            arqueo.Valores.Add(new ArqueoValorCajaDTO { ArqueoCaja = arqueo, Moneda = moneda, TipoMedioPago = new TipoMedioPago { Nombre = "Efectivo" }, MontoTeorico = 100, MontoReal = 120 });
            arqueo.Valores.Add(new ArqueoValorCajaDTO { ArqueoCaja = arqueo, Moneda = moneda, TipoValorArqueo = TipoValorArqueo.FondoFijo, MontoTeorico = 50, MontoReal = 40 });

            ArqueoCajaDTO clon = arqueo.Clone();
            Assert.Equal(EstadoAuditoria.NUNCA_FUE_AUDITADA, clon.EstadoAuditoria);
            Assert.Same(arqueo.UsuarioResponsable, clon.UsuarioResponsable);
            Assert.Equal(new[] { "Efectivo", "Fondo fijo" }, clon.Valores.Select(x => x.Nombre));
            Assert.Equal(new[] { 20m, -10m }, clon.Valores.Select(x => x.Diferencia));
            Assert.All(clon.Valores, x => Assert.Same(clon, x.ArqueoCaja));
            Assert.Equal(arqueo.Valores[0], clon.Valores[0]);
            clon.Valores[0].MontoReal = 90;
            Assert.Equal("Efectivo $ 120", arqueo.Valores[0].ToString());
            Assert.NotEqual(arqueo.Valores[0], clon.Valores[0]);
        }

        [Fact]
        public void ElMontoDeUnPagoLeidoSeMuestraConElSimboloDeSuMonedaOEnPuntos()
        {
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
                    id = pago.IDFacturaMediopago;
                }
                FacturaMedioPago leido;
                using (var ctx = BaseDeDatos.Contexto())
                    leido = ctx.CreateObjectSet<FacturaMedioPago>("FacturaMedioPagoSet").Include("Moneda").Include("TipoMedioPago").Single(x => x.IDFacturaMediopago == id);
                var wrapper = new FacturaMedioPagoMontoWrapper(leido);
                Assert.Equal("U$S 1,234.50", wrapper.ToString());
                wrapper.Monto = 5;
                Assert.Equal(5m, leido.Monto);
                Assert.Equal("U$S 5.00", wrapper.ToString());
                leido.TipoMedioPago.TipoMPago = TipoMPago.Puntos;
                Assert.Equal("5 ptos.", wrapper.ToString());
            }
            finally
            {
                Thread.CurrentThread.CurrentCulture = cultura;
            }
        }
    }
}
