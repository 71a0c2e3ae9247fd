// Stand-in for SQL Server's stored procedures (see Procedimientos): the connections of the stand-in
// hand out commands that run a stored procedure the stand-in knows through its handler, and give
// any other command to Effort as it is (raw SQL text, and a procedure it does not know, stop there).
// A function import of the model (a DbFunctionCommandTree) becomes such a stored-procedure command,
// with the store function's parameters.
using System.Data;
using System.Data.Common;
using System.Data.Entity.Core.Common;
using System.Data.Entity.Core.Common.CommandTrees;
using System.Data.Entity.Core.Metadata.Edm;
using Effort.Provider;

namespace MileLio.Stubs.SqlServerEffort
{
    public class ProcedimientosFactory : DbProviderFactory
    {
        public static readonly ProcedimientosFactory Instance = new ProcedimientosFactory();

        public override DbConnection CreateConnection()
        {
            return new ProcedimientosConnection();
        }
    }

    internal class ProcedimientosConnection : EffortConnection
    {
        protected override DbProviderFactory DbProviderFactory
        {
            get { return ProcedimientosFactory.Instance; }
        }

        protected override DbCommand CreateDbCommand()
        {
            return new ProcedimientoCommand(base.CreateDbCommand());
        }
    }

    internal class ProcedimientoDefinicion : DbCommandDefinition
    {
        private readonly EdmFunction funcion;

        public ProcedimientoDefinicion(DbFunctionCommandTree arbol)
        {
            funcion = arbol.EdmFunction;
        }

        public override DbCommand CreateCommand()
        {
            var comando = new ProcedimientoCommand(new EffortCommand()) { CommandType = CommandType.StoredProcedure, CommandText = funcion.Name };
            foreach (FunctionParameter p in funcion.Parameters)
            {
                DbParameter parametro = comando.CreateParameter();
                parametro.ParameterName = p.Name;
                parametro.Direction = p.Mode == ParameterMode.InOut ? ParameterDirection.InputOutput : p.Mode == ParameterMode.Out ? ParameterDirection.Output : ParameterDirection.Input;
                comando.Parameters.Add(parametro);
            }
            return comando;
        }
    }

    internal class ProcedimientoCommand : DbCommand
    {
        private readonly DbCommand comando;

        public ProcedimientoCommand(DbCommand comando)
        {
            this.comando = comando;
        }

        public override string CommandText { get { return comando.CommandText; } set { comando.CommandText = value; } }
        public override int CommandTimeout { get { return comando.CommandTimeout; } set { comando.CommandTimeout = value; } }
        public override CommandType CommandType { get { return comando.CommandType; } set { comando.CommandType = value; } }
        public override UpdateRowSource UpdatedRowSource { get { return comando.UpdatedRowSource; } set { comando.UpdatedRowSource = value; } }
        public override bool DesignTimeVisible { get { return comando.DesignTimeVisible; } set { comando.DesignTimeVisible = value; } }
        protected override DbConnection DbConnection { get { return comando.Connection; } set { comando.Connection = value; } }
        protected override DbTransaction DbTransaction { get { return comando.Transaction; } set { comando.Transaction = value; } }
        protected override DbParameterCollection DbParameterCollection { get { return comando.Parameters; } }

        protected override DbParameter CreateDbParameter() { return comando.CreateParameter(); }
        public override void Cancel() { comando.Cancel(); }
        public override void Prepare() { comando.Prepare(); }
        public override object ExecuteScalar() { return comando.ExecuteScalar(); }

        // Como SQL Server con SET NOCOUNT ON: el procedimiento no cuenta filas.
        public override int ExecuteNonQuery()
        {
            return Procedimientos.Ejecutar(this) ? -1 : comando.ExecuteNonQuery();
        }

        // Los procedimientos no devuelven filas: un resultado vacío de una columna, la que la importación de función lee.
        protected override DbDataReader ExecuteDbDataReader(CommandBehavior behavior)
        {
            return Procedimientos.Ejecutar(this) ? new DataTable { Columns = { { "Resultado", typeof(int) } } }.CreateDataReader() : comando.ExecuteReader(behavior);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing) comando.Dispose();
            base.Dispose(disposing);
        }
    }
}
