using System;
using System.Linq;
using DevExpress.XtraReports.UI;
using MileLio.Common.BL;
using MileLio.Commons.Exceptions;
using MileLio.Commons.Properties;
using MileLio.Commons.Utils;
using MileLio.Entities;
using Xunit;

namespace MileLio.Tests
{
    public class ImpresionTests
    {
        [Fact]
        public void ImprimirUnReciboLlegaAlProcedimientoPrepareForPrintDeLaBaseYAhiSeDetiene()
        {
            Sesion s = BaseDeDatos.NuevaSesion("I8R1");
            long td = ImpresionDatos.TipoDocumento("I8R1", ModoImpresion.Interna);
            long pos = ImpresionDatos.POS(s.Sucursal, ImpresionDatos.Mapeo(td));
            long recibo = ImpresionDatos.Recibo(td, s.Sucursal);

            var ex = Assert.Throws<BusinessException>(() => s.Abrir().PrintRecibo(new EntityID<Recibo>(recibo), pos, TipoConexion.Local));
            Assert.Equal(ExceptionType.Error, ex.ExceptionType);
            Assert.Contains("PrepareForPrint", ex.InnerException.Message);
            Assert.DoesNotContain(XtraReport.Impresiones, x => x.DataSource is System.Collections.IEnumerable l && l.OfType<ReciboSelectionData>().Any(r => r.ID == recibo));
        }
    }
}
