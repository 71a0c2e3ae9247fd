// Stand-in for SQL Server: SQL Server cannot run here, so the provider name System.Data.SqlClient
// is served by Effort's in-memory database. The model keeps SQL Server's provider manifest; the
// command trees and database creation go to Effort. SqlServerEffortConfiguration registers it.
using System.Data.Common;
using System.Data.Entity.Core.Common;
using System.Data.Entity.Core.Common.CommandTrees;
using System.Data.Entity.Core.Metadata.Edm;
using System.Data.Entity.SqlServer;
using Effort.Provider;

namespace MileLio.Stubs.SqlServerEffort
{
    /// <summary>
    /// Serves System.Data.SqlClient from Effort: SQL Server's provider manifest is kept, but its
    /// token is fixed at 2008 rather than read from a server's version, and databases and query
    /// trees go to Effort while function trees become stored-procedure commands.
    /// </summary>
    public class SqlServerEffortProviderServices : DbProviderServices
    {
        public static readonly SqlServerEffortProviderServices Instance = new SqlServerEffortProviderServices();

        private static DbProviderServices Effort
        {
            get { return EffortProviderServices.Instance; }
        }

        protected override DbCommandDefinition CreateDbCommandDefinition(DbProviderManifest providerManifest, DbCommandTree commandTree)
        {
            if (commandTree is DbFunctionCommandTree) return new ProcedimientoDefinicion((DbFunctionCommandTree)commandTree);
            return Effort.CreateCommandDefinition(providerManifest, InExpressionRewriter.Rewrite(commandTree));
        }

        protected override string GetDbProviderManifestToken(DbConnection connection)
        {
            return "2008";
        }

        protected override DbProviderManifest GetDbProviderManifest(string manifestToken)
        {
            return SqlProviderServices.Instance.GetProviderManifest(manifestToken);
        }

        protected override bool DbDatabaseExists(DbConnection connection, int? commandTimeout, StoreItemCollection storeItemCollection)
        {
            return Effort.DatabaseExists(connection, commandTimeout, storeItemCollection);
        }

        protected override void DbCreateDatabase(DbConnection connection, int? commandTimeout, StoreItemCollection storeItemCollection)
        {
            Effort.CreateDatabase(connection, commandTimeout, EffortBinaryColumns.ForEffort(storeItemCollection));
        }

        protected override void DbDeleteDatabase(DbConnection connection, int? commandTimeout, StoreItemCollection storeItemCollection)
        {
            Effort.DeleteDatabase(connection, commandTimeout, storeItemCollection);
        }
    }
}
