/*
 * Tests printing, numbering and the lookups around them, through CommonFacade and the
 * DocumentoCommonMgr, ConfiguracionCommonMgr, SeguridadCommonMgr and FacturacionCommonMgr
 * managers. Each test opens its own session with BaseDeDatos.NuevaSesion under a short code,
 * builds rows with the ImpresionDatos helpers or direct context inserts, and saves them. It then
 * calls the code under test and reads the results back in a fresh context, so the asserts see what
 * reached the database rather than tracked objects. Printed output is checked through
 * XtraReport.Impresiones, where each entry exposes its printer name, report layout and data
 * source. The per-test codes keep rows apart when several tests share the database.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using DevExpress.XtraReports.UI;
using MileLio.Common.BL;
using MileLio.Common.BL.Model;
using MileLio.Commons.Exceptions;
using MileLio.Commons.Interfaces;
using MileLio.Commons.Properties;
using MileLio.Commons.Utils;
using MileLio.Entities;
using MileLio.Stubs.ImpresoraFiscal;
using Xunit;

namespace MileLio.Tests
{
    /// <summary>
    /// Each test keys its data by its own session code and filters or uses Single on that code, so
    /// the tests do not depend on one another's rows.
    /// </summary>
    public class ImpresionTests
    {
        [Fact]
        public void ImprimirUnReciboLeDaElSiguienteNumeroYFormularioYLoImprimeConEllos()
        {
            Sesion s = BaseDeDatos.NuevaSesion("I8R1");
            long td = ImpresionDatos.TipoDocumento("I8R1", ModoImpresion.Interna);
            // The form numerator starts with 10 as its last printed number, so the print below
            // must take form F-11 and leave the numerator at 11.
            long formulario = ImpresionDatos.FormularioNumerador(s.Sucursal, 10);
            // The POS gets a mapping from this document type to that form numerator; PrintRecibo
            // finds the printer and form through it.
            long pos = ImpresionDatos.POS(s.Sucursal, ImpresionDatos.Mapeo(td, formulario));
            long recibo = ImpresionDatos.Recibo(td, s.Sucursal);
            using (var ctx = BaseDeDatos.Contexto())
            {
                // The branch numerator for the type is set to 40 with series I8R1, so printing
                // must assign the internal number I8R1-41 and store 41 back.
                ctx.AddObject("SucursalNumeradorDocSet", new SucursalNumeradorDoc { IDSucursal = s.Sucursal, IDTipoDocumento = td, SerieInt = "I8R1", NumeroInt = 40 });
                ctx.SaveChanges();
            }

            // The receipt is printed through the facade with a local connection; no numbers are
            // passed, so both the internal and the pre-printed number come from the numerators.
            s.Abrir().PrintRecibo(new EntityID<Recibo>(recibo), pos, TipoConexion.Local);

            // Several tests print into the same static list, so the print is picked as the only
            // one whose rows include this receipt, and then its only row.
            var impreso = XtraReport.Impresiones.Select(x => x.DataSource).OfType<IEnumerable<IDocumentoSelectionData>>().Single(x => x.Any(r => r.ID == recibo)).Single();
            // The printed data already carries the new number and print date, so numbering happens
            // before the report is printed.
            Assert.Equal("I8R1-41", Documento.GetSerieYNumero(impreso.SerieInterna, impreso.NumeroInterno));
            Assert.NotNull(impreso.FechaImpresion);
            using (var ctx = BaseDeDatos.Contexto())
            {
                // A new context reloads the receipt with its forms, so the POS and the form row
                // are checked as saved.
                Documento doc = ctx.EmptyDocumentoSet.Include("Formularios").Single(x => x.IDDocumento == recibo);
                Assert.Equal(pos, doc.IDPOS);
                Assert.Equal("F-11", Documento.GetSerieYNumero(doc.Formularios.Single().SeriePreImp, doc.Formularios.Single().NumeroPreImp));
                // Both numerators must have advanced by one: 40 to 41 for the internal number, and
                // 10 to 11 for the form.
                Assert.Equal(41, ctx.EmptySucursalNumeradorDocSet.Single(x => x.IDTipoDocumento == td).NumeroInt);
                Assert.Equal(11, ctx.EmptyFormularioNumeradorSet.Single(x => x.IDImpresora == formulario).UltimoNumeroImpreso);
            }
        }

        [Fact]
        public void UnReciboQueNoExisteNoConfiguradoOSinImpresoraNoSeImprime()
        {
            // Three failure paths are checked in turn: an unknown receipt, a type set not to
            // print, and a POS without a mapping for the type.
            Sesion s = BaseDeDatos.NuevaSesion("I8R2");
            CommonFacade facade = s.Abrir();
            long interna = ImpresionDatos.TipoDocumento("I8R2", ModoImpresion.Interna);
            long sinModo = ImpresionDatos.TipoDocumento("I8R2N", ModoImpresion.No_Imprimir);
            // This POS maps both types, so the failure for the No_Imprimir type comes from its
            // print mode and not from a missing mapping.
            long pos = ImpresionDatos.POS(s.Sucursal, ImpresionDatos.Mapeo(interna), ImpresionDatos.Mapeo(sinModo));
            long posSinMapeo = ImpresionDatos.POS(s.Sucursal);

            // ID -8 matches no receipt; the exception must report Recibo as the missing entity
            // type.
            var noExiste = Assert.Throws<EntityNotFoundException>(() => facade.PrintRecibo(new EntityID<Recibo>(-8), pos, TipoConexion.Local));
            Assert.Equal(typeof(Recibo), noExiste.EntityType);

            // The mapping exists but the type's mode is No_Imprimir, so printing is refused with a
            // message built from the type's name.
            var noConfigurado = Assert.Throws<BusinessException>(() => facade.PrintRecibo(new EntityID<Recibo>(ImpresionDatos.Recibo(sinModo, s.Sucursal)), pos, TipoConexion.Local));
            Assert.Equal(string.Format(Messages.ConfiguracionImpresoras_TipoDocNotConfiguredForPrinting, "Tipo I8R2N"), noConfigurado.Message);

            long recibo = ImpresionDatos.Recibo(interna, s.Sucursal);
            // The POS built without mappings makes the lookup fail, and the BusinessException is
            // flagged as a configuration error rather than a data error.
            var sinMapeo = Assert.Throws<BusinessException>(() => facade.PrintRecibo(new EntityID<Recibo>(recibo), posSinMapeo, TipoConexion.Local));
            Assert.Equal(string.Format(Messages.BadPrinterConfiguration_MapeoNotFound, "Tipo I8R2"), sinMapeo.Message);
            Assert.Equal(ExceptionType.Configuration, sinMapeo.ExceptionType);
        }

        [Fact]
        public void PrepararConSerieYNumeroDadosLosRegistraEnElDocumentoElFormularioYElNumerador()
        {
            Sesion s = BaseDeDatos.NuevaSesion("I8P1");
            CommonFacade facade = s.Abrir();
            long td = ImpresionDatos.TipoDocumento("I8P1", ModoImpresion.Interna);
            long formulario = ImpresionDatos.FormularioNumerador(s.Sucursal, 10);
            long pos = ImpresionDatos.POS(s.Sucursal, ImpresionDatos.Mapeo(td, formulario));
            long recibo = ImpresionDatos.Recibo(td, s.Sucursal);

            using (var ctx = BaseDeDatos.Contexto())
            {
                var mgr = new DocumentoCommonMgr(ctx, facade.CallerUser, facade.Empresa, facade.Sucursal);
                // Series "F" and number 11 are passed in, so this call takes the given values
                // instead of reading the numerators; the returned mapping names the printer that
                // ImpresionDatos gives the POS.
                MapeoImpresoraLocal mapeo = mgr.PreparePrintDocument(new EntityID<Documento>(recibo), new EntityID<TipoDocumento>(td), new EntityID<POS>(pos), 2, null, "F", 11);
                // PreparePrintDocument only changes tracked entities in this context; nothing is
                // stored until SaveChanges.
                ctx.SaveChanges();
                Assert.Equal("Impresora I8", mapeo.NombreImpresoraSistema);
            }

            DateTime? impreso;
            using (var ctx = BaseDeDatos.Contexto())
            {
                Documento doc = ctx.EmptyDocumentoSet.Include("Formularios").Single(x => x.IDDocumento == recibo);
                // With the internal-number update on by default, the document's internal number
                // takes the same F-11 as the form.
                Assert.Equal("F-11", Documento.GetSerieYNumero(doc.SerieInterna, doc.NumeroInterno));
                Assert.Equal(pos, doc.IDPOS);
                Assert.NotNull(doc.FechaImpresion);
                impreso = doc.FechaImpresion;
                DocumentoFormulario form = doc.Formularios.Single();
                Assert.Equal(formulario, form.IDFormulario);
                Assert.Equal("F-11", Documento.GetSerieYNumero(form.SeriePreImp, form.NumeroPreImp));
                // The numerator follows the given number: 10 becomes 11 because form 11 was used.
                Assert.Equal(11, ctx.EmptyFormularioNumeradorSet.Single(x => x.IDImpresora == formulario).UltimoNumeroImpreso);

                // Sin actualizar el número interno (reimpresión fiscal): sólo un formulario más.
                var mgr = new DocumentoCommonMgr(ctx, facade.CallerUser, facade.Empresa, facade.Sucursal);
                mgr.PreparePrintDocument(new EntityID<Documento>(recibo), new EntityID<TipoDocumento>(td), new EntityID<POS>(pos), 2, null, "F", 12, false);
                ctx.SaveChanges();
            }

            using (var ctx = BaseDeDatos.Contexto())
            {
                Documento doc = ctx.EmptyDocumentoSet.Include("Formularios").Single(x => x.IDDocumento == recibo);
                Assert.Equal("F-11", Documento.GetSerieYNumero(doc.SerieInterna, doc.NumeroInterno));
                // The extra false argument keeps the print date, and the internal number stays
                // F-11 while the form number moves to 12.
                Assert.Equal(impreso, doc.FechaImpresion);
                // Forms are sorted before the compare because the loaded collection has no
                // guaranteed order.
                Assert.Equal(new long[] { 11, 12 }, doc.Formularios.Select(x => x.NumeroPreImp).OrderBy(x => x));
                // The numerator moves on to 12 even though the internal number was left alone.
                Assert.Equal(12, ctx.EmptyFormularioNumeradorSet.Single(x => x.IDImpresora == formulario).UltimoNumeroImpreso);
            }
        }

        [Fact]
        public void ElDocumentoSeImprimeEnLaImpresoraDelMapeoConElDisenoDelMapeoOElDeSuTipo()
        {
            Sesion s = BaseDeDatos.NuevaSesion("I8D1");
            CommonFacade facade = s.Abrir();
            long td = ImpresionDatos.TipoDocumento("I8D1", ModoImpresion.Interna);
            // Two layouts with distinct contents are created so the printed layout shows which one
            // was chosen.
            long disenoTipo = ImpresionDatos.ReporteLayout("I8D1 tipo", TipoReporte.Documento, "<tipo/>");
            long disenoMapeo = ImpresionDatos.ReporteLayout("I8D1 mapeo", TipoReporte.Documento, "<mapeo/>");
            long recibo = ImpresionDatos.Recibo(td, s.Sucursal);

            using (var ctx = BaseDeDatos.Contexto())
            {
                TipoDocumento tipo = ctx.EmptyTipoDocumentoSet.Single(x => x.IDTipoDocumento == td);
                // The type's layout is set only on the tracked object and never saved, so
                // RealPrintDocument must use the TipoDocumento instance it receives.
                tipo.ID_Reporte_Layout = disenoTipo;
                var mgr = new DocumentoCommonMgr(ctx, facade.CallerUser, facade.Empresa, facade.Sucursal);
                var datos = new ReciboSelectionData { ID = recibo };

                // A mapping without IDReporteLayout prints with the type's layout: printer I8D1-A
                // gets "<tipo/>".
                mgr.RealPrintDocument(datos, tipo, new MapeoImpresoraLocal { NombreImpresoraSistema = "I8D1-A" });
                // A mapping with IDReporteLayout overrides the type's layout: printer I8D1-B gets
                // "<mapeo/>".
                mgr.RealPrintDocument(datos, tipo, new MapeoImpresoraLocal { NombreImpresoraSistema = "I8D1-B", IDReporteLayout = disenoMapeo });
            }

            var a = XtraReport.Impresiones.Single(x => x.Impresora == "I8D1-A");
            // Layout bytes are compared as UTF-8 text, matching the strings the layouts were
            // created with.
            Assert.Equal("<tipo/>", System.Text.Encoding.UTF8.GetString(a.Reporte.Layout));
            // The data source passed to the report is the list holding the selection data, whose
            // only ID is the receipt.
            Assert.Equal(recibo, ((IEnumerable<IDocumentoSelectionData>)a.DataSource).Single().ID);
            Assert.Equal("<mapeo/>", System.Text.Encoding.UTF8.GetString(XtraReport.Impresiones.Single(x => x.Impresora == "I8D1-B").Reporte.Layout));
        }

        [Fact]
        public void ElValorDeUnParametroSeBuscaEnElNivelDeLaEntidadYSiEsRecursivoEnLosSuperiores()
        {
            Sesion s = BaseDeDatos.NuevaSesion("I8V1");
            CommonFacade facade = s.Abrir();
            long pos = ImpresionDatos.POS(s.Sucursal);
            using (var ctx = BaseDeDatos.Contexto())
            {
                long p = ImpresionDatos.Parametro(ctx, "I8V1");
                // Values are set at the global, empresa and POS levels; none is set for the
                // branch, which drives the fallback checks below.
                ctx.AddObject("ParametroInstSet", new ParametroInst { IDParametro = p, tEntidad = (int)Entidad.Global, ValorPrimitivo = "global" });
                ctx.AddObject("ParametroInstSet", new ParametroInst { IDParametro = p, tEntidad = (int)Entidad.Empresa, IDEntidadSistema = s.Empresa, ValorPrimitivo = "empresa" });
                ctx.AddObject("ParametroInstSet", new ParametroInst { IDParametro = p, tEntidad = (int)Entidad.POS, IDEntidadSistema = pos, ValorPrimitivo = "pos" });
                ctx.SaveChanges();

                var mgr = new ConfiguracionCommonMgr(ctx, facade.CallerUser, facade.Empresa, facade.Sucursal);
                // The POS has its own value, so the POS-level instance wins over the empresa and
                // global ones.
                Assert.Equal("pos", mgr.GetValorParametro(new POS { IDPOS = pos }, "I8V1", true).ValorPrimitivo);
                // The branch has no value; with the recursive flag the search climbs to the
                // branch's empresa and finds "empresa".
                Assert.Equal("empresa", mgr.GetValorParametro(facade.Sucursal, "I8V1", true).ValorPrimitivo);
                // Without the recursive flag only the branch level is searched, which has no
                // value, so the result is null.
                Assert.Null(mgr.GetValorParametro(facade.Sucursal, "I8V1", false));
                // A null entity searches the global level.
                Assert.Equal("global", mgr.GetValorParametro(null, "I8V1", false).ValorPrimitivo);
                // An unknown parameter code returns null rather than throwing, even with the
                // recursive flag.
                Assert.Null(mgr.GetValorParametro(facade.Sucursal, "I8V1-NO", true));
            }

            Parametro param;
            using (var ctx = BaseDeDatos.Contexto())
                param = ctx.EmptyParametroSet.Single(x => x.Codigo == "I8V1");
            // This overload takes the loaded Parametro and a manager built with a null context,
            // and still resolves the empresa value.
            Assert.Equal("empresa", new ConfiguracionCommonMgr(null, facade.CallerUser, facade.Empresa, facade.Sucursal).GetValorParametro(param, facade.Empresa, true).ValorPrimitivo);
        }

        [Fact]
        public void ElPuestoDelEmpleadoEsElDeSuAsignacionVariableVigenteYSiNoElFijo()
        {
            Sesion s = BaseDeDatos.NuevaSesion("I8E1");
            CommonFacade facade = s.Abrir();
            long idEmpleado = facade.CallerUser.Empleado.IDCliente;
            using (var ctx = BaseDeDatos.Contexto())
            {
                var mgr = new SeguridadCommonMgr(ctx, facade.CallerUser, facade.Empresa, facade.Sucursal);
                var usuario = new EntityID<Usuario>(s.Usuario);
                var sucursal = new EntityID<Sucursal>(s.Sucursal);
                // The employee has no fixed or variable assignment yet, so there is no position.
                Assert.Null(mgr.GetPuestoEmpleado(usuario, sucursal, DateTime.Today));

                ctx.AddObject("SucursalEmpleadosFijosSet", new SucursalEmpleadosFijos { IDSucursal = s.Sucursal, IDEmpleado = idEmpleado, TipoEmpleado = new TipoEmpleado { Nombre = "I8 Vendedor" } });
                // This variable assignment ran from 10 to 5 days ago: it covers the date six days
                // back but not today.
                ctx.AddObject("SucursalEmpleadosVarSet", new SucursalEmpleadosVar { IDSucursal = s.Sucursal, IDEmpleado = idEmpleado, VigenciaDesde = DateTime.Today.AddDays(-10), VigenciaHasta = DateTime.Today.AddDays(-5), TipoEmpleado = new TipoEmpleado { Nombre = "I8 Cajero" } });
                // This one starts two days ago with no end date, so it covers today.
                ctx.AddObject("SucursalEmpleadosVarSet", new SucursalEmpleadosVar { IDSucursal = s.Sucursal, IDEmpleado = idEmpleado, VigenciaDesde = DateTime.Today.AddDays(-2), TipoEmpleado = new TipoEmpleado { Nombre = "I8 Encargado" } });
                ctx.SaveChanges();

                // For today the open variable assignment wins over the fixed position.
                Assert.Equal("I8 Encargado", mgr.GetPuestoEmpleado(usuario, sucursal, DateTime.Today).Nombre);
                Assert.Equal("I8 Cajero", mgr.GetPuestoEmpleado(usuario, sucursal, DateTime.Today.AddDays(-6)).Nombre);
                // Thirty days ago no variable assignment was in force, so the fixed position
                // Vendedor is returned.
                Assert.Equal("I8 Vendedor", mgr.GetPuestoEmpleado(usuario, sucursal, DateTime.Today.AddDays(-30)).Nombre);
            }
        }

        [Fact]
        public void ElSiguienteNumeroDeUnTipoEsElUltimoDelNumeradorDeLaSucursalMasUno()
        {
            Sesion s = BaseDeDatos.NuevaSesion("I8N1");
            CommonFacade facade = s.Abrir();
            long td = ImpresionDatos.TipoDocumento("I8N1", ModoImpresion.Interna);
            long sinNumerador = ImpresionDatos.TipoDocumento("I8N1S", ModoImpresion.Interna);
            long pos = ImpresionDatos.POS(s.Sucursal);
            using (var ctx = BaseDeDatos.Contexto())
            {
                // The numerator holds 41 with series A, so the next number must be A-42.
                ctx.AddObject("SucursalNumeradorDocSet", new SucursalNumeradorDoc { IDSucursal = s.Sucursal, IDTipoDocumento = td, SerieInt = "A", NumeroInt = 41 });
                ctx.SaveChanges();

                var mgr = new DocumentoCommonMgr(ctx, facade.CallerUser, facade.Empresa, facade.Sucursal);
                // GetSiguienteNumeroDocumento only reads the numerator; it returns a value whose
                // ToString is "series-number".
                Assert.Equal("A-42", mgr.GetSiguienteNumeroDocumento(new EntityID<TipoDocumento>(td)).ToString());
                // A type without a numerator for the branch gives null, not an exception.
                Assert.Null(mgr.GetSiguienteNumeroDocumento(new EntityID<TipoDocumento>(sinNumerador)));

                // This POS has no mapping and so no form printer; asking for a pre-printed number
                // fails as a configuration error.
                var sinImpresora = Assert.Throws<BusinessException>(() => mgr.GetSiguienteNumeroPreimpreso(new EntityID<TipoDocumento>(td), new EntityID<POS>(pos)));
                Assert.Equal(ExceptionType.Configuration, sinImpresora.ExceptionType);
            }

            // El siguiente formulario de la impresora del POS; sólo al tomarlo queda en el numerador.
            long formulario = ImpresionDatos.FormularioNumerador(s.Sucursal, 10);
            long conImpresora = ImpresionDatos.POS(s.Sucursal, ImpresionDatos.Mapeo(td, formulario));
            // The facade returns F-11 from a numerator whose last printed number is 10.
            Assert.Equal("F-11", facade.GetSiguienteNumeroPreimpreso(new EntityID<TipoDocumento>(td), new EntityID<POS>(conImpresora)).ToString());
            using (var ctx = BaseDeDatos.Contexto())
            {
                var mgr = new DocumentoCommonMgr(ctx, facade.CallerUser, facade.Empresa, facade.Sucursal);
                // This overload reads the form numerator by its own ID; the two flags are passed
                // as false and true.
                Assert.Equal("F-11", mgr.GetSiguienteNumeroPreimpreso(new EntityID<FormularioNumerador>(formulario), false, true).ToString());
                // After this call returns F-11, the numerator holds 11 in the database.
                Assert.Equal(11, ctx.EmptyFormularioNumeradorSet.Single(x => x.IDImpresora == formulario).UltimoNumeroImpreso);
            }
        }

        [Fact]
        public void LosDisenosDeReporteSeListanPorNombreYTipoYSeBorran()
        {
            Sesion s = BaseDeDatos.NuevaSesion("I8L1");
            CommonFacade facade = s.Abrir();
            // The ID of the closing layout is kept so it can be compared and then deleted.
            long cierre = ImpresionDatos.ReporteLayout("I8L1 cierre", TipoReporte.CierreCaja, "<cierre/>");
            ImpresionDatos.ReporteLayout("I8L1 factura", TipoReporte.Documento, "<factura/>");
            using (var ctx = BaseDeDatos.Contexto())
            {
                var mgr = new DocumentoCommonMgr(ctx, facade.CallerUser, facade.Empresa, facade.Sucursal);
                // With a null type both layouts matching "I8L1" come back, in the order checked
                // here.
                Assert.Equal(new[] { "I8L1 cierre", "I8L1 factura" }, mgr.GetAllReprteLayout("I8L1", null, true, true).Select(x => x.Nombre));
                // Filtering by CierreCaja leaves only the closing layout; with the last flag false
                // its Layout bytes are not loaded.
                IReporteLayout soloCierre = mgr.GetAllReprteLayout("I8L1", TipoReporte.CierreCaja, true, false).Single();
                Assert.Equal(cierre, soloCierre.ID);
                Assert.Null(soloCierre.Layout);

                // Deletion is by ID only, on a new ReporteLayout that carries nothing else, and is
                // stored by the SaveChanges that follows.
                mgr.DeleteReporteLayout(new ReporteLayout { IDReporteLayout = cierre });
                ctx.SaveChanges();
                Assert.Equal("I8L1 factura", mgr.GetAllReprteLayout("I8L1", null, true, true).Single().Nombre);
                // A second delete of the same ID finds nothing and throws EntityNotFoundException.
                Assert.Throws<EntityNotFoundException>(() => mgr.DeleteReporteLayout(new ReporteLayout { IDReporteLayout = cierre }));
            }
        }

        [Fact]
        public void ElReporteDeCierreDeCajaLlevaElArqueoConSusValoresYElDisenoDeCierre()
        {
            Sesion s = BaseDeDatos.NuevaSesion("I8C1");
            CommonFacade facade = s.Abrir();
            long arqueo;
            using (var ctx = BaseDeDatos.Contexto())
            {
                var a = new ArqueoCaja { Fecha = DateTime.Today, Comentarios = "I8C1" };
                a.Valores.Add(new ArqueoValorCaja { Nombre = "Efectivo", MontoTeorico = 100, MontoReal = 90, IDMoneda = facade.Empresa.IDMonedaLocal });
                ctx.AddObject("ArqueoCajaSet", a);
                ctx.SaveChanges();
                // The arqueo ID is only known after SaveChanges, so it is read after saving.
                arqueo = a.IDArqueoCaja;
            }
            ImpresionDatos.ReporteLayout("0 I8C1 cierre", TipoReporte.CierreCaja, "<cierre-I8C1/>");

            using (var ctx = BaseDeDatos.Contexto())
            {
                var mgr = new FacturacionCommonMgr(ctx, facade.CallerUser, facade.Empresa, facade.Sucursal);
                XtraReport report = mgr.CreateCierreCajaReport(new EntityID<ArqueoCaja>(arqueo));
                // The report's data source holds the single arqueo, loaded with its values and
                // their currency.
                ArqueoCaja enReporte = ((IEnumerable<ArqueoCaja>)report.DataSource).Single();
                Assert.Equal("I8C1", enReporte.Comentarios);
                Assert.Equal("UYU", enReporte.Valores.Single().Moneda.Codigo);
                Assert.Equal("<cierre-I8C1/>", System.Text.Encoding.UTF8.GetString(report.Layout));
                // CreateCierreCajaReport returns the report with its document already created.
                Assert.True(report.DocumentCreated);
                // An unknown arqueo ID throws EntityNotFoundException.
                Assert.Throws<EntityNotFoundException>(() => mgr.CreateCierreCajaReport(new EntityID<ArqueoCaja>(-8)));
            }
        }

        [Fact]
        public void ReimprimirRegistraUnaReimpresionPorFormularioConSuNumeroOriginal()
        {
            Sesion s = BaseDeDatos.NuevaSesion("I8M1");
            CommonFacade facade = s.Abrir();
            long td = ImpresionDatos.TipoDocumento("I8M1", ModoImpresion.Interna);
            long pos = ImpresionDatos.POS(s.Sucursal);
            // The receipt is created with today's date as its third argument.
            long recibo = ImpresionDatos.Recibo(td, s.Sucursal, DateTime.Today);
            long motivo;
            using (var ctx = BaseDeDatos.Contexto())
            {
                // Two copies (vías 1 and 2) hold forms P-500 and P-501, which the reprint must
                // record as the original numbers.
                ctx.AddObject("DocumentoFormularioSet", new DocumentoFormulario { IDDocumento = recibo, NroVia = 1, NroHoja = 1, SeriePreImp = "P", NumeroPreImp = 500 });
                ctx.AddObject("DocumentoFormularioSet", new DocumentoFormulario { IDDocumento = recibo, NroVia = 2, NroHoja = 1, SeriePreImp = "P", NumeroPreImp = 501 });
                var m = new MotivoReimpresionDocumento { Motivo = "I8M1 atasco" };
                ctx.AddObject("MotivoReimpresionDocumentoSet", m);
                ctx.SaveChanges();
                motivo = m.IDMotivoReimpDoc;
            }

            using (var ctx = BaseDeDatos.Contexto())
            {
                var mgr = new DocumentoCommonMgr(ctx, facade.CallerUser, facade.Empresa, facade.Sucursal);
                // A motive ID of -8 does not exist, so the reprint is refused before anything is
                // recorded.
                Assert.Throws<EntityNotFoundException>(() => mgr.ReimprimirDocumento(recibo, -8, pos, "x"));
                var docYMapeo = mgr.ReimprimirDocumento(recibo, motivo, pos, "papel atascado");
                ctx.SaveChanges();
                // The tuple's second item is null for this POS, which has no mappings; the first
                // item is the document with its type loaded.
                Assert.Null(docYMapeo.Item2);
                Assert.Equal("Tipo I8M1", docYMapeo.Item1.TipoDocumento.Nombre);
            }

            using (var ctx = BaseDeDatos.Contexto())
            {
                Documento doc = ctx.EmptyDocumentoSet.Include("ReimpresionesDocumentos").Include("Formularios").Single(x => x.IDDocumento == recibo);
                Assert.NotNull(doc.UltimaReimpresion);
                // One reprint row is written per form, each keeping that form's original number,
                // ordered here by copy.
                Assert.Equal(new long?[] { 500, 501 }, doc.ReimpresionesDocumentos.OrderBy(x => x.Via).Select(x => x.NumeroPreImpOriginal));
                Assert.All(doc.ReimpresionesDocumentos, x => Assert.Equal("papel atascado", x.Comentario));
                // The forms themselves keep their numbers 500 and 501 after the reprint.
                Assert.Equal(new long[] { 500, 501 }, doc.Formularios.OrderBy(x => x.NroVia).Select(x => x.NumeroPreImp));
            }
        }

        [Fact]
        public void ElPluginDeImpresionSeEncuentraPorSuIDEntreLosDelPrograma()
        {
            Sesion s = BaseDeDatos.NuevaSesion("I8I1");
            CommonFacade facade = s.Abrir();
            using (var ctx = BaseDeDatos.Contexto())
            {
                var mgr = new DocumentoCommonMgr(ctx, facade.CallerUser, facade.Empresa, facade.Sucursal);
                // GetImprimible looks up a printing plugin by its ID and returns an object of the
                // plugin's type.
                Assert.IsType<ImpresoraFiscalRegistro>(mgr.GetImprimible(ImpresoraFiscalRegistro.IDImprimible));
                // An ID that matches no plugin returns null.
                Assert.Null(mgr.GetImprimible(-8));
            }
        }

        [Fact]
        public void ElSaldoDelClienteEsElImportePendienteDeSusFacturasPorSucursal()
        {
            Sesion s = BaseDeDatos.NuevaSesion("I8S1");
            Sesion otra = BaseDeDatos.NuevaSesion("I8S2");
            CommonFacade facade = s.Abrir();
            long td = ImpresionDatos.TipoDocumento("I8S1", ModoImpresion.Interna);
            long cliente;
            using (var ctx = BaseDeDatos.Contexto())
            {
                var c = new Cliente { Nombre = "I8S1 cliente" };
                ctx.AddObject("ClienteSet", c);
                ctx.SaveChanges();
                cliente = c.IDCliente;
                // Four invoices for the same client: 100 and 50 pending in the first branch, 30
                // and 0 in the other.
                foreach (var f in new[] { Tuple.Create(s.Sucursal, 100m), Tuple.Create(s.Sucursal, 50m), Tuple.Create(otra.Sucursal, 30m), Tuple.Create(otra.Sucursal, 0m) })
                    ctx.AddObject("DocumentoSet", new Factura { IDTipoDocumento = td, IDSucursal = f.Item1, IDCliente = cliente, ImportePendiente = f.Item2, SerieInterna = "F", FechaDocumento = DateTime.Today });
                ctx.SaveChanges();
            }

            using (var ctx = BaseDeDatos.Contexto())
            {
                var saldos = new FacturacionCommonMgr(ctx, facade.CallerUser, facade.Empresa, facade.Sucursal).GetSaldoClientePorSucursal(new EntityID<Cliente>(cliente)).ToList();
                // Pending amounts add up per branch: 100+50 gives 150 and 30+0 gives 30; each line
                // is the branch name and the total formatted without decimals.
                Assert.Equal(new[] { "Sucursal I8S1:150", "Sucursal I8S2:30" }, saldos.Select(x => x.Sucursal + ":" + x.Saldo.ToString("0")));
            }
        }
    }
}
