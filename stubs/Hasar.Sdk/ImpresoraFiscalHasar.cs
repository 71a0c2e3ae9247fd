// Stands in for the Hasar fiscal printer on its serial port, the device that Hasar.HasarTick drives. It keeps every
// command it gets, in order, with its fields; keeps which document is open and refuses an open while one is open, a
// close that does not end the open document and the commands its firmware lacks; Sincro drops the open document. It
// answers status, init-data, version, date and Z-capacity requests from its own state and fiscal memory.
using System;
using System.Collections.Generic;

namespace Dispositivos
{
    public class ImpresoraFiscalHasar
    {
        private static readonly Dictionary<string, ImpresoraFiscalHasar> conectadas = new Dictionary<string, ImpresoraFiscalHasar>();

        /// <summary>The printer plugged into the port (plugged in now if none is).</summary>
        public static ImpresoraFiscalHasar EnPuerto(string puerto)
        {
            lock (conectadas)
            {
                ImpresoraFiscalHasar impresora;
                if (!conectadas.TryGetValue(puerto, out impresora))
                    conectadas.Add(puerto, impresora = new ImpresoraFiscalHasar { Puerto = puerto });
                return impresora;
            }
        }

        public static ImpresoraFiscalHasar Abrir(string puerto, int baudios)
        {
            var impresora = EnPuerto(puerto);
            impresora.Baudios = baudios;
            impresora.Abierta = true;
            return impresora;
        }

        public void Cerrar() { Abierta = false; }

        public string Puerto { get; private set; }
        public int Baudios { get; private set; }
        public bool Abierta { get; private set; }
        public List<Comando> Comandos { get; } = new List<Comando>();

        // Fiscal memory and state of the printer.
        public string CUIT, RazonSocial, NumeroSerie, FechaInicializacion, IngresosBrutos, InicioActividades, ResponsabilidadIVA;
        public int PuntoVenta;
        public string Version = "1.00";
        public DateTime? Reloj;
        public int? CapacidadZ;
        public bool SinPapel;
        public HashSet<string> ComandosNoSoportados { get; } = new HashSet<string>();
        private string cierrePendiente;

        public Respuesta Enviar(string comando, params string[] campos)
        {
            Comandos.Add(new Comando(comando, campos));
            if (ComandosNoSoportados.Contains(comando))
                return Respuesta.Rechazo;
            switch (comando)
            {
                case "OpenFiscalReceipt":
                    return AbrirDocumento("CloseFiscalReceipt");
                case "OpenDNFH":
                    return AbrirDocumento("CloseDNFH");
                case "OpenNonFiscalReceipt":
                    return AbrirDocumento("CloseNonFiscalReceipt");
                case "CloseFiscalReceipt":
                case "CloseDNFH":
                case "CloseNonFiscalReceipt":
                    if (comando != cierrePendiente)
                        return Respuesta.Rechazo;
                    cierrePendiente = null;
                    break;
                case "Sincro":
                    cierrePendiente = null;
                    break;
                case "StatusRequest":
                    return new Respuesta(SinPapel ? "S" : "N", cierrePendiente != null ? "S" : "N");
                case "GetInitData":
                    return new Respuesta(CUIT, RazonSocial, NumeroSerie, FechaInicializacion, PuntoVenta.ToString(), IngresosBrutos, InicioActividades, ResponsabilidadIVA);
                case "GetPrinterVersion":
                    return new Respuesta(Version);
                case "GetDateTime":
                    var ahora = Reloj ?? DateTime.Now;
                    return new Respuesta(ahora.ToString("yyMMdd"), ahora.ToString("HHmmss"));
                case "HistoryCapacity":
                    return new Respuesta(CapacidadZ.HasValue ? CapacidadZ.ToString() : "");
            }
            return new Respuesta();
        }

        private Respuesta AbrirDocumento(string cierre)
        {
            if (cierrePendiente != null)
                return Respuesta.Rechazo;
            cierrePendiente = cierre;
            return new Respuesta();
        }
    }

    public class Comando
    {
        public Comando(string nombre, string[] campos)
        {
            Nombre = nombre;
            Campos = campos;
        }

        public string Nombre { get; private set; }
        public string[] Campos { get; private set; }

        public override string ToString()
        {
            return Nombre + "(" + string.Join("|", Campos) + ")";
        }
    }

    public class Respuesta
    {
        public static readonly Respuesta Rechazo = new Respuesta { Rechazado = true };

        public Respuesta(params string[] campos)
        {
            Campos = campos;
        }

        public bool Rechazado { get; private set; }
        public string[] Campos { get; private set; }
    }
}
