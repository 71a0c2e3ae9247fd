using MileLio.Commons.Interfaces;

namespace MileLio.Commons.Utils
{
    /// <summary>
    /// The ID of an entity of type T, typed so that an ID of one type can't be passed for another.
    /// </summary>
    public class EntityID<T> where T : ISTEntity
    {
        public EntityID(long id)
        {
            ID = id;
        }

        public long ID { get; private set; }

        public override bool Equals(object obj)
        {
            var other = obj as EntityID<T>;
            return other != null && other.ID == ID;
        }

        public override int GetHashCode()
        {
            return ID.GetHashCode();
        }
    }
}
