using System;
using System.Data.Entity.Core.Objects;
using System.Linq;
using System.Linq.Expressions;

namespace MileLio.Entities
{
    public static partial class ContextExtensions
    {
        /// <summary>
        /// Carga las propiedades de navegación nombradas por expresiones; un paso por una colección se
        /// escribe con First() o FirstOrDefault(): x => x.Datos.First().CostosFijos es "Datos.CostosFijos".
        /// </summary>
        public static void LoadPropertiesIfNull<T>(this ObjectContext context, T entity, params Expression<Func<T, object>>[] properties) where T : class
        {
            LoadPropertiesIfNull(context, entity, properties.Select(p => RutaDe(p.Body)).ToArray());
        }

        private static string RutaDe(Expression expression)
        {
            UnaryExpression unary = expression as UnaryExpression;
            if (unary != null)
                return RutaDe(unary.Operand);
            MemberExpression member = expression as MemberExpression;
            if (member != null)
                return member.Expression is ParameterExpression ? member.Member.Name : RutaDe(member.Expression) + "." + member.Member.Name;
            MethodCallExpression call = expression as MethodCallExpression;
            if (call != null && call.Object == null && (call.Method.Name == "First" || call.Method.Name == "FirstOrDefault"))
                return RutaDe(call.Arguments[0]);
            throw new ArgumentException("No es una propiedad: " + expression);
        }
    }
}
