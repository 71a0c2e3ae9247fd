// Stand-in for SQL Server (see SqlServerEffortProviderServices): on SQL Server a query run inside a
// transaction begun on the connection reads what that transaction wrote. Effort 1.1.4 hands the query
// to its engine (NMemory) without the transaction, so the engine takes the ambient System.Transactions
// transaction or a new one, and waits for the lock its own transaction holds. While a transaction begun
// on an Effort connection is open, its System.Transactions transaction is made the ambient one and
// registered with the engine as that transaction's own, so such queries run inside it.
using System.Collections.Concurrent;
using System.Data;
using System.Data.Common;
using System.Data.Entity.Infrastructure.Interception;
using System.Reflection;
using Effort.Provider;

namespace MileLio.Stubs.SqlServerEffort
{
    internal class EffortTransaccionAmbiente : IDbConnectionInterceptor, IDbTransactionInterceptor
    {
        private static readonly FieldInfo TransaccionSistema = typeof(EffortTransaction).GetField("systemTransaction", BindingFlags.NonPublic | BindingFlags.Instance);

        /// <summary>
        /// This is NMemory's own private static dictionary, read by reflection, so entries written
        /// here are seen by the engine; they are keyed by a System.Transactions local identifier.
        /// </summary>
        private static readonly ConcurrentDictionary<string, NMemory.Transactions.Transaction> TransaccionesAmbiente =
            (ConcurrentDictionary<string, NMemory.Transactions.Transaction>)typeof(NMemory.Transactions.Transaction).Assembly
                .GetType("NMemory.Transactions.AmbientTransactionStore").GetField("transactions", BindingFlags.NonPublic | BindingFlags.Static).GetValue(null);

        /// <summary>
        /// Any transaction that is not an EffortTransaction gives null, so the transactions of
        /// other providers are left alone.
        /// </summary>
        private static System.Transactions.Transaction Sistema(DbTransaction transaction)
        {
            var effort = transaction as EffortTransaction;
            return effort == null ? null : (System.Transactions.Transaction)TransaccionSistema.GetValue(effort);
        }

        public void BeganTransaction(DbConnection connection, BeginTransactionInterceptionContext interceptionContext)
        {
            System.Transactions.Transaction sistema = Sistema(interceptionContext.Result);
            // An ambient transaction that is already set, such as an outer TransactionScope, is
            // kept and nothing is registered, so Terminar later finds Current differing and does
            // nothing.
            if (sistema == null || System.Transactions.Transaction.Current != null)
                return;
            TransaccionesAmbiente[sistema.TransactionInformation.LocalIdentifier] = ((EffortTransaction)interceptionContext.Result).InternalTransaction;
            System.Transactions.Transaction.Current = sistema;
        }

        private static void Terminar(DbTransaction transaction)
        {
            System.Transactions.Transaction sistema = Sistema(transaction);
            // Committed, RolledBack and Disposed each call this, so the later calls find Current
            // already null and return here.
            if (sistema == null || System.Transactions.Transaction.Current != sistema)
                return;
            System.Transactions.Transaction.Current = null;
            NMemory.Transactions.Transaction quitada;
            TransaccionesAmbiente.TryRemove(sistema.TransactionInformation.LocalIdentifier, out quitada);
        }

        public void Committed(DbTransaction transaction, DbTransactionInterceptionContext interceptionContext) { Terminar(transaction); }

        public void RolledBack(DbTransaction transaction, DbTransactionInterceptionContext interceptionContext) { Terminar(transaction); }

        public void Disposed(DbTransaction transaction, DbTransactionInterceptionContext interceptionContext) { Terminar(transaction); }

        public void BeginningTransaction(DbConnection connection, BeginTransactionInterceptionContext interceptionContext) { }
        public void Closing(DbConnection connection, DbConnectionInterceptionContext interceptionContext) { }
        public void Closed(DbConnection connection, DbConnectionInterceptionContext interceptionContext) { }
        public void ConnectionStringGetting(DbConnection connection, DbConnectionInterceptionContext<string> interceptionContext) { }
        public void ConnectionStringGot(DbConnection connection, DbConnectionInterceptionContext<string> interceptionContext) { }
        public void ConnectionStringSetting(DbConnection connection, DbConnectionPropertyInterceptionContext<string> interceptionContext) { }
        public void ConnectionStringSet(DbConnection connection, DbConnectionPropertyInterceptionContext<string> interceptionContext) { }
        public void ConnectionTimeoutGetting(DbConnection connection, DbConnectionInterceptionContext<int> interceptionContext) { }
        public void ConnectionTimeoutGot(DbConnection connection, DbConnectionInterceptionContext<int> interceptionContext) { }
        public void DatabaseGetting(DbConnection connection, DbConnectionInterceptionContext<string> interceptionContext) { }
        public void DatabaseGot(DbConnection connection, DbConnectionInterceptionContext<string> interceptionContext) { }
        public void DataSourceGetting(DbConnection connection, DbConnectionInterceptionContext<string> interceptionContext) { }
        public void DataSourceGot(DbConnection connection, DbConnectionInterceptionContext<string> interceptionContext) { }
        public void Disposing(DbConnection connection, DbConnectionInterceptionContext interceptionContext) { }
        public void Disposed(DbConnection connection, DbConnectionInterceptionContext interceptionContext) { }
        public void EnlistingTransaction(DbConnection connection, EnlistTransactionInterceptionContext interceptionContext) { }
        public void EnlistedTransaction(DbConnection connection, EnlistTransactionInterceptionContext interceptionContext) { }
        public void Opening(DbConnection connection, DbConnectionInterceptionContext interceptionContext) { }
        public void Opened(DbConnection connection, DbConnectionInterceptionContext interceptionContext) { }
        public void ServerVersionGetting(DbConnection connection, DbConnectionInterceptionContext<string> interceptionContext) { }
        public void ServerVersionGot(DbConnection connection, DbConnectionInterceptionContext<string> interceptionContext) { }
        public void StateGetting(DbConnection connection, DbConnectionInterceptionContext<ConnectionState> interceptionContext) { }
        public void StateGot(DbConnection connection, DbConnectionInterceptionContext<ConnectionState> interceptionContext) { }
        public void ConnectionGetting(DbTransaction transaction, DbTransactionInterceptionContext<DbConnection> interceptionContext) { }
        public void ConnectionGot(DbTransaction transaction, DbTransactionInterceptionContext<DbConnection> interceptionContext) { }
        public void IsolationLevelGetting(DbTransaction transaction, DbTransactionInterceptionContext<IsolationLevel> interceptionContext) { }
        public void IsolationLevelGot(DbTransaction transaction, DbTransactionInterceptionContext<IsolationLevel> interceptionContext) { }
        public void Committing(DbTransaction transaction, DbTransactionInterceptionContext interceptionContext) { }
        public void Disposing(DbTransaction transaction, DbTransactionInterceptionContext interceptionContext) { }
        public void RollingBack(DbTransaction transaction, DbTransactionInterceptionContext interceptionContext) { }
    }
}
