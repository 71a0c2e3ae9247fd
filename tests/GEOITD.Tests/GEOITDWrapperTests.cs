using System;
using System.IO;
using System.Linq;
using MileLio.Commons.CreditValidations;
using MileLio.Commons.Exceptions;
using MileLio.Commons.Exceptions.CreditValidation;
using MileLio.Commons.Interfaces;
using MileLio.Commons.Utils;
using MileLio.CreditValidation.GEOITD;
using MileLio.CreditValidation.GEOITD.GEOITDReference;
using Xunit;
using TipoOperacion = MileLio.Commons.CreditValidations.CreditValidatorParams.TipoOperacion;

// The server stand-in and the wrapper's worker are static: one test at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace GEOITD.Tests
{
    /// <summary>
    /// The GEOITD validator against the service stand-in. No WPF dispatcher runs here, so the popup opens no window:
    /// ShowDialog waits for the worker and runs its progress and completion on the test's thread.
    /// </summary>
    public class GEOITDWrapperTests
    {
        private const string CAJA = "CAJA1";

        /// <summary>
        /// Replaces the static ServidorGEOITD.Actual each time a test's instance is built, so no
        /// server state carries over from an earlier test.
        /// </summary>
        private readonly ServidorGEOITD servidor = ServidorGEOITD.Actual = new ServidorGEOITD();
        private readonly PinPad pinPad;

        public GEOITDWrapperTests()
        {
            pinPad = servidor.PinPad(CAJA);
            // Issuer 2 is the external code Config maps to VISA, which is why ReadCard reports
            // VISA; the last four digits are the ones the masked card number keeps.
            pinPad.Tarjeta = new TarjetaCliente { Emisor = 2, Numero = "4509950000001234", CI = "12345672" };
        }

        private class Mapeo : IMapeoCodigosSistema
        {
            public string CodigoMileLio { get; set; }
            public string CodigoExterno { get; set; }
            public MapeCodigosSistemaTipoEntidad Entidad { get; set; }
        }

        /// <summary>
        /// The defaults exercise the wrapper's cleanup: ' visa ' is expected to be found under
        /// VISA, and the 840 mapping with an empty MileLio code is expected to be left out of the
        /// currency maps. Mappings in extra go after these four, so a repeated external code always
        /// meets its first use here.
        /// </summary>
        private static CreditValidatorConfig Config(string sucursal = "COM01", string caja = CAJA, params Mapeo[] extra)
        {
            return new CreditValidatorConfig
            {
                Sucursal = sucursal,
                Caja = caja,
                Empresa = "MILELIO",
                ListaMapeos = new[]
                {
                    new Mapeo { CodigoMileLio = " visa ", CodigoExterno = "2", Entidad = MapeCodigosSistemaTipoEntidad.Tarjeta },
                    new Mapeo { CodigoMileLio = "MASTER", CodigoExterno = "5", Entidad = MapeCodigosSistemaTipoEntidad.Tarjeta },
                    new Mapeo { CodigoMileLio = "UYU", CodigoExterno = "858", Entidad = MapeCodigosSistemaTipoEntidad.Moneda },
                    new Mapeo { CodigoMileLio = "", CodigoExterno = "840", Entidad = MapeCodigosSistemaTipoEntidad.Moneda }
                }.Concat(extra)
            };
        }

        /// <summary>
        /// Defaults give a 1250.50 UYU sale on VISA in one instalment; a sale passes the id of a
        /// transaction whose card was read, while a cancellation or refund passes the original
        /// ticket and leaves the transaction id at 0.
        /// </summary>
        private static CreditValidatorParams Parametros(TipoOperacion operacion, long transactionId = 0, int ticketOriginal = 0)
        {
            return new CreditValidatorParams
            {
                Operacion = operacion,
                MainControl = new object(),
                Monto = 1250.50m,
                MileLioMonedaCode = "UYU",
                TarjetaCod = "VISA",
                Cuotas = 1,
                Online = true,
                NroDGI = "A-0001234",
                TotalFacturaSinIVA = 1025m,
                TotalFacturaIVAInc = 1250.50m,
                TransactionId = transactionId,
                NroTicketOriginal = ticketOriginal,
                FechaDocOriginal = DateTime.Today
            };
        }

        /// <summary>A purchase whose card the PIN pad has read, as ReadCard leaves it, put in straight through the client.</summary>
        private static long TransaccionConTarjetaLeida()
        {
            POSInterfaceServiceClient cliente = new POSInterfaceServiceClient();
            // Opened straight on the service client for CAJA1, with the amount as text and
            // currency 858, the external code Config maps to UYU.
            PurchaseResponse compra = cliente.processFinancialPurchase(new PurchaseRequest { PosID = CAJA, Amount = "10000", Currency = "858", NeedToReadCard = true });
            PurchaseQueryRequest consulta = new PurchaseQueryRequest { PosID = CAJA, TransactionId = compra.TransactionId };
            cliente.processFinancialPurchaseQuery(consulta);
            cliente.processFinancialPurchaseQuery(consulta);
            return compra.TransactionId;
        }

        private static CreditValidatorResult VentaAprobada(GEOITDWrapper validador)
        {
            // Asserting approval here makes a test fail at its setup sale rather than at its own
            // checks on tickets or batches.
            CreditValidatorResult venta = validador.DoQuery(Parametros(TipoOperacion.Venta, TransaccionConTarjetaLeida()));
            Assert.True(venta.Aprobado);
            return venta;
        }

        // Composed as the wrapper composes it.
        private static string ArchivoLog()
        {
            // Must match the wrapper's path: the logs folder, a GEOITD subfolder and a file named
            // from the current date as yyyyMMdd.
            return ApplicationHelper.GetLogsFolder() + "\\" + "GEOITD" + "\\" + StringUtils.FormatString("TC_{0:yyyyMMdd}.txt", DateTime.Now);
        }

        private static string LogDesde(long posicion)
        {
            // Positions are character counts from ReadAllText, the same unit FinDelLog returns, so
            // the substring is exactly the text written since the mark.
            return File.ReadAllText(ArchivoLog()).Substring((int)posicion);
        }

        private static long FinDelLog()
        {
            // Before the day's first write the file does not exist; 0 then makes LogDesde return
            // the whole file.
            return File.Exists(ArchivoLog()) ? File.ReadAllText(ArchivoLog()).Length : 0;
        }

        [Fact]
        public void ConfigurarValidador_MapeaTarjetasYMonedasYLeeElComportamiento()
        {
            GEOITDWrapper validador = new GEOITDWrapper(Config());

            // Key maps go from MileLio code to external code and Value maps go back; VISA is found
            // although Config gave ' visa ', and 840 is missing because its MileLio code was
            // empty.
            Assert.Equal("2", validador.MapeoTarjetasCreditoKey["VISA"]);
            Assert.Equal("VISA", validador.MapeoTarjetasCreditoValue["2"]);
            Assert.Equal("858", validador.MapeoMonedasKey["UYU"]);
            Assert.False(validador.MapeoMonedasValue.ContainsKey("840"));
            // The wrapper does not close batches itself; it only returns this message.
            Assert.Equal("Realizar en la Terminal", validador.DoCloseOfTransactions());

            // Settings are KEY=value strings; here only SELF_PRINT changes a flag, and the other
            // four are expected as shown.
            CreditValidatorBehaviour comportamiento = GEOITDWrapper.GetCreditValidatorBehaviour(new[] { "PUERTO=COM1", "SELF_PRINT=false" });
            Assert.False(comportamiento.AutomaticSelfPrintTransactions);
            Assert.True(comportamiento.ImplementsReadCard);
            Assert.True(comportamiento.RequiresPOSCode);
            Assert.False(comportamiento.HasOwnGUI);
            Assert.False(comportamiento.AllowReprintAnyTransaction);
        }

        [Fact]
        public void LeerTarjeta_DevuelveLaTransaccionYLaTarjetaDeMileLio()
        {
            // ReadCard alone, with transaction id 0, opens the purchase and returns its id along
            // with the card code mapped back from the PIN pad's issuer.
            CreditValidatorResult lectura = new GEOITDWrapper(Config()).ReadCard(Parametros(TipoOperacion.Venta));

            Assert.True(lectura.Aprobado);
            Assert.True(lectura.TransactionId > 0);
            Assert.Equal("VISA", lectura.MileLioTarjetaCode);
        }

        [Fact]
        public void AutorizarVenta_ConLaTarjetaLeida_ApruebaYQuedaEnElLog()
        {
            GEOITDWrapper validador = new GEOITDWrapper(Config());
            CreditValidatorResult lectura = validador.ReadCard(Parametros(TipoOperacion.Venta));
            long log = FinDelLog();

            CreditValidatorResult venta = validador.DoQuery(Parametros(TipoOperacion.Venta, lectura.TransactionId));

            Assert.True(venta.Aprobado);
            // The authorization is the transaction id padded to six digits, so id 42 gives 000042.
            Assert.Equal(lectura.TransactionId.ToString("D6"), venta.NroAutorizacion);
            Assert.Equal(1, venta.NroTicket);
            Assert.Equal(1, venta.Lote);
            // Masked to the last four digits of the card set in the constructor; the amount is the
            // 1250.50 that was asked for.
            Assert.Equal("************1234", venta.NroTarjeta);
            Assert.Equal(1250.50m, venta.Monto);
            // The status word APROBADA is joined to the message with no space, and the message
            // names branch COM01 as the commerce code and till CAJA1 as the terminal.
            Assert.Equal("APROBADATransaccion Aprobada " + venta.NroAutorizacion + " Nro Tarjeta ************1234 Cod. Comercio COM01 IdTerminal CAJA1", venta.Respuesta);
            string trama = LogDesde(log);
            Assert.Contains("DO QUERY", trama);
            Assert.Contains("Autorizacion = " + venta.NroAutorizacion, trama);
        }

        [Fact]
        public void Anular_VentaDelLoteAbierto_AnulaPorTicket()
        {
            GEOITDWrapper validador = new GEOITDWrapper(Config());
            CreditValidatorResult venta = VentaAprobada(validador);

            // Cancels by ticket number: a new ticket right after the sale's, in the same batch,
            // with a new authorization.
            CreditValidatorResult anulacion = validador.DoQuery(Parametros(TipoOperacion.Anulacion, ticketOriginal: venta.NroTicket));

            Assert.True(anulacion.Aprobado);
            Assert.Equal(venta.NroTicket + 1, anulacion.NroTicket);
            Assert.Equal(venta.Lote, anulacion.Lote);
            Assert.NotEqual(venta.NroAutorizacion, anulacion.NroAutorizacion);
        }

        [Fact]
        public void Devolver_TrasElCierreDeLote_DevuelveEnElLoteNuevo()
        {
            GEOITDWrapper validador = new GEOITDWrapper(Config());
            CreditValidatorResult venta = VentaAprobada(validador);
            // Closing the batch on the server raises the refund's batch by one, while the ticket
            // number keeps counting on from the sale's.
            servidor.CerrarLote(CAJA);

            CreditValidatorResult devolucion = validador.DoQuery(Parametros(TipoOperacion.Devolucion, ticketOriginal: venta.NroTicket));

            Assert.True(devolucion.Aprobado);
            Assert.Equal(venta.Lote + 1, devolucion.Lote);
            Assert.Equal(venta.NroTicket + 1, devolucion.NroTicket);
        }

        [Fact]
        public void Configurar_SinCodigoDeComercio_Falla()
        {
            // A code of only spaces counts as missing and is an Error, unlike the Warning for
            // repeated codes below.
            BusinessException ex = Assert.Throws<BusinessException>(() => new GEOITDWrapper(Config(sucursal: " ")));
            Assert.Equal(ExceptionType.Error, ex.ExceptionType);
        }

        [Theory]
        [InlineData(MapeCodigosSistemaTipoEntidad.Tarjeta, "2")]
        [InlineData(MapeCodigosSistemaTipoEntidad.Moneda, "858")]
        public void Configurar_CodigoExternoRepetido_Falla(MapeCodigosSistemaTipoEntidad entidad, string externo)
        {
            // Reuses the external code of VISA or UYU under another MileLio code, which is
            // rejected as a Warning.
            Mapeo repetido = new Mapeo { CodigoMileLio = "OTRO", CodigoExterno = externo, Entidad = entidad };

            BusinessException ex = Assert.Throws<BusinessException>(() => new GEOITDWrapper(Config(extra: repetido)));
            Assert.Equal(ExceptionType.Warning, ex.ExceptionType);
        }

        [Fact]
        public void Comportamiento_ImprimePorSiMismoSalvoQueSeDigaYElValorDebeSerBooleano()
        {
            // With no settings the wrapper prints by itself; a SELF_PRINT value that is not a
            // boolean, such as si, is rejected.
            Assert.True(GEOITDWrapper.GetCreditValidatorBehaviour(new string[0]).AutomaticSelfPrintTransactions);
            Assert.Throws<BusinessException>(() => GEOITDWrapper.GetCreditValidatorBehaviour(new[] { "SELF_PRINT=si" }));
        }

        [Fact]
        public void LeerTarjeta_ServidorRechazaLaCompra_DevuelveErrorInterno()
        {
            // Without a till (PosID) the server refuses the purchase; the wrapper's next query is answered 999.
            CreditValidatorResult lectura = new GEOITDWrapper(Config(caja: null)).ReadCard(Parametros(TipoOperacion.Venta));

            // The failure comes back as an internal error carrying the generic processing message
            // rather than as an exception.
            Assert.True(lectura.ErrorInterno);
            Assert.Equal(Messages.Transaction_ErrorAlProcesar, lectura.Respuesta);
        }

        [Fact]
        public void AutorizarVenta_ElPinPadNoTermina_DevuelveElMotivo()
        {
            // A validator that has not read the card itself (its service is created by the sale).
            pinPad.RespuestaCliente = "CT";

            // With the PIN pad's answer set to CT, the sale is expected back unapproved with the
            // user-cancellation text as Respuesta.
            CreditValidatorResult venta = new GEOITDWrapper(Config()).DoQuery(Parametros(TipoOperacion.Venta, TransaccionConTarjetaLeida()));

            Assert.False(venta.Aprobado);
            Assert.Equal("Transacción cancelada por el usuario.", venta.Respuesta);
        }

        [Fact]
        public void VentaYAnulacion_QueElEmisorRechaza_NoSeAprueban()
        {
            GEOITDWrapper validador = new GEOITDWrapper(Config());
            CreditValidatorResult venta = VentaAprobada(validador);
            // Set after the approved sale, so only the two operations below meet the issuer's 05
            // answer.
            pinPad.RespuestaCliente = "05";

            Assert.False(validador.DoQuery(Parametros(TipoOperacion.Anulacion, ticketOriginal: venta.NroTicket)).Aprobado);
            Assert.False(validador.DoQuery(Parametros(TipoOperacion.Venta, TransaccionConTarjetaLeida())).Aprobado);
        }

        [Fact]
        public void TrasUnaVentaAprobada_LasOperacionesQueFallanNoSeDanPorAprobadas()
        {
            GEOITDWrapper validador = new GEOITDWrapper(Config());
            CreditValidatorResult venta = VentaAprobada(validador);

            // Ticket venta+10 was never issued and transaction 999999 was never opened; neither
            // may be reported approved, and the unknown transaction is expected to end as a
            // timeout.
            CreditValidatorResult anulacion = validador.DoQuery(Parametros(TipoOperacion.Anulacion, ticketOriginal: venta.NroTicket + 10));
            CreditValidatorResult otraVenta = validador.DoQuery(Parametros(TipoOperacion.Venta, transactionId: 999999));

            Assert.False(anulacion.Aprobado);
            Assert.False(otraVenta.Aprobado);
            Assert.Equal(Messages.Transaction_TiempoDeEsperaAgotado, otraVenta.Respuesta);
        }

        [Theory]
        [InlineData("EUR", "VISA", typeof(CreditValidationException), "Moneda EUR no definida.")]
        [InlineData("UYU", "AMEX", typeof(TarjetaCreditoNotFoundException), "Código de Tarjeta:AMEX en MileLio no definido en GeoITD.")]
        public void DoQuery_MonedaOTarjetaSinMapeo_FallaYQuedaEnElLog(string moneda, string tarjeta, Type tipo, string mensaje)
        {
            CreditValidatorParams parametros = Parametros(TipoOperacion.Venta);
            parametros.MileLioMonedaCode = moneda;
            parametros.TarjetaCod = tarjeta;
            long log = FinDelLog();

            // An unmapped currency and an unmapped card each throw their own exception type, and
            // the message is expected in the log after an ERROR: prefix.
            Exception ex = Assert.Throws(tipo, () => new GEOITDWrapper(Config()).DoQuery(parametros));

            Assert.Equal(mensaje, ex.Message);
            Assert.Contains("ERROR: " + mensaje, LogDesde(log));
        }

        [Fact]
        public void DoQuery_SinParametrosOSinControlPrincipal_Falla()
        {
            GEOITDWrapper validador = new GEOITDWrapper(Config());
            CreditValidatorParams sinControl = Parametros(TipoOperacion.Venta);
            sinControl.MainControl = null;

            // A null parameter object and parameters without MainControl both throw
            // ArgumentNullException.
            Assert.Throws<ArgumentNullException>(() => validador.DoQuery(null));
            Assert.Throws<ArgumentNullException>(() => validador.DoQuery(sinControl));
        }
    }
}
