// Stand-in for the operating system's printers and their spooler (the installed-printer list and the
// raw print queue that EPL label printers take): no printer can be had here. It keeps the printers
// installed and every raw job sent, in order, with its printer and text.
using System;
using System.Collections.Generic;
using System.Linq;

namespace Impresoras
{
    public static class ColaImpresion
    {
        private static readonly object Lock = new object();
        private static readonly List<string> _instaladas = new List<string>();
        private static readonly List<Tuple<string, string>> _trabajos = new List<Tuple<string, string>>();

        public static void Instalar(string nombreImpresora)
        {
            lock (Lock)
                if (!_instaladas.Contains(nombreImpresora)) _instaladas.Add(nombreImpresora);
        }

        public static List<string> ImpresorasInstaladas
        {
            get { lock (Lock) return _instaladas.ToList(); }
        }

        /// <summary>
        /// As the spooler: a printer that is not installed can't be opened.
        /// </summary>
        public static void EnviarTexto(string nombreImpresora, string texto)
        {
            lock (Lock)
            {
                if (!_instaladas.Contains(nombreImpresora))
                    throw new InvalidOperationException("No se pudo abrir la impresora " + nombreImpresora);
                _trabajos.Add(Tuple.Create(nombreImpresora, texto));
            }
        }

        public static List<string> TrabajosDe(string nombreImpresora)
        {
            lock (Lock) return _trabajos.Where(x => x.Item1 == nombreImpresora).Select(x => x.Item2).ToList();
        }
    }
}
