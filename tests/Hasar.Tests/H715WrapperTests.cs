/*
 * Checks that H715Wrapper turns each high-level call into the expected sequence of printer
 * commands. Each test connects to an ImpresoraFiscalHasar on a port name unique to that test, and
 * that printer records every command it receives. Recibidos renders those commands as text, and
 * the tests compare the whole list, order included. Printer state that a test depends on, such as
 * version, Z capacity or unsupported commands, is set on the impresora field before the wrapper is
 * created. The first facts drive complete documents, the theories map each enum value to its code,
 * and the error tests check that a call fails without sending anything.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Dispositivos;
using hfl.argentina.HasarImpresoraFiscalRG3561;
using hfl.argentina.Hasar_Funcs;
using MileLio.Commons.Exceptions;
using MileLio.ImpresionFiscal;
using Xunit;

namespace Hasar.Tests
{
    public class H715WrapperTests
    {
        /// <summary>
        /// Both flags false; in non-fiscal text these come out as "N|N" (see the second
        /// PrintNonFiscalText expectation).
        /// </summary>
        private static readonly AtributosDeTexto Normal = new AtributosDeTexto(false, false);
        /// <summary>
        /// Built by casting 1 rather than naming an enum member; the expectations show the wrapper
        /// sends it as responsibility code "C".
        /// </summary>
        private const TiposDeResponsabilidadesCliente ConsumidorFinal = (TiposDeResponsabilidadesCliente)1;

        // Each test has its own printer on its own port.
        private readonly ImpresoraFiscalHasar impresora = ImpresoraFiscalHasar.EnPuerto("COM-" + Guid.NewGuid());

        /// <summary>
        /// Passes the test's own port name and the model string "715" as they stand, so the wrapper
        /// only ever talks to this test's impresora.
        /// </summary>
        private H715Wrapper Conectar()
        {
            return new H715Wrapper(impresora.Puerto, "715");
        }

        /// <summary>
        /// Uses each recorded command's ToString, which has the form "Name(field|field|...)", so
        /// assertions check the exact fields and their order.
        /// </summary>
        private string[] Recibidos()
        {
            return impresora.Comandos.Select(c => c.ToString()).ToArray();
        }

        /// <summary>
        /// Traces the mappings: FACTURA_A opens with "A|T", RESPONSABLE_INSCRIPTO becomes "I" and
        /// CUIT becomes "4". PORCENTAJE becomes "M" on the item and the recharge, while the item
        /// and general discounts carry a lowercase "m". BASE/TOTAL become "B"/"T", EN_PESOS becomes
        /// "T" and EXCEDENTE_EN_PESOS becomes "C". Doubles keep their decimals (100.5).
        /// </summary>
        [Fact]
        public void ImprimeUnaFacturaConDescuentosRecargosYPagos()
        {
            var w = Conectar();
            w.AbrirDocumento(TiposComprobante.FACTURA_A);
            w.CargarDatosCliente("Ferretería Sur SA", "30712345678", TiposDeResponsabilidadesCliente.RESPONSABLE_INSCRIPTO, TiposDeDocumentoCliente.CUIT, "Belgrano 120");
            w.ImprimirTextoFiscal(new AtributosDeTexto(true, false), "Pedido 44");
            w.ImprimirItem("Martillo", 2, 1500, 21, ModosDeMonto.PORCENTAJE, ModosDePrecio.BASE, "MAR-1");
            w.ImprimirDescuentoItem("Promo", 150, ModosDePrecio.BASE);
            w.ImprimirBonificacionRecargosEnvases("Envase", 50, 21, ModosDePrecio.TOTAL, "ENV", TiposDeOperacionesGlobalesIVA.RECARGO_GRAVADO_ENVASE);
            w.ImpimirDtoGeneralAjuste("Dto. cliente", 100.5, ModosDePrecio.BASE);
            w.ImprimirPago("Tarjeta", 2000, ModosDePago.EN_PESOS);
            w.ImprimirPago("Efectivo", 1500, ModosDePago.EXCEDENTE_EN_PESOS);
            w.CerrarDocumento(TiposComprobante.FACTURA_A);

            // The wrapper is expected to have opened the port at 9600 baud.
            Assert.Equal(9600, impresora.Baudios);
            Assert.Equal(new[]
            {
                "OpenFiscalReceipt(A|T)",
                "SetCustomerData(Ferretería Sur SA|30712345678|I|4|Belgrano 120)",
                "PrintFiscalText(Pedido 44|0|S)",
                "PrintLineItem(Martillo|2|1500|21|M|0.0|0|B)",
                "LastItemDiscount(Promo|150|m|0|B)",
                "ReturnRecharge(Envase|50|21|M|0.0|0|T|B)",
                "GeneralDiscount(Dto. cliente|100.5|m|0|B)",
                "TotalTender(Tarjeta|2000|T|0)",
                "TotalTender(Efectivo|1500|C|0)",
                "CloseFiscalReceipt()"
            }, Recibidos());
        }

        /// <summary>
        /// A credit note opens a DNFH instead of a fiscal receipt: NOTA_CREDITO_B sends "S|T" and
        /// closes with CloseDNFH. The original invoice number goes out as SetEmbarkNumber with
        /// index 1, in call order before the customer data.
        /// </summary>
        [Fact]
        public void ImprimeUnaNotaDeCreditoConLaFacturaOriginal()
        {
            var w = Conectar();
            w.AbrirDocumento(TiposComprobante.NOTA_CREDITO_B);
            w.CargarNroFacturaOriginal("0003-00001234");
            w.CargarDatosCliente("Juan Pérez", "20111222", ConsumidorFinal, TiposDeDocumentoCliente.DNI, "Mitre 5");
            w.ImprimirItem("Taladro", 1, 8000.25, 21, ModosDeMonto.PORCENTAJE, ModosDePrecio.TOTAL, "TAL");
            w.CerrarDocumento(TiposComprobante.NOTA_CREDITO_B);

            Assert.Equal(new[]
            {
                "OpenDNFH(S|T)",
                "SetEmbarkNumber(1|0003-00001234)",
                "SetCustomerData(Juan Pérez|20111222|C|0|Mitre 5)",
                "PrintLineItem(Taladro|1|8000.25|21|M|0.0|0|T)",
                "CloseDNFH()"
            }, Recibidos());
        }

        [Fact]
        public void CancelaElDocumentoAbierto()
        {
            var w = Conectar();
            w.AbrirDocumento(TiposComprobante.TIQUE);
            w.ImprimirItem("Clavos", 1, 10, 21, ModosDeMonto.PORCENTAJE, ModosDePrecio.BASE, "CLA");
            w.CancelarDocumentoAbierto();

            // Cancelling ends with a Sincro() command, and afterwards the printer reports no
            // document open.
            Assert.Equal("Sincro()", Recibidos().Last());
            Assert.False(w.StatusRequest().Item2.DocumentoAbierto);
        }

        /// <summary>
        /// The (true, true) attributes become "S|S" after the leading "0" field, and Normal becomes
        /// "N|N".
        /// </summary>
        [Fact]
        public void ImprimeUnDocumentoNoFiscal()
        {
            var w = Conectar();
            w.AbrirDocumentoNoFiscal(TiposComprobante.GENERICO_NOFIS);
            w.ImprimirTextoNoFiscal("Comprobante de cambio", new AtributosDeTexto(true, true));
            w.ImprimirTextoNoFiscal("Válido por 30 días", Normal);
            w.CerrarDocumentoNoFiscal();

            Assert.Equal(new[]
            {
                "OpenNonFiscalReceipt()",
                "PrintNonFiscalText(Comprobante de cambio|0|S|S)",
                "PrintNonFiscalText(Válido por 30 días|0|N|N)",
                "CloseNonFiscalReceipt()"
            }, Recibidos());
        }

        /// <summary>
        /// Dates are sent as yyMMdd (2024-03-01 becomes 240301), and the flag becomes "S" for true
        /// and "N" for false. HistoryCapacity() is last only because the capacity assertion runs
        /// before the sequence check.
        /// </summary>
        [Fact]
        public void HaceElCierreDiarioYLosReportesZ()
        {
            // Set before connecting so the wrapper reads 2000 back from this printer.
            impresora.CapacidadZ = 2000;
            var w = Conectar();
            w.RealizarCierre(TipoReporte.CIERRE_Z);
            w.ReportarZetasPorFecha(new DateTime(2024, 3, 1), new DateTime(2024, 3, 31), true);
            w.ReportarZetasPorNumero(10, 20, false);

            Assert.Equal(2000, w.GetCierresZDisponibles_HistoryCapacity());
            Assert.Equal(new[]
            {
                "DailyClose(Z)",
                "DailyCloseByDate(240301|240331|S)",
                "DailyCloseByNumber(10|20|N)",
                "HistoryCapacity()"
            }, Recibidos());
        }

        [Fact]
        public void LeeYConfiguraLaImpresora()
        {
            impresora.CUIT = "30-71234567-8";
            impresora.RazonSocial = "Ferretería Sur SA";
            impresora.NumeroSerie = "BCA0012345";
            impresora.PuntoVenta = 3;
            impresora.ResponsabilidadIVA = "I";
            impresora.Version = "3.02";
            impresora.Reloj = new DateTime(2024, 5, 6, 14, 30, 0);
            var w = Conectar();
            w.InicializarTrailer();
            w.SetTrailer(new List<string> { "Gracias por su compra" });
            w.ConfigureForNotSelfPrint();

            var datos = w.GetInitData();
            Assert.Equal("PV: 3 Serie: BCA0012345 - Ferretería Sur SA CUIT: 30-71234567-8", datos.ToString());
            Assert.Equal("I", datos.ResponsabilidadIVA);
            var estado = w.StatusRequest();
            Assert.True(estado.Item1);
            Assert.False(estado.Item2.DocumentoAbierto);
            Assert.Equal("3.02", w.GetPrinterVersion());
            Assert.Equal(new DateTime(2024, 5, 6, 14, 30, 0), w.GetDateTime());
            w.Dispose();
            Assert.False(impresora.Abierta);

            // The ten blanking commands (11 to 20) from InicializarTrailer come first, then the
            // one written by SetTrailer.
            var esperados = Enumerable.Range(11, 10).Select(l => "SetHeaderTrailer(" + l + "|)").Concat(new[]
            {
                "SetHeaderTrailer(11|Gracias por su compra)",
                "ConfigureControllerByOne(8|N)",
                "GetInitData()",
                "StatusRequest()",
                "GetPrinterVersion()",
                "GetDateTime()"
            });
            Assert.Equal(esperados, Recibidos());
        }

        // --- Rules and error paths ---

        [Theory]
        [InlineData(TiposComprobante.FACTURA_B, "OpenFiscalReceipt(B|T)", "CloseFiscalReceipt()")]
        [InlineData(TiposComprobante.NOTA_CREDITO_A, "OpenDNFH(R|T)", "CloseDNFH()")]
        [InlineData(TiposComprobante.NOTA_CREDITO_C, "OpenDNFH(S|T)", "CloseDNFH()")]
        [InlineData(TiposComprobante.TIQUE, "OpenFiscalReceipt(T|T)", "CloseFiscalReceipt()")]
        [InlineData(TiposComprobante.TIQUE_FACTURA_A, "OpenFiscalReceipt(A|T)", "CloseFiscalReceipt()")]
        [InlineData(TiposComprobante.TIQUE_NOTA_DEBITO_A, "OpenFiscalReceipt(D|T)", "CloseFiscalReceipt()")]
        [InlineData(TiposComprobante.TIQUE_NOTA_DEBITO_B, "OpenFiscalReceipt(E|T)", "CloseFiscalReceipt()")]
        [InlineData(TiposComprobante.GENERICO_NOFIS, "OpenNonFiscalReceipt()", "CloseNonFiscalReceipt()")]
        public void CadaComprobanteSeAbreYSeCierraConSuComando(TiposComprobante tipo, string apertura, string cierre)
        {
            // Letters traced: FACTURA_B "B", NOTA_CREDITO_A "R", NOTA_CREDITO_C "S", TIQUE "T",
            // TIQUE_FACTURA_A "A", TIQUE_NOTA_DEBITO_A "D", TIQUE_NOTA_DEBITO_B "E".
            // GENERICO_NOFIS uses the non-fiscal open/close pair even through AbrirDocumento.
            var w = Conectar();
            w.AbrirDocumento(tipo);
            w.CerrarDocumento(tipo);

            Assert.Equal(new[] { apertura, cierre }, Recibidos());
        }

        [Fact]
        public void UnComprobanteNoGenericoAbiertoComoNoFiscalEsUnDNFH()
        {
            // A type other than GENERICO_NOFIS passed to AbrirDocumentoNoFiscal opens a DNFH with
            // that type's letter.
            Conectar().AbrirDocumentoNoFiscal(TiposComprobante.NOTA_CREDITO_A);

            Assert.Equal(new[] { "OpenDNFH(R|T)" }, Recibidos());
        }

        /// <summary>
        /// Document codes mix letters, digits and a single space for NINGUNO; each is placed in the
        /// fourth field of SetCustomerData.
        /// </summary>
        [Theory]
        [InlineData(TiposDeDocumentoCliente.LE, "L")]
        [InlineData(TiposDeDocumentoCliente.CEDULA_DE_IDENTIDAD, "C")]
        [InlineData(TiposDeDocumentoCliente.LC, "2")]
        [InlineData(TiposDeDocumentoCliente.LE_EXTRANJERO_PASAPORTE, "1")]
        [InlineData(TiposDeDocumentoCliente.NINGUNO, " ")]
        [InlineData(TiposDeDocumentoCliente.OTRO, "3")]
        public void CadaTipoDeDocumentoDelClienteTieneSuCodigo(TiposDeDocumentoCliente tipo, string codigo)
        {
            Conectar().CargarDatosCliente("Ana Gómez", "123", ConsumidorFinal, tipo, "Salta 9");

            Assert.Equal(new[] { "SetCustomerData(Ana Gómez|123|C|" + codigo + "|Salta 9)" }, Recibidos());
        }

        /// <summary>
        /// The operation picks the sign letter ("m" for the bonification and the discount, "M" for
        /// the recharge) and the last field ("B" or "O"); "0.0|0" and the price-mode field stay the
        /// same.
        /// </summary>
        [Theory]
        [InlineData(TiposDeOperacionesGlobalesIVA.BONIFICACION_EXENTO_ENVASE, "m|0.0|0|B|B")]
        [InlineData(TiposDeOperacionesGlobalesIVA.DESCUENTO_GRAVADO_EXENTO_ENVASE, "m|0.0|0|B|O")]
        [InlineData(TiposDeOperacionesGlobalesIVA.RECARGO_EXTENTO_ENVASE, "M|0.0|0|B|B")]
        public void LaOperacionGlobalDecideSiRestaOSumaYElTipoDeEnvase(TiposDeOperacionesGlobalesIVA operacion, string campos)
        {
            Conectar().ImprimirBonificacionRecargosEnvases("Envase", 30, 10.5, ModosDePrecio.BASE, "ENV", operacion);

            Assert.Equal(new[] { "ReturnRecharge(Envase|30|10.5|" + campos + ")" }, Recibidos());
        }

        /// <summary>
        /// Each case casts 99 to an enum, giving a value the wrapper has no code for.
        /// </summary>
        public static IEnumerable<object[]> ValoresSinConversion()
        {
            yield return new object[] { (Action<H715Wrapper>)(w => w.AbrirDocumento((TiposComprobante)99)) };
            yield return new object[] { (Action<H715Wrapper>)(w => w.AbrirDocumentoNoFiscal((TiposComprobante)99)) };
            yield return new object[] { (Action<H715Wrapper>)(w => w.CargarDatosCliente("A", "1", ConsumidorFinal, (TiposDeDocumentoCliente)99, "B")) };
            yield return new object[] { (Action<H715Wrapper>)(w => w.ImprimirItem("A", 1, 1, 21, (ModosDeMonto)99, ModosDePrecio.BASE, "C")) };
            yield return new object[] { (Action<H715Wrapper>)(w => w.ImpimirDtoGeneralAjuste("A", 1, (ModosDePrecio)99)) };
            yield return new object[] { (Action<H715Wrapper>)(w => w.ImprimirBonificacionRecargosEnvases("A", 1, 21, ModosDePrecio.BASE, "C", (TiposDeOperacionesGlobalesIVA)99)) };
            yield return new object[] { (Action<H715Wrapper>)(w => w.ImprimirPago("A", 1, (ModosDePago)99)) };
        }

        [Theory]
        [MemberData(nameof(ValoresSinConversion))]
        public void UnValorSinConversionEsUnErrorDeProgramacionYNoLlegaALaImpresora(Action<H715Wrapper> accion)
        {
            // The conversion fails before anything is written, so the printer must still have no
            // recorded commands.
            Assert.Throws<ErrorDeProgramacionException>(() => accion(Conectar()));
            Assert.Empty(impresora.Comandos);
        }

        [Fact]
        public void UnCierreQueNoEsZEsUnCierreX()
        {
            // A report type other than CIERRE_Z (here 1) is sent as an X close.
            Conectar().RealizarCierre((TipoReporte)1);

            Assert.Equal(new[] { "DailyClose(X)" }, Recibidos());
        }

        [Fact]
        public void ElTrailerSoloOcupaLasLineas11A20()
        {
            Conectar().SetTrailer(Enumerable.Range(1, 12).Select(n => "L" + n).ToList());

            Assert.Equal(Enumerable.Range(11, 10).Select(l => "SetHeaderTrailer(" + l + "|L" + (l - 10) + ")"), Recibidos());
        }

        [Fact]
        public void LaVersionSePideUnaSolaVez()
        {
            // The second call is answered from the wrapper's own copy, so only one
            // GetPrinterVersion() reaches the printer.
            var w = Conectar();
            w.GetPrinterVersion();
            w.GetPrinterVersion();

            Assert.Equal(new[] { "GetPrinterVersion()" }, Recibidos());
        }

        [Fact]
        public void SiLaImpresoraNoAceptaLaConfiguracionInformaLaVersionRequeridaYLaActual()
        {
            // The printer rejects ConfigureControllerByOne and reports version 2.01. The wrapper
            // then throws a plain Exception whose message names the command, the required version
            // 3.02 and the current version, one per line.
            impresora.ComandosNoSoportados.Add("ConfigureControllerByOne");
            impresora.Version = "2.01";

            var ex = Assert.Throws<Exception>(() => Conectar().ConfigureForNotSelfPrint());

            Assert.Equal("La impresora fiscal rechazó el comando ConfigureControllerByOne.\nVersión Fiscal Requerida: 3.02.\nVersión Fiscal Actual: 2.01", ex.Message);
        }

        [Fact]
        public void ReimprimirElUltimoDocumentoNoEstaImplementado()
        {
            // The call throws this business error type and never touches the printer.
            var ex = Assert.Throws<BusinessException>(() => Conectar().ImprimirUltimoDocumento());

            Assert.Equal(ExceptionType.MILELIO_EXCEPTION_CANT_REIMPRIMIR_ULTIMO_DOCUMENTO, ex.ExceptionType);
            Assert.Empty(impresora.Comandos);
        }
    }
}
