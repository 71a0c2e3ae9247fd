using System;
using System.Collections.Generic;
using System.Linq;
using MileLio.Common.BL;
using MileLio.Commons.Exceptions;
using MileLio.Entities;
using Xunit;

namespace MileLio.Tests
{
    public class NotificacionesTests
    {
        #region Consultas SQL configurables

        [Fact]
        public void LasConsultasSQLSeVenSinRolesOConUnRolDeLaEmpresaDeLaSucursal()
        {
            Sesion s = BaseDeDatos.NuevaSesion("N9Q1");
            using (var ctx = BaseDeDatos.Contexto())
            {
                var rol = new Rol { Nombre = "N9Q1-R" };
                var otroRol = new Rol { Nombre = "N9Q1-R2" };
                var libre = new ConsultaSQL { Nombre = "N9Q1-Libre", Query = "SELECT 1" };
                libre.Views.Add(new ConsultaSQLView { Nombre = "N9Q1-V" });
                var conRol = new ConsultaSQL { Nombre = "N9Q1-ConRol", Query = "SELECT 2" };
                conRol.RolesAutorizados.Add(rol);
                conRol.RolesAutorizados.Add(otroRol);
                var sinPermiso = new ConsultaSQL { Nombre = "N9Q1-SinPermiso", Query = "SELECT 3" };
                sinPermiso.RolesAutorizados.Add(otroRol);
                ctx.AddObject("ConsultaSQLSet", libre);
                ctx.AddObject("ConsultaSQLSet", conRol);
                ctx.AddObject("ConsultaSQLSet", sinPermiso);
                ctx.SaveChanges();
                ctx.AddObject("PermisoSeguridadSet", new PermisoSeguridad { IDUsuario = s.Usuario, IDRol = rol.IDRol, Entidad = EntidadSeguridad.Empresa, IDEntidad = s.Empresa });
                ctx.SaveChanges();
            }

            var consultas = s.Abrir().GetAllConsultasSQLHabilitadasUsuario().Where(x => x.Nombre.StartsWith("N9Q1")).ToList();

            Assert.Equal(new[] { "N9Q1-ConRol", "N9Q1-Libre" }, consultas.Select(x => x.Nombre).OrderBy(x => x));
            Assert.Equal("N9Q1-V", consultas.Single(x => x.Nombre == "N9Q1-Libre").Views.Single().Nombre);
        }

        [Fact]
        public void UnaConsultaSQLSeBuscaPorNombreSinMayusculasConSusParametros()
        {
            Sesion s = BaseDeDatos.NuevaSesion("N9Q2");
            using (var ctx = BaseDeDatos.Contexto())
            {
                var consulta = new ConsultaSQL { Nombre = "N9Q2-Ventas", Query = "SELECT 1" };
                consulta.Parametros.Add(new ConsultaSQLParam { Nombre = "Desde", Tipo = TipoParametroConsultaSQL.Fecha });
                ctx.AddObject("ConsultaSQLSet", consulta);
                ctx.SaveChanges();
            }
            CommonFacade facade = s.Abrir();

            ConsultaSQL encontrada = facade.GetConsultaSQLByName("n9q2-ventas");

            Assert.Equal(TipoParametroConsultaSQL.Fecha, encontrada.Parametros.Single().Tipo);
            Assert.Null(facade.GetConsultaSQLByName("N9Q2-Otra"));
        }

        [Fact]
        public void EjecutarUnaConsultaReescribeElTextoYLlegaALaBaseDondeElSustitutoNoCorreSQL()
        {
            Sesion s = BaseDeDatos.NuevaSesion("N9Q3");
            var consulta = new ConsultaSQL
            {
                Nombre = "N9Q3",
                Query = "SELECT * FROM Factura -- todas\r\nWHERE Fecha >= {Desde} AND ID_Sucursal = [IDSucursal] AND Usr = [IDUsuario]"
            };
            var desde = new ConsultaSQLParamInstance { Parameter = new ConsultaSQLParam { Nombre = "Desde", Tipo = TipoParametroConsultaSQL.Fecha }, Value = "2026-01-01" };

            var ex = Assert.Throws<BusinessException>(() => s.Abrir().ExecuteConsulta(consulta, new List<ConsultaSQLParamInstance> { desde }));

            Assert.Contains("Query = SELECT * FROM Factura  WHERE Fecha >= @Desde AND ID_Sucursal = @LOGGED_SUCURSAL AND Usr = @CALLER_USER ", ex.Message);
        }

        [Fact]
        public void UnValorQueNoEsDeSuTipoFallaAntesDeArmarElTexto()
        {
            Sesion s = BaseDeDatos.NuevaSesion("N9Q4");
            var consulta = new ConsultaSQL { Nombre = "N9Q4", Query = "SELECT {N}" };
            var n = new ConsultaSQLParamInstance { Parameter = new ConsultaSQLParam { Nombre = "N", Tipo = TipoParametroConsultaSQL.Entero }, Value = "uno" };

            var ex = Assert.Throws<BusinessException>(() => s.Abrir().ExecuteConsulta(consulta, new List<ConsultaSQLParamInstance> { n }));

            Assert.IsType<FormatException>(ex.InnerException);
            Assert.EndsWith("Query = ", ex.Message);
        }

        #endregion
    }
}
