/*
 * Holds the session identity (user, company, branch, terminal) and hands it to every Entity
 * Framework context it opens, so queries run with the same caller state. A context comes either
 * from a caller-supplied QueryHelper, which owns it and keeps it open, or is created here and
 * disposed in a finally block. That is why every method taking a QueryHelper pairs GetContext with
 * DisposeIfNeeded. The connection string is resolved once and cached in a static property shared
 * by all instances. Raw SQL, configuration lookups and generic loading by entity type all pass
 * failures through BLExceptionHandler before rethrowing.
 */
using System;
using System.Collections.Generic;
using System.Collections;
using System.Linq;
using System.Linq.Expressions;
using System.Data;
using System.Data.SqlClient;
using System.Net.Mail;
using MileLio.Commons;
using MileLio.Commons.Exceptions;
using MileLio.Commons.Interfaces;
using MileLio.Commons.Utils;
using MileLio.Common.BL.Model;
using MileLio.Common.BL.Utils;
using MileLio.Entities;
using MileLio.Entities.Utils;
using System.Data.Entity.Core.Objects;

using Facebook;
using System.Dynamic;


namespace MileLio.Common.BL
{
    /// <summary>
    /// FacadeCommon
    /// </summary>
    public partial class CommonFacade
    {
        private const string appID = "YOUR_FACEBOOK_APP_ID";
        private const string appSecret = "YOUR_FACEBOOK_APP_SECRET";

        private static DateTime _FechaActual;
        private static bool _FechaActualFijada;
        private static string _ValoresColumnsStringForConsultaSQL;
        private static string _CodigosColumnsStringForConsultaSQL;
        private static FacebookClient facebookClientInstance;
        private static string pageID;

        /// <summary>
        /// Runs once per AppDomain before first use, so the shared date field starts at the clock
        /// time of that moment.
        /// </summary>
        static CommonFacade()
        {
            _ValoresColumnsStringForConsultaSQL = null;
            _CodigosColumnsStringForConsultaSQL = null;
            _FechaActual = DateTime.Now;
        }

        /// <summary>
        /// The base implementation supplies no string; being virtual, a derived facade can override
        /// it to return one.
        /// </summary>
        protected virtual string GetMainServerConnectionString()
        {
            return null;
        }

        /// <summary>
        /// Virtual so that derived facades can report their own kind; the base reports
        /// CommonFacade.
        /// </summary>
        public virtual FacadeType FacadeType
        {
            get { return MileLio.Common.BL.FacadeType.CommonFacade; }
        }

        /// <summary>
        /// CreateNewContext copies these session properties onto every context it builds, so set
        /// them before opening contexts. The constructor below fills the user, company, branch and
        /// commercial group, but never Pos.
        /// </summary>
        public MileLio.Entities.Usuario CallerUser { get; set; }

        public MileLio.Entities.GrupoComercial GrupoComercial { get; set; }

        public MileLio.Entities.Empresa Empresa { get; set; }

        public MileLio.Entities.Sucursal Sucursal { get; set; }

        public MileLio.Entities.POS Pos { get; set; }

        /// <summary>
        /// Static and shared by every facade. Once GetConectionString fills it, every later context
        /// opened without an explicit string uses this value.
        /// </summary>
        protected static string ConnectionString { get; set; }

        public CommonFacade()
        {
        }

        /// <summary>
        /// A missing user raises EntityNotFoundException, and so does a missing company or branch
        /// when its ID is given; the exception is then rewrapped by BLExceptionHandler. Passing
        /// null for idEmpresa or idSucursal leaves that property null.
        /// </summary>
        public CommonFacade(long idUsuario, long? idEmpresa, long? idSucursal)
        {
            try
            {
                // The session properties are all still null at this point, so the context starts
                // without session data.
                using (var ip = CreateNewContext())
                {
                    // Eager-loads the user's Empleado and its Areas so that those navigations stay
                    // populated after this context is disposed.
                    CallerUser = ContextExtensions.Include(ip.EmptyUsuarioSet, x => x.Empleado.Areas)
                        .Where(x => x.IDUsuario == idUsuario)
                        .FirstOrDefault();
                    if (CallerUser == null)
                        throw new EntityNotFoundException(typeof(MileLio.Entities.Usuario), idUsuario);
                    // Attaches the loaded user to the context so that the company, branch and
                    // group queries below run on a context carrying the caller.
                    ip.CallerUser = CallerUser;

                    if (idEmpresa.HasValue)
                    {
                        Empresa = ContextExtensions.Include(ip.EmptyEmpresaSet, x => x.Sucursales)
                            .Where(x => x.IDEmpresa == idEmpresa)
                            .FirstOrDefault();
                        if (Empresa == null)
                            throw new EntityNotFoundException(typeof(MileLio.Entities.Empresa), idEmpresa.Value);
                    }

                    if (idSucursal.HasValue)
                    {
                        Sucursal = ip.EmptySucursalSet
                            .Where(x => x.IDSucursal == idSucursal)
                            .FirstOrDefault();
                        if (Sucursal == null)
                            throw new EntityNotFoundException(typeof(MileLio.Entities.Sucursal), idSucursal.Value);
                    }

                    // First() throws when the set is empty, so at least one commercial group row
                    // must exist; if there are several, the first one returned is used.
                    GrupoComercial = ip.EmptyGrupoComercialSet.First();
                }
            }
            catch (Exception ex)
            {
                throw BLExceptionHandler.HandleException(ex);
            }
        }

        /// <summary>
        /// Resolution order: an explicit string wins, then the cached or configured string. If both
        /// are null, the parameterless MileLioEntities constructor is used.
        /// </summary>
        public static MileLioEntities CreateEmptyContext(string connectionString = null)
        {
            if (connectionString == null)
                connectionString = GetConectionString();
            if (connectionString == null)
                return new MileLioEntities();
            return new MileLioEntities(connectionString);
        }

        /// <summary>
        /// The context gets the references the properties hold at creation time. Reassigning a
        /// facade property afterwards does not reach contexts that already exist.
        /// </summary>
        protected MileLioEntities CreateNewContext(string connectionString = null)
        {
            MileLioEntities ip = CreateEmptyContext(connectionString);
            ip.CallerUser = CallerUser;
            ip.Empresa = Empresa;
            ip.Sucursal = Sucursal;
            ip.POS = Pos;
            return ip;
        }

        /// <summary>
        /// A QueryHelper takes priority and supplies its own context for the caller. Otherwise the
        /// given context is reused, or a new one is built through CreateEmptyContext, which does
        /// not copy the session properties.
        /// </summary>
        protected MileLioEntities GetContext(QueryHelper givenQHelper, MileLioEntities givenContext = null, string connectionString = null)
        {
            if (givenQHelper != null)
                return givenQHelper.GetContext(CallerUser);
            return givenContext ?? CreateEmptyContext(connectionString);
        }

        /// <summary>
        /// Mirror of GetContext: a context obtained from a QueryHelper belongs to it and is left
        /// open, while any other context is disposed. A failure while disposing is logged instead
        /// of thrown, so it cannot replace an exception already leaving the caller's try block.
        /// </summary>
        protected void DisposeIfNeeded(QueryHelper givenQHelper, MileLioEntities givenContext)
        {
            if (givenQHelper != null)
                return;
            if (givenContext != null)
            {
                try
                {
                    givenContext.Dispose();
                }
                catch (Exception ex)
                {
                    LogHelper.LogUnhandledException(ex, null);
                }
            }
        }

        /// <summary>
        /// Static variant for static callers: with no facade instance available, the QueryHelper is
        /// asked for a context with a null user.
        /// </summary>
        protected static MileLioEntities GetContextStatic(QueryHelper givenQHelper, MileLioEntities givenContext)
        {
            if (givenQHelper != null)
                return givenQHelper.GetContext(null);
            return givenContext ?? CreateEmptyContext();
        }

        protected static void DisposeIfNeededStatic(QueryHelper givenQHelper, MileLioEntities givenContext)
        {
            if (givenQHelper != null)
                return;
            if (givenContext != null)
            {
                try
                {
                    givenContext.Dispose();
                }
                catch (Exception ex)
                {
                    LogHelper.LogUnhandledException(ex, null);
                }
            }
        }

        /// <summary>
        /// Loads the listed navigation properties of one entity through the QueryHelper's context;
        /// a null entity does nothing. The expressions are turned into property names by
        /// StringUtils.ParamsAsString, so x =&gt; x.Sucursales becomes the name of that property.
        /// Whenever properties is non-null, a null QueryHelper is rejected.
        /// </summary>
        public void LoadPropertiesIfNull<T>(T entity, QueryHelper qHelper, params Expression<Func<T, object>>[] properties) where T : class
        {
            if (entity == null)
                return;
            if (properties != null)
            {
                if (qHelper == null)
                    throw new ErrorDeProgramacionException("QueryHelper no puede ser null");
                ContextExtensions.LoadPropertiesIfNull<T>(qHelper.GetContext(null), entity, StringUtils.ParamsAsString<T>(properties));
            }
        }

        /// <summary>
        /// Same guards for a collection. T only types the property expressions, while the entities
        /// arrive as an untyped IEnumerable and are not checked for null here.
        /// </summary>
        public void LoadCollectionPropertiesIfNull<T>(IEnumerable entities, QueryHelper qHelper, params Expression<Func<T, object>>[] properties) where T : class
        {
            if (properties != null)
            {
                if (qHelper == null)
                    throw new ErrorDeProgramacionException("QueryHelper no puede ser null");
                ContextExtensions.LoadCollectionPropertiesIfNull(qHelper.GetContext(null), entities, StringUtils.ParamsAsString<T>(properties));
            }
        }

        /// <summary>
        /// Same guards as LoadPropertiesIfNull, but the work is delegated to
        /// ContextExtensions.LoadPropertiesForced.
        /// </summary>
        public void LoadPropertiesForced<T>(T entity, QueryHelper qHelper, params Expression<Func<T, object>>[] properties) where T : class
        {
            if (entity == null)
                return;
            if (properties != null)
            {
                if (qHelper == null)
                    throw new ErrorDeProgramacionException("QueryHelper no puede ser null");
                ContextExtensions.LoadPropertiesForced<T>(qHelper.GetContext(null), entity, StringUtils.ParamsAsString<T>(properties));
            }
        }

        public void LoadCollectionPropertiesForced<T>(IEnumerable entities, QueryHelper qHelper, params Expression<Func<T, object>>[] properties) where T : class
        {
            if (properties != null)
            {
                if (qHelper == null)
                    throw new ErrorDeProgramacionException("QueryHelper no puede ser null");
                ContextExtensions.LoadCollectionPropertiesForced(qHelper.GetContext(null), entities, StringUtils.ParamsAsString<T>(properties));
            }
        }

        /// <summary>
        /// Opens a session context, runs the statement with an empty parameter array and returns
        /// the count reported by ExecuteStoreCommand. The context is disposed before the caller
        /// gets the result.
        /// </summary>
        public int ExecuteNonSelectSQL(string sql)
        {
            try
            {
                using (var ip = CreateNewContext())
                {
                    return ip.ExecuteStoreCommand(sql, new object[0]);
                }
            }
            catch (Exception ex)
            {
                throw BLExceptionHandler.HandleException(ex);
            }
        }

        /// <summary>
        /// The values go straight to ObjectContext.ExecuteStoreCommand, which binds them either to
        /// {0}-style placeholders in the text or as DbParameter objects.
        /// </summary>
        public int ExecuteNonSelectSQL(string sql, object[] parameters)
        {
            try
            {
                using (var ip = CreateNewContext())
                {
                    return ip.ExecuteStoreCommand(sql, parameters);
                }
            }
            catch (Exception ex)
            {
                throw BLExceptionHandler.HandleException(ex);
            }
        }

        /// <summary>
        /// A DataTable is disconnected, so its rows stay usable after the context is disposed on
        /// return.
        /// </summary>
        public DataTable ExecuteSelectSQL(string sql)
        {
            try
            {
                using (var ip = CreateNewContext())
                {
                    return ip.ExecuteQuery(sql, new StoredProcedureParameter[0]);
                }
            }
            catch (Exception ex)
            {
                throw BLExceptionHandler.HandleException(ex);
            }
        }

        /// <summary>
        /// Static, so the context carries no session user. ToList materializes the companies with
        /// their Sucursales before finally disposes a context this method created itself.
        /// </summary>
        public static List<MileLio.Entities.Empresa> GetAllEmpresas(QueryHelper qHelper = null)
        {
            MileLioEntities ip = GetContextStatic(qHelper, null);
            try
            {
                return ContextExtensions.Include(ip.EmpresaSet, x => x.Sucursales).ToList();
            }
            catch (Exception ex)
            {
                throw BLExceptionHandler.HandleException(ex);
            }
            finally
            {
                DisposeIfNeededStatic(qHelper, ip);
            }
        }

        /// <summary>
        /// Same pattern as GetAllEmpresas, eager-loading each branch's Depositos before the context
        /// may be disposed.
        /// </summary>
        public static List<MileLio.Entities.Sucursal> GetAllSucursales(QueryHelper qHelper = null)
        {
            MileLioEntities ip = GetContextStatic(qHelper, null);
            try
            {
                return ContextExtensions.Include(ip.SucursalSet, x => x.Depositos).ToList();
            }
            catch (Exception ex)
            {
                throw BLExceptionHandler.HandleException(ex);
            }
            finally
            {
                DisposeIfNeededStatic(qHelper, ip);
            }
        }

        /// <summary>
        /// The connection comes from a new context that carries this facade's session state.
        /// </summary>
        public SqlConnection GetSqlConnection()
        {
            return CreateNewContext().GetSqlConnection();
        }

        /// <summary>
        /// Returns the date set through SetFechaActual, or the machine clock when none is set.
        /// </summary>
        public static DateTime FechaActual()
        {
            return _FechaActualFijada ? _FechaActual : DateTime.Now;
        }

        public DateTime GetFechaActual()
        {
            return FechaActual();
        }

        /// <summary>
        /// Writes the static field shared by all instances, not a per-facade value;
        /// ResetFechaActual sets it back to the current clock time.
        /// </summary>
        public void SetFechaActual(DateTime fecha)
        {
            _FechaActual = fecha;
            _FechaActualFijada = true;
        }

        public void ResetFechaActual()
        {
            _FechaActual = DateTime.Now;
            _FechaActualFijada = false;
        }

        /// <summary>
        /// Lazy cache: a null or empty value triggers a read from PropertiesManager. If that read
        /// also yields nothing, it is attempted again on the next call.
        /// </summary>
        public static string GetConectionString()
        {
            if (string.IsNullOrEmpty(ConnectionString))
                ConnectionString = PropertiesManager.GetConnectionString();
            return ConnectionString;
        }

        /// <summary>
        /// Tests a string by opening a context on it and running one real query; a null string
        /// falls back to the configured one. Any failure returns false with the exception message,
        /// plus one level of inner message on a new line, for example a wrapper message followed by
        /// the provider's error.
        /// </summary>
        public static bool TryConnectionString(string connectionString, out string message)
        {
            try
            {
                using (var ip = CreateEmptyContext(connectionString))
                {
                    // ToList forces execution; building the query alone would never contact the
                    // database.
                    ip.EmptyGrupoComercialSet.ToList();
                    message = "";
                    return true;
                }
            }
            catch (Exception ex)
            {
                message = ex.Message;
                if (ex.InnerException != null)
                    message = message + Environment.NewLine + ex.InnerException.Message;
                return false;
            }
        }

        /// <summary>
        /// Reads one key through a fresh context carrying this facade's session state, disposed
        /// before returning.
        /// </summary>
        public string GetConfigurationDBValue(string key)
        {
            try
            {
                using (var ip = CreateNewContext())
                {
                    return ip.GetConfigurationDBValue(key);
                }
            }
            catch (Exception ex)
            {
                throw BLExceptionHandler.HandleException(ex);
            }
        }

        /// <summary>
        /// Reads the ID_SUCURSAL key without needing a facade instance. A null connectionString
        /// falls back to the configured one inside CreateEmptyContext.
        /// </summary>
        public static string GetStaticConfigurationDBSucursal(string connectionString)
        {
            try
            {
                using (var ip = CreateEmptyContext(connectionString))
                {
                    return ip.GetConfigurationDBValue("ID_SUCURSAL");
                }
            }
            catch (Exception ex)
            {
                throw BLExceptionHandler.HandleException(ex);
            }
        }

        /// <summary>
        /// Instance form of the same lookup. It also uses CreateEmptyContext, so the session
        /// properties are not copied onto the context.
        /// </summary>
        public string GetConfigurationDBSucursal(string connectionString = null)
        {
            try
            {
                using (var ip = CreateEmptyContext(connectionString))
                {
                    return ip.GetConfigurationDBValue("ID_SUCURSAL");
                }
            }
            catch (Exception ex)
            {
                throw BLExceptionHandler.HandleException(ex);
            }
        }

        /// <summary>
        /// Maps every row of Configuracion_DatoX into a ConfiguracionCampoDatoX, in the order the
        /// query returns them; an empty table yields an empty list.
        /// </summary>
        public List<ConfiguracionCampoDatoX> GetConfiguracionCamposDato(QueryHelper qHelper)
        {
            MileLioEntities ip = GetContext(qHelper, null);
            try
            {
                List<ConfiguracionCampoDatoX> lista = new List<ConfiguracionCampoDatoX>();
                // The column names read below must match this select list. Field<string> gives
                // null for DBNull but throws when a column is missing or not a string.
                DataTable tabla = ip.ExecuteQuery("Select NOMBRE_TABLA, NOMBRE_CAMPO,TEXTO_MOSTRAR,TIPO_DATOS,DATOS FROM Configuracion_DatoX", new StoredProcedureParameter[0]);
                foreach (DataRow row in tabla.Rows)
                {
                    ConfiguracionCampoDatoX campo = new ConfiguracionCampoDatoX();
                    campo.NombreTabla = row.Field<string>("NOMBRE_TABLA");
                    campo.NombreCampo = row.Field<string>("NOMBRE_CAMPO");
                    campo.TextoMostrar = row.Field<string>("TEXTO_MOSTRAR");
                    campo.TipoDatos = row.Field<string>("TIPO_DATOS");
                    campo.DatosLov = row.Field<string>("DATOS");
                    lista.Add(campo);
                }
                return lista;
            }
            catch (Exception ex)
            {
                throw BLExceptionHandler.HandleException(ex);
            }
            finally
            {
                // Disposes the context only when it was not supplied by the QueryHelper.
                DisposeIfNeeded(qHelper, ip);
            }
        }

        /// <summary>
        /// Builds a GenericCommonMgr over the chosen context and the session's user, company and
        /// branch. On failure the exception gets the type, the QueryHelper presence, the include
        /// flag and the property names attached, e.g. "Type: Empresa; QueryHelper is NULL: True;
        /// Properties as Includes: True; Properties: ...".
        /// </summary>
        protected List<T> GetAllObjectInternal<T>(QueryHelper qHelper = null, bool propertiesAsIncludes = true, params Expression<Func<T, object>>[] properties) where T : class, ISTEntity
        {
            MileLioEntities ip = GetContext(qHelper, null);
            try
            {
                return new GenericCommonMgr(ip, CallerUser, Empresa, Sucursal).GetAllObject<T>(propertiesAsIncludes, properties);
            }
            catch (Exception ex)
            {
                string info = "Type: " + typeof(T).Name
                    + "; QueryHelper is NULL: " + (qHelper == null)
                    + "; Properties as Includes: " + propertiesAsIncludes
                    + "; Properties: " + StringUtils.ParamsToString(StringUtils.ParamsAsString<T>(properties));
                throw BLExceptionHandler.HandleExceptionInfo(ex, info);
            }
            finally
            {
                DisposeIfNeeded(qHelper, ip);
            }
        }

        /// <summary>
        /// Non-virtual public entry point that forwards unchanged to the protected implementation.
        /// </summary>
        public List<T> GetAllObject<T>(QueryHelper qHelper = null, bool propertiesAsIncludes = true, params Expression<Func<T, object>>[] properties) where T : class, ISTEntity
        {
            return GetAllObjectInternal<T>(qHelper, propertiesAsIncludes, properties);
        }

        /// <summary>
        /// Same context handling and error-information pattern as GetAllObjectInternal, but for the
        /// single entity with the given id.
        /// </summary>
        protected T GetObjectByIDInternal<T>(long id, QueryHelper qHelper = null, bool propertiesAsIncludes = true, params Expression<Func<T, object>>[] properties) where T : class, ISTEntity
        {
            MileLioEntities ip = GetContext(qHelper, null);
            try
            {
                return new GenericCommonMgr(ip, CallerUser, Empresa, Sucursal).GetObjectByID<T>(id, propertiesAsIncludes, properties);
            }
            catch (Exception ex)
            {
                string info = "Type: " + typeof(T).Name
                    + "; QueryHelper is NULL: " + (qHelper == null)
                    + "; Properties as Includes: " + propertiesAsIncludes
                    + "; Properties: " + StringUtils.ParamsToString(StringUtils.ParamsAsString<T>(properties));
                throw BLExceptionHandler.HandleExceptionInfo(ex, info);
            }
            finally
            {
                DisposeIfNeeded(qHelper, ip);
            }
        }

        /// <summary>
        /// Forwards unchanged to GetObjectByIDInternal, so the context rules and exception details
        /// are the same.
        /// </summary>
        public T GetObjectByID<T>(long id, QueryHelper qHelper = null, bool propertiesAsIncludes = true, params Expression<Func<T, object>>[] properties) where T : class, ISTEntity
        {
            return GetObjectByIDInternal<T>(id, qHelper, propertiesAsIncludes, properties);
        }
    }
}
