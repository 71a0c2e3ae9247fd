// Stands in for the Google Geocoding web service (https://maps.googleapis.com/maps/api/geocode/json), which
// can't be reached here: requests to that address are sent to an in-process HTTP server on this machine,
// which answers in the service's JSON form from the addresses it was given (compared, like the service,
// without regard to case and extra spaces) and keeps every address it was asked for.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;

namespace Geocoding
{
    public static class ServicioGeocodificacion
    {
        private const string Prefijo = "https://maps.googleapis.com/";
        private static readonly Dictionary<string, double[]> Direcciones = new Dictionary<string, double[]>();
        private static readonly List<string> _consultas = new List<string>();
        private static HttpListener _listener;
        private static int _puerto;

        /// <summary>Starts the server (once) and sends the service's address to it.</summary>
        public static void Iniciar()
        {
            lock (Direcciones)
            {
                if (_listener != null)
                    return;
                var socket = new TcpListener(IPAddress.Loopback, 0);
                socket.Start();
                _puerto = ((IPEndPoint)socket.LocalEndpoint).Port;
                socket.Stop();
                _listener = new HttpListener();
                _listener.Prefixes.Add("http://localhost:" + _puerto + "/");
                _listener.Start();
                new Thread(Atender) { IsBackground = true }.Start();
                WebRequest.RegisterPrefix(Prefijo, new Redireccion());
            }
        }

        public static void Agregar(string direccion, double latitud, double longitud)
        {
            lock (Direcciones)
                Direcciones[Normalizar(direccion)] = new[] { latitud, longitud };
        }

        /// <summary>The addresses asked for, in order, as the service received them.</summary>
        public static List<string> Consultas
        {
            get { lock (_consultas) return new List<string>(_consultas); }
        }

        private static string Normalizar(string direccion)
        {
            return string.Join(" ", (direccion ?? "").Split(new[] { ' ' }, StringSplitOptions.RemoveEmptyEntries)).ToLowerInvariant();
        }

        private static void Atender()
        {
            while (true)
            {
                HttpListenerContext ctx = _listener.GetContext();
                string direccion = ctx.Request.QueryString["address"];
                lock (_consultas)
                    _consultas.Add(direccion);
                double[] punto;
                lock (Direcciones)
                    Direcciones.TryGetValue(Normalizar(direccion), out punto);
                string json = punto == null
                    ? "{\"results\":[],\"status\":\"ZERO_RESULTS\"}"
                    : string.Format(CultureInfo.InvariantCulture, "{{\"results\":[{{\"geometry\":{{\"location\":{{\"lat\":{0},\"lng\":{1}}}}}}}],\"status\":\"OK\"}}", punto[0], punto[1]);
                byte[] datos = Encoding.UTF8.GetBytes(json);
                ctx.Response.ContentType = "application/json";
                ctx.Response.OutputStream.Write(datos, 0, datos.Length);
                ctx.Response.Close();
            }
        }

        private class Redireccion : IWebRequestCreate
        {
            public WebRequest Create(Uri uri)
            {
                HttpWebRequest request = WebRequest.CreateHttp("http://localhost:" + _puerto + uri.PathAndQuery);
                request.Proxy = null;
                return request;
            }
        }
    }
}
