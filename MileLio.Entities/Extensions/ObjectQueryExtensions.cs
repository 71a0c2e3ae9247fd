/*
 * Turns a lambda into the dotted path that ObjectQuery.Include expects, by walking the expression
 * body from the outermost member back to the lambda parameter.
 */
using System;
using System.Data.Entity.Core.Objects;
using System.Linq.Expressions;

namespace MileLio.Entities.Extensions
{
    /// <summary>
    /// Include por expresión que también recorre colecciones: x =&gt; x.Fidelizaciones.First().TarjetaFidelizacion
    /// o x =&gt; x.SKUs[0].SKUEmpresa incluyen "Fidelizaciones.TarjetaFidelizacion" y "SKUs.SKUEmpresa".
    /// </summary>
    public static class ObjectQueryExtensions
    {
        public static ObjectQuery<T> Include<T, TProp>(this ObjectQuery<T> query, Expression<Func<T, TProp>> property)
        {
            return query.Include(PathOf(property.Body));
        }

        private static string PathOf(Expression expression)
        {
            switch (expression)
            {
                // Conversions, such as a cast or boxing to object, are stepped through.
                case UnaryExpression unary:
                    return PathOf(unary.Operand);
                case MemberExpression member:
                    // The walk ends at the parameter; each outer member is appended after its
                    // parent's path.
                    string parent = member.Expression is ParameterExpression ? null : PathOf(member.Expression);
                    return parent == null ? member.Member.Name : parent + "." + member.Member.Name;
                // Collection picks keep only the collection's path, so x.A.First().B yields "A.B".
                case MethodCallExpression call when call.Object == null && call.Arguments.Count == 1
                    && (call.Method.Name == "First" || call.Method.Name == "FirstOrDefault" || call.Method.Name == "Single"):
                    return PathOf(call.Arguments[0]);
                case MethodCallExpression call when call.Object != null && call.Method.Name == "get_Item":
                    return PathOf(call.Object);
                case BinaryExpression index when index.NodeType == ExpressionType.ArrayIndex:
                    return PathOf(index.Left);
                default:
                    // Anything else, such as a constant or another method, is rejected.
                    throw new ArgumentException("No es una propiedad: " + expression);
            }
        }
    }
}
