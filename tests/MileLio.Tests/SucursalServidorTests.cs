/*
 * Integration tests run branch invoicing and the server facade against a database. Each test
 * builds its own records under a distinct code prefix, runs one operation, and most then read the
 * outcome back through a fresh context. Datos.Nuevos builds the shared fixture and Parametro adds
 * branch-level parameters. Datos.Sucursal runs a piece of work inside a FacturacionMgr and saves
 * afterwards. The remito, late-fee, VAT-refund and change-ticket tests all go through that path,
 * while the facade tests build a ServerFacade from the session's CommonFacade instead.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using DevExpress.XtraReports.UI;
using MileLio.Branch.BL;
using MileLio.Common.BL;
using MileLio.Common.BL.Model;
using MileLio.Common.BL.ParamObjects;
using MileLio.Commons.Exceptions;
using MileLio.Commons.Properties;
using MileLio.Commons.Utils;
using MileLio.Entities;
using MileLio.Server.BL;
using Xunit;
using static MileLio.Tests.PreciosDatos;

namespace MileLio.Tests
{
    /// <summary>
    /// La facturación de la sucursal (FacturacionMgr, como la construye el programa de la sucursal) y la fachada del servidor.
    /// </summary>
    public class SucursalServidorTests
    {
        /// <summary>
        /// Una sesión con un POS de caja abierta, un tipo de documento a crédito, un término de pago de 30 días, una lista de
        /// precios en la moneda de la empresa y un artículo de 100 en ella con su código de barras (código + "-CB").
        /// </summary>
        private class Datos
        {
            /// <summary>
            /// Session the fixture belongs to; its Empresa, Sucursal and Usuario IDs scope every
            /// record created below.
            /// </summary>
            public Sesion S;
            public POS Pos;
            /// <summary>
            /// Stays null when the fixture is built with cajaAbierta false, which is how the
            /// closed-cash-drawer test gets its precondition.
            /// </summary>
            public ArqueoCaja Apertura;
            /// <summary>
            /// Store-generated IDs, copied out after SaveChanges so tests can pass them as EntityID
            /// values without keeping the context alive.
            /// </summary>
            public long Credito, Termino, Moneda, Lista, SKU;
            /// <summary>
            /// Prefix for every code and name in the fixture. The article's barcode is this value
            /// plus "-CB", which is what the late-fee parameter has to match.
            /// </summary>
            public string Codigo;

            /// <summary>
            /// Creates the session and POS, optionally opens the POS cash drawer for today, and
            /// then persists the document type, payment term and price list in one context, reading
            /// their IDs back after the save.
            /// </summary>
            public static Datos Nuevos(string codigo, bool cajaAbierta = true)
            {
                var d = new Datos { Codigo = codigo, S = BaseDeDatos.NuevaSesion(codigo) };
                d.Pos = CajaYPos(d.S, codigo);
                // The apertura is recorded against the POS's accumulating cash drawer. The
                // facturación test later expects this arqueo's ID on the factura as
                // IDArqueoApertura.
                if (cajaAbierta) d.Apertura = Arqueo(d.Pos.IDCajaAcumula.Value, TipoArqueo.Apertura, DateTime.Today);
                using (var ctx = BaseDeDatos.Contexto())
                {
                    // The price list is created in the company's local currency, so the tests that
                    // pass d.Moneda always invoice in that currency.
                    d.Moneda = ctx.EmptyEmpresaSet.First(x => x.IDEmpresa == d.S.Empresa).IDMonedaLocal;
                    var tipo = new TipoDocumento { Codigo = codigo + "-FC", Nombre = "Crédito " + codigo };
                    var termino = new TerminoPago { Codigo = codigo, Nombre = "30 días", DiasVencimientoFactura = 30 };
                    var producto = new Producto { CodigoInterno = codigo, Nombre = "Remera " + codigo };
                    var pe = new ProductoEmpresa { Producto = producto, IDEmpresa = d.S.Empresa, Activo = true, Impuesto = new Impuesto { Codigo = codigo, Nombre = "IVA", Tasa = 22 } };
                    var sku = new SKUEmpresa { SKU = new SKU { Producto = producto }, ProductoEmpresa = pe, IDEmpresa = d.S.Empresa, UnidadVentas = new Unidad { Codigo = codigo, Nombre = "Unidad" } };
                    sku.CodigosBarras.Add(new CodigoBarra { CodigoBarras = codigo + "-CB", EsInterno = true });
                    sku.Propiedades.Add(new PropiedadProducto { Nombre = "Algodón" });
                    // MONEDA_IVA_NO_INC list with a single price of 100. The remito test expects
                    // two units to total 200.
                    var lista = new ListaPrecio { Nombre = "Lista " + codigo, IDEmpresa = d.S.Empresa, IDMoneda = d.Moneda, Activa = true, TipoPrecios = TipoListaPrecios.MONEDA_IVA_NO_INC };
                    lista.Precios.Add(new PrecioSKU { SKUEmpresa = sku, Precio = 100 });
                    // Only the document type, payment term and list are added explicitly. Adding
                    // the list brings in the new price, SKU, product, tax, unit, barcode and
                    // property reachable from it as part of the same graph.
                    ctx.AddObject("TipoDocumentoSet", tipo);
                    ctx.AddObject("TerminoPagoSet", termino);
                    ctx.AddObject("ListaPrecioSet", lista);
                    ctx.SaveChanges();
                    // IDs are read only after SaveChanges, because before the insert they are
                    // still unassigned.
                    d.Credito = tipo.IDTipoDocumento; d.Termino = termino.IDTerminoPago; d.Lista = lista.IDListaPrecio; d.SKU = sku.IDSKUEmpresa;
                }
                return d;
            }

            /// <summary>
            /// Stores a parameter value at Sucursal level for this fixture's branch.
            /// ImpresionDatos.Parametro turns the parameter code into its ID. Each call adds a new
            /// ParametroInst row, so calling it twice with the same code adds two instances.
            /// </summary>
            public void Parametro(string codigo, string valor)
            {
                using (var ctx = BaseDeDatos.Contexto())
                {
                    ctx.AddObject("ParametroInstSet", new ParametroInst { IDParametro = ImpresionDatos.Parametro(ctx, codigo), tEntidad = (int)Entidad.Sucursal, IDEntidadSistema = S.Sucursal, ValorPrimitivo = valor });
                    ctx.SaveChanges();
                }
            }

            /// <summary>
            /// Corre un trabajo del manager de facturación de la sucursal como el programa de la sucursal lo construye, y guarda.
            /// </summary>
            public T Sucursal<T>(Func<FacturacionMgr, MileLioEntities, T> trabajo)
            {
                // A fresh context per call, so each run of the manager sees only what earlier
                // calls have committed.
                using (var ctx = BaseDeDatos.Contexto())
                {
                    var sucursal = ctx.EmptySucursalSet.First(x => x.IDSucursal == S.Sucursal);
                    // Loads the branch's Empresa and its Moneda before the manager is built from
                    // that branch.
                    ctx.LoadPropertiesIfNull(sucursal, x => x.Empresa.Moneda);
                    // The manager is built from the session's user, its branch and the fixture's
                    // POS, each loaded from this same context.
                    var mgr = new FacturacionMgr(ctx, ctx.EmptyUsuarioSet.First(x => x.IDUsuario == S.Usuario), sucursal, ctx.EmptyPOSSet.First(x => x.IDPOS == Pos.IDPOS));
                    // If the work throws, SaveChanges is skipped and the context is disposed with
                    // nothing saved. The exception reaches the test unchanged, which the
                    // Assert.Throws checks depend on.
                    T resultado = trabajo(mgr, ctx);
                    ctx.SaveChanges();
                    return resultado;
                }
            }
        }

        #region Facturar un remito

        /// <summary>
        /// Un remito de 2 unidades del artículo a un cliente mayorista con término de pago por defecto y vendedor.
        /// </summary>
        private static Remito RemitoMayorista(Datos d, out long idUsuarioVendedor)
        {
            // Saves in three steps: the vendor first, then the client, then the remito. Each later
            // record needs IDs that only exist after the previous save.
            using (var ctx = BaseDeDatos.Contexto())
            {
                var vendedor = new Usuario { NombreUsuario = d.Codigo + "-V", Empleado = new Empleado { Nombre = "Vera", Apellido = d.Codigo } };
                ctx.AddObject("UsuarioSet", vendedor);
                ctx.SaveChanges();
                // The out parameter returns the vendor's user ID, which the facturación test
                // compares with the factura's IDVendedor.
                idUsuarioVendedor = vendedor.IDUsuario;
                // The client refers to the vendor through the employee's IDCliente and defaults to
                // the fixture's 30-day term. The factura's term and due date are expected to come
                // from it.
                var cliente = new ClienteMayorista { Nombre = d.Codigo + " SA", Codigo = d.Codigo, IDEmpresa = d.S.Empresa, IDTerminoPagoDefault = d.Termino, IDVendedor = vendedor.Empleado.IDCliente };
                ctx.AddObject("ClienteSet", cliente);
                ctx.SaveChanges();
                // Series R and number 5 with description "pedido web" give the factura observation
                // "Remito R-5: pedido web". The same R-5 appears in the already-invoiced error
                // message.
                var remito = new Remito
                {
                    IDTipoDocumento = d.Credito, IDEmpresa = d.S.Empresa, IDSucursal = d.S.Sucursal, SerieInterna = "R", NumeroInterno = 5, FechaDocumento = DateTime.Today,
                    IDDepositoOrigen = ctx.EmptyDepositoSet.First(x => x.IDSucursal == d.S.Sucursal).IDDeposito, IDCliente = cliente.IDCliente, Descripcion = "pedido web",
                    DireccionDestino = new Direccion { Calle = "Rivera", Numero = "1234", Apartamento = "5" }
                };
                // Two units of the fixture SKU. The comment "frágil" is expected to carry over to
                // the factura line.
                remito.Lineas.Add(new RemitoLinea { IDSKUEmpresa = d.SKU, CantidadEnviar = 2, Comentario = "frágil", TextoLote = "L1" });
                ctx.AddObject("DocumentoSet", remito);
                ctx.SaveChanges();
                return remito;
            }
        }

        private static Factura Facturar(Datos d, long idRemito, bool suspendida = false)
        {
            // Invoices the remito with the fixture's credit type, currency and list, an empty
            // promotion list, and "a 30 días" as the text argument.
            return d.Sucursal((mgr, ctx) => mgr.FacturarRemito(new EntityID<Remito>(idRemito), new EntityID<TipoDocumento>(d.Credito), new EntityID<Moneda>(d.Moneda),
                new EntityID<ListaPrecio>(d.Lista), null, null, suspendida, "a 30 días", new List<PromocionEnGrupo>()));
        }

        [Fact]
        public void FacturarRemitoLoFacturaAlPrecioDeLaListaConElTerminoYElVendedorDelCliente()
        {
            Datos d = Datos.Nuevos("SRV-F1");
            // The line-text template "{0} {1} {2}" yields "SRV-F1 Remera SRV-F1 Algodón" in the
            // assertion below: the internal code, then the product name, then the property list.
            d.Parametro(ParametrosCodes.TXT_LIN_FACTURA, "{0} {1} {2}");
            long idVendedor;
            Remito remito = RemitoMayorista(d, out idVendedor);

            // Runs through Datos.Sucursal, so the factura is already saved when the verification
            // context below opens.
            Factura factura = Facturar(d, remito.IDDocumento);

            using (var ctx = BaseDeDatos.Contexto())
            {
                Factura leida = ctx.EmptyFacturaSet.First(x => x.IDDocumento == factura.IDDocumento);
                // Lines, payment terms and due dates are loaded explicitly because the context
                // does not fill them on the query.
                ctx.LoadPropertiesIfNull(leida, x => x.Lineas, x => x.TerminosPago, x => x.Vencimientos);
                FacturaLinea linea = leida.Lineas.Single();
                Assert.Equal("SRV-F1 Remera SRV-F1 Algodón", linea.TextoLinea);
                Assert.Equal("Algodón", linea.ProductoPropiedades);
                Assert.Equal(100m, linea.PrecioUnitario);
                Assert.Equal("frágil", linea.Comentario);
                // 2 units × price 100 = 200, and the single due-date entry is expected to carry
                // that whole amount.
                Assert.Equal(200m, leida.TotalFinalIVAIncl);
                Assert.False(leida.Suspendida);
                Assert.Equal(d.Apertura.IDArqueoCaja, leida.IDArqueoApertura);
                Assert.Equal(idVendedor, leida.IDVendedor);
                Assert.Equal("Remito R-5: pedido web", leida.Observaciones);
                // The client address is flattened as street, number, then " / " and the apartment:
                // Rivera, 1234 and 5 become "Rivera 1234 / 5".
                Assert.Equal("Rivera 1234 / 5", leida.Direccion);
                Assert.Equal(d.Termino, leida.TerminosPago.Single().IDTerminoPago);
                // FechaDocumento is today and the default term has 30 days, so the due date is
                // today + 30.
                Assert.Equal(DateTime.Today.AddDays(30), leida.FechaVencimiento);
                Assert.Equal(200m, leida.Vencimientos.Single().Monto);
                // Invoicing writes the new factura's ID back onto the remito.
                Assert.Equal(factura.IDDocumento, ctx.EmptyRemitoSet.First(x => x.IDDocumento == remito.IDDocumento).IDFactura);
            }
        }

        [Fact]
        public void FacturarRemitoRechazaElYaFacturadoYSuspendidaNoVence()
        {
            Datos d = Datos.Nuevos("SRV-F2");
            // Uses only the product name as line text. This test checks rejection and due dates,
            // not the line text.
            d.Parametro(ParametrosCodes.TXT_LIN_FACTURA, "{1}");
            long idVendedor;
            Remito remito = RemitoMayorista(d, out idVendedor);

            // A suspended factura still counts as invoicing the remito, so the second call below
            // must fail.
            Factura suspendida = Facturar(d, remito.IDDocumento, true);
            var ex = Assert.Throws<BusinessException>(() => Facturar(d, remito.IDDocumento));

            // The message names the remito by series and number, formatted as "R-5".
            Assert.Equal(StringUtils.FormatString(Messages.FacturarRemito_RemitoYaFacturado, "R-5"), ex.Message);
            using (var ctx = BaseDeDatos.Contexto())
            {
                Factura leida = ctx.EmptyFacturaSet.First(x => x.IDDocumento == suspendida.IDDocumento);
                Assert.True(leida.Suspendida);
                // No FacturaVencimiento rows exist for the suspended factura, while the
                // non-suspended one in the previous test gets one.
                Assert.False(ctx.EmptyFacturaVencimientoSet.Any(x => x.IDFactura == suspendida.IDDocumento));
            }
        }

        #endregion

        #region Mora

        /// <summary>
        /// Una factura del cliente dado con un vencimiento de 1000 vencido hace 10 días, del que se pagaron 400.
        /// </summary>
        private static FacturaVencimiento VencimientoAtrasado(Datos d, long idCliente)
        {
            // Dated 40 days back, with the due date 10 days back, so the late-fee run sees exactly
            // 10 days overdue.
            var factura = new Factura { IDTipoDocumento = d.Credito, IDEmpresa = d.S.Empresa, IDSucursal = d.S.Sucursal, IDCliente = idCliente, SerieInterna = "A", NumeroInterno = 1, FechaDocumento = DateTime.Today.AddDays(-40) };
            // Pending amount is 1000 − 400 = 600, and the late fee is charged on that.
            var vencimiento = new FacturaVencimiento { Monto = 1000, MontoPago = 400, FechaVencimiento = DateTime.Today.AddDays(-10) };
            factura.Vencimientos.Add(vencimiento);
            // Adding the factura also inserts the due-date entry attached to it, so its generated
            // ID is available to the caller.
            Agregar("DocumentoSet", factura);
            return vencimiento;
        }

        private static Factura Mora(Datos d, long idCliente, FacturaVencimiento vencimiento)
        {
            // Charges the late fee on the given due-date entries for one client, in the fixture's
            // currency, credit type and term, under the session's user.
            return d.Sucursal((mgr, ctx) => mgr.CreateFacturaForMora(new EntityID<Cliente>(idCliente), new EntityID<Moneda>(d.Moneda), new EntityID<TipoDocumento>(d.Credito),
                new EntityID<TerminoPago>(d.Termino), new EntityID<Usuario>(d.S.Usuario), new List<long> { vencimiento.IDFacturaVencimiento }));
        }

        [Fact]
        public void CreateFacturaForMoraCobraLaTasaAnualPorLosDiasDeAtrasoSobreLoPendiente()
        {
            Datos d = Datos.Nuevos("SRV-M1");
            // The late-fee article is named by barcode, so the value must be the fixture's "-CB"
            // code.
            d.Parametro(ParametrosCodes.ART_FACTURAR_POR_MORA, "SRV-M1-CB");
            // Annual rate of 36.5, written with a comma as decimal separator. On 600 pending over
            // 10 days: 600 × 0.365 × 10 / 365 = 6, which is the line total asserted below.
            d.Parametro(ParametrosCodes.TASA_MORA_MONEDA_LOCAL, "36,5");
            long idCliente = Agregar("ClienteSet", new ClienteRetail { Nombre = "Moroso", IDEmpresa = d.S.Empresa }).IDCliente;
            FacturaVencimiento vencimiento = VencimientoAtrasado(d, idCliente);

            Factura factura = Mora(d, idCliente, vencimiento);

            using (var ctx = BaseDeDatos.Contexto())
            {
                Factura leida = ctx.EmptyFacturaSet.First(x => x.IDDocumento == factura.IDDocumento);
                ctx.LoadPropertiesIfNull(leida, x => x.Lineas, x => x.TerminosPago);
                FacturaLinea linea = leida.Lineas.Single();
                // Worked value: 600 × 36.5% × 10 / 365 = 6.
                Assert.Equal(6m, linea.TotalLinea);
                // The line takes the 22 tax rate of the fixture article's tax.
                Assert.Equal(22m, linea.Impuesto);
                Assert.Equal(d.SKU, linea.IDSKUEmpresa);
                // Line text joins the due date in dd/MM/yyyy format with the day count, including
                // the space before the comma.
                Assert.Equal("Mora Vencimiento " + DateTime.Today.AddDays(-10).ToString("dd/MM/yyyy") + " , 10 Días", linea.TextoLinea);
                Assert.Equal(6m, leida.TotalFinalIVAIncl);
                Assert.Equal(TipoFactura.FacturaPreimpresa, leida.TipoFactura);
                Assert.Equal(6m, leida.TerminosPago.Single().Monto);
                // The run stamps today as FechaGeneracionDeMora on the source due-date entry.
                Assert.Equal(DateTime.Today, ctx.EmptyFacturaVencimientoSet.First(x => x.IDFacturaVencimiento == vencimiento.IDFacturaVencimiento).FechaGeneracionDeMora);
            }
            // Ya generada hoy, el vencimiento no tiene más días de atraso.
            Assert.Equal(0m, Mora(d, idCliente, vencimiento).TotalFinalIVAIncl);
        }

        [Fact]
        public void CreateFacturaForMoraSinArticuloNiTasaEsUnaAdvertencia()
        {
            Datos d = Datos.Nuevos("SRV-M2");
            // No late-fee article or rate parameters exist yet when the fixture is built.
            long idCliente = Agregar("ClienteSet", new ClienteRetail { Nombre = "Moroso", IDEmpresa = d.S.Empresa }).IDCliente;
            FacturaVencimiento vencimiento = VencimientoAtrasado(d, idCliente);

            // A barcode that no SKU has makes the late-fee run fail with a BusinessException of
            // type Advertencia.
            d.Parametro(ParametrosCodes.ART_FACTURAR_POR_MORA, "SRV-M2-NO");
            Assert.Equal(ExceptionType.Advertencia, Assert.Throws<BusinessException>(() => Mora(d, idCliente, vencimiento)).ExceptionType);
            using (var ctx = BaseDeDatos.Contexto())
            {
                // Rewrites every ParametroInst holding the bad barcode to the real one.
                // ApplyChanges attaches each edited instance to the context so SaveChanges writes
                // it.
                ctx.EmptyParametroInstSet.Where(x => x.ValorPrimitivo == "SRV-M2-NO").ToList().ForEach(x => { x.ValorPrimitivo = "SRV-M2-CB"; ctx.ApplyChanges(x); });
                ctx.SaveChanges();
            }
            // With the article now found, the missing annual-rate parameter becomes the next
            // failure.
            var sinTasa = Assert.Throws<BusinessException>(() => Mora(d, idCliente, vencimiento));

            // Only checks that the parameter code appears in the message, not the full wording.
            Assert.Contains("TASA_MORA_MONEDA_LOCAL", sinTasa.Message);
        }

        #endregion

        #region Devolución de IVA

        [Fact]
        public void CreateFacturaForDevolucionIVANumeraLosFormulariosContinuosUnoTrasOtro()
        {
            Datos d = Datos.Nuevos("SRV-D1");
            // A client with a tax registration number and a single address in its DatosEmpresa.
            // The factura is expected to copy the address but not the registration number.
            var cliente = Agregar("ClienteSet", new ClienteMayorista { Nombre = "Banco SRV-D1", Codigo = "SRV-D1", IDEmpresa = d.S.Empresa, NumeroRegistroImpositivo = "2100", DatosEmpresa = new DatosEmpresa() });
            cliente.DatosEmpresa.Direcciones.Add(new DatosEmpresaDireccion { Direccion = new Direccion { Calle = "Colonia", Numero = "810" } });
            // Manual print mode with consumer-final IVA condition. The consumer-final condition
            // goes with the null NumRegImpositivo asserted on the result.
            var tipo = Agregar("TipoDocumentoSet", new TipoDocumento { Codigo = "SRV-D1-M", Nombre = "Contra documento", ModoImpresion = ModoImpresion.Manual, tCondicionIVA = CondicionIVA.ConsumidorFinal });
            // The method is non-public and reached by reflection. If it were not found, GetMethod
            // would return null and Invoke would throw NullReferenceException.
            MethodInfo crear = typeof(FacturacionMgr).GetMethod("CreateFacturaForDevolucionIVA", BindingFlags.NonPublic | BindingFlags.Instance);

            var facturas = d.Sucursal((mgr, ctx) =>
            {
                // Args: current cash-drawer opening, client, card name "VISA", currency ID,
                // document type, a null, series B number 7, and a final null.
                var args = new object[] { mgr.GetAperturaCajaActual(), cliente, "VISA", d.Moneda, tipo, null, new SerieNumero { Serie = "B", Numero = 7 }, null };
                var primera = (Factura)crear.Invoke(mgr, args);
                // The same args array, including the same SerieNumero instance, is passed to both
                // calls, and the numbers are expected to come out as 7 and then 8.
                var segunda = (Factura)crear.Invoke(mgr, args);
                return new[] { primera, segunda };
            });

            Assert.Equal(new long[] { 7, 8 }, facturas.Select(x => x.NumeroInterno));
            Assert.Equal("B", facturas[0].SerieInterna);
            Assert.Null(facturas[0].NumRegImpositivo);
            Assert.Equal("Colonia 810", facturas[0].Direccion);
            // With no separate vendor argument, the session's user is expected as vendor.
            Assert.Equal(d.S.Usuario, facturas[0].IDVendedor);
            Assert.Equal(StringUtils.FormatString(Messages.DevTarjetaCreditoPromo_Observaciones, "VISA"), facturas[0].Observaciones);
        }

        #endregion

        #region Tickets de cambio

        [Fact]
        public void ImprimirTicketCambioUnoPorArticuloNumeraCadaTicket()
        {
            Datos d = Datos.Nuevos("SRV-T1");
            // Header and footer text for the change ticket, stored as branch-level parameters.
            d.Parametro(ParametrosCodes.TICKET_CAMBIO_HEADER, "Tienda#Gracias");
            d.Parametro(ParametrosCodes.TICKET_CAMBIO_FOOTER, "30 días");
            long idFactura;
            using (var ctx = BaseDeDatos.Contexto())
            {
                // The system's internal change-ticket document type is reused if present and
                // created otherwise, so the test works whether or not earlier tests already
                // inserted it.
                var interno = ctx.EmptyTipoDocumentoSet.FirstOrDefault(x => x.Codigo == Enums.TipoDocumento_TicketCambio_Code && x.InternoSistema);
                if (interno == null)
                {
                    interno = new TipoDocumento { Codigo = Enums.TipoDocumento_TicketCambio_Code, Nombre = "Ticket de cambio", InternoSistema = true };
                    ctx.AddObject("TipoDocumentoSet", interno);
                }
                // The branch's numerator for that type starts at series T, number 40. The
                // assertion at the end expects 42 after two tickets.
                ctx.AddObject("SucursalNumeradorDocSet", new SucursalNumeradorDoc { TipoDocumento = interno, IDSucursal = d.S.Sucursal, SerieInt = "T", NumeroInt = 40 });
                var layout = new ReporteLayout { Nombre = "SRV-T1 ticket", Tipo = TipoReporte.Documento, Layout = "<ticket/>" };
                ctx.AddObject("ReporteLayoutSet", layout);
                // FechaImpresion is set, which marks the factura as printed. The SRV-T3 case
                // leaves it unset and is rejected as temporary.
                var factura = new Factura { IDTipoDocumento = d.Credito, IDEmpresa = d.S.Empresa, IDSucursal = d.S.Sucursal, SerieInterna = "A", NumeroInterno = 9, FechaDocumento = DateTime.Today, FechaImpresion = DateTime.Now };
                factura.Lineas.Add(new FacturaLinea { IDSKUEmpresa = d.SKU, Cantidad = 2, PrecioUnitario = 100, TextoLinea = "Remera" });
                // A returned line with quantity −1 next to the 2-unit line. Two tickets in total
                // are expected from this factura.
                factura.Lineas.Add(new FacturaLinea { IDSKUEmpresa = d.SKU, Cantidad = -1, PrecioUnitario = 100, TextoLinea = "Devuelta" });
                ctx.AddObject("DocumentoSet", factura);
                ctx.SaveChanges();
                idFactura = factura.IDDocumento;
                // Maps the change-ticket document type on this POS to a named printer and the
                // layout above. Printouts are later filtered by that printer name.
                var mapeo = new MapeoImpresoraLocal { IDTipoDocumento = MapeoImpresoraLocal.ID_TIPO_DOC_TICKET_CAMBIO, IDPOS = d.Pos.IDPOS, NombreImpresoraSistema = "SRV-T1 impresora", IDReporteLayout = layout.IDReporteLayout };
                // The mapping is saved through ConfiguracionCommonMgr with only a context. The
                // SaveChanges that follows commits it.
                new ConfiguracionCommonMgr(ctx, null, null, null).SaveMapeoImpresoraLocal(new List<MapeoImpresoraLocal> { mapeo }, new EntityID<POS>(d.Pos.IDPOS));
                ctx.SaveChanges();
            }

            d.Sucursal((mgr, ctx) => { mgr.ImprimirTicketCambio(new EntityID<Factura>(idFactura), true); return 0; });

            // Printed reports are captured in XtraReport.Impresiones, filtered here to this test's
            // printer.
            var impresos = XtraReport.Impresiones.Where(x => x.Impresora == "SRV-T1 impresora").ToList();
            Assert.Equal(2, impresos.Count);
            // Each captured report carries the mapped layout's bytes, which decode as UTF-8 to
            // "<ticket/>".
            Assert.All(impresos, x => Assert.Equal("<ticket/>", System.Text.Encoding.UTF8.GetString(x.Reporte.Layout)));
            using (var ctx = BaseDeDatos.Contexto())
                Assert.Equal(42, ctx.EmptySucursalNumeradorDocSet.First(x => x.IDSucursal == d.S.Sucursal && x.SerieInt == "T").NumeroInt);
        }

        [Fact]
        public void ImprimirTicketCambioPideCajaAbiertaYFacturaImpresa()
        {
            Datos cerrada = Datos.Nuevos("SRV-T2", cajaAbierta: false);
            // The factura ID 1 is arbitrary. With no opening arqueo the call fails with the
            // closed-drawer message.
            Assert.Equal(Messages.MovimientoCaja_CajaCerrada, Assert.Throws<BusinessException>(() => cerrada.Sucursal((mgr, ctx) => { mgr.ImprimirTicketCambio(new EntityID<Factura>(1), false); return 0; })).Message);

            Datos d = Datos.Nuevos("SRV-T3");
            // Saved without FechaImpresion, so the factura is still temporary.
            var temporal = Agregar("DocumentoSet", new Factura { IDTipoDocumento = d.Credito, IDEmpresa = d.S.Empresa, IDSucursal = d.S.Sucursal, SerieInterna = "A", NumeroInterno = 1, FechaDocumento = DateTime.Today });
            var ex = Assert.Throws<BusinessException>(() => d.Sucursal((mgr, ctx) => { mgr.ImprimirTicketCambio(new EntityID<Factura>(temporal.IDDocumento), false); return 0; }));

            Assert.Equal(Messages.Impresion_TicketCambio_FacturaTemporal, ex.Message);
        }

        #endregion

        #region Fachada del servidor

        private static ServerFacade Servidor(Sesion s)
        {
            // Opens the session's CommonFacade and copies its caller user, company and branch onto
            // a new ServerFacade.
            CommonFacade facade = s.Abrir();
            return new ServerFacade { CallerUser = facade.CallerUser, Empresa = facade.Empresa, Sucursal = facade.Sucursal };
        }

        [Fact]
        public void EliminarArchivoConciliacionBorraLosCuponesDeEseArchivo()
        {
            Sesion s = BaseDeDatos.NuevaSesion("SRV-C1");
            // The file name "a" appears twice, so deleting it must remove both coupons and leave
            // the "b" coupon in place.
            foreach (var archivo in new[] { "SRV-C1-a.csv", "SRV-C1-a.csv", "SRV-C1-b.csv" })
                Agregar("CuponesConciliacionSet", new CuponesConciliacion { ArchivoImportacion = archivo });

            // The return value is the number of coupons removed.
            Assert.Equal(2, Servidor(s).EliminarArchivoConciliacion("SRV-C1-a.csv"));

            using (var ctx = BaseDeDatos.Contexto())
                Assert.Equal(new[] { "SRV-C1-b.csv" }, ctx.CuponesConciliacionSet.Where(x => x.ArchivoImportacion.StartsWith("SRV-C1")).Select(x => x.ArchivoImportacion).ToArray());
        }

        [Fact]
        public void GetPromocionesQueUilizanVariableNegocioBuscaEnLosTresTextosSinMayusculas()
        {
            Sesion s = BaseDeDatos.NuevaSesion("SRV-P1");
            // Variable in the condition text, in lowercase.
            Agregar("PromocionSet", new Promocion { Nombre = "SRV-P1 condición", TextoCondicion = "srvp_unometa > 10", TextoAccion = "5", IDEmpresa = s.Empresa });
            // Variable in the action text, in uppercase.
            Agregar("PromocionSet", new Promocion { Nombre = "SRV-P1 acción", TextoCondicion = "VERDADERO", TextoAccion = "SRVP_UNOMETA * 2", IDEmpresa = s.Empresa });
            Agregar("PromocionSet", new Promocion { Nombre = "SRV-P1 otra", TextoCondicion = "VERDADERO", TextoAccion = "1", IDEmpresa = s.Empresa });

            // Queried with mixed case and expected to match both promotions regardless of casing.
            // The third promotion does not mention the variable.
            var nombres = Servidor(s).GetPromocionesQueUilizanVariableNegocio("SrvP_UnoMeta");

            // Sorted before comparing, so the order the facade returns does not matter.
            Assert.Equal(new[] { "SRV-P1 acción", "SRV-P1 condición" }, nombres.OrderBy(x => x));
        }

        [Fact]
        public void SaveEmpleadoEnElServidorGuardaElEmpleadoConLaSucursalDadaYLoActualiza()
        {
            Sesion s = BaseDeDatos.NuevaSesion("SRV-E1");
            // A second session supplies a different branch, to show the branch passed in is the
            // one stored.
            Sesion otra = BaseDeDatos.NuevaSesion("SRV-E1b");
            CommonFacade servidor = Servidor(s);
            var empleado = new Empleado { Nombre = "Emilia", Apellido = "SRV-E1", IDEmpresa = s.Empresa };
            empleado.Direcciones.Add(new Direccion { Calle = "Yi", Numero = "1400" });

            // Saved with an explicit creation branch from the other session, while the facade
            // itself belongs to the first.
            servidor.SaveEmpleado(empleado, new EntityID<Sucursal>(otra.Sucursal));
            // After the save the same Empleado instance is marked Unchanged.
            Assert.Equal(ObjectState.Unchanged, empleado.ChangeTracker.State);
            Empleado leido = servidor.GetEmpleadoByID(empleado.IDCliente);
            // Tracking must be on before the edit, so the name change is recorded and the second
            // save writes it.
            leido.StartTracking();
            leido.Nombre = "Emi";
            // Second save without a branch. The creation branch from the first save is still
            // expected afterwards.
            servidor.SaveEmpleado(leido);

            using (var ctx = BaseDeDatos.Contexto())
            {
                // Empleado rows live in ClienteSet and are filtered by type, with addresses
                // included to check that the address was saved.
                Empleado guardado = ctx.CreateObjectSet<Cliente>("ClienteSet").OfType<Empleado>().Include("Direcciones").Single(x => x.IDCliente == empleado.IDCliente);
                Assert.Equal("Emi", guardado.Nombre);
                Assert.Equal(otra.Sucursal, guardado.IDSucursalCreacion);
                // The address prints as street and number: "Yi 1400".
                Assert.Equal("Yi 1400", guardado.Direcciones.Single().ToString());
            }
        }

        [Fact]
        public void LasAlertasDeSincronizacionVanASqlServerYSeDetienenEnElSustituto()
        {
            ServerFacade servidor = Servidor(BaseDeDatos.NuevaSesion("SRV-A1"));
            // Single-column table naming the subscriber server, the shape passed to the save call
            // below.
            var tabla = new System.Data.DataTable();
            tabla.Columns.Add("subscriber_server");
            tabla.Rows.Add("SRV-A1");

            // Both the read and the save of sync-alert configuration are expected to throw a
            // BusinessException.
            Assert.Throws<BusinessException>(() => servidor.GetAlertasSincronizacion());
            Assert.Throws<BusinessException>(() => servidor.SaveConfiguracionAlertasSincronizacion(tabla));
        }

        #endregion
    }
}
