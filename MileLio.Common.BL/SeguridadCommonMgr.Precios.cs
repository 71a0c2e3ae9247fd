/*
 * Answers permission questions for a user by expanding the roles granted in their security
 * permissions into one row per function of each role, each row keeping where the role was granted
 * (management unit, entity and entity type). UsuarioTienePermiso and UsuarioTienePermisos then
 * filter those rows by the entity and management unit asked about, and match function names
 * ignoring case. The same part of the class also searches users by several filters and lists staff
 * entries and exits by branch, user and date range.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using MileLio.Common.BL.Model;
using MileLio.Commons.Interfaces;
using MileLio.Commons.Utils;
using MileLio.Entities;

namespace MileLio.Common.BL
{
    public partial class SeguridadCommonMgr
    {
        /// <summary>
        /// The functions of every role given to the user, each with where the role was given.
        /// </summary>
        private List<PermisoFuncionUsuario> GetPermisosUsuario(long idUsuario)
        {
            // The user's permission rows are loaded into memory; a user holding the same role in
            // several places has one row per grant, and each grant yields its own set of function
            // rows below.
            var permisos = Context.EmptyPermisoSeguridadSet.Where(x => x.IDUsuario == idUsuario).ToList();
            // Roles are loaded with their Funciones so the join below can enumerate them in
            // memory; only roles the user holds at least once are fetched.
            var roles = ContextExtensions.Include(Context.EmptyRolSet, x => x.Funciones)
                                         .Where(r => Context.EmptyPermisoSeguridadSet.Any(p => p.IDUsuario == idUsuario && p.IDRol == r.IDRol)).ToList();
            // The join runs in memory: for example, two grants of role 5 (units 1 and 2), where
            // role 5 has functions A and B, give four rows.
            return (from p in permisos
                    join r in roles on p.IDRol equals r.IDRol
                    from f in r.Funciones
                    select new PermisoFuncionUsuario { NombreFuncion = f.Nombre, IDRol = p.IDRol, IDUnidadGestion = p.IDUnidadGestion, IDEntidad = p.IDEntidad, tEntidad = p.tEntidad }).ToList();
        }

        public List<PermisoFuncionUsuario> GetAllPermisosUsuario()
        {
            return GetPermisosUsuario(CallerUser.IDUsuario);
        }

        /// <summary>
        /// Single-name form. Without a permission list it builds one for idUsuario, or for the
        /// caller when that is null. It passes no root management unit, so unit restrictions never
        /// exclude a row.
        /// </summary>
        public bool UsuarioTienePermiso(string nombrePermiso, ISTEntity entidadFisica, bool chequearUnidadesGestion, bool chequearRoles, long? idUsuario = null, List<PermisoFuncionUsuario> permisos = null)
        {
            return UsuarioTienePermisos(new List<string> { nombrePermiso }, entidadFisica, chequearUnidadesGestion, chequearRoles, permisos ?? GetPermisosUsuario(idUsuario ?? CallerUser.IDUsuario), null).Single().Value;
        }

        public List<KeyValuePair<string, bool>> UsuarioTienePermisos(List<string> nombresPermisos, ISTEntity entidadFisica, bool chequearUnidadesGestion, bool chequearRoles, List<PermisoFuncionUsuario> permisos, UnidadGestion rootUnidadGestion)
        {
            // With chequearRoles false, every name is granted without looking at permissions.
            if (!chequearRoles)
                return nombresPermisos.Select(x => new KeyValuePair<string, bool>(x, true)).ToList();
            if (permisos == null)
                permisos = GetAllPermisosUsuario();
            // When chequearUnidadesGestion is false, all rows apply. Otherwise a row applies if it
            // has no entity, or no entity is asked about, or its entity ID and type both match;
            // likewise it has no unit, or no root unit is given, or its unit equals the root. For
            // example, a row for Empresa 3 does not apply to Sucursal 3, since the types differ.
            var aplicables = permisos.Where(p => !chequearUnidadesGestion
                                              || ((p.IDEntidad == null || entidadFisica == null || (p.IDEntidad == entidadFisica.ID && p.tEntidad == TipoEntidad(entidadFisica)))
                                                  && (p.IDUnidadGestion == null || rootUnidadGestion == null || p.IDUnidadGestion == rootUnidadGestion.IDUnidadGestion))).ToList();
            // Each requested name keeps its order, and duplicate names give duplicate pairs; the
            // Single() in UsuarioTienePermiso relies on exactly one name being passed.
            return nombresPermisos.Select(n => new KeyValuePair<string, bool>(n, aplicables.Any(p => string.Equals(p.NombreFuncion, n, StringComparison.OrdinalIgnoreCase)))).ToList();
        }

        public bool UsuarioTieneAlgunoDeLosRoles(List<EntityID<Rol>> roles, ISTEntity entidad, List<PermisoSeguridad> permisoRoles)
        {
            var idsRoles = roles.Select(x => x.ID).ToList();
            // A null entidad, or a permission with no entity, matches any place; otherwise both
            // the ID and the type from TipoEntidad must match.
            return permisoRoles.Any(p => idsRoles.Contains(p.IDRol) && (p.IDEntidad == null || entidad == null || (p.IDEntidad == entidad.ID && p.tEntidad == TipoEntidad(entidad))));
        }

        /// <summary>
        /// The entity's type as a permission keeps it (PermisoSeguridad.tEntidad); none unless a commercial group, company or branch.
        /// </summary>
        private static int? TipoEntidad(ISTEntity entidad)
        {
            if (entidad is GrupoComercial) return (int)EntidadSeguridad.GrupoComercial;
            if (entidad is Empresa) return (int)EntidadSeguridad.Empresa;
            if (entidad is Sucursal) return (int)EntidadSeguridad.Sucursal;
            return null;
        }

        public List<UsuarioSelectionData> GetUsuariosByFilters(EntityID<Usuario> id, string nombreUsuarioOrNroEmpleadoOrCodigoBarras, string nombre, string apellido, bool soloHabilitados)
        {
            // soloHabilitados picks between the two user sets; each result reports Habilitado as
            // the negation of Borrado.
            IQueryable<Usuario> query = soloHabilitados ? Context.EmptyUsuarioSet : Context._EmptyUsuarioSet;
            if (id != null)
                query = query.Where(x => x.IDUsuario == id.ID);
            if (!string.IsNullOrWhiteSpace(nombreUsuarioOrNroEmpleadoOrCodigoBarras))
            {
                string texto = nombreUsuarioOrNroEmpleadoOrCodigoBarras.Trim();
                int numero;
                // The single text matches the user name or barcode exactly, and the employee
                // number only when the text parses as an int; for example, "0042" matches employee
                // 42 and also a user named "0042".
                bool esNumero = int.TryParse(texto, out numero);
                query = query.Where(x => x.NombreUsuario == texto || x.CodigoBarras == texto || (esNumero && x.Empleado.NumeroEmpleado == numero));
            }
            if (!string.IsNullOrWhiteSpace(nombre))
                query = query.Where(x => x.Empleado.Nombre.Contains(nombre));
            if (!string.IsNullOrWhiteSpace(apellido))
                query = query.Where(x => x.Empleado.Apellido.Contains(apellido));
            return query.OrderBy(x => x.NombreUsuario).Select(x => new UsuarioSelectionData
            {
                ID = x.IDUsuario,
                NombreUsuario = x.NombreUsuario,
                CodigoBarras = x.CodigoBarras,
                Nombre = x.Empleado.Nombre,
                Apellido = x.Empleado.Apellido,
                NumeroEmpleado = (int?)x.Empleado.NumeroEmpleado,
                Habilitado = !x.Borrado
            }).ToList();
        }

        /// <summary>
        /// Entries and exits of the staff; the active ones are entries with no exit yet.
        /// </summary>
        public List<EntradaSalida> GetEntradasSalidas(EntityID<Sucursal> sucursal, EntityID<Usuario> usuario, DateTime? fechaDesde, DateTime? fechaHasta, bool soloActivas)
        {
            // Both date bounds are inclusive; soloActivas keeps only rows with Entrada set and
            // Salida null.
            IQueryable<EntradaSalida> query = Context.EmptyEntradaSalidaSet;
            if (sucursal != null)
                query = query.Where(x => x.IDSucursal == sucursal.ID);
            if (usuario != null)
                query = query.Where(x => x.IDUsuario == usuario.ID);
            if (fechaDesde.HasValue)
                query = query.Where(x => x.FechaHora >= fechaDesde.Value);
            if (fechaHasta.HasValue)
                query = query.Where(x => x.FechaHora <= fechaHasta.Value);
            if (soloActivas)
                query = query.Where(x => x.Entrada != null && x.Salida == null);
            return query.OrderBy(x => x.FechaHora).ToList();
        }
    }
}
