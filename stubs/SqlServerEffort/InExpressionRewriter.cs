// Stand-in for SQL Server's IN: Effort (the stand-in database) cannot translate the IN expression that
// EF6 builds from a list's Contains (x => ids.Contains(x.ID)), which SQL Server runs. Query trees are
// rewritten before they reach Effort: "a IN (1, 2)" becomes "a = 1 OR a = 2" (an empty list, false).
// SQL Server's LIKE is false for a NULL value, where Effort's throws: "a LIKE p" becomes
// "a IS NOT NULL AND a LIKE p". Effort's LIKE takes no escape character: an escaped wildcard in the
// pattern (EF6 escapes the text of Contains/StartsWith/EndsWith) is given to it as the wildcard itself,
// so a text with "_" or "%" is found, as on SQL Server (here the wildcard also takes any other character).
using System.Data.Entity.Core.Common.CommandTrees;
using System.Data.Entity.Core.Common.CommandTrees.ExpressionBuilder;
using System.Linq;

namespace MileLio.Stubs.SqlServerEffort
{
    internal class InExpressionRewriter : DefaultExpressionVisitor
    {
        public static DbCommandTree Rewrite(DbCommandTree commandTree)
        {
            var query = commandTree as DbQueryCommandTree;
            if (query == null)
                return commandTree;
            DbExpression reescrita = query.Query.Accept(new InExpressionRewriter());
            if (ReferenceEquals(reescrita, query.Query))
                return commandTree;
            return new DbQueryCommandTree(query.MetadataWorkspace, query.DataSpace, reescrita);
        }

        public override DbExpression Visit(DbInExpression expression)
        {
            DbExpression item = VisitExpression(expression.Item);
            var comparaciones = expression.List.Select(x => (DbExpression)item.Equal(VisitExpression(x))).ToList();
            if (comparaciones.Count == 0)
                return DbExpressionBuilder.False;
            return comparaciones.Aggregate((a, b) => a.Or(b));
        }

        public override DbExpression Visit(DbLikeExpression expression)
        {
            DbExpression argumento = VisitExpression(expression.Argument);
            DbExpression patron = VisitExpression(expression.Pattern);
            if (expression.Escape.ExpressionKind == DbExpressionKind.Null)
                return argumento.IsNull().Not().And(argumento.Like(patron));
            DbExpression escape = VisitExpression(expression.Escape);
            foreach (DbExpression escapado in new[] { DbExpression.FromString("%"), DbExpression.FromString("_"), escape })
                patron = patron.Replace(escape.Concat(escapado), escapado);
            return argumento.IsNull().Not().And(argumento.Like(patron));
        }
    }
}
