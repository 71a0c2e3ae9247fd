using System;
using System.Linq.Expressions;
using MileLio.Commons.Interfaces;
using MileLio.Commons.Utils;

namespace MileLio.Entities
{
    public static partial class IDsHelper
    {
        /// <summary>
        /// The typed ID of the entity; null for no entity.
        /// </summary>
        public static EntityID<T> GetEntityID<T>(this T entity) where T : class, ISTEntity
        {
            return entity == null ? null : new EntityID<T>(entity.ID);
        }

        public static long? GetIDOrNull<T>(EntityID<T> id) where T : ISTEntity
        {
            return id == null ? (long?)null : id.ID;
        }

        /// <summary>
        /// The typed ID of the entity that the given navigation of entity points to, or null.
        /// </summary>
        public static EntityID<TRef> GetReferenceEntityID<T, TRef>(this T entity, Expression<Func<T, TRef>> reference) where TRef : class, ISTEntity
        {
            return GetEntityID(reference.Compile()(entity));
        }

        /// <summary>
        /// An entity not saved yet has no ID.
        /// </summary>
        public static bool IsNewEntity(this ISTEntity entity)
        {
            return entity.ID <= 0;
        }
    }
}
