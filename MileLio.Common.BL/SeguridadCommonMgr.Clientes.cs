/*
 * Finds employees by adding each optional filter to one query over the client set. User and
 * wholesale-seller filters are subqueries of client IDs, so the database does the matching. A
 * second query then attaches each match's user name and, if asked, its photo. Also returns an
 * employee's position at a branch as a pair: the variable assignment in force today and the fixed
 * one.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using MileLio.Commons.Utils;
using MileLio.Entities;

namespace MileLio.Common.BL
{
    public partial class SeguridadCommonMgr
    {
        /// <summary>
        /// Los empleados no borrados que cumplen todos los filtros dados (los textos vacíos no filtran):
        /// número de empleado o código de barras de su usuario, nombre, apellido, documento y usuario
        /// por contenido; puesto; si es o no vendedor mayorista, y de qué zona; solo los habilitados.
        /// </summary>
        public List<EmpleadoSelectionData> GetEmpleadosByFilter(string codigoBarrasOrNumeroEmpleado, string nombre,
            string apellido, string documentoIdentidad, string user, Int64? idTipoEmpleado, bool? esVendedorMayorista,
            Zona zona, bool incluirFoto, bool soloHabilitados)
        {
            // Employees live in the client set; OfType narrows it to Empleado, and deleted ones
            // are excluded from the start.
            IQueryable<Empleado> query = Context.CreateObjectSet<Cliente>("ClienteSet").OfType<Empleado>().Where(x => !x.Borrado);
            // Only users linked to an employee. This is reused by the code and user-name filters
            // and by the final name and photo lookup.
            var usuarios = Context.EmptyUsuarioSet.Where(u => u.Empleado != null);

            if (!StringUtils.IsNullOrWhiteSpace(codigoBarrasOrNumeroEmpleado))
            {
                var conCodigo = usuarios.Where(u => u.CodigoBarras == codigoBarrasOrNumeroEmpleado).Select(u => u.Empleado.IDCliente);
                int numero;
                // If the text parses as an int, it matches that employee number; any text also
                // matches employees whose user's barcode equals it exactly. For example, "0123"
                // finds employee 123 and any employee whose barcode is "0123", while "abc" only
                // checks barcodes.
                bool esNumero = int.TryParse(codigoBarrasOrNumeroEmpleado, out numero);
                query = query.Where(x => (esNumero && x.NumeroEmpleado == numero) || conCodigo.Contains(x.IDCliente));
            }
            if (!StringUtils.IsNullOrWhiteSpace(nombre))
                query = query.Where(x => x.Nombre.Contains(nombre));
            if (!StringUtils.IsNullOrWhiteSpace(apellido))
                query = query.Where(x => x.Apellido.Contains(apellido));
            if (!StringUtils.IsNullOrWhiteSpace(documentoIdentidad))
                query = query.Where(x => x.DocumentoIdentidad.Contains(documentoIdentidad));
            if (!StringUtils.IsNullOrWhiteSpace(user))
            {
                // Matches employees with at least one user whose name contains the text.
                var conUsuario = usuarios.Where(u => u.NombreUsuario.Contains(user)).Select(u => u.Empleado.IDCliente);
                query = query.Where(x => conUsuario.Contains(x.IDCliente));
            }
            if (idTipoEmpleado.HasValue)
                query = query.Where(x => x.IDTipoEmpleado == idTipoEmpleado.Value);
            if (esVendedorMayorista.HasValue || zona != null)
            {
                // Non-deleted wholesale sellers linked to an employee, narrowed to the zone when
                // one is given.
                var vendedores = Context.CreateObjectSet<VendedorMayorista>("VendedorMayoristaSet").Where(v => !v.Borrado && v.Empleado != null);
                if (zona != null)
                {
                    long idZona = zona.IDZona;
                    vendedores = vendedores.Where(v => v.IDZona == idZona);
                }
                var idsVendedores = vendedores.Select(v => v.Empleado.IDCliente);
                // False excludes the sellers found; true, or null when a zone is given, keeps only
                // them. So false together with a zone returns everyone except that zone's sellers,
                // including sellers from other zones.
                if (esVendedorMayorista == false)
                    query = query.Where(x => !idsVendedores.Contains(x.IDCliente));
                else
                    query = query.Where(x => idsVendedores.Contains(x.IDCliente));
            }
            if (soloHabilitados)
                query = query.Where(x => x.EmpleadoHabilitado);

            var empleados = query
                .Select(x => new EmpleadoSelectionData
                {
                    ID = x.IDCliente,
                    NumeroEmpleado = x.NumeroEmpleado,
                    Nombre = x.Nombre,
                    Apellido = x.Apellido,
                    DocumentoIdentidad = x.DocumentoIdentidad,
                    TipoEmpleado = x.TipoEmpleado.Nombre,
                    Habilitado = x.EmpleadoHabilitado
                })
                .OrderBy(x => x.Apellido).ThenBy(x => x.Nombre)
                .ToList();

            // The IDs of the results found, which limit the second query to these employees.
            var ids = empleados.Select(x => x.ID).ToList();
            // The photo is read only when incluirFoto is set; otherwise it is null.
            var deUsuarios = usuarios.Where(u => ids.Contains(u.Empleado.IDCliente))
                .Select(u => new { IDEmpleado = u.Empleado.IDCliente, u.NombreUsuario, Foto = incluirFoto ? u.Foto.Img : null })
                .ToList();
            foreach (var empleado in empleados)
            {
                // If an employee has several users, the first one in the list is used, and that
                // order is not fixed.
                var usuario = deUsuarios.FirstOrDefault(u => u.IDEmpleado == empleado.ID);
                // An employee with no user keeps NombreUsuario and Foto unset.
                if (usuario == null)
                    continue;
                empleado.NombreUsuario = usuario.NombreUsuario;
                empleado.Foto = usuario.Foto;
            }
            return empleados;
        }

        /// <summary>
        /// El puesto del empleado en la sucursal (la dada o la de la sesión): la excepción vigente hoy
        /// (la asignación variable más reciente) y el puesto por defecto (la asignación fija), cada uno
        /// con su tipo de empleado, o null.
        /// </summary>
        public Tuple<SucursalEmpleadosVar, SucursalEmpleadosFijos> GetPuestoEmpleadoPorDefectoOExcepcionEnSucursal(EntityID<Empleado> empleadoID, Sucursal sucursalOverride)
        {
            Sucursal sucursal = sucursalOverride ?? Sucursal;
            // With no employee, or no branch either given or in the session, returns a pair of
            // nulls.
            if (empleadoID == null || sucursal == null)
                return new Tuple<SucursalEmpleadosVar, SucursalEmpleadosFijos>(null, null);
            long idEmpleado = empleadoID.ID, idSucursal = sucursal.ID;
            // Today's date at midnight, so a VigenciaHasta of today at midnight still counts as in
            // force.
            DateTime hoy = DateTime.Today;

            // Of the variable assignments in force today, the one with the latest start wins.
            var excepcion = Context.EmptySucursalEmpleadosVarSet.Include("TipoEmpleado")
                .Where(x => x.IDEmpleado == idEmpleado && x.IDSucursal == idSucursal
                    && x.VigenciaDesde <= hoy && (x.VigenciaHasta == null || x.VigenciaHasta >= hoy))
                .OrderByDescending(x => x.VigenciaDesde)
                .FirstOrDefault();
            // The fixed assignment is taken without ordering, so if there are several, the one
            // returned is not fixed.
            var porDefecto = Context.EmptySucursalEmpleadosFijosSet.Include("TipoEmpleado")
                .Where(x => x.IDEmpleado == idEmpleado && x.IDSucursal == idSucursal)
                .FirstOrDefault();
            // Both are returned for the caller to choose between; GetPuestoEmpleado prefers the
            // variable assignment over the fixed one.
            return new Tuple<SucursalEmpleadosVar, SucursalEmpleadosFijos>(excepcion, porDefecto);
        }
    }
}
