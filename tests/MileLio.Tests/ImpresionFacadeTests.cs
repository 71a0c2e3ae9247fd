/*
 * Drives CommonFacade's printing and related operations end to end against the database. Each test
 * opens a session with its own code through BaseDeDatos.NuevaSesion, seeds rows through
 * short-lived contexts or the ImpresionDatos helpers, calls the facade, and then checks the
 * outcome. Checks read rows back in a fresh context, look at the strings logged in
 * ImpresoraFiscalRegistro.Enviados, or look at the data sources collected in
 * XtraReport.Impresiones. Those logs are static and shared, so tests find entries by document id
 * or series rather than by position. The private helpers at the end create document types, fiscal
 * POS terminals, documents and reprint reasons, and Impreso reads back the series and number a
 * document was printed with.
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
    /// Los trabajos de CommonFacade.14 a .18 por la fachada (etiqueta IMF).
    /// </summary>
    public class ImpresionFacadeTests
    {
        [Fact]
        public void ElPuestoActualDelEmpleadoEsElDeSuSucursal()
        {
            Sesion s = BaseDeDatos.NuevaSesion("IMF1");
            CommonFacade facade = s.Abrir();
            using (var ctx = BaseDeDatos.Contexto())
            {
                // The fixed-staff row ties the session's branch to the caller's employee. The
                // TipoEmpleado is created inline and inserted together with it, and its name is
                // what the facade has to return.
                ctx.AddObject("SucursalEmpleadosFijosSet", new SucursalEmpleadosFijos { IDSucursal = s.Sucursal, IDEmpleado = facade.CallerUser.Empleado.IDCliente, TipoEmpleado = new TipoEmpleado { Nombre = "IMF1 Cajero" } });
                ctx.SaveChanges();
            }
            Assert.Equal("IMF1 Cajero", facade.GetPuestoActualEmpleado(new EntityID<Usuario>(s.Usuario)).Nombre);
        }

        [Fact]
        public void ElValorDeUnParametroSeLeePorCodigoOPorElParametro()
        {
            Sesion s = BaseDeDatos.NuevaSesion("IMF2");
            CommonFacade facade = s.Abrir();
            Parametro param;
            using (var ctx = BaseDeDatos.Contexto())
            {
                // The parameter is fetched or created in this context, and the value is stored at
                // company level through tEntidad Empresa and the session's company id.
                long p = ImpresionDatos.Parametro(ctx, "IMF2");
                ctx.AddObject("ParametroInstSet", new ParametroInst { IDParametro = p, tEntidad = (int)Entidad.Empresa, IDEntidadSistema = s.Empresa, ValorPrimitivo = "IMF2 empresa" });
                ctx.SaveChanges();
                // The parameter is loaded before the context is disposed, so the second overload
                // below receives an object whose values were already read.
                param = ctx.EmptyParametroSet.Single(x => x.IDParametro == p);
            }
            // Both lookups must reach the same company value: one by code starting from the
            // branch, the other by the loaded parameter starting from the company.
            Assert.Equal("IMF2 empresa", facade.GetValorParametro(facade.Sucursal, "IMF2", true).ValorPrimitivo);
            Assert.Equal("IMF2 empresa", facade.GetValorParametro(param, facade.Empresa, false).ValorPrimitivo);
        }

        [Fact]
        public void UnaFacturaFiscalTomaElNumeroQueDaLaImpresoraFiscal()
        {
            Sesion s = BaseDeDatos.NuevaSesion("IMF3");
            long td = Tipo("IMF3", ModoImpresion.Fiscal, TipoDoc.Factura);
            // The form starts at 0; the assertion at the end shows that printing moves it to the
            // number the fiscal printer returned.
            long formulario = ImpresionDatos.FormularioNumerador(s.Sucursal, 0);
            // The POS gets fiscal number 7, which is why the stub's log line contains "POS 7".
            long pos = PosFiscal(s, td, formulario, 7);
            long factura = Factura(s, td);

            FacturaSelectionData impresa = s.Abrir().PrintFactura(factura, new EntityID<POS>(pos));

            // Series "A" and the number come from the fiscal printer stub, and the same number is
            // also copied into the first copy's pre-printed form number.
            Assert.Equal("A", impresa.SerieInterna);
            Assert.Equal(impresa.NumeroInterno, impresa.NumeroPreImpresoFormVia1);
            // A stub log line has the form "PrintFactura {id} POS 7 ... -> A-{number}", so both
            // ends are matched and the middle is ignored.
            Assert.Contains(ImpresoraFiscalRegistro.Enviados, x => x.StartsWith("PrintFactura " + factura + " POS 7 ") && x.EndsWith("-> A-" + impresa.NumeroInterno));
            using (var ctx = BaseDeDatos.Contexto())
            {
                // Include loads the document's form links eagerly, so Single can be called on them
                // after the query has run.
                Documento doc = ctx.EmptyDocumentoSet.Include("Formularios").Single(x => x.IDDocumento == factura);
                Assert.Equal("A-" + impresa.NumeroInterno, Documento.GetSerieYNumero(doc.SerieInterna, doc.NumeroInterno));
                Assert.NotNull(doc.FechaImpresion);
                Assert.Equal(formulario, doc.Formularios.Single().IDFormulario);
                Assert.Equal(impresa.NumeroInterno, ctx.EmptyFormularioNumeradorSet.Single(x => x.IDImpresora == formulario).UltimoNumeroImpreso);
            }
        }

        /// <summary>
        /// Un remito electrónico se firma con el firmador de la configuración (parámetros EFACTURA_*
        /// de la empresa), guarda sus datos de CFE, toma la serie y el número de la firma y se imprime.
        /// </summary>
        [Fact]
        public void UnRemitoElectronicoSeFirmaGuardaSuCFEYSeImprime()
        {
            Sesion s = BaseDeDatos.NuevaSesion("IMF5");
            // CFE type 181 with series "R"; TipoElectronico registers a CAE from 501 with
            // authorization 90501.
            long td = TipoElectronico(s, "IMF5", 181, "R", TipoDoc.Remito);
            long pos = ImpresionDatos.POS(s.Sucursal, ImpresionDatos.Mapeo(td));
            long remito = Doc(s, TipoDoc.Remito, td, 0);

            s.Abrir().PrintRemito(remito, pos);

            using (var ctx = BaseDeDatos.Contexto())
            {
                CFEData cfe = ctx.EmptyCFE_DATA.Single(x => x.IDDocumento == remito);
                Assert.Equal(EstadoCFE.Firmado, cfe.Estado);
                // 90501 is the authorization number registered by TipoElectronico, now stored in
                // the signed CFE data.
                Assert.Equal(90501, cfe.AutorizacionCAE);
                Assert.Equal(s.Sucursal, cfe.IDSucursal);
                Assert.NotNull(cfe.XMLGenerado);
                // The document was created as "IMF7" number 0; signing replaced these with the
                // CAE's series and its first number, giving "R-501".
                Assert.Equal("R-501", ctx.EmptyDocumentoSet.Where(x => x.IDDocumento == remito).Select(x => x.SerieInterna + "-" + x.NumeroInterno).Single());
            }
            // Takes the last printed report whose data source holds this remito and casts its
            // single row to the remito selection type to check what was printed.
            var impreso = (RemitoSelectionData)((IEnumerable<IDocumentoSelectionData>)XtraReport.Impresiones.Last(x => x.DataSource is IEnumerable<IDocumentoSelectionData> l && l.Single().ID == remito).DataSource).Single();
            Assert.Equal(181, impreso.CFEData.TipoCFE);
            Assert.Equal("R-501", impreso.SerieYNroInterno);
        }

        /// <summary>
        /// Una factura electrónica se firma con el RUT de la empresa de su sucursal como emisor; la de un cliente con RUT
        /// es una e-Factura a ese receptor, y con un tipo de devolución, su nota de crédito.
        /// </summary>
        [Fact]
        public void UnaFacturaElectronicaSeFirmaConElRUTDeLaEmpresa()
        {
            Sesion s = BaseDeDatos.NuevaSesion("IMF3C");
            // CFE type 101 with series "T", signed under company id 5 in the CAE store for
            // "IMF3C".
            long td = TipoElectronico(s, "IMF3C", 101, "T", TipoDoc.Factura);
            long pos = ImpresionDatos.POS(s.Sucursal, ImpresionDatos.Mapeo(td));

            FacturaSelectionData impresa = s.Abrir().PrintFactura(Factura(s, td), new EntityID<POS>(pos));

            // The issuer tax number is the RUT that TipoElectronico wrote on the session's
            // company.
            Assert.Equal("210000000012", impresa.NroRegImpositivoSucursal);
            Assert.Equal(90501, impresa.CFEData.AutorizacionCAE);

            // This is the same connection string TipoElectronico built for "IMF3C", so the new
            // CAEs land in the store the signer reads.
            string efactura = "Data Source=efactura;Initial Catalog=IMF3C";
            // Adds CAEs for types 111 and 112 in series "F", numbers 501 to 600, with
            // authorization 90511.
            foreach (short tipoCFE in new short[] { 111, 112 })
                EFacturaFirmador.BaseEfactura.AgregarCAE(efactura, new EFacturaFirmador.BaseEfactura.CAE { EmpresaId = 5, TipoCFE = tipoCFE, Serie = "F", Desde = 501, Hasta = 600, NroAutorizacion = 90511, Vencimiento = DateTime.Today.AddYears(1) });
            long aEmpresa = Factura(s, td), devolucion = Factura(s, td);
            using (var ctx = BaseDeDatos.Contexto())
            {
                // Both invoices get the customer tax number "21999", so the next print must sign
                // type 111 instead of 101.
                ctx.EmptyFacturaSet.Where(x => x.IDDocumento == aEmpresa || x.IDDocumento == devolucion).ToList().ForEach(x => x.NumRegImpositivo = "21999");
                ctx.SaveChanges();
            }
            Assert.Equal(111, s.Abrir().PrintFactura(aEmpresa, new EntityID<POS>(pos)).CFEData.TipoCFE);
            // Reads the signed data stored for aEmpresa under company id 5 and takes its first
            // invoice row, which holds the receiver data.
            var receptor = ((ZaltaRio.EfacturaRZ_DataSet)EFacturaFirmador.BaseEfactura.Obtener(efactura, 5, aEmpresa).Datos).FEFactura[0];
            Assert.Equal(2, receptor.FERECTipoDocRecep);
            // The receiver number is the invoice's "21999" left-padded with zeros to twelve
            // characters.
            Assert.Equal("000000021999", receptor.FERECDocRecep);
            using (var ctx = BaseDeDatos.Contexto())
            {
                // Marking the type as a return is the only change before the second print, and it
                // switches that invoice to type 112.
                ctx.EmptyTipoDocumentoSet.Single(x => x.IDTipoDocumento == td).EsDevolucion = true;
                ctx.SaveChanges();
            }
            Assert.Equal(112, s.Abrir().PrintFactura(devolucion, new EntityID<POS>(pos)).CFEData.TipoCFE);
        }

        [Fact]
        public void UnaFacturaSinModoDeImpresionYaImpresaOEnUnPOSSinNumeroFiscalNoSeImprime()
        {
            Sesion s = BaseDeDatos.NuevaSesion("IMF3E");
            CommonFacade facade = s.Abrir();
            long sinModo = Tipo("IMF3N", ModoImpresion.No_Imprimir, TipoDoc.Factura);
            long fiscal = Tipo("IMF3F", ModoImpresion.Fiscal, TipoDoc.Factura);
            long formulario = ImpresionDatos.FormularioNumerador(s.Sucursal, 0);
            long pos = PosFiscal(s, fiscal, formulario, 8);
            // This POS shares the form but has a null fiscal number.
            long posSinNumero = PosFiscal(s, fiscal, formulario, null);

            // The message names the type by its Nombre, which Tipo builds as "Tipo " plus the
            // code.
            var noConfigurada = Assert.Throws<BusinessException>(() => facade.PrintFactura(Factura(s, sinModo), new EntityID<POS>(pos)));
            Assert.Equal(string.Format(Messages.ConfiguracionImpresoras_TipoDocNotConfiguredForPrinting, "Tipo IMF3N"), noConfigurada.Message);

            // A fresh invoice is used here, so the failure is caused only by the missing fiscal
            // number and not by an earlier print.
            var sinNumeroFiscal = Assert.Throws<BusinessException>(() => facade.PrintFactura(Factura(s, fiscal), new EntityID<POS>(posSinNumero)));
            Assert.Equal(ExceptionsMsgs.ImpresionFiscal_NumeroFiscalPosNull, sinNumeroFiscal.Message);

            long factura = Factura(s, fiscal);
            facade.PrintFactura(factura, new EntityID<POS>(pos));
            // Printing the same invoice a second time is rejected with the already-printed
            // message.
            var yaImpresa = Assert.Throws<BusinessException>(() => facade.PrintFactura(factura, new EntityID<POS>(pos)));
            Assert.Equal(string.Format(Messages.ImpresionDocumento_DocumentoYaImpreso, "Tipo IMF3F"), yaImpresa.Message);
        }

        /// <summary>
        /// Vale, pedido y remito sin modo de impresión no se imprimen; con modo toman el siguiente número
        /// del numerador de su tipo y un formulario (PrepareForPrint) y se imprimen con ellos.
        /// </summary>
        [Fact]
        public void ValePedidoYRemitoSeImprimenSoloSiSuTipoTieneModoDeImpresion()
        {
            Sesion s = BaseDeDatos.NuevaSesion("IMF4");
            CommonFacade facade = s.Abrir();
            // Each case pairs a code and a document kind with a lambda that adapts that kind's
            // print signature to (document id, POS id).
            var casos = new[]
            {
                Tuple.Create("IMF4V", TipoDoc.Vale, (Action<long, long>)((doc, pos) => facade.PrintVale(doc, pos))),
                Tuple.Create("IMF4P", TipoDoc.Pedido, (Action<long, long>)((doc, pos) => facade.PrintPedido(new EntityID<Documento>(doc), new EntityID<POS>(pos)))),
                Tuple.Create("IMF4R", TipoDoc.Remito, (Action<long, long>)((doc, pos) => facade.PrintRemito(doc, pos)))
            };
            foreach (var caso in casos)
            {
                long sinModo = Tipo(caso.Item1 + "N", ModoImpresion.No_Imprimir, caso.Item2);
                long interna = Tipo(caso.Item1, ModoImpresion.Interna, caso.Item2);
                // The POS maps both types, but only the Interna type gets a form.
                long pos = ImpresionDatos.POS(s.Sucursal, ImpresionDatos.Mapeo(sinModo), ImpresionDatos.Mapeo(interna, ImpresionDatos.FormularioNumerador(s.Sucursal, 0)));
                using (var ctx = BaseDeDatos.Contexto())
                {
                    // The Interna type's branch numerator starts at 4 with the case code as
                    // series, so printing must produce "code-5".
                    ctx.AddObject("SucursalNumeradorDocSet", new SucursalNumeradorDoc { IDSucursal = s.Sucursal, IDTipoDocumento = interna, SerieInt = caso.Item1, NumeroInt = 4 });
                    ctx.SaveChanges();
                }

                // Documents of the No_Imprimir type are rejected, and the message names that type.
                var noConfigurado = Assert.Throws<BusinessException>(() => caso.Item3(Doc(s, caso.Item2, sinModo, 1), pos));
                Assert.Equal(string.Format(Messages.ConfiguracionImpresoras_TipoDocNotConfiguredForPrinting, "Tipo " + caso.Item1 + "N"), noConfigurado.Message);

                // Created with number 0; the printed series and number come from the numerator,
                // not from the document.
                long doc = Doc(s, caso.Item2, interna, 0);
                caso.Item3(doc, pos);
                Assert.Equal(caso.Item1 + "-5", Impreso(doc));
            }

            // Id -48 does not exist; the exception carries the Pedido type and the requested id.
            // The POS id 1 is arbitrary here.
            var noExiste = Assert.Throws<EntityNotFoundException>(() => facade.PrintPedido(new EntityID<Documento>(-48), new EntityID<POS>(1)));
            Assert.Equal(typeof(Pedido), noExiste.EntityType);
            Assert.Equal(-48, noExiste.ID);
        }

        /// <summary>
        /// La reimpresión busca el documento por tipo, serie (sin importar mayúsculas) y número en la
        /// sucursal, registra la reimpresión y vuelve a imprimir el documento.
        /// </summary>
        [Fact]
        public void ReimprimirBuscaElDocumentoPorSerieYNumeroEnLaSucursalYLoVuelveAImprimir()
        {
            Sesion s = BaseDeDatos.NuevaSesion("IMF7");
            CommonFacade facade = s.Abrir();
            long td = Tipo("IMF7", ModoImpresion.Interna, TipoDoc.Remito);
            long pos = ImpresionDatos.POS(s.Sucursal, ImpresionDatos.Mapeo(td));
            // Doc gives every document series "IMF7"; this remito gets number 5.
            Doc(s, TipoDoc.Remito, td, 5);

            // The reason id -7 does not exist, so the call fails on the reason before any document
            // is looked up, even though the lowercase series would match.
            var sinMotivo = Assert.Throws<EntityNotFoundException>(() => facade.ReimprimirDocumento(td, "imf7", 5, -7, pos, "IMF7 copia"));
            Assert.Equal(typeof(MotivoReimpresionDocumento), sinMotivo.EntityType);

            // Number 6 does not exist in the branch, and the message carries the series and number
            // that were asked for.
            var noExiste = Assert.Throws<BusinessException>(() => facade.ReimprimirDocumento(td, "IMF7", 6, Motivo("IMF7"), pos, null));
            Assert.Equal(string.Format(Messages.ImpresionDocs_DocumentoSerieNumeroNotFound, "IMF7", 6), noExiste.Message);

            // The lowercase "imf7" still finds the document stored as "IMF7".
            facade.ReimprimirDocumento(td, "imf7", 5, Motivo("IMF7"), pos, "IMF7 copia");

            // The reprint is recorded with its comment and found through the document's series and
            // branch.
            using (var ctx = BaseDeDatos.Contexto())
                Assert.Equal("IMF7 copia", ctx.CreateObjectSet<ReimpresionDocumento>("ReimpresionDocumentoSet").Single(x => x.Documento.SerieInterna == "IMF7" && x.Documento.IDSucursal == s.Sucursal).Comentario);
            Assert.Contains(XtraReport.Impresiones, x => x.DataSource is IEnumerable<IDocumentoSelectionData> l && l.Single().SerieInterna == "IMF7");
        }

        /// <summary>
        /// Una factura fiscal se reimprime con el número que da la impresora fiscal: el numerador queda en
        /// ese número y la factura conserva el suyo.
        /// </summary>
        [Fact]
        public void ReimprimirUnaFacturaFiscalLaImprimeConElNumeroDeLaImpresora()
        {
            Sesion s = BaseDeDatos.NuevaSesion("IMF7F");
            long td = Tipo("IMF7F", ModoImpresion.Fiscal, TipoDoc.Factura);
            long formulario = ImpresionDatos.FormularioNumerador(s.Sucursal, 0);
            long pos = PosFiscal(s, td, formulario, 7);
            long factura = Factura(s, td);
            CommonFacade facade = s.Abrir();
            long numero = facade.PrintFactura(factura, new EntityID<POS>(pos)).NumeroInterno;

            // This overload reprints by document id instead of type, series and number.
            facade.ReimprimirDocumento(factura, Motivo("IMF7F"), pos, "IMF7F copia");

            // On reprint the stub hands out the next number, numero + 1.
            Assert.Contains(ImpresoraFiscalRegistro.Enviados, x => x.StartsWith("PrintFactura " + factura + " POS 7 ") && x.EndsWith("-> A-" + (numero + 1)));
            using (var ctx = BaseDeDatos.Contexto())
            {
                // The form counter follows the reprint number, while the invoice keeps the number
                // from its first print.
                Assert.Equal(numero + 1, ctx.EmptyFormularioNumeradorSet.Single(x => x.IDImpresora == formulario).UltimoNumeroImpreso);
                Assert.Equal(numero, ctx.EmptyDocumentoSet.Single(x => x.IDDocumento == factura).NumeroInterno);
            }

            // With Lista false the stub refuses to print, and the reprint must fail as
            // ImpresionFacturaFiscal. The finally restores the flag because it is static and
            // shared with other tests.
            ImpresoraFiscalRegistro.Lista = false;
            try
            {
                Assert.Equal(ExceptionType.ImpresionFacturaFiscal, Assert.Throws<BusinessException>(() => facade.ReimprimirDocumento(factura, Motivo("IMF7F"), pos, "IMF7F sin papel")).ExceptionType);
            }
            finally
            {
                ImpresoraFiscalRegistro.Lista = true;
            }
        }

        [Fact]
        public void ElReporteDeCierreDeCajaSeCreaYLaVistaPreviaNoDaReporte()
        {
            Sesion s = BaseDeDatos.NuevaSesion("IMF8");
            CommonFacade facade = s.Abrir();
            long arqueo;
            using (var ctx = BaseDeDatos.Contexto())
            {
                var a = new ArqueoCaja { Fecha = DateTime.Today, Comentarios = "IMF8" };
                ctx.AddObject("ArqueoCajaSet", a);
                ctx.SaveChanges();
                arqueo = a.IDArqueoCaja;
            }
            // The report's data source is a sequence of cash counts holding just the one created
            // here.
            Assert.Equal("IMF8", ((IEnumerable<ArqueoCaja>)facade.CreateCierreCajaReport(new EntityID<ArqueoCaja>(arqueo)).DataSource).Single().Comentarios);
            // A preview of an invoice is asked for with the cash count's id, and it must return
            // null rather than throw.
            Assert.Null(facade.PreviewDocument<Factura>(arqueo));
        }

        [Fact]
        public void ElSiguienteNumeroDeDocumentoSaleDelNumeradorDeLaSucursal()
        {
            Sesion s = BaseDeDatos.NuevaSesion("IMF9");
            long td = Tipo("IMF9", ModoImpresion.Interna, TipoDoc.Factura);
            using (var ctx = BaseDeDatos.Contexto())
            {
                // With series "B" and the last number at 9, the next number is "B-10".
                ctx.AddObject("SucursalNumeradorDocSet", new SucursalNumeradorDoc { IDSucursal = s.Sucursal, IDTipoDocumento = td, SerieInt = "B", NumeroInt = 9 });
                ctx.SaveChanges();
            }
            Assert.Equal("B-10", s.Abrir().GetSiguienteNumeroDocumento(new EntityID<TipoDocumento>(td)).ToString());
        }

        [Fact]
        public void UnDisenoDeReporteSeGuardaSeCambiaSeListaYSeBorra()
        {
            CommonFacade facade = BaseDeDatos.NuevaSesion("IMF10").Abrir();
            var diseno = new ReporteLayout { Nombre = "IMF10 cierre", Tipo = TipoReporte.CierreCaja, Layout = "<a/>" };
            // The layout has no id, so this save inserts it; the key is then read back by its
            // name.
            facade.SaveReporteLayout(diseno);
            long id;
            using (var ctx = BaseDeDatos.Contexto())
                id = ctx.EmptyReporteLayoutSet.Single(x => x.Nombre == "IMF10 cierre").IDReporteLayout;

            // Saving again with the same id replaces the layout text "<a/>" with "<b/>".
            facade.SaveReporteLayout(new ReporteLayout { IDReporteLayout = id, Nombre = "IMF10 cierre", Tipo = TipoReporte.CierreCaja, Layout = "<b/>" });
            Assert.Equal("<b/>", facade.GetAllReprteLayout("IMF10", TipoReporte.CierreCaja, true, true).Single().Layout);
            // Id 99999910 is not present, so saving with it fails instead of inserting.
            Assert.Throws<EntityNotFoundException>(() => facade.SaveReporteLayout(new ReporteLayout { IDReporteLayout = 99999910, Nombre = "IMF10 otro" }));

            // Only the id is filled in, and that is enough to delete.
            facade.DeleteReporteLayout(new ReporteLayout { IDReporteLayout = id });
            Assert.Empty(facade.GetAllReprteLayout("IMF10", null, true, false));
        }

        [Fact]
        public void LasUbicacionesActivasDeUnDepositoSeFiltranPorLosSKUsUbicados()
        {
            Sesion s = BaseDeDatos.NuevaSesion("IMF12");
            long deposito;
            using (var ctx = BaseDeDatos.Contexto())
            {
                // Single assumes the session's branch has exactly one deposit.
                deposito = ctx.EmptyDepositoSet.Single(x => x.IDSucursal == s.Sucursal).IDDeposito;
                var a = new DepositoUbicacion { IDDeposito = deposito, CodigoBarras = "IMF12-A" };
                ctx.AddObject("DepositoUbicacionSet", a);
                ctx.AddObject("DepositoUbicacionSet", new DepositoUbicacion { IDDeposito = deposito, CodigoBarras = "IMF12-B" });
                // Location C is marked Borrado, so neither query may return it.
                ctx.AddObject("DepositoUbicacionSet", new DepositoUbicacion { IDDeposito = deposito, CodigoBarras = "IMF12-C", Borrado = true });
                // The first save assigns location A's id, which the SKU link added next needs.
                ctx.SaveChanges();
                ctx.AddObject("SKUEmpresaUbicacionSet", new SKUEmpresaUbicacion { IDUbicacion = a.IDDepositoUbicacion, IDSKUEmpresa = 1212 });
                ctx.SaveChanges();
            }
            CommonFacade facade = s.Abrir();
            // With no SKU filter, the active locations A and B come back in that order.
            Assert.Equal(new[] { "IMF12-A", "IMF12-B" }, facade.GetAllDepositoUbicacionesActivas(deposito, null).Select(x => x.CodigoBarras));
            // The filter keeps only locations holding SKU 1212, and only A holds it.
            Assert.Equal("IMF12-A", facade.GetAllDepositoUbicacionesActivas(deposito, new List<long> { 1212 }).Single().CodigoBarras);
        }

        /// <summary>
        /// Un tipo de documento electrónico de la sucursal, con el firmador configurado (parámetros EFACTURA_*
        /// de la empresa y su RUT) y un CAE vigente de la serie dada desde el número 501.
        /// </summary>
        private static long TipoElectronico(Sesion s, string codigo, short tipoCFE, string serie, TipoDoc tipo)
        {
            // The connection string includes the code, so each test gets its own CAE store.
            string efactura = "Data Source=efactura;Initial Catalog=" + codigo;
            // The CAE covers numbers 501 to 600, has authorization 90501 and stays valid for a
            // year.
            EFacturaFirmador.BaseEfactura.AgregarCAE(efactura, new EFacturaFirmador.BaseEfactura.CAE { EmpresaId = 5, TipoCFE = tipoCFE, Serie = serie, Desde = 501, Hasta = 600, NroAutorizacion = 90501, Vencimiento = DateTime.Today.AddYears(1) });
            using (var ctx = BaseDeDatos.Contexto())
            {
                // Three company-level parameters: company id 5, DGI branch code "1" and the CAE
                // store's connection string.
                foreach (var p in new[] { Tuple.Create(ParametrosCodes.EFACTURA_ID_EMPRESA, "5"), Tuple.Create(ParametrosCodes.EFACTURA_COD_SUCURSAL_DGI, "1"), Tuple.Create(ParametrosCodes.EFACTURA_CONNECTION_STRING, efactura) })
                    ctx.AddObject("ParametroInstSet", new ParametroInst { IDParametro = ImpresionDatos.Parametro(ctx, p.Item1), tEntidad = (int)Entidad.Empresa, IDEntidadSistema = s.Empresa, ValorPrimitivo = p.Item2 });
                Empresa empresa = ctx.EmptyEmpresaSet.Single(x => x.IDEmpresa == s.Empresa);
                // This RUT shows up as the issuer tax number in the electronic invoice test.
                empresa.NroRegImpositivo = "210000000012";
                empresa.RazonSocial = codigo + " SA";
                ctx.SaveChanges();
            }
            long td = Tipo(codigo, ModoImpresion.No_Imprimir, tipo);
            using (var ctx = BaseDeDatos.Contexto())
            {
                // The type is created as No_Imprimir and then set to Factura mode; the electronic
                // tests still print documents of this type.
                ctx.EmptyTipoDocumentoSet.Single(x => x.IDTipoDocumento == td).tModo = (int)ModoTipoDocumento.Factura;
                ctx.SaveChanges();
            }
            return td;
        }

        private static long Tipo(string codigo, ModoImpresion modo, TipoDoc tipo)
        {
            using (var ctx = BaseDeDatos.Contexto())
            {
                // Nombre is "Tipo " plus the code, which is the text the error-message assertions
                // expect; Tipo also sets the document kind.
                var td = new TipoDocumento { Codigo = codigo, Nombre = "Tipo " + codigo, ModoImpresion = modo, Tipo = tipo };
                ctx.AddObject("TipoDocumentoSet", td);
                ctx.SaveChanges();
                return td.IDTipoDocumento;
            }
        }

        /// <summary>
        /// Un POS con número fiscal que imprime el tipo con el plug-in de impresora fiscal.
        /// </summary>
        private static long PosFiscal(Sesion s, long td, long formulario, int? numeroFiscal)
        {
            // The mapping is a custom print through the fiscal stub's IDImprimible, with the form
            // as its virtual printer.
            long pos = ImpresionDatos.POS(s.Sucursal, new MapeoImpresoraLocal { IDTipoDocumento = td, NombreImpresoraSistema = "Impresora I8", IDImpresoraVirtual = formulario, IsImpresionCustomizada = true, ImplImprimible = ImpresoraFiscalRegistro.IDImprimible });
            using (var ctx = BaseDeDatos.Contexto())
            {
                // The fiscal number is set after the POS is saved; null produces the POS that the
                // tests expect to be rejected.
                ctx.EmptyPOSSet.Single(x => x.IDPOS == pos).NumeroFiscal = numeroFiscal;
                ctx.SaveChanges();
            }
            return pos;
        }

        private static long Factura(Sesion s, long td)
        {
            return Doc(s, TipoDoc.Factura, td, 0);
        }

        private static long Doc(Sesion s, TipoDoc tipo, long td, long numero)
        {
            using (var ctx = BaseDeDatos.Contexto())
            {
                Documento doc;
                // Each kind is given the links it needs: an invoice gets the company and its local
                // currency, an order its origin branch, and a remito the company and the branch's
                // single deposit. Any other TipoDoc is created as a remito.
                if (tipo == TipoDoc.Factura) doc = new Factura { IDEmpresa = s.Empresa, IDMoneda = ctx.EmptyEmpresaSet.Single(x => x.IDEmpresa == s.Empresa).IDMonedaLocal };
                else if (tipo == TipoDoc.Vale) doc = new Vale();
                else if (tipo == TipoDoc.Pedido) doc = new Pedido { IDSucursalOrigen = s.Sucursal };
                else doc = new Remito { IDEmpresa = s.Empresa, DepositoOrigen = ctx.EmptyDepositoSet.Single(x => x.IDSucursal == s.Sucursal) };
                doc.IDTipoDocumento = td;
                doc.IDSucursal = s.Sucursal;
                // Every document gets series "IMF7", and the reprint test searches by that series.
                doc.SerieInterna = "IMF7";
                doc.NumeroInterno = numero;
                doc.FechaDocumento = DateTime.Today;
                ctx.AddObject("DocumentoSet", doc);
                ctx.SaveChanges();
                return doc.IDDocumento;
            }
        }

        /// <summary>
        /// La serie y el número con que se imprimió el documento.
        /// </summary>
        private static string Impreso(long id)
        {
            // The report data sources come in two shapes: sequences of Documento and sequences of
            // selection data. Both are searched for the id.
            var datos = XtraReport.Impresiones.Select(x => x.DataSource).ToList();
            var doc = datos.OfType<IEnumerable<Documento>>().SelectMany(x => x).Where(x => x.IDDocumento == id).Select(x => Documento.GetSerieYNumero(x.SerieInterna, x.NumeroInterno));
            var sel = datos.OfType<IEnumerable<IDocumentoSelectionData>>().SelectMany(x => x).Where(x => x.ID == id).Select(x => Documento.GetSerieYNumero(x.SerieInterna, x.NumeroInterno));
            // Single fails when the document was printed zero times or more than once.
            return doc.Concat(sel).Single();
        }

        private static long Motivo(string codigo)
        {
            using (var ctx = BaseDeDatos.Contexto())
            {
                // The reason text is the code plus " motivo", and the new key is returned for the
                // reprint calls.
                var m = new MotivoReimpresionDocumento { Motivo = codigo + " motivo" };
                ctx.AddObject("MotivoReimpresionDocumentoSet", m);
                ctx.SaveChanges();
                return m.IDMotivoReimpDoc;
            }
        }
    }
}
