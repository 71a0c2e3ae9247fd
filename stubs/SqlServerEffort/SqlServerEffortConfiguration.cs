// Stand-in for SQL Server (see SqlServerEffortProviderServices): registers the stand-in's factory
// (Effort's connections that also run the known stored procedures, see ProcedimientosConexion) and
// the stand-in's provider services under the provider name System.Data.SqlClient. The machine's
// own configuration names SQL Server's factory, which would win over a code setting, so the
// resolvers are added on load, ahead of it. A test or the example names this class in its
// App.config (<entityFramework codeConfigurationType="...">) and loads it at start with
// DbConfiguration.LoadConfiguration, since an ObjectContext alone never asks for it.
using System.Data.Common;
using System.Data.Entity;
using System.Data.Entity.Core.Common;
using System.Data.Entity.Infrastructure;
using System.Data.Entity.Infrastructure.DependencyResolution;
using Effort.Provider;

namespace MileLio.Stubs.SqlServerEffort
{
    public class SqlServerEffortConfiguration : DbConfiguration
    {
        public const string InvariantName = "System.Data.SqlClient";

        public SqlServerEffortConfiguration()
        {
            AddInterceptor(new EffortTransaccionAmbiente());
            Loaded += (sender, e) =>
            {
                e.AddDependencyResolver(new SingletonDependencyResolver<DbProviderFactory>(ProcedimientosFactory.Instance, InvariantName), true);
                e.AddDependencyResolver(new SingletonDependencyResolver<DbProviderServices>(SqlServerEffortProviderServices.Instance, InvariantName), true);
                e.AddDependencyResolver(new SingletonDependencyResolver<IProviderInvariantName>(new ProviderInvariantName(), ProcedimientosFactory.Instance), true);
            };
        }

        private class ProviderInvariantName : IProviderInvariantName
        {
            public string Name
            {
                get { return InvariantName; }
            }
        }
    }
}
