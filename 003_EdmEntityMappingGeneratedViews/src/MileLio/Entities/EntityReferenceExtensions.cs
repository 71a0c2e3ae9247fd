using System;
using System.Linq.Expressions;
using MileLio.Commons.Interfaces;

namespace MileLio.Entities
{
    public static class EntityReferenceExtensions
    {
        /// <summary>
        /// IDsHelper.GetReferenceEntityID llamado sobre la entidad.
        /// </summary>
        public static EntityID<TRef> GetReferenceEntityID<T, TRef>(this T entity, Expression<Func<T, TRef>> reference) where TRef : class, ISTEntity
        {
            return IDsHelper.GetReferenceEntityID(entity, reference);
        }
    }
}
