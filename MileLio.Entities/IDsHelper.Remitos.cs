using System;
using System.Linq.Expressions;
using MileLio.Commons.Interfaces;

namespace MileLio.Entities
{
    public static partial class IDsHelper
    {
        /// <summary>
        /// El ID de la entidad a la que apunta la navegación: el de la entidad cargada, o si no está cargada el
        /// de su clave foránea ("ID" + nombre de la navegación); 0 si no apunta a ninguna.
        /// </summary>
        public static long ReferenceID<T, TRef>(this T entity, Expression<Func<T, TRef>> reference) where TRef : class, ISTEntity
        {
            return ReferenceNulleableID(entity, reference) ?? 0;
        }

        public static long? ReferenceNulleableID<T, TRef>(this T entity, Expression<Func<T, TRef>> reference) where TRef : class, ISTEntity
        {
            TRef referenced = reference.Compile()(entity);
            if (referenced != null)
                return referenced.ID;
            string nombre = ((MemberExpression)reference.Body).Member.Name;
            var fk = typeof(T).GetProperty("ID" + nombre);
            object valor = fk == null ? null : fk.GetValue(entity, null);
            return valor == null ? (long?)null : Convert.ToInt64(valor);
        }
    }
}
