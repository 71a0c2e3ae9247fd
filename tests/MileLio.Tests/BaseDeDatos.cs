using System;
using System.Data.Entity;
using System.Linq;
using MileLio.Common.BL;
using MileLio.Entities;

namespace MileLio.Tests
{
    /// <summary>
    /// The stand-in database of the tests (App.config), created once; each test puts in its own
    /// rows through the program's context, with codes of its own.
    /// </summary>
    public static class BaseDeDatos
    {
        private static readonly object Lock = new object();
        private static bool _creada;

        public static MileLioEntities Contexto()
        {
            lock (Lock)
            {
                if (!_creada)
                {
                    DbConfiguration.LoadConfiguration(typeof(BaseDeDatos).Assembly);
                    using (var ctx = CommonFacade.CreateEmptyContext())
                    {
                        if (!ctx.DatabaseExists())
                            ctx.CreateDatabase();
                        ctx.AddObject("GrupoComercialSet", new GrupoComercial { Nombre = "Grupo" });
                        ctx.SaveChanges();
                    }
                    _creada = true;
                }
            }
            return CommonFacade.CreateEmptyContext();
        }

        /// <summary>
        /// A company with its currency and one branch with a depot, and a user who is an employee
        /// of one area.
        /// </summary>
        public static Sesion NuevaSesion(string codigo)
        {
            using (var ctx = Contexto())
            {
                var empresa = new Empresa { Codigo = codigo, Nombre = "Empresa " + codigo, Moneda = new Moneda { Codigo = "UYU", Nombre = "Peso", Simbolo = "$" } };
                var sucursal = new Sucursal { Codigo = codigo + "-S", Nombre = "Sucursal " + codigo };
                sucursal.Depositos.Add(new Deposito { Codigo = codigo + "-D", Nombre = "Depósito " + codigo });
                empresa.Sucursales.Add(sucursal);
                var usuario = new Usuario { NombreUsuario = codigo, Empleado = new Empleado { Nombre = "Ana", Apellido = codigo } };
                usuario.Empleado.Areas.Add(new Area { Codigo = codigo, Nombre = "Ventas" });
                ctx.AddObject("EmpresaSet", empresa);
                ctx.AddObject("UsuarioSet", usuario);
                ctx.SaveChanges();
                return new Sesion { Usuario = usuario.IDUsuario, Empresa = empresa.IDEmpresa, Sucursal = sucursal.IDSucursal };
            }
        }
    }

    public class Sesion
    {
        public long Usuario;
        public long Empresa;
        public long Sucursal;

        public CommonFacade Abrir()
        {
            return new CommonFacade(Usuario, Empresa, Sucursal);
        }
    }
}
