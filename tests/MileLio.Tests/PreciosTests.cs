using System;
using System.Collections.Generic;
using System.Linq;
using Impresoras;
using InterfazShopping;
using MileLio.Common.BL;
using MileLio.Common.BL.Model;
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
        public void ElUltimoCierreDeCajaEsElMasRecienteDeLaCajaDelPosAunqueSuNavegacionNoEsteCargada()
        {
            Sesion s = BaseDeDatos.NuevaSesion("L7C1");
            CommonFacade facade = s.Abrir();
            POS pos = CajaYPos(s, "L7C1");
            long caja = pos.IDCajaAcumula.Value;
            ArqueoCaja apertura = Arqueo(caja, TipoArqueo.Apertura, DateTime.Now.AddDays(-2));
            Arqueo(caja, TipoArqueo.Cierre, DateTime.Now.AddDays(-2).AddHours(8), apertura);
            ArqueoCaja ultimo = Arqueo(caja, TipoArqueo.Cierre, DateTime.Now.AddDays(-1), apertura);
            Arqueo(caja, TipoArqueo.Cierre, DateTime.Now.AddDays(1), apertura);

            facade.Pos = CargarPos(pos.IDPOS);
            Assert.Null(facade.Pos.CajaAcumula);
            Assert.Equal(ultimo.IDArqueoCaja, facade.GetUltimoCierreCaja(null).IDArqueoCaja);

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
            Assert.Null(facade.GetAperturaCajaActual(pos));

            ArqueoCaja apertura = Arqueo(pos.IDCajaAcumula.Value, TipoArqueo.Apertura, DateTime.Today);
            var actual = facade.GetAperturaCajaActual(pos);
            Assert.Equal(apertura.IDArqueoCaja, actual.Item1.ID);
            Assert.Equal(DateTime.Today, actual.Item2);

            Arqueo(pos.IDCajaAcumula.Value, TipoArqueo.Cierre, DateTime.Now, apertura);
            Assert.Null(facade.GetAperturaCajaActual(pos));
            Assert.Throws<BusinessException>(() => facade.GetAperturaCajaActual(null));
        }

        [Fact]
        public void LaBusquedaDeArqueosFiltraPorCajaTipoYFechasYParaEntregarSoloCierresSinEntregar()
        {
            Sesion s = BaseDeDatos.NuevaSesion("L7C3");
            CommonFacade facade = s.Abrir();
            POS pos = CajaYPos(s, "L7C3");
            Caja caja = new Caja { IDCaja = pos.IDCajaAcumula.Value };
            ArqueoCaja apertura = Arqueo(caja.IDCaja, TipoArqueo.Apertura, new DateTime(2026, 3, 1, 9, 0, 0), idResponsable: s.Usuario);
            ArqueoCaja cierre = Arqueo(caja.IDCaja, TipoArqueo.Cierre, new DateTime(2026, 3, 1, 20, 0, 0), apertura);
            ArqueoCaja entregado = Agregar("ArqueoCajaSet", new ArqueoCaja { IDCaja = caja.IDCaja, TipoArqueo = TipoArqueo.Cierre, Fecha = new DateTime(2026, 3, 2, 20, 0, 0), FechaEntrega = new DateTime(2026, 3, 3) });

            var desde = new DateTime(2026, 3, 1);
            var hasta = new DateTime(2026, 3, 31);
            var todos = facade.GetArqueosCaja(null, facade.Sucursal, caja, desde, hasta, null, null);
            Assert.Equal(new[] { apertura.IDArqueoCaja, cierre.IDArqueoCaja, entregado.IDArqueoCaja }, todos.Select(x => x.ID));
            Assert.Equal("L7C3", todos[0].UsuarioResponsable);
            Assert.Equal("L7C3", todos[0].NombreCaja);
            Assert.Equal(new[] { cierre.IDArqueoCaja, entregado.IDArqueoCaja }, facade.GetArqueosCaja(null, null, caja, desde, hasta, null, TipoArqueo.Cierre).Select(x => x.ID));
            Assert.Equal(new[] { cierre.IDArqueoCaja }, facade.GetArqueosCaja(null, null, caja, desde, hasta, null, null, true).Select(x => x.ID));
            Assert.Empty(facade.GetArqueosCaja(null, null, caja, desde.AddMonths(1), hasta.AddMonths(1), null, null));
            Assert.Equal(TipoArqueo.Apertura, facade.GetArqueosCaja(apertura.GetEntityID(), null, null, desde, desde, null, TipoArqueo.Cierre).Single().TipoArqueo);
        }

        [Fact]
        public void AuditarUnArqueoGuardaEstadoComentariosYAuditor()
        {
            Sesion s = BaseDeDatos.NuevaSesion("L7C4");
            CommonFacade facade = s.Abrir();
            POS pos = CajaYPos(s, "L7C4");
            ArqueoCaja cierre = Arqueo(pos.IDCajaAcumula.Value, TipoArqueo.Cierre, DateTime.Today);

            facade.AuditarArqueoCaja(cierre.GetEntityID(), EstadoAuditoria.AUDITADA_CON_DIFERENCIAS, "L7 faltan 10");

            using (var ctx = BaseDeDatos.Contexto())
            {
                ArqueoCaja auditado = ctx.EmptyArqueoCajaSet.Single(x => x.IDArqueoCaja == cierre.IDArqueoCaja);
                Assert.Equal(EstadoAuditoria.AUDITADA_CON_DIFERENCIAS, auditado.EstadoAuditoria);
                Assert.Equal("L7 faltan 10", auditado.ComentariosAuditoría);
                Assert.Equal(s.Usuario, auditado.IDUsuarioAuditoria);
            }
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
            Func<DateTime, long?, decimal, MonedaCotizacion> cotizacion = (fecha, sucursal, venta) =>
                Agregar("MonedaCotizacionSet", new MonedaCotizacion { IDMoneda = dolar.IDMoneda, Fecha = fecha, IDSucursal = sucursal, Compra = venta - 1, Venta = venta });
            cotizacion(DateTime.Today.AddDays(-1), null, 40);
            cotizacion(DateTime.Today.AddDays(-1), s.Sucursal, 41);
            cotizacion(DateTime.Today, null, 42);
            cotizacion(DateTime.Today.AddDays(1), null, 50);

            Assert.Equal(42, facade.GetCotizacionesActuales().Single(x => x.IDMoneda == dolar.IDMoneda).Venta);
            Assert.Equal(41, facade.GetCotizacionMoneda(dolar.GetEntityID(), DateTime.Today.AddHours(-1)).Venta);
            Assert.Null(facade.GetCotizacionMoneda(dolar.GetEntityID(), DateTime.Today.AddDays(-2)));

            CommonFacade sinSucursal = new CommonFacade(s.Usuario, s.Empresa, null);
            cotizacion(DateTime.Today.AddHours(1), s.Sucursal, 43);
            Assert.Equal(43, facade.GetCotizacionesActuales().Single(x => x.IDMoneda == dolar.IDMoneda).Venta);
            Assert.Equal(42, sinSucursal.GetCotizacionesActuales().Single(x => x.IDMoneda == dolar.IDMoneda).Venta);
            Assert.Throws<BusinessException>(() => sinSucursal.GetCotizacionMoneda(dolar.GetEntityID(), DateTime.Now));
        }

        #endregion

        #region Campos de documentos

        [Fact]
        public void SeModificanObservacionesYMensajeDeFacturasComprasYRecibos()
        {
            CommonFacade facade = BaseDeDatos.NuevaSesion("L7D1").Abrir();
            Factura factura = Agregar("DocumentoSet", new Factura { SerieInterna = "L7", NumeroInterno = 1 });
            FacturaCompra compra = Agregar("DocumentoSet", new FacturaCompra { SerieInterna = "L7", NumeroInterno = 2 });
            Recibo recibo = Agregar("DocumentoSet", new Recibo { SerieInterna = "L7", NumeroInterno = 3 });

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
            Assert.Equal(typeof(Factura), Assert.Throws<EntityNotFoundException>(() => facade.ModificarObservacionesFactura(new EntityID<Factura>(recibo.IDDocumento), "x")).EntityType);
            Assert.Equal(typeof(Factura), Assert.Throws<EntityNotFoundException>(() => facade.ModificarMensajeFactura(new EntityID<Factura>(-1), "x")).EntityType);
            Assert.Equal(typeof(ReporteLayout), Assert.Throws<EntityNotFoundException>(() => facade.ModificarNombreReporte(new EntityID<ReporteLayout>(-1), "x")).EntityType);
            Assert.Equal(typeof(Documento), Assert.Throws<EntityNotFoundException>(() => facade.ModificarNroDocumento(new EntityID<Documento>(-1), "x", 1)).EntityType);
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
            ColaImpresion.Instalar("L7-Laser");
            var mapa = new List<MapeoImpresoraLocal>
            {
                new MapeoImpresoraLocal { IDTipoDocumento = 1, NombreImpresoraSistema = "L7-Laser" },
                new MapeoImpresoraLocal { IDTipoDocumento = 2, NombreImpresoraSistema = "L7-Fuera" },
                new MapeoImpresoraLocal { IDTipoDocumento = 3, IsImpresionCustomizada = true }
            };
            facade.SaveMapeoImpresoraLocal(mapa, pos.GetEntityID());

            var leido = facade.GetMapeoImpresoraLocal(pos.GetEntityID());
            Assert.Equal(new[] { "L7-Laser", "L7-Fuera", null }, leido.Select(x => x.NombreImpresoraSistema));
            Assert.All(leido, x => Assert.Equal(pos.IDPOS, x.IDPOS));
            Assert.Equal(2, facade.CheckConfiguracionImpresoras(pos.GetEntityID()).Single().IDTipoDocumento);
            Assert.Empty(facade.CheckConfiguracionImpresoras(pos.GetEntityID(), mapa.Take(1).ToList()));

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
            facade.SaveFormularioNumerador(formulario);
            Assert.True(formulario.IDImpresora > 0);
            Assert.Equal(ObjectState.Unchanged, formulario.ChangeTracker.State);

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

            facade.AnularFormulario(DateTime.Today, "L7F", 101, 103, motivo.GetEntityID(), formulario.GetEntityID(), pos.GetEntityID(), "L7", null, false, true);

            var anulaciones = facade.GetAnulacionesFormularios(DateTime.Today, DateTime.Today.AddDays(1), new EntityID<Sucursal>(s.Sucursal), null);
            Assert.Equal(new long[] { 101, 102, 103 }, anulaciones.Select(x => x.NumeroPreImpOriginal));
            Assert.All(anulaciones, x => { Assert.Equal(apertura.IDArqueoCaja, x.IDArqueoApertura); Assert.Equal("L7 atasco", x.Motivo); Assert.Equal("L7F2", x.Formulario); });
            Assert.Contains("L7F-103 " + DateTime.Today.ToString("yyyy-MM-dd"), InterfazVentasShopping.Informes);
            Assert.Equal(formulario.IDImpresora, facade.GetFormularioNumerador("L7F", 102).IDImpresora);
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

            Assert.Throws<BusinessException>(() => facade.AnularFormulario(DateTime.Today, "L7G", 1, 1, motivo.GetEntityID(), null, pos.GetEntityID(), null, null, false, false));
            Assert.Throws<BusinessException>(() => facade.AnularFormulario(DateTime.Today, "L7G", 5, 4, motivo.GetEntityID(), null, pos.GetEntityID(), null, null, true, false));
            Assert.Empty(facade.GetAnulacionesFormularios(null, null, null, pos.GetEntityID()));

            ArqueoCaja vieja = Arqueo(pos.IDCajaAcumula.Value, TipoArqueo.Apertura, DateTime.Today.AddDays(-3));
            facade.AnularFormulario(DateTime.Today, "L7G", 7, 7, motivo.GetEntityID(), null, pos.GetEntityID(), null, vieja.GetEntityID(), true, false);
            Assert.Equal(vieja.IDArqueoCaja, facade.GetAnulacionesFormularios(null, null, null, pos.GetEntityID()).Single().IDArqueoApertura);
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
            Agregar("ReimpresionDocumentoSet", new ReimpresionDocumento { FechaHora = new DateTime(2026, 4, 2), IDDocumento = factura.IDDocumento, IDMotivo = motivo.IDMotivoReimpDoc, IDPos = 77 });

            var reimpresion = facade.GetReimprecionesdocumentos(new DateTime(2026, 4, 1), new DateTime(2026, 4, 3), s.Sucursal, null, tipo.IDTipoDocumento).Single();
            Assert.Equal("L7R-9", reimpresion.SerieYNroInterno);
            Assert.Equal("L7 e-Ticket", reimpresion.TipoDocumento);
            Assert.Equal("L7 copia", reimpresion.Motivo);
            Assert.Empty(facade.GetReimprecionesdocumentos(null, null, s.Sucursal, 78, null));
            Assert.Empty(facade.GetReimprecionesdocumentos(new DateTime(2026, 4, 3), null, s.Sucursal, null, null));
        }

        #endregion

        #region Seguridad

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
            Agregar("PermisoSeguridadSet", new PermisoSeguridad { IDUsuario = s.Usuario, IDRol = cajero.IDRol, IDEntidad = s.Sucursal });
            Sucursal suya = facade.Sucursal;
            Sucursal otra = Agregar("SucursalSet", new Sucursal { Codigo = "L7S1-O", Nombre = "Otra", IDEmpresa = s.Empresa });

            Assert.True(facade.UsuarioTienePermiso("L7_FACTURAR", suya, s.Usuario));
            Assert.False(facade.UsuarioTienePermiso("L7_FACTURAR", otra, s.Usuario));
            Assert.False(facade.UsuarioTienePermiso("L7_DEVOLVER", suya, s.Usuario));

            List<PermisoFuncionUsuario> permisos = facade.GetAllPermisosUsuario();
            Assert.Equal(new[] { "L7_ANULAR", "L7_FACTURAR" }, permisos.Select(x => x.NombreFuncion).OrderBy(x => x));
            Assert.True(facade.UsuarioTienePermiso("L7_ANULAR", null, permisos));
            Assert.Equal(new[] { true, false }, facade.UsuarioTienePermisos(new List<string> { "L7_ANULAR", "L7_DEVOLVER" }, suya, permisos).Select(x => x.Value));
        }

        [Fact]
        public void ElUsuarioTieneUnRolSoloDondeSeLoDieron()
        {
            Sesion s = BaseDeDatos.NuevaSesion("L7S2");
            CommonFacade facade = s.Abrir();
            Rol gerente = RolConFunciones("L7 Gerente");
            Rol cajero = RolConFunciones("L7 Cajero2");
            Agregar("PermisoSeguridadSet", new PermisoSeguridad { IDUsuario = s.Usuario, IDRol = gerente.IDRol, IDEntidad = s.Sucursal });
            var usuario = new EntityID<Usuario>(s.Usuario);

            Assert.True(facade.UsuarioTieneRol(usuario, gerente.GetEntityID(), facade.Sucursal));
            Assert.False(facade.UsuarioTieneRol(usuario, cajero.GetEntityID(), facade.Sucursal));
            Assert.False(facade.UsuarioTieneRol(usuario, gerente.GetEntityID(), new Sucursal { IDSucursal = -5 }));
            Assert.True(facade.UsuarioTieneAlgunoDeLosRoles(usuario, new List<EntityID<Rol>> { cajero.GetEntityID(), gerente.GetEntityID() }, null));
        }

        [Fact]
        public void SeBuscanUsuariosPorNombreDeUsuarioNumeroDeEmpleadoCodigoDeBarrasNombreYApellido()
        {
            Sesion s = BaseDeDatos.NuevaSesion("L7S3");
            CommonFacade facade = s.Abrir();
            Usuario usuario = Agregar("UsuarioSet", new Usuario { NombreUsuario = "L7S3-u", CodigoBarras = "L7S3-CB", Empleado = new Empleado { Nombre = "Beto", Apellido = "L7S3-Apellido", NumeroEmpleado = "L7S3-77" } });
            Agregar("UsuarioSet", new Usuario { NombreUsuario = "L7S3-baja", Borrado = true });

            Assert.Equal("L7S3-u", facade.GetUsuariosByFilters(null, "L7S3-77", null, null, true).Single().NombreUsuario);
            Assert.Equal("L7S3-u", facade.GetUsuariosByFilters(null, "L7S3-CB", null, null, true).Single().NombreUsuario);
            var porApellido = facade.GetUsuariosByFilters(null, null, "Beto", "L7S3-Ap", true).Single();
            Assert.Equal(usuario.IDUsuario, porApellido.ID);
            Assert.Equal("L7S3-77", porApellido.NumeroEmpleado);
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
            var ayer = new EntradaSalida { IDSucursal = s.Sucursal, IDUsuario = s.Usuario, FechaHora = DateTime.Today.AddDays(-1), Entrada = DateTime.Today.AddDays(-1), Salida = DateTime.Today.AddDays(-1).AddHours(8) };
            var hoy = new EntradaSalida { IDSucursal = s.Sucursal, IDUsuario = s.Usuario, FechaHora = DateTime.Today, Entrada = DateTime.Today };
            facade.SaveEntradaSalida(ayer);
            facade.SaveEntradaSalida(hoy);
            Assert.Equal(ObjectState.Unchanged, hoy.ChangeTracker.State);

            Assert.Equal(2, facade.GetEntradasSalidas(sucursal, usuario, null, null).Count);
            Assert.Equal(hoy.IDEntradaSalida, facade.GetEntradasSalidas(sucursal, null, DateTime.Today, null).Single().IDEntradaSalida);
            Assert.Equal(hoy.IDEntradaSalida, facade.GetEntradasSalidasActivas(sucursal, usuario).Single().IDEntradaSalida);

            hoy.StartTracking();
            hoy.Salida = DateTime.Now;
            facade.SaveEntradaSalida(hoy);
            Assert.Empty(facade.GetEntradasSalidasActivas(sucursal, usuario));
        }

        #endregion
    }
}
