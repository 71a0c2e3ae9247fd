/*
 * Integration tests for CommonFacade, grouped by region: registers and counts, exchange rates,
 * document fields, printer mappings, preprinted forms, security, attendance, price lists, printing
 * and currencies, and stock. Each test opens a session with its own L7 code, seeds rows with the
 * PreciosDatos helpers imported through using static, and checks the facade's answers, often by
 * rereading rows through a fresh context. Printer tests first register printer names with
 * ColaImpresion, then read the jobs queued there. Stock tests build their products and depots with
 * ProductoConStock and move stock with Mover and RemitoCon.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Impresoras;
using InterfazShopping;
using MileLio.Common.BL;
using MileLio.Common.BL.Model;
using MileLio.Common.BL.ParamObjects;
using MileLio.Commons.Exceptions;
using MileLio.Commons.Utils;
using MileLio.Entities;
using Xunit;
using static MileLio.Tests.PreciosDatos;

namespace MileLio.Tests
{
    public class PreciosTests
    {
        #region Caja

        [Fact]
        public void ElUltimoCierreDeCajaEsElMasRecienteDeLaCajaDelPos()
        {
            Sesion s = BaseDeDatos.NuevaSesion("L7C1");
            CommonFacade facade = s.Abrir();
            POS pos = CajaYPos(s, "L7C1");
            // Closings at two days back, at two days back plus 8 hours, at yesterday and at
            // tomorrow; the expected answer is yesterday's, so the future closing is skipped and
            // the latest past one wins.
            long caja = pos.IDCajaAcumula.Value;
            ArqueoCaja apertura = Arqueo(caja, TipoArqueo.Apertura, DateTime.Now.AddDays(-2));
            Arqueo(caja, TipoArqueo.Cierre, DateTime.Now.AddDays(-2).AddHours(8), apertura);
            ArqueoCaja ultimo = Arqueo(caja, TipoArqueo.Cierre, DateTime.Now.AddDays(-1), apertura);
            Arqueo(caja, TipoArqueo.Cierre, DateTime.Now.AddDays(1), apertura);

            // Pos is taken from the branch's own POS list so the facade reads that terminal's
            // register.
            facade.Pos = facade.GetSucursal(s.Sucursal, null).POSs.Single(x => x.IDPOS == pos.IDPOS);
            Assert.Equal(ultimo.IDArqueoCaja, facade.GetUltimoCierreCaja(null).IDArqueoCaja);

            // A terminal with no register is expected to fail with a functional BusinessException
            // rather than return null.
            facade.Pos = Agregar("POSSet", new POS { IDSucursal = s.Sucursal });
            var ex = Assert.Throws<BusinessException>(() => facade.GetUltimoCierreCaja(null));
            Assert.Equal(ExceptionType.ErrorFunctional, ex.ExceptionType);
        }

        [Fact]
        public void LaAperturaActualEsLaUltimaMientrasNoSeCierre()
        {
            Sesion s = BaseDeDatos.NuevaSesion("L7C2");
            CommonFacade facade = s.Abrir();
            POS pos = CajaYPos(s, "L7C2");
            // Before any opening exists there is no current opening.
            Assert.Null(facade.GetAperturaCajaActual(pos));

            ArqueoCaja apertura = Arqueo(pos.IDCajaAcumula.Value, TipoArqueo.Apertura, DateTime.Today);
            var actual = facade.GetAperturaCajaActual(pos);
            // Item1 carries the opening's id and Item2 its date.
            Assert.Equal(apertura.IDArqueoCaja, actual.Item1.ID);
            Assert.Equal(DateTime.Today, actual.Item2);

            // A closing that points at the opening ends it, so there is no current opening again.
            Arqueo(pos.IDCajaAcumula.Value, TipoArqueo.Cierre, DateTime.Now, apertura);
            Assert.Null(facade.GetAperturaCajaActual(pos));
            // A null terminal is expected to throw rather than return null.
            Assert.Throws<BusinessException>(() => facade.GetAperturaCajaActual(null));
        }

        [Fact]
        public void LaBusquedaDeArqueosFiltraPorCajaTipoYFechasYParaEntregarSoloCierresSinEntregar()
        {
            Sesion s = BaseDeDatos.NuevaSesion("L7C3");
            CommonFacade facade = s.Abrir();
            POS pos = CajaYPos(s, "L7C3");
            Caja caja = new Caja { IDCaja = pos.IDCajaAcumula.Value };
            // An opening with a responsible user, a closing linked to it, and a closing that
            // already has a delivery date.
            ArqueoCaja apertura = Arqueo(caja.IDCaja, TipoArqueo.Apertura, new DateTime(2026, 3, 1, 9, 0, 0), idResponsable: s.Usuario);
            ArqueoCaja cierre = Arqueo(caja.IDCaja, TipoArqueo.Cierre, new DateTime(2026, 3, 1, 20, 0, 0), apertura);
            ArqueoCaja entregado = Agregar("ArqueoCajaSet", new ArqueoCaja { IDCaja = caja.IDCaja, TipoArqueo = TipoArqueo.Cierre, Fecha = new DateTime(2026, 3, 2, 20, 0, 0), FechaEntrega = new DateTime(2026, 3, 3) });

            var desde = new DateTime(2026, 3, 1);
            var hasta = new DateTime(2026, 3, 31);
            // All three come back in date order, and the first row is expected to carry the
            // responsible user's name and the register name, both L7C3 here.
            var todos = facade.GetArqueosCaja(null, facade.Sucursal, caja, desde, hasta, null, null);
            Assert.Equal(new[] { apertura.IDArqueoCaja, cierre.IDArqueoCaja, entregado.IDArqueoCaja }, todos.Select(x => x.ID));
            Assert.Equal("L7C3", todos[0].UsuarioResponsable);
            Assert.Equal("L7C3", todos[0].NombreCaja);
            // The Cierre type filter keeps both closings and drops the opening.
            Assert.Equal(new[] { cierre.IDArqueoCaja, entregado.IDArqueoCaja }, facade.GetArqueosCaja(null, null, caja, desde, hasta, null, TipoArqueo.Cierre).Select(x => x.ID));
            // The trailing true keeps only closings without FechaEntrega, so the delivered closing
            // and the opening are both left out.
            Assert.Equal(new[] { cierre.IDArqueoCaja }, facade.GetArqueosCaja(null, null, caja, desde, hasta, null, null, true).Select(x => x.ID));
            // A range one month later matches none of the counts.
            Assert.Empty(facade.GetArqueosCaja(null, null, caja, desde.AddMonths(1), hasta.AddMonths(1), null, null));
            // Given a count id, the result is the opening even though the type filter asks for
            // Cierre, so the id wins over the other filters.
            Assert.Equal(TipoArqueo.Apertura, facade.GetArqueosCaja(apertura.GetEntityID(), null, null, desde, desde, null, TipoArqueo.Cierre).Single().TipoArqueo);
        }

        [Fact]
        public void AuditarUnArqueoGuardaEstadoComentariosYAuditor()
        {
            Sesion s = BaseDeDatos.NuevaSesion("L7C4");
            CommonFacade facade = s.Abrir();
            POS pos = CajaYPos(s, "L7C4");
            ArqueoCaja cierre = Arqueo(pos.IDCajaAcumula.Value, TipoArqueo.Cierre, DateTime.Today);

            // The audit is expected to store the state and the comments, and to record the session
            // user as auditor.
            facade.AuditarArqueoCaja(cierre.GetEntityID(), EstadoAuditoria.AUDITADA_CON_DIFERENCIAS, "L7 faltan 10");

            using (var ctx = BaseDeDatos.Contexto())
            {
                ArqueoCaja auditado = ctx.EmptyArqueoCajaSet.Single(x => x.IDArqueoCaja == cierre.IDArqueoCaja);
                Assert.Equal(EstadoAuditoria.AUDITADA_CON_DIFERENCIAS, auditado.EstadoAuditoria);
                Assert.Equal("L7 faltan 10", auditado.ComentariosAuditoría);
                Assert.Equal(s.Usuario, auditado.IDUsuarioAuditoria);
            }
            // An unknown count id is expected to throw EntityNotFoundException.
            Assert.Throws<EntityNotFoundException>(() => facade.AuditarArqueoCaja(new EntityID<ArqueoCaja>(-1), EstadoAuditoria.AUDITADA_OK, null));
        }

        #endregion

        #region Cotizaciones

        [Fact]
        public void LasCotizacionesVigentesSonLasDeFechaMasRecienteYLaDeLaSucursalGanaElMismoDia()
        {
            Sesion s = BaseDeDatos.NuevaSesion("L7M1");
            CommonFacade facade = s.Abrir();
            Moneda dolar = Agregar("MonedaSet", new Moneda { Codigo = "L7USD", Nombre = "Dólar L7", Simbolo = "U$S" });
            // Each rate has a buying value one less than its selling value; only the selling value
            // is checked.
            Func<DateTime, long?, decimal, MonedaCotizacion> cotizacion = (fecha, sucursal, venta) =>
                Agregar("MonedaCotizacionSet", new MonedaCotizacion { IDMoneda = dolar.IDMoneda, Fecha = fecha, IDSucursal = sucursal, Compra = venta - 1, Venta = venta });
            // Yesterday general 40, yesterday branch 41, today general 42, tomorrow general 50.
            cotizacion(DateTime.Today.AddDays(-1), null, 40);
            cotizacion(DateTime.Today.AddDays(-1), s.Sucursal, 41);
            cotizacion(DateTime.Today, null, 42);
            cotizacion(DateTime.Today.AddDays(1), null, 50);

            // The current rate is the latest one not in the future: today's 42, because tomorrow's
            // 50 is not yet in force.
            Assert.Equal(42, facade.GetCotizacionesActuales().Single(x => x.IDMoneda == dolar.IDMoneda).Venta);
            // One hour before today starts falls on yesterday, where the branch rate 41 beats the
            // general 40 of the same day.
            Assert.Equal(41, facade.GetCotizacionMoneda(dolar.GetEntityID(), DateTime.Today.AddHours(-1)).Venta);
            // Two days back is before every rate, so no rate is found.
            Assert.Null(facade.GetCotizacionMoneda(dolar.GetEntityID(), DateTime.Today.AddDays(-2)));

            // A facade built with no branch.
            CommonFacade sinSucursal = new CommonFacade(s.Usuario, s.Empresa, null);
            // A branch rate on today's date beats today's general 42 for the branch facade, giving
            // 43.
            cotizacion(DateTime.Now, s.Sucursal, 43);
            Assert.Equal(43, facade.GetCotizacionesActuales().Single(x => x.IDMoneda == dolar.IDMoneda).Venta);
            // Without a branch only general rates count, so 42 stays.
            Assert.Equal(42, sinSucursal.GetCotizacionesActuales().Single(x => x.IDMoneda == dolar.IDMoneda).Venta);
            // Asking one currency's rate without a branch is expected to throw.
            Assert.Throws<BusinessException>(() => sinSucursal.GetCotizacionMoneda(dolar.GetEntityID(), DateTime.Now));
        }

        #endregion

        #region Campos de documentos

        [Fact]
        public void SeModificanObservacionesYMensajeDeFacturasComprasYRecibos()
        {
            CommonFacade facade = BaseDeDatos.NuevaSesion("L7D1").Abrir();
            // Three document subtypes are stored in the same DocumentoSet.
            Factura factura = Agregar("DocumentoSet", new Factura { SerieInterna = "L7", NumeroInterno = 1 });
            FacturaCompra compra = Agregar("DocumentoSet", new FacturaCompra { SerieInterna = "L7", NumeroInterno = 2 });
            Recibo recibo = Agregar("DocumentoSet", new Recibo { SerieInterna = "L7", NumeroInterno = 3 });

            // Each setter writes one field on its document type; the reread below checks all four.
            facade.ModificarObservacionesFactura(factura.GetEntityID(), "L7 obs");
            facade.ModificarMensajeFactura(factura.GetEntityID(), "L7 gracias");
            facade.ModificarObservacionesFacturaCompra(compra.GetEntityID(), "L7 compra");
            facade.ModificarObservacionesRecibo(recibo.GetEntityID(), "L7 recibo");

            using (var ctx = BaseDeDatos.Contexto())
            {
                Factura f = ctx.EmptyFacturaSet.Single(x => x.IDDocumento == factura.IDDocumento);
                Assert.Equal("L7 obs", f.Observaciones);
                Assert.Equal("L7 gracias", f.Mensaje);
                Assert.Equal("L7 compra", ctx.EmptyFacturaCompraSet.Single(x => x.IDDocumento == compra.IDDocumento).Observaciones);
                Assert.Equal("L7 recibo", ctx.EmptyReciboSet.Single(x => x.IDDocumento == recibo.IDDocumento).Observaciones);
            }
        }

        [Fact]
        public void SeRenumeraUnDocumentoYSeRenombraUnReporte()
        {
            CommonFacade facade = BaseDeDatos.NuevaSesion("L7D2").Abrir();
            Recibo recibo = Agregar("DocumentoSet", new Recibo { SerieInterna = "L7", NumeroInterno = 5 });
            ReporteLayout reporte = Agregar("ReporteLayoutSet", new ReporteLayout { Nombre = "L7 viejo" });

            // Renumbering changes both the internal series and the number.
            facade.ModificarNroDocumento(new EntityID<Documento>(recibo.IDDocumento), "L7B", 1500);
            facade.ModificarNombreReporte(reporte.GetEntityID(), "L7 nuevo");

            using (var ctx = BaseDeDatos.Contexto())
            {
                Documento doc = ctx.EmptyDocumentoSet.Single(x => x.IDDocumento == recibo.IDDocumento);
                Assert.Equal("L7B", doc.SerieInterna);
                Assert.Equal(1500, doc.NumeroInterno);
                Assert.Equal("L7 nuevo", ctx.ReporteLayoutSet.Single(x => x.IDReporteLayout == reporte.IDReporteLayout).Nombre);
            }
        }

        [Fact]
        public void EditarUnDocumentoQueNoExisteONuloDaError()
        {
            CommonFacade facade = BaseDeDatos.NuevaSesion("L7D3").Abrir();
            Recibo recibo = Agregar("DocumentoSet", new Recibo { SerieInterna = "L7", NumeroInterno = 6 });
            // A receipt's id passed as a Factura id is not found, and EntityType names the type
            // that was asked for.
            Assert.Equal(typeof(Factura), Assert.Throws<EntityNotFoundException>(() => facade.ModificarObservacionesFactura(new EntityID<Factura>(recibo.IDDocumento), "x")).EntityType);
            Assert.Equal(typeof(Factura), Assert.Throws<EntityNotFoundException>(() => facade.ModificarMensajeFactura(new EntityID<Factura>(-1), "x")).EntityType);
            Assert.Equal(typeof(ReporteLayout), Assert.Throws<EntityNotFoundException>(() => facade.ModificarNombreReporte(new EntityID<ReporteLayout>(-1), "x")).EntityType);
            Assert.Equal(typeof(Documento), Assert.Throws<EntityNotFoundException>(() => facade.ModificarNroDocumento(new EntityID<Documento>(-1), "x", 1)).EntityType);
            // A null id surfaces as a BusinessException that wraps an ArgumentNullException.
            Assert.IsType<ArgumentNullException>(Assert.Throws<BusinessException>(() => facade.ModificarObservacionesRecibo(null, "x")).InnerException);
        }

        #endregion

        #region Impresoras

        [Fact]
        public void ElMapeoDeImpresorasDeUnPosSeGuardaSeLeeSeChequeaYSeBorra()
        {
            Sesion s = BaseDeDatos.NuevaSesion("L7I1");
            CommonFacade facade = s.Abrir();
            POS pos = CajaYPos(s, "L7I1");
            // Only L7-Laser is registered, so the L7-Fuera mapping points at a printer that is
            // absent.
            ColaImpresion.Instalar("L7-Laser");
            // Three mappings: an installed printer, a printer that is not installed, and a custom
            // print with no printer name.
            var mapa = new List<MapeoImpresoraLocal>
            {
                new MapeoImpresoraLocal { IDTipoDocumento = 1, NombreImpresoraSistema = "L7-Laser" },
                new MapeoImpresoraLocal { IDTipoDocumento = 2, NombreImpresoraSistema = "L7-Fuera" },
                new MapeoImpresoraLocal { IDTipoDocumento = 3, IsImpresionCustomizada = true }
            };
            facade.SaveMapeoImpresoraLocal(mapa, pos.GetEntityID());

            var leido = facade.GetMapeoImpresoraLocal(pos.GetEntityID());
            // Mappings are read back in the saved order, and the custom one has a null name.
            Assert.Equal(new[] { "L7-Laser", "L7-Fuera", null }, leido.Select(x => x.NombreImpresoraSistema));
            // Saving stamps the terminal's id on every mapping.
            Assert.All(leido, x => Assert.Equal(pos.IDPOS, x.IDPOS));
            // The check reports only document type 2, since L7-Laser is installed and the custom
            // print needs no printer.
            Assert.Equal(2, facade.CheckConfiguracionImpresoras(pos.GetEntityID()).Single().IDTipoDocumento);
            // With an explicit list only the first mapping is checked, and it has no problem.
            Assert.Empty(facade.CheckConfiguracionImpresoras(pos.GetEntityID(), mapa.Take(1).ToList()));

            // Saving an empty list removes the terminal's mappings.
            facade.SaveMapeoImpresoraLocal(new List<MapeoImpresoraLocal>(), pos.GetEntityID());
            Assert.Empty(facade.GetMapeoImpresoraLocal(pos.GetEntityID()));
        }

        #endregion

        #region Formularios preimpresos

        [Fact]
        public void UnFormularioNuevoSeGuardaYQuedaSinCambios()
        {
            CommonFacade facade = BaseDeDatos.NuevaSesion("L7F1").Abrir();
            var formulario = new FormularioNumerador { Nombre = "L7F1", UltimaSerieImpresa = "A", UltimoNumeroImpreso = 10 };
            // A new form gets an id from the save and ends Unchanged.
            facade.SaveFormularioNumerador(formulario);
            Assert.True(formulario.IDImpresora > 0);
            Assert.Equal(ObjectState.Unchanged, formulario.ChangeTracker.State);

            // Tracking has to be restarted so the change is recorded and written by the next save.
            formulario.StartTracking();
            formulario.UltimoNumeroImpreso = 11;
            facade.SaveFormularioNumerador(formulario);
            using (var ctx = BaseDeDatos.Contexto())
                Assert.Equal(11, ctx.EmptyFormularioNumeradorSet.Single(x => x.IDImpresora == formulario.IDImpresora).UltimoNumeroImpreso);
        }

        [Fact]
        public void AnularUnRangoDeFormulariosAnulaCadaNumeroEnLaAperturaDelPosYAvanzaElNumerador()
        {
            Sesion s = BaseDeDatos.NuevaSesion("L7F2");
            CommonFacade facade = s.Abrir();
            POS pos = CajaYPos(s, "L7F2");
            ArqueoCaja apertura = Arqueo(pos.IDCajaAcumula.Value, TipoArqueo.Apertura, DateTime.Today);
            var motivo = Agregar("MotivoReimpresionDocumentoSet", new MotivoReimpresionDocumento { Motivo = "L7 atasco" });
            var formulario = Agregar("FormularioNumeradorSet", new FormularioNumerador { Nombre = "L7F2", UltimaSerieImpresa = "L7F", UltimoNumeroImpreso = 100 });

            // Annuls series L7F numbers 101 to 103 inclusive with the given motive, form and
            // terminal; with no opening given, the terminal's current opening is used.
            facade.AnularFormulario(DateTime.Today, "L7F", 101, 103, motivo.GetEntityID(), formulario.GetEntityID(), pos.GetEntityID(), "L7", null, false, true);

            var anulaciones = facade.GetAnulacionesFormularios(DateTime.Today, DateTime.Today.AddDays(1), new EntityID<Sucursal>(s.Sucursal), null);
            // One annulment per number in the range, three in all.
            Assert.Equal(new long[] { 101, 102, 103 }, anulaciones.Select(x => x.NumeroPreImpOriginal));
            Assert.All(anulaciones, x => { Assert.Equal(apertura.IDArqueoCaja, x.IDArqueoApertura); Assert.Equal("L7 atasco", x.Motivo); Assert.Equal("L7F2", x.Formulario); });
            // Each annulled number is expected to be reported to InterfazVentasShopping.Informes
            // as series-number and the date in yyyy-MM-dd.
            Assert.Contains("L7F-103 " + DateTime.Today.ToString("yyyy-MM-dd"), InterfazVentasShopping.Informes);
            // The form is found by its series and any number it covered.
            Assert.Equal(formulario.IDImpresora, facade.GetFormularioNumerador("L7F", 102).IDImpresora);
            // The form's last printed number moves from 100 to the end of the range, 103.
            using (var ctx = BaseDeDatos.Contexto())
                Assert.Equal(103, ctx.EmptyFormularioNumeradorSet.Single(x => x.IDImpresora == formulario.IDImpresora).UltimoNumeroImpreso);
        }

        [Fact]
        public void AnularFormulariosConAperturaDadaCajaCerradaORangoInvertido()
        {
            Sesion s = BaseDeDatos.NuevaSesion("L7F3");
            CommonFacade facade = s.Abrir();
            POS pos = CajaYPos(s, "L7F3");
            var motivo = Agregar("MotivoReimpresionDocumentoSet", new MotivoReimpresionDocumento { Motivo = "L7" });

            // The register has no opening and none is given, so the annulment is expected to fail.
            Assert.Throws<BusinessException>(() => facade.AnularFormulario(DateTime.Today, "L7G", 1, 1, motivo.GetEntityID(), null, pos.GetEntityID(), null, null, false, false));
            // A range from 5 down to 4 is expected to fail.
            Assert.Throws<BusinessException>(() => facade.AnularFormulario(DateTime.Today, "L7G", 5, 4, motivo.GetEntityID(), null, pos.GetEntityID(), null, null, true, false));
            // Neither failed call left an annulment for the terminal.
            Assert.Empty(facade.GetAnulacionesFormularios(null, null, null, pos.GetEntityID()));

            ArqueoCaja vieja = Arqueo(pos.IDCajaAcumula.Value, TipoArqueo.Apertura, DateTime.Today.AddDays(-3));
            // An opening given explicitly is used even though it is three days old.
            facade.AnularFormulario(DateTime.Today, "L7G", 7, 7, motivo.GetEntityID(), null, pos.GetEntityID(), null, vieja.GetEntityID(), true, false);
            Assert.Equal(vieja.IDArqueoCaja, facade.GetAnulacionesFormularios(null, null, null, pos.GetEntityID()).Single().IDArqueoApertura);
            // No form was given, so no numerador answers for series L7G.
            Assert.Null(facade.GetFormularioNumerador("L7G", 8));
        }

        [Fact]
        public void LasReimpresionesSeListanConSuDocumentoMotivoYFiltros()
        {
            Sesion s = BaseDeDatos.NuevaSesion("L7F4");
            CommonFacade facade = s.Abrir();
            TipoDocumento tipo = Agregar("TipoDocumentoSet", new TipoDocumento { Nombre = "L7 e-Ticket" });
            var motivo = Agregar("MotivoReimpresionDocumentoSet", new MotivoReimpresionDocumento { Motivo = "L7 copia" });
            Factura factura = Agregar("DocumentoSet", new Factura { SerieInterna = "L7R", NumeroInterno = 9, IDTipoDocumento = tipo.IDTipoDocumento, IDSucursal = s.Sucursal });
            // The reprint is recorded for terminal 77.
            Agregar("ReimpresionDocumentoSet", new ReimpresionDocumento { FechaHora = new DateTime(2026, 4, 2), IDDocumento = factura.IDDocumento, IDMotivo = motivo.IDMotivoReimpDoc, IDPos = 77 });

            // Filtered by date range, branch and document type with no terminal filter, the one
            // reprint comes back with its related names.
            var reimpresion = facade.GetReimprecionesdocumentos(new DateTime(2026, 4, 1), new DateTime(2026, 4, 3), s.Sucursal, null, tipo.IDTipoDocumento).Single();
            // Series and number are joined with a dash.
            Assert.Equal("L7R-9", reimpresion.SerieYNroInterno);
            Assert.Equal("L7 e-Ticket", reimpresion.TipoDocumento);
            Assert.Equal("L7 copia", reimpresion.Motivo);
            // Terminal 78 filters the reprint out.
            Assert.Empty(facade.GetReimprecionesdocumentos(null, null, s.Sucursal, 78, null));
            // A start date after the reprint leaves nothing.
            Assert.Empty(facade.GetReimprecionesdocumentos(new DateTime(2026, 4, 3), null, s.Sucursal, null, null));
        }

        #endregion

        #region Seguridad

        /// <summary>
        /// Builds a role with one new Funcion per name and saves the role and its functions
        /// together.
        /// </summary>
        private static Rol RolConFunciones(string nombre, params string[] funciones)
        {
            var rol = new Rol { Nombre = nombre };
            foreach (string f in funciones)
                rol.Funciones.Add(new Funcion { Nombre = f });
            return Agregar("RolSet", rol);
        }

        [Fact]
        public void ElUsuarioTienePermisoPorLasFuncionesDeSusRolesDondeSeLeDieron()
        {
            Sesion s = BaseDeDatos.NuevaSesion("L7S1");
            CommonFacade facade = s.Abrir();
            Rol cajero = RolConFunciones("L7 Cajero", "L7_FACTURAR", "L7_ANULAR");
            // The role is granted to the session user only for the session branch.
            Agregar("PermisoSeguridadSet", new PermisoSeguridad { IDUsuario = s.Usuario, IDRol = cajero.IDRol, IDEntidad = s.Sucursal, Entidad = EntidadSeguridad.Sucursal });
            Sucursal suya = facade.Sucursal;
            Sucursal otra = Agregar("SucursalSet", new Sucursal { Codigo = "L7S1-O", Nombre = "Otra", IDEmpresa = s.Empresa });

            Assert.True(facade.UsuarioTienePermiso("L7_FACTURAR", suya, s.Usuario));
            // The same function in another branch is not granted.
            Assert.False(facade.UsuarioTienePermiso("L7_FACTURAR", otra, s.Usuario));
            // A depot whose id number equals the branch's is a different entity type, so it does
            // not get the branch's permission.
            Assert.False(facade.UsuarioTienePermiso("L7_FACTURAR", new Deposito { IDDeposito = s.Sucursal }, s.Usuario));
            Assert.False(facade.UsuarioTienePermiso("L7_DEVOLVER", suya, s.Usuario));

            // One entry per function of the granted role; these entries can be passed to later
            // checks instead of a user id.
            List<PermisoFuncionUsuario> permisos = facade.GetAllPermisosUsuario();
            Assert.Equal(new[] { "L7_ANULAR", "L7_FACTURAR" }, permisos.Select(x => x.NombreFuncion).OrderBy(x => x));
            // With a null entity the check still finds the granted function in the list.
            Assert.True(facade.UsuarioTienePermiso("L7_ANULAR", null, permisos));
            // One answer per function name, in the order asked.
            Assert.Equal(new[] { true, false }, facade.UsuarioTienePermisos(new List<string> { "L7_ANULAR", "L7_DEVOLVER" }, suya, permisos).Select(x => x.Value));
        }

        [Fact]
        public void ElUsuarioTieneUnRolSoloDondeSeLoDieron()
        {
            Sesion s = BaseDeDatos.NuevaSesion("L7S2");
            CommonFacade facade = s.Abrir();
            Rol gerente = RolConFunciones("L7 Gerente");
            Rol cajero = RolConFunciones("L7 Cajero2");
            Agregar("PermisoSeguridadSet", new PermisoSeguridad { IDUsuario = s.Usuario, IDRol = gerente.IDRol, IDEntidad = s.Sucursal, Entidad = EntidadSeguridad.Sucursal });
            var usuario = new EntityID<Usuario>(s.Usuario);

            Assert.True(facade.UsuarioTieneRol(usuario, gerente.GetEntityID(), facade.Sucursal));
            Assert.False(facade.UsuarioTieneRol(usuario, cajero.GetEntityID(), facade.Sucursal));
            // The same role in an unknown branch is not held.
            Assert.False(facade.UsuarioTieneRol(usuario, gerente.GetEntityID(), new Sucursal { IDSucursal = -5 }));
            Assert.False(facade.UsuarioTieneRol(usuario, gerente.GetEntityID(), new Deposito { IDDeposito = s.Sucursal }));
            // Either role with a null entity is true because the manager role was granted.
            Assert.True(facade.UsuarioTieneAlgunoDeLosRoles(usuario, new List<EntityID<Rol>> { cajero.GetEntityID(), gerente.GetEntityID() }, null));
        }

        [Fact]
        public void SeBuscanUsuariosPorNombreDeUsuarioNumeroDeEmpleadoCodigoDeBarrasNombreYApellido()
        {
            Sesion s = BaseDeDatos.NuevaSesion("L7S3");
            CommonFacade facade = s.Abrir();
            Usuario usuario = Agregar("UsuarioSet", new Usuario { NombreUsuario = "L7S3-u", CodigoBarras = "L7S3-CB", Empleado = new Empleado { Nombre = "Beto", Apellido = "L7S3-Apellido", NumeroEmpleado = 7377 } });
            Agregar("UsuarioSet", new Usuario { NombreUsuario = "L7S3-baja", Borrado = true });

            // The second filter argument matches the employee number given as text, and also the
            // barcode.
            Assert.Equal("L7S3-u", facade.GetUsuariosByFilters(null, "7377", null, null, true).Single().NombreUsuario);
            Assert.Equal("L7S3-u", facade.GetUsuariosByFilters(null, "L7S3-CB", null, null, true).Single().NombreUsuario);
            // First name and a surname prefix find the user, who comes back with id and employee
            // number.
            var porApellido = facade.GetUsuariosByFilters(null, null, "Beto", "L7S3-Ap", true).Single();
            Assert.Equal(usuario.IDUsuario, porApellido.ID);
            Assert.Equal(7377, porApellido.NumeroEmpleado);
            // With the last flag true deleted users are left out; with false they are listed as
            // not enabled.
            Assert.Empty(facade.GetUsuariosByFilters(null, "L7S3-baja", null, null, true));
            Assert.False(facade.GetUsuariosByFilters(null, "L7S3-baja", null, null, false).Single().Habilitado);
        }

        #endregion

        #region Entrada y salida

        [Fact]
        public void LasEntradasYSalidasSeGuardanYSeFiltranYLasActivasSonLasSinSalida()
        {
            Sesion s = BaseDeDatos.NuevaSesion("L7E1");
            CommonFacade facade = s.Abrir();
            var sucursal = new EntityID<Sucursal>(s.Sucursal);
            var usuario = new EntityID<Usuario>(s.Usuario);
            // Yesterday's record has an exit; today's has none.
            var ayer = new EntradaSalida { IDSucursal = s.Sucursal, IDUsuario = s.Usuario, FechaHora = DateTime.Today.AddDays(-1), Entrada = DateTime.Today.AddDays(-1), Salida = DateTime.Today.AddDays(-1).AddHours(8) };
            var hoy = new EntradaSalida { IDSucursal = s.Sucursal, IDUsuario = s.Usuario, FechaHora = DateTime.Today, Entrada = DateTime.Today };
            facade.SaveEntradaSalida(ayer);
            facade.SaveEntradaSalida(hoy);
            // Saving leaves the record Unchanged.
            Assert.Equal(ObjectState.Unchanged, hoy.ChangeTracker.State);

            Assert.Equal(2, facade.GetEntradasSalidas(sucursal, usuario, null, null).Count);
            // The date filter keeps only today's record.
            Assert.Equal(hoy.IDEntradaSalida, facade.GetEntradasSalidas(sucursal, null, DateTime.Today, null).Single().IDEntradaSalida);
            // Active records are those without an exit.
            Assert.Equal(hoy.IDEntradaSalida, facade.GetEntradasSalidasActivas(sucursal, usuario).Single().IDEntradaSalida);

            // Tracking has to be restarted so the exit is written by the save.
            hoy.StartTracking();
            hoy.Salida = DateTime.Now;
            facade.SaveEntradaSalida(hoy);
            Assert.Empty(facade.GetEntradasSalidasActivas(sucursal, usuario));
        }

        #endregion

        #region Listas de precios

        /// <summary>
        /// Creates a price list in the company's local currency, optionally based on another list
        /// by id.
        /// </summary>
        private static ListaPrecio Lista(Sesion s, string nombre, TipoListaPrecios tipo, ListaPrecio baseDe = null, bool activa = true)
        {
            long moneda;
            using (var ctx = BaseDeDatos.Contexto())
                moneda = ctx.EmpresaSet.First(x => x.IDEmpresa == s.Empresa).IDMonedaLocal;
            return Agregar("ListaPrecioSet", new ListaPrecio { Nombre = nombre, IDEmpresa = s.Empresa, IDMoneda = moneda, TipoPrecios = tipo, IDListaBase = baseDe == null ? (long?)null : baseDe.IDListaPrecio, Activa = activa });
        }

        [Fact]
        public void LosPreciosDeUnSKUEnUnaListaSonLosSuyosOLosHeredadosDeSuListaBase()
        {
            Sesion s = BaseDeDatos.NuevaSesion("L7P1");
            CommonFacade facade = s.Abrir();
            Stock st = ProductoConStock(s, "L7P1");
            // General has A at 500; Outlet is based on General with prices excluding VAT and its
            // own B at 300; Vacía has no prices and no base; Socios is based on General with A at
            // +10 percent.
            ListaPrecio general = Lista(s, "L7 General", TipoListaPrecios.MONEDA_IVA_INC);
            ListaPrecio outlet = Lista(s, "L7 Outlet", TipoListaPrecios.MONEDA_IVA_NO_INC, general);
            ListaPrecio vacia = Lista(s, "L7 Vacía", TipoListaPrecios.MONEDA_IVA_INC);
            ListaPrecio socios = Lista(s, "L7 Socios", TipoListaPrecios.MONEDA_IVA_INC, general);
            Agregar("PrecioSKUSet", new PrecioSKU { IDListaPrecio = general.IDListaPrecio, IDSKUEmpresa = st.A, Precio = 500 });
            Agregar("PrecioSKUSet", new PrecioSKU { IDListaPrecio = socios.IDListaPrecio, IDSKUEmpresa = st.A, Porcentaje = 10 });
            PrecioSKU propio = Agregar("PrecioSKUSet", new PrecioSKU { IDListaPrecio = outlet.IDListaPrecio, IDSKUEmpresa = st.B, Precio = 300 });
            var skus = new[] { st.A, st.B }.Select(x => facade.GetSKUsEmpresaSelectionByIDSinCategorias(new EntityID<SKUEmpresa>(x))).ToList();

            // One row for every SKU and list pair asked for.
            var precios = facade.GetPreciosSKU(skus, new List<EntityID<ListaPrecio>> { outlet.GetEntityID(), vacia.GetEntityID(), socios.GetEntityID() });

            // A has no price in Outlet, so it inherits 500 from General, has no PrecioSKU id and
            // shows + IVA because Outlet's prices exclude VAT.
            SKUPrecioEdit aOutlet = precios.Single(x => x.IDSKUEmpresa == st.A && x.IDListaPrecio == outlet.IDListaPrecio);
            Assert.True(aOutlet.EsHeredado);
            Assert.Equal(500, aOutlet.Precio);
            Assert.Equal(0, aOutlet.IDPrecioSKU);
            Assert.Equal("+ IVA", aOutlet.StrIVA);
            SKUPrecioEdit bOutlet = precios.Single(x => x.IDSKUEmpresa == st.B && x.IDListaPrecio == outlet.IDListaPrecio);
            Assert.False(bOutlet.EsHeredado);
            Assert.Equal(propio.IDPrecioSKU, bOutlet.IDPrecioSKU);
            Assert.Equal("Remera L7P1", bOutlet.SKU.Nombre_Producto);
            // The empty list has no base, so its prices are 0, not inherited, with the local
            // currency symbol.
            Assert.All(precios.Where(x => x.IDListaPrecio == vacia.IDListaPrecio), x => { Assert.Equal(0, x.Precio); Assert.False(x.EsHeredado); Assert.Equal("$", x.SimboloMoneda); });
            // Socios' 10 percent on General's 500 gives 550.
            Assert.Equal(550, precios.Single(x => x.IDSKUEmpresa == st.A && x.IDListaPrecio == socios.IDListaPrecio).Precio);
        }

        [Fact]
        public void ActivarUnaListaLaActivaOLaDesactiva()
        {
            Sesion s = BaseDeDatos.NuevaSesion("L7P2");
            CommonFacade facade = s.Abrir();
            ListaPrecio lista = Lista(s, "L7 Temporada", TipoListaPrecios.MONEDA_IVA_INC, activa: false);

            facade.ActivarListaDePrecios(lista.GetEntityID(), true);
            using (var ctx = BaseDeDatos.Contexto())
                Assert.True(ctx.EmptyListaPrecioSet.Single(x => x.IDListaPrecio == lista.IDListaPrecio).Activa);
            facade.ActivarListaDePrecios(lista.GetEntityID(), false);
            using (var ctx = BaseDeDatos.Contexto())
                Assert.False(ctx.EmptyListaPrecioSet.Single(x => x.IDListaPrecio == lista.IDListaPrecio).Activa);

            Assert.Equal(typeof(ListaPrecio), Assert.Throws<EntityNotFoundException>(() => facade.ActivarListaDePrecios(new EntityID<ListaPrecio>(-1), true)).EntityType);
        }

        [Fact]
        public void AplanarUnaListaLeDaALaNuevaLosPreciosRealesDeLaActualConLosHeredadosYLeQuitaLaBase()
        {
            Sesion s = BaseDeDatos.NuevaSesion("L7P3");
            Stock st = ProductoConStock(s, "L7P3");
            ListaPrecio general = Lista(s, "L7P3 General", TipoListaPrecios.MONEDA_IVA_INC);
            ListaPrecio outlet = Lista(s, "L7P3 Outlet", TipoListaPrecios.MONEDA_IVA_INC, general);
            ListaPrecio plana = Lista(s, "L7P3 Plana", TipoListaPrecios.MONEDA_IVA_INC, outlet);
            // General has A at 500 and B at 200; Outlet, based on General, has B at +10 percent;
            // Plana, based on Outlet, has its own A at 1.
            Agregar("PrecioSKUSet", new PrecioSKU { IDListaPrecio = general.IDListaPrecio, IDSKUEmpresa = st.A, Precio = 500 });
            Agregar("PrecioSKUSet", new PrecioSKU { IDListaPrecio = general.IDListaPrecio, IDSKUEmpresa = st.B, Precio = 200 });
            Agregar("PrecioSKUSet", new PrecioSKU { IDListaPrecio = outlet.IDListaPrecio, IDSKUEmpresa = st.B, Precio = 0, Porcentaje = 10 });
            Agregar("PrecioSKUSet", new PrecioSKU { IDListaPrecio = plana.IDListaPrecio, IDSKUEmpresa = st.A, Precio = 1 });

            // Flattens Outlet into Plana.
            s.Abrir().AplanarListaPreciosExcecute(outlet.IDListaPrecio, plana.IDListaPrecio, true);

            using (var ctx = BaseDeDatos.Contexto())
            {
                var precios = ctx.EmptyPrecioSKUSet.Where(x => x.IDListaPrecio == plana.IDListaPrecio).OrderBy(x => x.IDSKUEmpresa).ToList();
                Assert.Equal(new[] { st.A, st.B }, precios.Select(x => x.IDSKUEmpresa));
                // A takes Outlet's inherited 500 in place of Plana's 1, and B becomes 200 + 10% =
                // 220; the percentages are cleared and Plana loses its base while Outlet keeps
                // General.
                Assert.Equal(new[] { 500m, 220m }, precios.Select(x => x.Precio));
                Assert.All(precios, x => Assert.Null(x.Porcentaje));
                Assert.Null(ctx.EmptyListaPrecioSet.Single(x => x.IDListaPrecio == plana.IDListaPrecio).IDListaBase);
                Assert.Equal(general.IDListaPrecio, ctx.EmptyListaPrecioSet.Single(x => x.IDListaPrecio == outlet.IDListaPrecio).IDListaBase);
            }
        }

        #endregion

        #region Impresión y monedas

        [Fact]
        public void SePuedeImprimirUnTipoDeDocumentoSiTieneImpresoraInstaladaOPersonalizada()
        {
            Sesion s = BaseDeDatos.NuevaSesion("L7I2");
            CommonFacade facade = s.Abrir();
            POS pos = CajaYPos(s, "L7I2");
            TipoDocumento factura = Agregar("TipoDocumentoSet", new TipoDocumento { Nombre = "L7 Factura" });
            TipoDocumento remito = Agregar("TipoDocumentoSet", new TipoDocumento { Nombre = "L7 Remito" });
            ColaImpresion.Instalar("L7-Tickets");
            // The invoice type maps to an installed printer, the exchange ticket to a printer that
            // is not installed, and card vouchers to a custom print.
            facade.SaveMapeoImpresoraLocal(new List<MapeoImpresoraLocal>
            {
                new MapeoImpresoraLocal { IDTipoDocumento = factura.IDTipoDocumento, NombreImpresoraSistema = "L7-Tickets" },
                new MapeoImpresoraLocal { IDTipoDocumento = MapeoImpresoraLocal.ID_TIPO_DOC_TICKET_CAMBIO, NombreImpresoraSistema = "L7-Apagada" },
                new MapeoImpresoraLocal { IDTipoDocumento = MapeoImpresoraLocal.ID_TIPO_DOC_VOUCHERS_TC, IsImpresionCustomizada = true }
            }, pos.GetEntityID());

            string reason;
            // An installed mapping can print and leaves the reason null.
            Assert.True(facade.CanPrint(factura, out reason, pos.IDPOS));
            Assert.Null(reason);
            // The remito has no mapping, so printing fails and the reason names the type.
            Assert.False(facade.CanPrint(remito, out reason, pos.IDPOS));
            Assert.Contains("L7 Remito", reason);
            Assert.Equal("L7-Tickets", facade.FindMapeoImpresora(factura.IDTipoDocumento, pos.IDPOS).NombreImpresoraSistema);
            // The exchange ticket cannot print, yet its mapping is still returned.
            Assert.False(facade.CanPrintTicketCambio(pos.IDPOS));
            Assert.Equal("L7-Apagada", facade.GetMapeoImpresoraTicketCambio(pos.IDPOS).NombreImpresoraSistema);
            // A custom print counts as printable without a printer.
            Assert.True(facade.CanPrintVoucherTC(pos.IDPOS));
            Assert.True(facade.GetMapeoImpresoraVouchersTC(pos.IDPOS).IsImpresionCustomizada);
            // No label mapping was saved, so none is found.
            Assert.Null(facade.GetMapeoImpresoraEtiquetas(pos.IDPOS));
            facade.SaveMapeoImpresoraLocal(null, pos.GetEntityID());
        }

        [Fact]
        public void ElTipoDeUnDocumentoSeLeeDeLaBase()
        {
            CommonFacade facade = BaseDeDatos.NuevaSesion("L7I3").Abrir();
            TipoDocumento tipo = Agregar("TipoDocumentoSet", new TipoDocumento { Nombre = "L7 Vale" });
            Vale vale = Agregar("DocumentoSet", new Vale { SerieInterna = "L7", NumeroInterno = 1, IDTipoDocumento = tipo.IDTipoDocumento });
            // The type is read from the stored document; an unknown document gives null rather
            // than an error.
            Assert.Equal(tipo.IDTipoDocumento, facade.GetTipoDocumentoIDOfDocumento(new EntityID<Documento>(vale.IDDocumento)).ID);
            Assert.Null(facade.GetTipoDocumentoIDOfDocumento(new EntityID<Documento>(-1)));
        }

        [Fact]
        public void ElCierreZSeImprimeEnEPLEnLaImpresoraNombrada()
        {
            Sesion s = BaseDeDatos.NuevaSesion("L7I4");
            CommonFacade facade = s.Abrir();
            POS pos = CajaYPos(s, "L7I4 Caja");
            ArqueoCaja cierre = Agregar("ArqueoCajaSet", new ArqueoCaja { IDCaja = pos.IDCajaAcumula.Value, TipoArqueo = TipoArqueo.Cierre, Fecha = new DateTime(2026, 5, 4, 21, 30, 0), TotalVentasML = 1234.5m, MontoDiferencia = -10, IDUsuarioResponsable = s.Usuario });
            ColaImpresion.Instalar("L7-Zebra");

            // Prints the closing on the named printer as an EPL job.
            facade.PrintCierreZEPL(cierre.GetEntityID(), "L7-Zebra");

            string epl = ColaImpresion.TrabajosDe("L7-Zebra").Single();
            // The job starts with N, which clears the label buffer, and ends with P1, which prints
            // one label.
            Assert.StartsWith("\nN\n", epl);
            Assert.Contains("\"Caja: L7I4 Caja\"", epl);
            // The date is day/month/year with a 24-hour time.
            Assert.Contains("\"Fecha: 04/05/2026 21:30\"", epl);
            Assert.Contains("\"Responsable: L7I4\"", epl);
            // Amounts have two decimals and a dot: 1234.5 becomes 1234.50 and -10 becomes -10.00.
            Assert.Contains("\"Ventas: 1234.50\"", epl);
            Assert.Contains("\"Diferencia: -10.00\"", epl);
            Assert.EndsWith("P1\n", epl);
            // A printer that is not registered is expected to give a BusinessException, and an
            // unknown count EntityNotFoundException.
            Assert.Throws<BusinessException>(() => facade.PrintCierreZEPL(cierre.GetEntityID(), "L7-NoInstalada"));
            Assert.Throws<EntityNotFoundException>(() => facade.PrintCierreZEPL(new EntityID<ArqueoCaja>(-1), "L7-Zebra"));
        }

        [Fact]
        public void LaMonedaLocalEsLaDeLaEmpresaYLasMonedasSeBuscanPorCodigoYNombre()
        {
            CommonFacade facade = BaseDeDatos.NuevaSesion("L7M2").Abrir();
            Agregar("MonedaSet", new Moneda { Codigo = "L7M2E", Nombre = "Euro L7M2", Simbolo = "€" });
            Agregar("MonedaSet", new Moneda { Codigo = "L7M2R", Nombre = "Real L7M2", Simbolo = "R$" });
            // The local currency is the company's IDMonedaLocal.
            Assert.Equal(facade.Empresa.IDMonedaLocal, facade.GetMonedaLocal().IDMoneda);
            // The code filter matches both new currencies, which come back in code order; adding
            // the name filter narrows to one.
            Assert.Equal(new[] { "L7M2E", "L7M2R" }, facade.GetMonedasByFilters("L7M2", null).Select(x => x.Codigo));
            Assert.Equal("€", facade.GetMonedasByFilters("L7M2", "Euro").Single().Simbolo);
        }

        #endregion

        #region Stock

        [Fact]
        public void LosMovimientosDeStockSeListanPorProductoLugarYDiasUOHoras()
        {
            Sesion s = BaseDeDatos.NuevaSesion("L7K1");
            CommonFacade facade = s.Abrir();
            Stock st = ProductoConStock(s, "L7K1");
            var dia = new DateTime(2026, 6, 10);
            // A gets +10 at 9h and -2 at 18h, B gets +5 in the other branch at 12h, and A gets +1
            // the next day.
            Mover(st.A, st.IDUbicacion, 10, dia.AddHours(9));
            Mover(st.A, st.IDUbicacion, -2, dia.AddHours(18));
            Mover(st.B, st.IDOtraUbicacion, 5, dia.AddHours(12));
            Mover(st.A, st.IDUbicacion, 1, dia.AddDays(1));
            var filtro = new ProductoFilterParam { CodigosInternoProducto = new List<string> { "L7K1" } };

            // With the flag false a range from 12h to 12h of one day still covers the whole day,
            // so the time is ignored; rows come in time order.
            var delDia = facade.GetAllMovimientosDeStock(filtro, false, null, null, dia.AddHours(12), dia.AddHours(12), null);
            Assert.Equal(new double[] { 10, 5, -2 }, delDia.Select(x => x.Cantidad));
            Assert.Equal("L7K1", delDia[0].CodigoProducto);
            // The branch filter drops B's movement in the other branch.
            Assert.Equal(new double[] { 10, -2 }, facade.GetAllMovimientosDeStock(filtro, false, new EntityID<Sucursal>(s.Sucursal), null, dia, dia, null).Select(x => x.Cantidad));
            // The other depot from that day to the next gives only B's 5, since the next-day
            // movement is in the session depot.
            Assert.Equal(new double[] { 5 }, facade.GetAllMovimientosDeStock(filtro, false, null, new EntityID<Deposito>(st.IDOtroDeposito), dia, dia.AddDays(1), null).Select(x => x.Cantidad));
            // This overload with true keeps the hours: 12h to 23h of that day catches only the -2
            // at 18h.
            Assert.Equal(new double[] { -2 }, facade.GetAllMovimientosDeStock(new EntityID<SKUEmpresa>(st.A), new EntityID<Deposito>(st.IDDeposito), dia.AddHours(12), dia.AddDays(1).AddHours(-1), null, true).Select(x => x.Cantidad));
            // A filter with a UnidadGestion is expected to throw ErrorDeProgramacionException.
            Assert.Throws<ErrorDeProgramacionException>(() => facade.GetAllMovimientosDeStock(new ProductoFilterParam { UnidadGestion = new UnidadGestion() }, false, null, null, dia, dia, null));
        }

        [Fact]
        public void ElStockEnUnDepositoSumaSusMovimientosYReservaLoDeRemitosSinConfirmar()
        {
            Sesion s = BaseDeDatos.NuevaSesion("L7K2");
            CommonFacade facade = s.Abrir();
            Stock st = ProductoConStock(s, "L7K2");
            // Real stock 10 - 3 = 7, and a remito of 4 leaves the session depot still awaiting
            // confirmation.
            Mover(st.A, st.IDUbicacion, 10, DateTime.Today.AddDays(-5));
            Mover(st.A, st.IDUbicacion, -3, DateTime.Today.AddDays(-1));
            RemitoCon(st.A, 4, st.IDDeposito, st.IDOtroDeposito, EstadoRemito.PendientesDeConfirmar, DateTime.Today);
            SKUEmpresaSelectionData a = facade.GetSKUsEmpresaSelectionByIDSinCategorias(new EntityID<SKUEmpresa>(st.A));
            SKUEmpresaSelectionData b = facade.GetSKUsEmpresaSelectionByIDSinCategorias(new EntityID<SKUEmpresa>(st.B));

            // With reservations on, 4 are reserved, so 7 - 4 = 3 are available.
            ConsultaStock conReservas = facade.GetConsultaStockSKUEmpresaEnDeposito(new SKUEmpresa { IDSKUEmpresa = st.A }, st.IDDeposito, true);
            Assert.Equal(7, conReservas.StockReal);
            Assert.Equal(4, conReservas.StockReservado);
            Assert.Equal(3, conReservas.StockDisponible);
            // With reservations off, nothing is reserved.
            Assert.Equal(0, facade.GetConsultaStockSKUEmpresaEnDeposito(a, st.IDDeposito, false).StockReservado);
            // The last true drops SKUs with no stock, so B is left out; with false both come back.
            Assert.Equal(new[] { st.A }, facade.GetConsultaStockSKUEmpresaEnDeposito(new List<SKUEmpresaSelectionData> { a, b }, st.IDDeposito, false, true).Select(x => x.IDSKUEmpresa));
            Assert.Equal(2, facade.GetConsultaStockSKUEmpresaEnDeposito(new List<SKUEmpresaSelectionData> { a, b }, st.IDDeposito, false, false).Count);
            // A null SKU gives null.
            Assert.Null(facade.GetConsultaStockSKUEmpresaEnDeposito((SKUEmpresa)null, st.IDDeposito, false));
        }

        [Fact]
        public void ElStockRealAUnaFechaCuentaLosMovimientosHastaEsaFecha()
        {
            Sesion s = BaseDeDatos.NuevaSesion("L7K3");
            CommonFacade facade = s.Abrir();
            Stock st = ProductoConStock(s, "L7K3");
            var deposito = new EntityID<Deposito>(st.IDDeposito);
            Mover(st.A, st.IDUbicacion, 10, new DateTime(2026, 1, 1));
            Mover(st.A, st.IDUbicacion, -4, new DateTime(2026, 2, 1));
            SKUEmpresaSelectionData a = facade.GetSKUsEmpresaSelectionByIDSinCategorias(new EntityID<SKUEmpresa>(st.A));
            SKUEmpresaSelectionData b = facade.GetSKUsEmpresaSelectionByIDSinCategorias(new EntityID<SKUEmpresa>(st.B));

            // At the end of the first month only the +10 counts.
            Assert.Equal(10, facade.GetStockRealAFecha(new SKUEmpresa { IDSKUEmpresa = st.A }, deposito, new DateTime(2026, 1, 31)).StockReal);
            // The -4 on the given day itself counts, so 10 - 4 = 6.
            Assert.Equal(6, facade.GetStockRealAFecha(a, deposito, new DateTime(2026, 2, 1)).StockReal);
            // Before any movement the stock is 0.
            Assert.Equal(0, facade.GetStockRealAFecha(a, deposito, new DateTime(2025, 12, 31)).StockReal);
            // The trailing true drops B, which has no stock.
            Assert.Equal(new[] { st.A }, facade.GetStockRealAFecha(new List<SKUEmpresa> { new SKUEmpresa { IDSKUEmpresa = st.A }, new SKUEmpresa { IDSKUEmpresa = st.B } }, deposito, new DateTime(2026, 3, 1), true).Select(x => x.IDSKUEmpresa));
            Assert.Equal(2, facade.GetStockRealAFecha(new List<SKUEmpresaSelectionData> { a, b }, deposito, new DateTime(2026, 3, 1)).Count);
        }

        [Fact]
        public void ElStockEnUnaUbicacionEsElDeSusMovimientosYSinUbicacionEsUnError()
        {
            Sesion s = BaseDeDatos.NuevaSesion("L7K4");
            CommonFacade facade = s.Abrir();
            Stock st = ProductoConStock(s, "L7K4");
            // A has 3 and B has 8 at the session location; B's 100 is at the other location.
            Mover(st.A, st.IDUbicacion, 3, DateTime.Today);
            Mover(st.B, st.IDUbicacion, 8, DateTime.Today);
            Mover(st.B, st.IDOtraUbicacion, 100, DateTime.Today);
            var filtro = new ProductoFilterParam { Nombre = "Remera L7K4" };
            Calidad calidadB;
            using (var ctx = BaseDeDatos.Contexto())
                calidadB = ctx.EmptyCalidadSet.Single(x => x.Codigo == "L7K4B");

            // Each SKU shows only its stock at the given location, so B's 100 elsewhere is not
            // counted.
            var enUbicacion = facade.GetConsultaStockSKUsEmpresaEnUbicacion(filtro, st.IDUbicacion, null, null);
            Assert.Equal(new double[] { 3, 8 }, enUbicacion.OrderBy(x => x.IDSKUEmpresa).Select(x => x.StockReal));
            Assert.All(enUbicacion, x => Assert.Equal(st.IDUbicacion, x.IDUbicacion));
            // The quality filter keeps only B.
            Assert.Equal(st.B, facade.GetConsultaStockSKUsEmpresaEnUbicacion(filtro, st.IDUbicacion, new List<Calidad> { calidadB }, null).Single().IDSKUEmpresa);
            var b = facade.GetSKUsEmpresaSelectionByIDSinCategorias(new EntityID<SKUEmpresa>(st.B));
            Assert.Equal(100, facade.GetConsultaStockSKUEmpresaEnUbicacion(new List<SKUEmpresaSelectionData> { b }, st.IDOtraUbicacion).Single().StockReal);
            // Location 0 is expected to throw ErrorDeProgramacionException.
            Assert.Throws<ErrorDeProgramacionException>(() => facade.GetConsultaStockSKUEmpresaEnUbicacion(new List<SKUEmpresaSelectionData> { b }, 0));
        }

        [Fact]
        public void ElStockPorSucursalSumaSusDepositosYElTeoricoAgregaLoQueVieneEnCamino()
        {
            Sesion s = BaseDeDatos.NuevaSesion("L7K5");
            CommonFacade facade = s.Abrir();
            Stock st = ProductoConStock(s, "L7K5");
            // A has 6 in the session depot and 2 in the other branch, and a remito of 5 from the
            // other depot to the session depot awaits its receiver.
            Mover(st.A, st.IDUbicacion, 6, new DateTime(2026, 1, 5));
            Mover(st.A, st.IDOtraUbicacion, 2, new DateTime(2026, 3, 5));
            RemitoCon(st.A, 5, st.IDOtroDeposito, st.IDDeposito, EstadoRemito.PendientesDeReceptor, DateTime.Today);
            var sucursales = new List<long> { s.Sucursal, st.IDOtraSucursal };

            // Theoretical stock adds the 5 in transit to the real 6, giving 11.
            ConsultaStock teorico = facade.GetConsultaStockSKUEmpresa(new SKUEmpresa { IDSKUEmpresa = st.A }, s.Sucursal, true);
            Assert.Equal(6, teorico.StockReal);
            Assert.Equal(11, teorico.StockTeorico);
            using (var qHelper = new MileLio.Common.BL.Utils.QueryHelper())
                Assert.Equal(6, facade.GetConsultaStockSKUEmpresa(new SKUEmpresa { IDSKUEmpresa = st.A }, s.Sucursal, false, qHelper).StockTeorico);
            Assert.Equal(2, facade.GetConsultaStockSKUEmpresa(new SKUEmpresa { IDSKUEmpresa = st.A }, st.IDOtraSucursal, false, null, false).StockReal);
            var a = facade.GetSKUsEmpresaSelectionByIDSinCategorias(new EntityID<SKUEmpresa>(st.A));
            Assert.Equal(6, facade.GetConsultaStockSKUEmpresa(a, s.Sucursal, false).StockReal);

            // Two SKUs times two branches give 4 rows.
            var porProducto = facade.GetConsultaStockSKUsEmpresa(new List<long> { st.IDProductoEmpresa }, sucursales, false);
            Assert.Equal(4, porProducto.Count);
            Assert.Equal(2, porProducto.Single(x => x.IDSKUEmpresa == st.A && x.IDSucursal == st.IDOtraSucursal).StockReal);

            var b = facade.GetSKUsEmpresaSelectionByIDSinCategorias(new EntityID<SKUEmpresa>(st.B));
            // Only A moved in the March range, and it comes back once per branch while B is
            // dropped.
            var movidosEnMarzo = facade.GetConsultaStockSKUsEmpresa(new List<SKUEmpresaSelectionData> { a, b }, sucursales, false, new DateTime(2026, 3, 1), new DateTime(2026, 3, 31));
            Assert.Equal(new[] { st.A, st.A }, movidosEnMarzo.Select(x => x.IDSKUEmpresa));
            // Up to the February date only the January 6 counts, in a single row.
            var aFebrero = facade.GetConsultaStockSKUsEmpresa(new List<SKUEmpresaSelectionData> { a }, sucursales, false, null, new DateTime(2026, 2, 1), true, true);
            Assert.Equal(new double[] { 6 }, aFebrero.Select(x => x.StockReal));
        }

        [Fact]
        public void ElStockDeUnProductoVaPorDepositoYLaFotoDeOtrasSucursalesDejaFueraLaPropia()
        {
            Sesion s = BaseDeDatos.NuevaSesion("L7K6");
            CommonFacade facade = s.Abrir();
            Stock st = ProductoConStock(s, "L7K6");
            Mover(st.A, st.IDUbicacion, 4, DateTime.Today);
            Mover(st.B, st.IDOtraUbicacion, 9, DateTime.Today);
            facade = s.Abrir();

            // One row per SKU per depot: 2 SKUs times 2 depots give 4, each with its depot's
            // branch.
            var producto = facade.GetConsultaStockProducto(st.IDProductoEmpresa, false, null);
            Assert.Equal(4, producto.Count);
            Assert.Equal(9, producto.Single(x => x.IDSKUEmpresa == st.B && x.IDDeposito == st.IDOtroDeposito).StockReal);
            Assert.Equal(st.IDOtraSucursal, producto.Single(x => x.IDSKUEmpresa == st.B && x.IDDeposito == st.IDOtroDeposito).IDSucursal);
            // The branch filter keeps only the session depot.
            Assert.All(facade.GetConsultaStockProducto(st.IDProductoEmpresa, false, new EntityID<Sucursal>(s.Sucursal)), x => Assert.Equal(st.IDDeposito, x.IDDeposito));

            // The snapshot is keyed by SKU, then by branch: A shows 0 in the other branch and the
            // session branch is left out.
            var foto = facade.GetFotoStockOtrasSucursales(new List<EntityID<Producto>> { new EntityID<Producto>(st.IDProducto) });
            Assert.Equal(9, foto[st.B].StockPorSucursal[st.IDOtraSucursal]);
            Assert.Equal(0, foto[st.A].StockPorSucursal[st.IDOtraSucursal]);
            Assert.False(foto[st.A].StockPorSucursal.ContainsKey(s.Sucursal));
        }

        [Fact]
        public void LosSKUsPendientesDeRecibirSonLosDeRemitosEnviadosHaciaLaSucursal()
        {
            Sesion s = BaseDeDatos.NuevaSesion("L7K7");
            CommonFacade facade = s.Abrir();
            Stock st = ProductoConStock(s, "L7K7");
            Remito enviado = RemitoCon(st.A, 3, st.IDOtroDeposito, st.IDDeposito, EstadoRemito.PendientesDeReceptor, new DateTime(2026, 7, 2));
            Remito sinConfirmar = RemitoCon(st.B, 1, st.IDOtroDeposito, st.IDDeposito, EstadoRemito.PendientesDeConfirmar, new DateTime(2026, 7, 3));
            RemitoCon(st.B, 7, st.IDOtroDeposito, st.IDDeposito, EstadoRemito.Recibido, new DateTime(2026, 7, 3));

            // From the other branch to the session branch since the given day, only the remito
            // awaiting its receiver counts, with 3 units.
            var pendientes = facade.GetSKUsPendientesRecibir(st.IDOtraSucursal, s.Sucursal, new DateTime(2026, 7, 1), false);
            Assert.Equal(enviado.IDDocumento, pendientes.Single().IDRemito);
            Assert.Equal(3, pendientes.Single().Cantidad);
            // With the last flag true the unconfirmed remito is added, while the received one is
            // never listed.
            Assert.Equal(new[] { enviado.IDDocumento, sinConfirmar.IDDocumento }, facade.GetSKUsPendientesRecibir(null, s.Sucursal, null, true).Select(x => x.IDRemito).OrderBy(x => x));
            // No remito goes out from the session branch.
            Assert.Empty(facade.GetSKUsPendientesRecibir(s.Sucursal, null, null, true));
            // A start date after every remito leaves nothing.
            Assert.Empty(facade.GetSKUsPendientesRecibir(null, s.Sucursal, new DateTime(2026, 7, 4), true));
        }

        [Fact]
        public void ElUltimoCierreDeStockDeUnDepositoTraeSusSKUsSiSePide()
        {
            Sesion s = BaseDeDatos.NuevaSesion("L7K8");
            CommonFacade facade = s.Abrir();
            Stock st = ProductoConStock(s, "L7K8");
            Agregar("StockCierreSet", new StockCierre { IDDeposito = st.IDDeposito, FechaCierre = new DateTime(2026, 1, 31) });
            var ultimo = new StockCierre { IDDeposito = st.IDDeposito, FechaCierre = new DateTime(2026, 2, 28), Comentarios = "L7" };
            ultimo.SKUs.Add(new StockCierreSKU { IDSKUEmpresa = st.A, FechaCierre = ultimo.FechaCierre, Cantidad = 12 });
            Agregar("StockCierreSet", ultimo);

            // The latest closing by date comes back with its SKU lines when asked for.
            Assert.Equal(12, facade.GetUltimoCierreStock(st.IDDeposito, true).SKUs.Single().Cantidad);
            StockCierre sinSKUs = facade.GetUltimoCierreStock(st.IDDeposito, false);
            Assert.Equal(ultimo.IDStockCierre, sinSKUs.IDStockCierre);
            // Without lines, the same closing comes back with an empty SKU list.
            Assert.Empty(sinSKUs.SKUs);
            // A depot with no closings gives null.
            Assert.Null(facade.GetUltimoCierreStock(st.IDOtroDeposito, true));
        }

        #endregion
    }
}
