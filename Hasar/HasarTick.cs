/*
 * Drives a Hasar fiscal printer over a serial connection. OpenInstance opens an
 * ImpresoraFiscalHasar on a port and baud rate, and every command method goes through Enviar.
 * Enviar turns each argument into text with Campo, sends the command name and fields, and returns
 * the answer fields. A rejected command raises a BusinessException instead of returning, so a
 * caller never sees fields from a failed command. The query methods read answer fields by position
 * and parse them. Dispose closes the port that all the other methods send through.
 */
using System;
using System.Globalization;
using Dispositivos;
using MileLio.Commons.Exceptions;

namespace Hasar
{
    /// <summary>
    /// Drives a Hasar fiscal printer on a serial port: each call sends one command with its fields as text and reads
    /// the printer's answer.
    /// </summary>
    public class HasarTick : IDisposable
    {
        private const short PrimeraLineaTrailer = 0x0B;
        private const short UltimaLineaTrailer = 0x14;

        private readonly ImpresoraFiscalHasar puerto;

        /// <summary>
        /// The constructor is private, so instances come only from OpenInstance, which opens the
        /// port first; if Abrir fails, no HasarTick is created.
        /// </summary>
        private HasarTick(ImpresoraFiscalHasar puerto)
        {
            this.puerto = puerto;
        }

        public static HasarTick OpenInstance(string port, int baud)
        {
            return new HasarTick(ImpresoraFiscalHasar.Abrir(port, baud));
        }

        /// <summary>
        /// Because the fields are declared with params, a command with no fields such as Sincro
        /// passes an empty array, so texto is empty and only the command name is sent.
        /// </summary>
        private string[] Enviar(string comando, params object[] campos)
        {
            var texto = new string[campos.Length];
            for (int i = 0; i < campos.Length; i++)
                texto[i] = Campo(campos[i]);
            var respuesta = puerto.Enviar(comando, texto);
            // On a rejection the caller gets no answer fields, and the message names the command,
            // for example "La impresora fiscal rechazó el comando Sincro.".
            if (respuesta.Rechazado)
                throw new BusinessException("La impresora fiscal rechazó el comando " + comando + ".", ExceptionType.ImpresionFacturaFiscal);
            return respuesta.Campos;
        }

        /// <summary>
        /// Converts one field to text. A bool becomes S or N, and a DateTime becomes a two-digit
        /// year, month and day with the time dropped. Anything else goes through Convert.ToString
        /// with the invariant culture, so 12.5 is sent as 12.5 whatever the machine's decimal
        /// separator, and a null field becomes an empty string.
        /// </summary>
        private static string Campo(object valor)
        {
            if (valor is bool)
                return (bool)valor ? "S" : "N";
            if (valor is DateTime)
                return ((DateTime)valor).ToString("yyMMdd");
            return Convert.ToString(valor, CultureInfo.InvariantCulture);
        }

        public void Sincro() { Enviar("Sincro"); }

        public void SetHeaderTrailer(short linea, string texto) { Enviar("SetHeaderTrailer", linea, texto); }

        /// <summary>Blanks the trailer lines.</summary>
        public void InicializarTrailer(string modelo)
        {
            // Sends one SetHeaderTrailer per line, so a rejection partway stops the loop with the
            // earlier lines already blank.
            for (short linea = PrimeraLineaTrailer; linea <= UltimaLineaTrailer; linea++)
                SetHeaderTrailer(linea, "");
        }

        public void OpenFiscalReceipt(string tipo, string modo) { Enviar("OpenFiscalReceipt", tipo, modo); }

        public void OpenDNFH(string tipo, string modo) { Enviar("OpenDNFH", tipo, modo); }

        public void OpenNonFiscalReceipt() { Enviar("OpenNonFiscalReceipt"); }

        public void SetEmbarkNumber(string linea, string serieNro) { Enviar("SetEmbarkNumber", linea, serieNro); }

        public void SetCustomerData(string razonSocial, string nroDocumento, string categoriaIVA, string tipoDocumento, string domicilio)
        { Enviar("SetCustomerData", razonSocial, nroDocumento, categoriaIVA, tipoDocumento, domicilio); }

        public void PrintFiscalText(string texto, string display, bool dobleAncho) { Enviar("PrintFiscalText", texto, display, dobleAncho); }

        public void PrintLineItem(string descripcion, double cantidad, double precio, double iva, string modoMonto, string impuestosInternos, string display, string modoPrecio)
        { Enviar("PrintLineItem", descripcion, cantidad, precio, iva, modoMonto, impuestosInternos, display, modoPrecio); }

        public void LastItemDiscount(string descripcion, double monto, string modoMonto, string display, string modoPrecio)
        { Enviar("LastItemDiscount", descripcion, monto, modoMonto, display, modoPrecio); }

        public void ReturnRecharge(string descripcion, double monto, double iva, string operacion, string impuestosInternos, string display, string modoPrecio, string tipo)
        { Enviar("ReturnRecharge", descripcion, monto, iva, operacion, impuestosInternos, display, modoPrecio, tipo); }

        public void GeneralDiscount(string descripcion, double monto, string modoMonto, string display, string modoPrecio)
        { Enviar("GeneralDiscount", descripcion, monto, modoMonto, display, modoPrecio); }

        public void TotalTender(string descripcion, double monto, string modo, string display) { Enviar("TotalTender", descripcion, monto, modo, display); }

        public void CloseFiscalReceipt() { Enviar("CloseFiscalReceipt"); }

        public void CloseDNFH() { Enviar("CloseDNFH"); }

        public void PrintNonFiscalText(string texto, string display, bool dobleAncho, bool centrado)
        { Enviar("PrintNonFiscalText", texto, display, dobleAncho, centrado); }

        public void CloseNonFiscalReceipt() { Enviar("CloseNonFiscalReceipt"); }

        public void DailyClose(string tipo) { Enviar("DailyClose", tipo); }

        /// <summary>
        /// Both dates go through Campo as yyMMdd, so their time parts are never sent.
        /// </summary>
        public void DailyCloseByDate(DateTime desde, DateTime hasta, bool datosGlobales) { Enviar("DailyCloseByDate", desde, hasta, datosGlobales); }

        public void DailyCloseByNumber(short desde, short hasta, bool datosGlobales) { Enviar("DailyCloseByNumber", desde, hasta, datosGlobales); }

        /// <summary>Item1: the printer can print (it has paper).</summary>
        public Tuple<bool, StatusResponse> StatusRequest()
        {
            // Reads fields 0 and 1 by index, and an answer with fewer fields throws
            // IndexOutOfRangeException. Only the exact text S counts as true; any other answer
            // reads as false.
            var campos = Enviar("StatusRequest");
            var status = new StatusResponse { SinPapel = campos[0] == "S", DocumentoAbierto = campos[1] == "S" };
            // Item1 is the negation of SinPapel, so an answer of N in field 0 gives true.
            return Tuple.Create(!status.SinPapel, status);
        }

        public InitDataResponse GetInitData()
        {
            // int.Parse on field 4 uses the current culture and throws on text that is not a whole
            // number, unlike GetDateTime and HistoryCapacity, which return null. The other seven
            // fields are copied as raw text.
            var campos = Enviar("GetInitData");
            return new InitDataResponse
            {
                CUIT = campos[0],
                Razon_Social = campos[1],
                NumeroSerie = campos[2],
                FechaInicialización = campos[3],
                PuntoVenta = int.Parse(campos[4]),
                NumIngresosBrutos = campos[5],
                FechaInicioActividades = campos[6],
                ResponsabilidadIVA = campos[7]
            };
        }

        public string GetPrinterVersion() { return Enviar("GetPrinterVersion")[0]; }

        /// <summary>The printer's clock; null when its answer is not a date.</summary>
        public DateTime? GetDateTime()
        {
            var campos = Enviar("GetDateTime");
            DateTime fecha;
            // Joins fields 0 and 1 and expects exactly six digits of date followed by six of time.
            // TryParseExact with DateTimeStyles.None rejects spaces or any other length, and the
            // method then returns null.
            if (DateTime.TryParseExact(campos[0] + campos[1], "yyMMddHHmmss", CultureInfo.InvariantCulture, DateTimeStyles.None, out fecha))
                return fecha;
            return null;
        }

        /// <summary>How many Z closes the fiscal memory holds; null when the printer does not tell.</summary>
        public int? HistoryCapacity()
        {
            int capacidad;
            // int.TryParse reads field 0 with the current culture; an empty or non-numeric answer
            // gives null instead of an exception.
            if (int.TryParse(Enviar("HistoryCapacity")[0], out capacidad))
                return capacidad;
            return null;
        }

        public void ConfigureControllerByOne(string parametro, string valor) { Enviar("ConfigureControllerByOne", parametro, valor); }

        /// <summary>
        /// After this, every command method still sends through the same closed puerto.
        /// </summary>
        public void Dispose() { puerto.Cerrar(); }
    }
}
