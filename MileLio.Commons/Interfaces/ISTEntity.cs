using System;

namespace MileLio.Commons.Interfaces
{
    /// <summary>
    /// An entity with a single key that generic code reaches by name.
    /// </summary>
    public interface ISTEntity
    {
        long ID { get; }

        string IDPropertyName { get; }

        bool HasOnePropertyID { get; }
    }

    /// <summary>
    /// An entity whose creation and last change are stamped with user and date on save.
    /// </summary>
    public interface ISTAuditableEntity : ISTEntity
    {
        long UsrCreacion { get; set; }

        DateTime FechaCreacion { get; set; }

        long? UsrModificacion { get; set; }

        DateTime? FechaModificacion { get; set; }
    }
}
