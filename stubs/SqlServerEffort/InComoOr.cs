// Stand-in for SQL Server (with SqlServerEffortProviderServices): Effort cannot run the IN of a
// command tree (x IN (a, b), what a list's Contains becomes), which SQL Server runs; the tree is
// handed to Effort with each IN written as x = a OR x = b (an empty list as false).
using System.Data.Entity.Core.Common.CommandTrees;
using System.Data.Entity.Core.Common.CommandTrees.ExpressionBuilder;
using System.Linq;

namespace MileLio.Stubs.SqlServerEffort
{
    internal class InComoOr : DefaultExpressionVisitor
    {
        public static DbCommandTree Reescribir(DbCommandTree arbol)
        {
            var consulta = arbol as DbQueryCommandTree;
            if (consulta == null)
                return arbol;
            return new DbQueryCommandTree(consulta.MetadataWorkspace, consulta.DataSpace, consulta.Query.Accept(new InComoOr()), false);
        }

        public override DbExpression Visit(DbInExpression expression)
        {
            DbExpression item = VisitExpression(expression.Item);
            if (expression.List.Count == 0)
                return DbExpressionBuilder.False;
            return expression.List.Select(x => (DbExpression)item.Equal(VisitExpression(x))).Aggregate((a, b) => a.Or(b));
        }
    }
}
