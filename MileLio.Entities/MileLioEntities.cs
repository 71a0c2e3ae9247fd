using System;
using System.Data;
using System.Data.Common;
using System.Data.Entity;
using System.Data.Entity.Core;
using System.Data.Entity.Core.EntityClient;
using System.Data.Entity.Core.Objects;
using System.Data.SqlClient;
using System.Linq;
using MileLio.Commons.Interfaces;
using MileLio.Entities.Utils;

namespace MileLio.Entities
{
    /// <summary>
    /// The context of the MileLio model. It carries the session (user, company, branch, terminal)
    /// that the facade hands it, and stamps the audit columns with that user on save.
    /// </summary>
    public partial class MileLioEntities : ObjectContext
    {
        public const string ConnectionString = "name=MileLioEntities";
        public const string ContainerName = "MileLioEntities";

        public MileLioEntities()
            : base(ConnectionString, ContainerName)
        {
            Initialize();
        }

        public MileLioEntities(string connectionString)
            : base(connectionString, ContainerName)
        {
            Initialize();
        }

        private void Initialize()
        {
            ContextOptions.ProxyCreationEnabled = false;
            ObjectMaterialized += HandleObjectMaterialized;
        }

        /// <summary>
        /// What comes from the database starts unchanged, with tracking as it was.
        /// </summary>
        private void HandleObjectMaterialized(object sender, ObjectMaterializedEventArgs e)
        {
            var entity = e.Entity as IObjectWithChangeTracker;
            if (entity != null)
            {
                bool changeTrackingEnabled = entity.ChangeTracker.ChangeTrackingEnabled;
                entity.MarkAsUnchanged();
                entity.ChangeTracker.ChangeTrackingEnabled = changeTrackingEnabled;
            }
        }

        public Usuario CallerUser { get; set; }

        public Empresa Empresa { get; set; }

        public Sucursal Sucursal { get; set; }

        public POS POS { get; set; }

        /// <summary>
        /// New rows get the creation user and date, changed rows the modification ones, unless the code set them;
        /// a context without a caller (CommonFacade.GetContext's own) leaves the modification user as it is.
        /// </summary>
        public override int SaveChanges(SaveOptions options)
        {
            DetectChanges();
            long usuario = CallerUser == null ? 0 : CallerUser.IDUsuario;
            foreach (ObjectStateEntry entry in ObjectStateManager.GetObjectStateEntries(EntityState.Added | EntityState.Modified))
            {
                var entity = entry.Entity as ISTAuditableEntity;
                if (entity == null)
                    continue;
                if (entry.State == EntityState.Added)
                {
                    if (entity.UsrCreacion == 0) entity.UsrCreacion = usuario;
                    if (entity.FechaCreacion == default(DateTime)) entity.FechaCreacion = DateTime.Now;
                }
                else
                {
                    if (CallerUser != null && Equals(entry.OriginalValues["UsrModificacion"] as long?, entity.UsrModificacion))
                        entity.UsrModificacion = usuario;
                    entity.FechaModificacion = DateTime.Now;
                }
            }
            return base.SaveChanges(options);
        }

        /// <summary>
        /// Brings a self-tracking graph into the context: what is not tracked yet comes in, and each
        /// entity then takes the state its own tracker holds (new, unchanged, modified, deleted).
        /// </summary>
        public void ApplyChanges<T>(T entity) where T : class, IObjectWithChangeTracker
        {
            ObjectStateEntry entry;
            if (ObjectStateManager.TryGetObjectStateEntry(entity, out entry))
                DetectChanges();
            else
                AddObject(this.GetEntitySet(entity.GetType()).Name, entity);
            foreach (ObjectStateEntry e in ObjectStateManager.GetObjectStateEntries(EntityState.Added | EntityState.Unchanged | EntityState.Modified).ToList())
            {
                var tracked = e.Entity as IObjectWithChangeTracker;
                if (e.IsRelationship || tracked == null)
                    continue;
                switch (tracked.ChangeTracker.State)
                {
                    case ObjectState.Unchanged:
                        if (e.State == EntityState.Added)
                            e.ChangeState(EntityState.Unchanged);
                        break;
                    case ObjectState.Modified:
                        e.ChangeState(EntityState.Modified);
                        break;
                    case ObjectState.Deleted:
                        if (e.State == EntityState.Added)
                            e.ChangeState(EntityState.Unchanged);
                        DeleteObject(e.Entity);
                        break;
                }
            }
            // A link between two stored rows (many to many) is new only where a tracker recorded it as added.
            foreach (ObjectStateEntry r in ObjectStateManager.GetObjectStateEntries(EntityState.Added).Where(x => x.IsRelationship).ToList())
            {
                var extremos = new[] { 0, 1 }.Select(i => ObjectStateManager.GetObjectStateEntry((EntityKey)r.CurrentValues[i])).ToList();
                if (extremos.All(x => x.State != EntityState.Added)
                    && !extremos.Any(x => x.Entity is IObjectWithChangeTracker
                                          && ((IObjectWithChangeTracker)x.Entity).ChangeTracker.ObjectsAddedToCollectionProperties.Values.Any(l => extremos.Any(o => l.Contains(o.Entity)))))
                    r.ChangeState(EntityState.Unchanged);
            }
        }

        /// <summary>
        /// Runs the text on the database and hands back what it read, disconnected.
        /// </summary>
        public DataTable ExecuteQuery(string sql, params StoredProcedureParameter[] parameters)
        {
            using (DbCommand command = CreateStoreCommand(sql, CommandType.Text, parameters))
            {
                var table = new DataTable();
                using (DbDataReader reader = command.ExecuteReader())
                {
                    table.Load(reader);
                }
                return table;
            }
        }

        public SqlConnection GetSqlConnection()
        {
            return (SqlConnection)((EntityConnection)Connection).StoreConnection;
        }

        /// <summary>
        /// Reads one key of the database's own configuration table.
        /// </summary>
        public string GetConfigurationDBValue(string key)
        {
            return ExecuteStoreQuery<string>("SELECT VALOR FROM CONFIGURACION_DB WHERE CLAVE = @CLAVE",
                new SqlParameter("CLAVE", key)).FirstOrDefault();
        }

        private DbCommand CreateStoreCommand(string text, CommandType type, StoredProcedureParameter[] parameters)
        {
            DbConnection connection = ((EntityConnection)Connection).StoreConnection;
            if (connection.State != ConnectionState.Open)
                connection.Open();
            DbCommand command = connection.CreateCommand();
            command.CommandText = text;
            command.CommandType = type;
            foreach (StoredProcedureParameter parameter in parameters)
            {
                DbParameter dbParameter = command.CreateParameter();
                dbParameter.ParameterName = parameter.Name;
                dbParameter.Value = parameter.Value ?? DBNull.Value;
                dbParameter.DbType = parameter.Type;
                dbParameter.IsNullable = parameter.IsNullable;
                dbParameter.Direction = parameter.Direction;
                command.Parameters.Add(dbParameter);
            }
            return command;
        }
    }
}
