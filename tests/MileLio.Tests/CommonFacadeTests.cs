/*
 * Tests for CommonFacade against the test database. A session's facade must load the calling user
 * with their areas, plus the company, branch and commercial group. Constructor IDs that do not
 * exist raise an error naming the missing entity type. The tests also cover the connection-string
 * probe, generic and static loading, lazy and forced property loading, and error wrapping. Each
 * test seeds its own rows under a distinct code such as CF1 or CF4. The Borrar helper soft-deletes
 * a row so the tests can check that deleted rows drop out of every listing.
 */
using System;
using System.Linq;
using MileLio.Common.BL;
using MileLio.Common.BL.Utils;
using MileLio.Commons.Exceptions;
using MileLio.Entities;
using Xunit;

namespace MileLio.Tests
{
    public class CommonFacadeTests
    {
        [Fact]
        public void AbreLaSesionConElUsuarioSusAreasLaEmpresaYLaSucursal()
        {
            // The assertions expect the session's rows to be keyed by this code: the user name is
            // "CF1" and the branch is "CF1-S".
            Sesion s = BaseDeDatos.NuevaSesion("CF1");
            CommonFacade facade = s.Abrir();
            Assert.Equal("CF1", facade.CallerUser.NombreUsuario);
            Assert.Equal("Ventas", facade.CallerUser.Empleado.Areas.Single().Nombre);
            Assert.Equal("CF1-S", facade.Empresa.Sucursales.Single().Codigo);
            Assert.Equal("CF1-S", facade.Sucursal.Codigo);
            Assert.Equal("Grupo", facade.GrupoComercial.Nombre);
        }

        [Fact]
        public void UnIDQueNoExisteSeInformaConSuTipoYSinEmpresaNiSucursalQuedanVacias()
        {
            Sesion s = BaseDeDatos.NuevaSesion("CF2");
            // Each -1 sits in a different constructor slot, so the reported EntityType shows which
            // argument was checked: user, then company, then branch.
            Assert.Equal(typeof(Usuario), Assert.Throws<EntityNotFoundException>(() => new CommonFacade(-1, s.Empresa, s.Sucursal)).EntityType);
            Assert.Equal(typeof(Empresa), Assert.Throws<EntityNotFoundException>(() => new CommonFacade(s.Usuario, -1, s.Sucursal)).EntityType);
            Assert.Equal(typeof(Sucursal), Assert.Throws<EntityNotFoundException>(() => new CommonFacade(s.Usuario, s.Empresa, -1)).EntityType);
            // Null company and branch are not lookups that can fail; the facade is built with both
            // properties left null.
            CommonFacade soloUsuario = new CommonFacade(s.Usuario, null, null);
            Assert.Null(soloUsuario.Empresa);
            Assert.Null(soloUsuario.Sucursal);
        }

        [Fact]
        public void ProbarUnaCadenaDeConexionDiceSiLlegaALaBase()
        {
            BaseDeDatos.Contexto().Dispose();
            string mensaje;
            // With null the probe succeeds and leaves the message empty, so an empty message means
            // the database was reached.
            Assert.True(CommonFacade.TryConnectionString(null, out mensaje));
            Assert.Equal("", mensaje);
            // The failing string is the facade's own connection string with only the instance id
            // swapped, so the probe's false result and non-empty message come from that change
            // alone.
            string sinTablas = CommonFacade.GetConectionString().Replace("InstanceId=MileLioTests", "InstanceId=SinTablas");
            Assert.False(CommonFacade.TryConnectionString(sinTablas, out mensaje));
            Assert.NotEqual("", mensaje);
        }

        [Fact]
        public void CargaGenericaPorTipoEIDConYSinIncludesDejaFueraLoBorrado()
        {
            Sesion s = BaseDeDatos.NuevaSesion("CF4");
            CommonFacade facade = s.Abrir();
            // Both values of the third argument load the Depositos include and give the same
            // single warehouse. A missing ID returns null here instead of throwing, unlike the
            // constructor.
            Assert.Equal("CF4-D", facade.GetObjectByID<Sucursal>(s.Sucursal, null, true, x => x.Depositos).Depositos.Single().Codigo);
            Assert.Equal("CF4-D", facade.GetObjectByID<Sucursal>(s.Sucursal, null, false, x => x.Depositos).Depositos.Single().Codigo);
            Assert.Contains(facade.GetAllObject<Empleado>(), e => e.Apellido == "CF4");
            Assert.Null(facade.GetObjectByID<Sucursal>(-1));

            // Once the branch is flagged Borrado, the by-ID lookup and GetAllObject both leave it
            // out.
            Borrar<Sucursal>(s.Sucursal);
            Assert.Null(facade.GetObjectByID<Sucursal>(s.Sucursal));
            Assert.DoesNotContain(facade.GetAllObject<Sucursal>(), x => x.Codigo == "CF4-S");
        }

        [Fact]
        public void ListaLasEmpresasConSusSucursalesYLasSucursalesConSusDepositos()
        {
            Sesion s = BaseDeDatos.NuevaSesion("CF5");
            // These listings are static, so no session facade is needed. They come back with
            // Sucursales and Depositos already loaded, which is why Single() can be called on them
            // directly.
            Assert.Equal("CF5-S", CommonFacade.GetAllEmpresas().Single(x => x.Codigo == "CF5").Sucursales.Single().Codigo);
            Assert.Equal("CF5-D", CommonFacade.GetAllSucursales().Single(x => x.Codigo == "CF5-S").Depositos.Single().Codigo);

            Borrar<Empresa>(s.Empresa);
            Assert.DoesNotContain(CommonFacade.GetAllEmpresas(), x => x.Codigo == "CF5");
        }

        [Fact]
        public void CargarPropiedadesSiFaltanNoRecargaYForzadoSi()
        {
            Sesion s = BaseDeDatos.NuevaSesion("CF6");
            CommonFacade facade = s.Abrir();
            Empresa empresa = facade.GetObjectByID<Empresa>(s.Empresa);
            // A null QueryHelper is rejected as a programming error, so every load call below
            // shares the one helper opened in the using block.
            Assert.Throws<ErrorDeProgramacionException>(() => facade.LoadPropertiesIfNull(empresa, null, x => x.Moneda));
            using (var qHelper = new QueryHelper())
            {
                facade.LoadPropertiesIfNull(empresa, qHelper, x => x.Moneda, x => x.Sucursales);
                // Depositos is loaded for each branch in the collection that the previous call
                // just filled.
                facade.LoadCollectionPropertiesIfNull<Sucursal>(empresa.Sucursales, qHelper, x => x.Depositos);
                Assert.Equal("UYU", empresa.Moneda.Codigo);
                Assert.Equal("CF6-D", empresa.Sucursales.Single().Depositos.Single().Codigo);

                using (var ctx = BaseDeDatos.Contexto())
                {
                    // The second branch is saved through a separate context, so the Sucursales
                    // already loaded on empresa are now stale.
                    ctx.AddObject("SucursalSet", new Sucursal { Codigo = "CF6-S2", Nombre = "Otra", IDEmpresa = s.Empresa });
                    ctx.SaveChanges();
                }
                // IfNull sees Sucursales already loaded and keeps the stale count of 1. Forced
                // reloads it and picks up the new branch, giving 2.
                facade.LoadPropertiesIfNull(empresa, qHelper, x => x.Sucursales);
                Assert.Single(empresa.Sucursales);
                facade.LoadPropertiesForced(empresa, qHelper, x => x.Sucursales);
                Assert.Equal(2, empresa.Sucursales.Count);
            }
        }

        [Fact]
        public void ElSQLDirectoVaALaBaseYSusErroresPasanPorElManejador()
        {
            CommonFacade facade = BaseDeDatos.NuevaSesion("CF7").Abrir();
            // The null argument does not escape raw; it arrives as an Error-type BusinessException
            // with the original failure kept as InnerException.
            var ex = Assert.Throws<BusinessException>(() => facade.GetConfiguracionCamposDato(null));
            Assert.Equal(ExceptionType.Error, ex.ExceptionType);
            Assert.NotNull(ex.InnerException);
        }

        /// <summary>
        /// Soft delete: the row of type T with the given ID is fetched through a fresh context,
        /// flagged Borrado and saved. T is only constrained to class, so ID and Borrado are reached
        /// through dynamic and a type lacking them fails at run time.
        /// </summary>
        private static void Borrar<T>(long id) where T : class
        {
            using (var ctx = BaseDeDatos.Contexto())
            {
                // AsEnumerable moves the filter into memory because an expression tree cannot hold
                // a dynamic operation. Single throws if no row, or more than one row, has this ID.
                dynamic entidad = ctx.CreateObjectSet<T>(ctx.GetEntitySet(typeof(T)).Name).AsEnumerable().Single(x => ((dynamic)x).ID == id);
                entidad.Borrado = true;
                ctx.SaveChanges();
            }
        }
    }
}
