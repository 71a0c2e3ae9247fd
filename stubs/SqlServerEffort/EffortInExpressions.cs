// Stand-in for SQL Server (see SqlServerEffortProviderServices): a LINQ Contains over a list
// becomes an IN expression in the command tree, which SQL Server runs and Effort cannot
// translate. Before a query goes to Effort, each IN is written as the ORs of its equalities
// (false when the list is empty); nothing else changes.
using System.Data.Entity.Core.Common.CommandTrees;
using System.Data.Entity.Core.Common.CommandTrees.ExpressionBuilder;
using System.Linq;

namespace MileLio.Stubs.SqlServerEffort
{
    internal class EffortInExpressions : DefaultExpressionVisitor
    {
        public static DbCommandTree ForEffort(DbCommandTree commandTree)
        {
            var query = commandTree as DbQueryCommandTree;
            if (query == null)
                return commandTree;
            DbExpression rewritten = new EffortInExpressions().VisitExpression(query.Query);
            if (ReferenceEquals(rewritten, query.Query))
                return commandTree;
            return new DbQueryCommandTree(query.MetadataWorkspace, query.DataSpace, rewritten);
        }

        public override DbExpression Visit(DbInExpression expression)
        {
            DbExpression item = VisitExpression(expression.Item);
            var equalities = expression.List.Select(x => (DbExpression)item.Equal(VisitExpression(x))).ToList();
            if (equalities.Count == 0)
                return DbExpressionBuilder.False;
            return equalities.Aggregate((a, b) => a.Or(b));
        }
    }
}
