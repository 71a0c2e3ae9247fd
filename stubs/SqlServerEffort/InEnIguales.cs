// Stand-in for SQL Server (see SqlServerEffortProviderServices): Effort does not take the IN of a
// query tree (what Contains over a list gives), which SQL Server does; it is handed to Effort as
// the same comparisons joined by OR.
using System.Data.Entity.Core.Common.CommandTrees;
using System.Data.Entity.Core.Common.CommandTrees.ExpressionBuilder;
using System.Linq;

namespace MileLio.Stubs.SqlServerEffort
{
    internal class InEnIguales : DefaultExpressionVisitor
    {
        public static DbCommandTree Reescribir(DbCommandTree tree)
        {
            var query = tree as DbQueryCommandTree;
            if (query == null)
                return tree;
            return new DbQueryCommandTree(query.MetadataWorkspace, query.DataSpace, new InEnIguales().VisitExpression(query.Query), false, query.UseDatabaseNullSemantics);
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
