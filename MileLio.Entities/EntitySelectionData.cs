using MileLio.Commons.Interfaces;

namespace MileLio.Entities
{
    /// <summary>
    /// The flat data of one entity that a search shows.
    /// </summary>
    public abstract class EntitySelectionData
    {
        public long ID { get; set; }
    }

    /// <summary>
    /// Selection data of an entity of type T.
    /// </summary>
    public abstract class EntitySelectionData<T> : EntitySelectionData where T : ISTEntity
    {
    }
}
