using System;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;

namespace MileLio.Commons.Utils
{
    /// <summary>
    /// String helpers used across the program, most of them as extensions.
    /// </summary>
    public static partial class StringUtils
    {
        public static string FormatString(this string format, params object[] args)
        {
            return string.Format(format, args);
        }

        public static bool IsNullOrWhiteSpace(this string value)
        {
            return string.IsNullOrWhiteSpace(value);
        }

        public static bool IsNotNullOrWhiteSpace(this string value)
        {
            return !string.IsNullOrWhiteSpace(value);
        }

        public static bool IsNullOrEmpty(this string value)
        {
            return string.IsNullOrEmpty(value);
        }

        /// <summary>
        /// The text without spaces, dots and dashes ("1.234.567-8" gives "12345678"); null stays null.
        /// </summary>
        public static string QuitSpaces_Dots_Dash(this string value)
        {
            return value == null ? null : value.Replace(" ", "").Replace(".", "").Replace("-", "");
        }

        public static string TrimOrEmpty(this string value)
        {
            return value == null ? "" : value.Trim();
        }

        /// <summary>
        /// Cuts the text to at most maxLength characters, trimming it first when asked; null stays null.
        /// </summary>
        public static string LimitMaxLength(this string value, int maxLength, bool trim = false)
        {
            if (value == null)
                return null;
            if (trim)
                value = value.Trim();
            return value.Length > maxLength ? value.Substring(0, maxLength) : value;
        }

        /// <summary>
        /// Turns property expressions into dotted paths: x =&gt; x.Empleado.Areas gives "Empleado.Areas", and
        /// x =&gt; x.SKUs[0].Valores or x =&gt; x.SKUs.First().Valores gives "SKUs.Valores".
        /// </summary>
        public static string[] ParamsAsString<T>(params Expression<Func<T, object>>[] properties)
        {
            if (properties == null)
                return new string[0];
            return properties.Select(p => PathOf(p.Body)).ToArray();
        }

        private static string PathOf(Expression expression)
        {
            switch (expression)
            {
                case UnaryExpression unary:
                    return PathOf(unary.Operand);
                case MemberExpression member:
                    string parent = member.Expression is ParameterExpression ? null : PathOf(member.Expression);
                    return parent == null ? member.Member.Name : parent + "." + member.Member.Name;
                case MethodCallExpression call when call.Object != null && call.Method.Name == "get_Item":
                    return PathOf(call.Object);
                case MethodCallExpression call when call.Object == null && (call.Method.Name == "First" || call.Method.Name == "FirstOrDefault"):
                    return PathOf(call.Arguments[0]);
                case BinaryExpression index when index.NodeType == ExpressionType.ArrayIndex:
                    return PathOf(index.Left);
                default:
                    throw new ArgumentException("No es una propiedad: " + expression);
            }
        }

        public static string ParamsToString(this IEnumerable<string> values)
        {
            return values == null ? "" : string.Join(", ", values);
        }
    }
}
