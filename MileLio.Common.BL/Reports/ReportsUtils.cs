using System.IO;
using System.Text;
using DevExpress.XtraReports.UI;

namespace MileLio.Reports
{
    public static class ReportsUtils
    {
        /// <summary>
        /// Carga en el reporte el diseño guardado (texto XML); sin diseño, el reporte queda como está.
        /// </summary>
        public static void LoadLayout(string layout, XtraReport report)
        {
            if (layout == null) return;
            using (var stream = new MemoryStream(Encoding.UTF8.GetBytes(layout)))
                report.LoadLayout(stream);
        }
    }
}
