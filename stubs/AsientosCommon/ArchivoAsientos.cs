// Stand-in for the accounting export library (AsientosCommon): the accounting system's import
// format is not to be had here. The stand-in writes each entry line as its fields joined by the
// separator (date, account, debit, credit, text), with a header row when asked, and appends
// dated lines to a log.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Text;

namespace AsientosCommon
{
    public class ArchivoAsientos
    {
        private readonly char _separador;
        private readonly List<string> _lineas = new List<string>();

        public ArchivoAsientos(char separador, bool incluirFilaRotulos)
        {
            _separador = separador;
            if (incluirFilaRotulos)
                _lineas.Add(string.Join(separador.ToString(), new[] { "FECHA", "CUENTA", "DEBE", "HABER", "CONCEPTO" }));
        }

        public int CantidadAsientos { get; private set; }

        public void Agregar(DateTime fecha, string cuenta, decimal debe, decimal haber, string concepto)
        {
            _lineas.Add(string.Join(_separador.ToString(), new[] { fecha.ToString("yyyyMMdd"), cuenta,
                debe.ToString("0.00", CultureInfo.InvariantCulture), haber.ToString("0.00", CultureInfo.InvariantCulture), concepto }));
            CantidadAsientos++;
        }

        public string Texto
        {
            get { return string.Join(Environment.NewLine, _lineas); }
        }

        public string Grabar(string outputDir, string nombre)
        {
            Directory.CreateDirectory(outputDir);
            string path = Path.Combine(outputDir, nombre);
            File.WriteAllText(path, Texto, Encoding.UTF8);
            return path;
        }

        public static void Log(string logFile, string mensaje)
        {
            if (string.IsNullOrEmpty(logFile))
                return;
            File.AppendAllText(logFile, DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss") + " " + mensaje + Environment.NewLine, Encoding.UTF8);
        }
    }
}
