/*
 * Creates the database through an empty context and seeds one commercial group, one company with
 * its currency and two branches with one warehouse each, plus a user with an employee, keeping the
 * IDs of the user, company and first branch. It then opens a CommonFacade session with those IDs
 * and prints the session and every company and branch the static queries return. Last, it builds a
 * facade for user ID 999 and prints whatever exception that throws.
 */
using System;
using System.Data.Entity;
using MileLio.Common.BL;
using MileLio.Entities;

namespace MileLio.Example
{
    /// <summary>
    /// Plays the client program: puts a small data set in through the program's context, opens a
    /// CommonFacade session for a user and lists the companies and branches it sees.
    /// </summary>
    public static class Program
    {
        public static int Main()
        {
            // Loads the Entity Framework configuration from this assembly before any context is
            // created.
            DbConfiguration.LoadConfiguration(typeof(Program).Assembly);
            long idUsuario, idEmpresa, idSucursal;
            using (MileLioEntities ctx = CommonFacade.CreateEmptyContext())
            {
                ctx.CreateDatabase();
                ctx.AddObject("GrupoComercialSet", new GrupoComercial { Nombre = "Grupo Rioplatense" });
                var empresa = new Empresa { Codigo = "MLO", Nombre = "MileLio Uruguay", Moneda = new Moneda { Codigo = "UYU", Nombre = "Peso uruguayo", Simbolo = "$" } };
                foreach (string nombre in new[] { "Centro", "Pocitos" })
                {
                    // The branch code is the first three letters in upper case: "Centro" gives
                    // "CEN" and a warehouse "CEN-1", "Pocitos" gives "POC" and "POC-1". A name
                    // shorter than three characters would make Substring throw.
                    var sucursal = new Sucursal { Codigo = nombre.Substring(0, 3).ToUpper(), Nombre = nombre };
                    sucursal.Depositos.Add(new Deposito { Codigo = sucursal.Codigo + "-1", Nombre = "Depósito " + nombre });
                    empresa.Sucursales.Add(sucursal);
                }
                var usuario = new Usuario { NombreUsuario = "lucia", Empleado = new Empleado { Nombre = "Lucía", Apellido = "Pereira" } };
                ctx.AddObject("EmpresaSet", empresa);
                ctx.AddObject("UsuarioSet", usuario);
                ctx.SaveChanges();
                // The IDs are read only after SaveChanges and are used outside the context, where
                // the facade looks the objects up again by ID.
                idUsuario = usuario.IDUsuario;
                idEmpresa = empresa.IDEmpresa;
                // Sucursales[0] is the first branch added, "Centro".
                idSucursal = empresa.Sucursales[0].IDSucursal;
            }

            var facade = new CommonFacade(idUsuario, idEmpresa, idSucursal);
            Console.WriteLine("Sesión de {0} ({1} {2}) en {3} / {4}", facade.CallerUser.NombreUsuario, facade.CallerUser.Empleado.Nombre,
                facade.CallerUser.Empleado.Apellido, facade.Empresa.Nombre, facade.Sucursal.Nombre);
            foreach (Empresa empresa in CommonFacade.GetAllEmpresas())
                Console.WriteLine("Empresa {0} {1}: {2} sucursales", empresa.Codigo, empresa.Nombre, empresa.Sucursales.Count);
            foreach (Sucursal sucursal in CommonFacade.GetAllSucursales())
                Console.WriteLine("Sucursal {0} {1}: depósito {2}", sucursal.Codigo, sucursal.Nombre, sucursal.Depositos[0].Nombre);
            try
            {
                // If this constructor does not throw, nothing is printed for user 999.
                new CommonFacade(999, idEmpresa, idSucursal);
            }
            catch (Exception ex)
            {
                Console.WriteLine("Usuario 999: {0}: {1}", ex.GetType().Name, ex.Message);
            }
            return 0;
        }
    }
}
