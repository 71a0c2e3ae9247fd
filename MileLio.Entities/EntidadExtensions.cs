using MileLio.Commons.Interfaces;

namespace MileLio.Entities
{
    public static class EntidadExtensions
    {
        /// <summary>
        /// Dos entidades guardadas son la misma si son del mismo tipo y tienen el mismo ID; una nueva sólo es igual a sí misma.
        /// </summary>
        public static bool IsEntityEqual(this ISTEntity entity, object other)
        {
            if (ReferenceEquals(entity, other))
                return true;
            var otra = other as ISTEntity;
            return otra != null && otra.GetType() == entity.GetType() && entity.ID > 0 && otra.ID == entity.ID;
        }
    }
}
