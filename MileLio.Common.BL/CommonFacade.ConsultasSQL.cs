/*
 * Lists, loads and runs the back office's configurable SQL queries.
 * GetAllConsultasSQLHabilitadasUsuario projects every stored query with its role IDs and views,
 * then keeps only those the caller may see. GetConsultaSQLByName loads one query with its
 * parameter definitions, and ExecuteConsulta takes that query plus filled-in values, rewrites its
 * text into a parameterized command and returns the rows as a DataTable. Every method opens and
 * disposes its own context and routes any exception through BLExceptionHandler, while the category
 * column list is cached in a static string shared by all calls.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Entity.Core.Objects;
using System.Linq;
using System.Text;
using MileLio.Common.BL.Utils;
using MileLio.Commons.Interfaces;
using MileLio.Commons.Utils;
using MileLio.Entities;
using MileLio.Entities.Utils;


namespace MileLio.Common.BL
{
    public partial class CommonFacade
    {
        #region Metodos para las consultas SQL raw de la Configuracion

        /// <summary>
        /// Returns the queries whose role list is empty or contains at least one role the caller
        /// holds, with their views, for building a selection list.
        /// </summary>
        public List<ConsultaSQLSeleccionData> GetAllConsultasSQLHabilitadasUsuario()
        {
            try
            {
                using (MileLioEntities ctx = CreateNewContext())
                {
                    SeguridadCommonMgr seguridadMgr = new SeguridadCommonMgr(ctx, CallerUser, Empresa,
                        Sucursal);

                    // The caller's permission rows are loaded once here and reused for every role
                    // check in the loop below.
                    var rolesAutorizados = ctx.EmptyPermisoSeguridadSet.Where(x => x.IDUsuario == CallerUser.ID).ToList();

                    // The projection runs in the database and yields one item per query, carrying
                    // its authorized role IDs and its views as ID/name pairs.
                    List<ConsultaSQLSeleccionData> consultas = ctx.ConsultaSQLSet.Select(x => new ConsultaSQLSeleccionData()
                                 {
                                     Nombre = x.Nombre,
                                     RolesAutorizados = x.RolesAutorizados.Select(y => y.IDRol),
                                     Grupo = x.Grupo,
                                     SubGrupo = x.SubGrupo,
                                     HabilitadaSales = x.HabilitadaSales,
                                     Descripcion = x.Descripcion,
                                     EsPrincipal = x.EsPrincipal,
                                     EsReadonly = x.EsReadonly,
                                     ID = x.IDConsultaSQL,
                                     Views = x.Views.Select(y => new ConsultaSQLViewSelectionData()
                                                                     {
                                                                         ID = y.IDConsultaSQLView,
                                                                         Nombre = y.Nombre
                                                                     })
                                 }).ToList();

                    List<ConsultaSQLSeleccionData> result = new List<ConsultaSQLSeleccionData>(consultas.Count);

                    // Roles are checked against the narrowest scope in the session: the branch if
                    // set, else the company, else the commercial group.
                    ISTEntity elementoSecurity = (ISTEntity)Sucursal ?? (ISTEntity)Empresa ?? GrupoComercial;

                    //Obtengo una lista temporal donde filtro las consultas para las que no tengo acceso por el rol
                    foreach (ConsultaSQLSeleccionData consulta in consultas)
                    {
                        // A query with no authorized roles is not restricted, so it goes straight
                        // into the result.
                        if (consulta.RolesAutorizados.Any())
                        {
                            foreach (long idRol in consulta.RolesAutorizados)
                                if (seguridadMgr.UsuarioTieneRol(new EntityID<Rol>(idRol), elementoSecurity, rolesAutorizados))
                                {
                                    result.Add(consulta);
                                    // Stopping at the first matching role keeps a query from being
                                    // added once per matching role.
                                    break;
                                }
                        }
                        else
                        {
                            result.Add(consulta);
                        }
                    }


                    return result;
                }
            }
            catch (Exception ex)
            {
                throw BLExceptionHandler.HandleException(ex);
            }
        }

        public ConsultaSQL GetConsultaSQLByName(string queryName)
        {
            try
            {
                using (MileLioEntities ctx = CreateNewContext())
                {
                    // Both sides are upper-cased, so "ventas" matches a query named "Ventas"; the
                    // result is null when nothing matches. Parametros is loaded eagerly because
                    // the context is disposed on return, so the definitions could not be loaded
                    // afterwards.
                    ConsultaSQL consulta = ctx.ConsultaSQLSet.Include(x => x.Parametros).Where(x => x.Nombre.ToUpper().Equals(queryName.ToUpper())).FirstOrDefault();
                    return consulta;
                }
            }
            catch (Exception ex)
            {
                throw BLExceptionHandler.HandleException(ex);
            }


        }

        public DataTable ExecuteConsulta(ConsultaSQL Consulta, List<ConsultaSQLParamInstance> parameters)
        {
            // Declared outside the try so the catch can attach the rewritten query text; it stays
            // empty if the failure happens before the rewrite.
            string queryStr = "";
            try
            {
                using (MileLioEntities ctx = CreateNewContext())
                {
                    //Obtengo las variables para columnas
                    string categoriaValoresColumnsString = GetCategoriaValoresColumnsStringForConsultaSQL(ctx);
                    string categoriaCodigosColumnsString = GetCategoriaCodigosColumnsStringForConsultaSQL(ctx);

                    List<StoredProcedureParameter> parametros = new List<StoredProcedureParameter>();
                    // A null list is treated as no user parameters, but the session parameters are
                    // still added.
                    if (parameters == null)
                        parameters = new List<ConsultaSQLParamInstance>();

                    foreach (ConsultaSQLParamInstance param in parameters)
                    {
                        var name = param.Parameter.Nombre;
                        object val = null;
                        DbType tipoDb = DbType.String;
                        // Each value is converted to the CLR type that matches its declared kind,
                        // and null stays null. For example, an Entero with Value "42" becomes 42
                        // with DbType.Int32.
                        switch (param.Parameter.Tipo)
                        {
                            case TipoParametroConsultaSQL.Text:
                            case TipoParametroConsultaSQL.Hora:
                            case TipoParametroConsultaSQL.SelectorEstatico:
                                val = param.Value != null ? param.Value : null;
                                tipoDb = DbType.String;
                                break;
                            case TipoParametroConsultaSQL.Entero:
                                val = param.Value == null ? (int?)null : Convert.ToInt32(param.Value);
                                tipoDb = DbType.Int32;
                                break;
                            case TipoParametroConsultaSQL.Fecha:
                            case TipoParametroConsultaSQL.FechaYHora:
                                val = param.Value == null ? (DateTime?)null : Convert.ToDateTime(param.Value);
                                tipoDb = DbType.DateTime;
                                break;
                            case TipoParametroConsultaSQL.Decimal:
                                val = param.Value == null ? (decimal?)null : Convert.ToDecimal(param.Value);
                                tipoDb = DbType.Decimal;
                                break;
                            case TipoParametroConsultaSQL.NumeroDeteccion:
                                val = param.Value == null ? (long?)null : Convert.ToInt64(param.Value);
                                tipoDb = DbType.Int64;
                                break;
                            case TipoParametroConsultaSQL.SiNo:
                                val = param.Value == null ? (bool?)null : Convert.ToBoolean(param.Value);
                                tipoDb = DbType.Boolean;
                                break;
                            case TipoParametroConsultaSQL.SelectorDecision:
                                // A decision selector accepts a selection item or an entity, using
                                // its ID, or any value convertible to long.
                                if (param.Value == null)
                                    val = null;
                                else if (param.Value is EntitySelectionData)
                                    val = (param.Value as EntitySelectionData).ID;
                                else if (param.Value is ISTEntity)
                                    val = (param.Value as ISTEntity).ID;
                                else
                                    val = Convert.ToInt64(param.Value);
                                tipoDb = DbType.Int64;
                                break;
                            default:
                                // A parameter kind with no case here fails the whole run instead
                                // of being sent with a guessed type.
                                throw new Exception("No se definió el CASE para el tipo de parámetro {0}".FormatString(param.Parameter.Tipo));

                        }

                        // The parameter name is the definition's Nombre, which must match the
                        // {Nombre} placeholder in the query text.
                        parametros.Add(new StoredProcedureParameter(name, val, tipoDb, param.Parameter.IsNulleable, ParameterDirection.Input));
                    }

                    // Comments are removed line by line before the lines are joined, since a "--"
                    // left in the joined single line would comment out everything after it.
                    var test = Consulta.Query.Split(new string[] { "\n" }, StringSplitOptions.None);

                    foreach (var item in test)
                    {
                        // Everything from the first "--" on a line is dropped, so "SELECT * FROM T
                        // -- nota" keeps only "SELECT * FROM T ".
                        if (item.Contains("--"))
                            queryStr += item.Substring(0, item.IndexOf("--")) + " ";
                        else
                            queryStr += item + " ";
                    }

                    queryStr = queryStr.Replace("\n", " ");
                    // Carriage returns left over from CRLF line endings become spaces.
                    queryStr = queryStr.Replace("\r", " ");
                    // Placeholders like {Desde} become @Desde, the SQL parameter with that name.
                    queryStr = queryStr.Replace("{", "@");
                    queryStr = queryStr.Replace("}", "");

                    // These bracket tokens map to the session parameters added below, so the names
                    // here must match those exactly, including the spelling LOGED_EMPRESA.
                    queryStr = queryStr.Replace("[NOW]", "@NOW");
                    queryStr = queryStr.Replace("[IDUsuario]", "@CALLER_USER");
                    queryStr = queryStr.Replace("[IDEmpresa]", "@LOGED_EMPRESA");
                    queryStr = queryStr.Replace("[IDSucursal]", "@LOGGED_SUCURSAL");
                    queryStr = queryStr.Replace("[IDPOS]", "@LOGGED_POS");
                    // The category tokens are replaced with literal column-list text rather than
                    // parameters.
                    queryStr = queryStr.Replace("[GetCategoriaCodigos()]", categoriaCodigosColumnsString);
                    queryStr = queryStr.Replace("[GetCategoriaValores()]", categoriaValoresColumnsString);

                    // NOW is bound as DbType.Date, and the caller user is required, so CallerUser
                    // must be set.
                    parametros.Add(new StoredProcedureParameter("NOW", DateTime.Now, DbType.Date, false, ParameterDirection.Input));
                    parametros.Add(new StoredProcedureParameter("CALLER_USER", CallerUser.ID, DbType.Int64, false, ParameterDirection.Input));
                    // Company, branch and POS are sent as nullable NULLs when the session has
                    // none.
                    parametros.Add(new StoredProcedureParameter("LOGED_EMPRESA", Empresa == null ? (long?)null : Empresa.ID, DbType.Int64, true, ParameterDirection.Input));
                    parametros.Add(new StoredProcedureParameter("LOGGED_SUCURSAL", Sucursal == null ? (long?)null : Sucursal.ID, DbType.Int64, true, ParameterDirection.Input));
                    parametros.Add(new StoredProcedureParameter("LOGGED_POS", Pos == null ? (long?)null : Pos.ID, DbType.Int64, true, ParameterDirection.Input));

                    // The rewritten text and all user and session parameters go to ExecuteQuery,
                    // and the table it returns is the method's result.
                    DataTable results = ctx.ExecuteQuery(queryStr, parametros.ToArray());

                    return results;

                }

            }
            catch (Exception ex)
            {
                // The wrapped exception carries the rewritten query text so the failing SQL can be
                // seen.
                throw BLExceptionHandler.HandleExceptionInfo(ex, "Query = " + queryStr);
            }
        }

        /// <summary>
        /// Builds the column list once per process from categories that have at least one
        /// EstructurasUnidadGestion, then returns the cached string on later calls regardless of
        /// the context passed. If no category qualifies, the cache stays empty and the database is
        /// queried again on each call.
        /// </summary>
        static string GetCategoriaValoresColumnsStringForConsultaSQL(MileLioEntities ctx)
        {
            StringBuilder builder = new StringBuilder();

            if (_ValoresColumnsStringForConsultaSQL.IsNullOrWhiteSpace())
            {
                var cats =
                    ctx.EmptyCategoriaProductoSet
                   .Where(
                       x => x.EstructurasUnidadGestion.Any()
                       ).Select(
                           x => new
                           {
                               x.IDCategoriaProducto,
                               x.Nombre
                           }
                       ).ToList();

                foreach (var cat in cats)
                {
                    // Each entry is "NOM_CAT_<id> [<name>]," with "]" doubled so the name stays
                    // one bracketed alias; ID 7 named "Talle]X" gives "NOM_CAT_7 [Talle]]X],". A
                    // null name becomes an empty alias.
                    builder.Append("NOM_CAT_{0} [{1}],\r\n".FormatString(cat.IDCategoriaProducto, (cat.Nombre ?? "").Replace("]", "]]")));
                }

                // Removes the final ",\r\n" (three characters), so "NOM_CAT_1 [A],\r\nNOM_CAT_2
                // [B],\r\n" ends as "NOM_CAT_1 [A],\r\nNOM_CAT_2 [B]"; an empty builder is kept as
                // is.
                _ValoresColumnsStringForConsultaSQL = builder.Length >= 3 ? builder.ToString().Remove(builder.Length - 3, 3) : builder.ToString();
            }


            return _ValoresColumnsStringForConsultaSQL;
        }
        #endregion
    }
}
