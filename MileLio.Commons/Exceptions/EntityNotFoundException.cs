using System;

namespace MileLio.Commons.Exceptions
{
    /// <summary>
    /// No row of the given entity type has the given ID.
    /// </summary>
    public class EntityNotFoundException : Exception
    {
        public EntityNotFoundException(Type entityType, long id)
            : base(string.Format("No se encontró {0} con ID {1}.", entityType.Name, id))
        {
            EntityType = entityType;
            ID = id;
        }

        public Type EntityType { get; private set; }

        public long ID { get; private set; }
    }
}
