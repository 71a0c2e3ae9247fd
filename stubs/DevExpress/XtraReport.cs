// Stands in for DevExpress.XtraReports.UI.XtraReport (DevExpress XtraReports) and for the system
// printers it prints on: it keeps what the program gives it (layout, data source) and
// renders nothing; every Print is recorded with the printer's name in Impresiones.
using System.Collections.Generic;
using System.IO;

namespace DevExpress.XtraReports.UI
{
    public class XtraReport
    {
        private static readonly List<XtraReport.Impresion> _impresiones = new List<XtraReport.Impresion>();

        public object DataSource { get; set; }

        public byte[] Layout { get; private set; }

        public bool DocumentCreated { get; private set; }

        public void LoadLayout(Stream stream)
        {
            using (var ms = new MemoryStream())
            {
                stream.CopyTo(ms);
                Layout = ms.ToArray();
            }
        }

        public void CreateDocument()
        {
            DocumentCreated = true;
        }

        /// <summary>Renders nothing: the stream gets no bytes.</summary>
        public void ExportToPdf(Stream stream)
        {
            Exportaciones++;
        }

        public int Exportaciones { get; private set; }

        public void Print(string printerName)
        {
            lock (_impresiones)
                _impresiones.Add(new Impresion { Impresora = printerName, Reporte = this, DataSource = DataSource });
        }

        /// <summary>What every printer was sent, in order.</summary>
        public static List<Impresion> Impresiones
        {
            get { lock (_impresiones) return new List<Impresion>(_impresiones); }
        }

        public class Impresion
        {
            public string Impresora { get; set; }
            public XtraReport Reporte { get; set; }
            public object DataSource { get; set; }
        }
    }
}
