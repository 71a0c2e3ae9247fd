// Stand-in for SQL Server's IN: Effort (the stand-in database) cannot translate the IN expression that
// EF6 builds from a list's Contains (x => ids.Contains(x.ID)), which SQL Server runs. Query trees are
// rewritten before they reach Effort: "a IN (1, 2)" becomes "a = 1 OR a = 2" (an empty list, false).
// SQL Server's comparisons and LIKE are neither true nor false with a NULL operand (the model keeps SQL
// Server's null semantics), where Effort compares as C# does (NULL <> 0 is true) and its LIKE throws:
// "a <> b", and "a = b" where both can be NULL, become "a IS NOT NULL AND b IS NOT NULL AND ...", and a NOT
// is carried inwards, so that "NOT (a = b)" is true only when both have a value (a column the model declares
// not null, a constant, and Effort's other comparisons need no check; a join's equalities stay as they
// are, so that Effort still joins through its indexes, and two NULLs join here). Effort's LIKE finds the pattern anywhere in the
// text, and its "%" does not cross a line end: text and pattern go to it between marks, with the line
// ends changed, so that the whole text must match, as on SQL Server. Effort's LIKE takes no escape
// character: an escaped wildcard in the pattern (EF6 escapes the text of Contains/StartsWith/EndsWith)
// is given to it as the wildcard itself, so a text with "_" or "%" is found, as on SQL Server (here the
// wildcard also takes any other character).
using System.Collections.Generic;
using System.Data.Entity.Core.Common.CommandTrees;
using System.Data.Entity.Core.Common.CommandTrees.ExpressionBuilder;
using System.Data.Entity.Core.Metadata.Edm;
using System.Linq;

namespace MileLio.Stubs.SqlServerEffort
{
    internal class InExpressionRewriter : DefaultExpressionVisitor
    {
        private readonly HashSet<DbExpression> enlaces = new HashSet<DbExpression>();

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
            return VisitExpression(ComoOr(expression));
        }

        public override DbExpression Visit(DbLikeExpression expression)
        {
            return Like(expression, false);
        }

        public override DbExpression Visit(DbJoinExpression expression)
        {
            // The equalities that join two inputs stay as they are: Effort joins on them through its indexes.
            for (DbExpression condicion = expression.JoinCondition; condicion != null; condicion = (condicion as DbAndExpression)?.Left)
                enlaces.Add((condicion as DbAndExpression)?.Right ?? condicion);
            return base.Visit(expression);
        }

        public override DbExpression Visit(DbComparisonExpression expression)
        {
            // Effort's =, <, >, <= and >= are already false with one NULL operand; = is true with two, <> with one.
            var comparacion = (DbComparisonExpression)base.Visit(expression);
            if (enlaces.Contains(expression))
                return comparacion;
            if (comparacion.ExpressionKind == DbExpressionKind.NotEquals
                || (comparacion.ExpressionKind == DbExpressionKind.Equals && PuedeSerNulo(comparacion.Left) && PuedeSerNulo(comparacion.Right)))
                return ConValor(comparacion, comparacion.Left, comparacion.Right);
            return comparacion;
        }

        public override DbExpression Visit(DbNotExpression expression)
        {
            return Falso(expression.Argument);
        }

        // True where SQL Server finds the condition false (with a NULL operand it is neither).
        private DbExpression Falso(DbExpression condicion)
        {
            var comparacion = condicion as DbComparisonExpression;
            var binaria = condicion as DbBinaryExpression;
            if (comparacion != null)
            {
                comparacion = (DbComparisonExpression)base.Visit(comparacion);
                return ConValor(comparacion.Not(), comparacion.Left, comparacion.Right);
            }
            switch (condicion.ExpressionKind)
            {
                case DbExpressionKind.Not: return VisitExpression(((DbNotExpression)condicion).Argument);
                case DbExpressionKind.And: return Falso(binaria.Left).Or(Falso(binaria.Right));
                case DbExpressionKind.Or: return Falso(binaria.Left).And(Falso(binaria.Right));
                case DbExpressionKind.In: return Falso(ComoOr((DbInExpression)condicion));
                case DbExpressionKind.Like: return Like((DbLikeExpression)condicion, true);
                default: return VisitExpression(condicion).Not();
            }
        }

        private static DbExpression ComoOr(DbInExpression expression)
        {
            var comparaciones = expression.List.Select(x => (DbExpression)expression.Item.Equal(x)).ToList();
            if (comparaciones.Count == 0)
                return DbExpressionBuilder.False;
            return comparaciones.Aggregate((a, b) => a.Or(b));
        }

        private DbExpression Like(DbLikeExpression expression, bool negado)
        {
            DbExpression argumento = VisitExpression(expression.Argument);
            DbExpression patron = VisitExpression(expression.Pattern);
            if (expression.Escape.ExpressionKind != DbExpressionKind.Null)
            {
                DbExpression escape = VisitExpression(expression.Escape);
                foreach (DbExpression escapado in new[] { DbExpression.FromString("%"), DbExpression.FromString("_"), escape })
                    patron = patron.Replace(escape.Concat(escapado), escapado);
            }
            DbExpression like = Entero(argumento).Like(Entero(patron));
            return ConValor(negado ? like.Not() : like, argumento, patron);
        }

        private static DbExpression Entero(DbExpression texto)
        {
            DbExpression marca = DbExpression.FromString("\u0001");
            return marca.Concat(texto.Replace(DbExpression.FromString("\n"), DbExpression.FromString("\u0002"))).Concat(marca);
        }

        private static DbExpression ConValor(DbExpression condicion, params DbExpression[] operandos)
        {
            return operandos.Where(PuedeSerNulo).Aggregate(condicion, (c, x) => x.IsNull().Not().And(c));
        }

        // A constant or a column that the model declares not null never is.
        private static bool PuedeSerNulo(DbExpression x)
        {
            Facet nulo;
            return x.ExpressionKind != DbExpressionKind.Constant
                   && !(x.ResultType.Facets.TryGetValue("Nullable", false, out nulo) && Equals(nulo.Value, false));
        }
    }
}
