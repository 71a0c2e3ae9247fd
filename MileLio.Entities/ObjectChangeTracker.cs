/*
 * Supplies the per-entity change tracker and its helpers. Each entity holds an ObjectChangeTracker
 * whose State, original scalar values and collection additions and removals are data members, so
 * they travel with the entity when it is serialized. While tracking is enabled, entity setters
 * call the Record methods. The tracker raises ObjectStateChanging before each state change so the
 * owner can react, and AcceptChanges wipes the records and marks the tracker Unchanged.
 * TrackableCollection makes every removal visible to collection fix-up handlers, and the extension
 * methods switch tracking on, force a state or copy scalar values between entities.
 */
namespace MileLio.Entities
{
    using System;
    using System.Collections.Generic;
    using System.Collections.ObjectModel;
    using System.Runtime.Serialization;

    /// <summary>
    /// The self-tracking runtime: each entity carries its own tracker, so a graph can leave the
    /// context, be edited and come back with its changes.
    /// </summary>
    public interface IObjectWithChangeTracker
    {
        ObjectChangeTracker ChangeTracker { get; }
    }

    /// <summary>
    /// No member has the value 0, so default(ObjectState) matches none of them; the tracker itself
    /// starts at Added.
    /// </summary>
    [Flags]
    public enum ObjectState
    {
        Unchanged = 0x1,
        Added = 0x2,
        Modified = 0x4,
        Deleted = 0x8
    }

    public class ObjectStateChangingEventArgs : EventArgs
    {
        /// <summary>
        /// The requested state. Handlers run before it is stored, so the tracker's State still
        /// reports the previous one.
        /// </summary>
        public ObjectState NewState { get; set; }
    }

    [DataContract(IsReference = true)]
    public class ObjectChangeTracker
    {
        /// <summary>
        /// A fresh tracker treats its entity as new: RecordOriginalValue keeps nothing while State
        /// is Added, and entity key setters allow changes only in this state.
        /// </summary>
        private ObjectState _objectState = ObjectState.Added;
        /// <summary>
        /// Set only between this tracker's own serialization callbacks, so the State data member
        /// can be restored whether or not ChangeTrackingEnabled has been read yet.
        /// </summary>
        private bool _isDeserializing;
        private Dictionary<string, object> _originalValues;
        /// <summary>
        /// Keyed by collection property name. Each list holds the items added (or, in the next
        /// field, removed) since tracking began, with no duplicates.
        /// </summary>
        private Dictionary<string, List<object>> _objectsAddedToCollections;
        private Dictionary<string, List<object>> _objectsRemovedFromCollections;

        public event EventHandler<ObjectStateChangingEventArgs> ObjectStateChanging;

        [DataMember]
        public ObjectState State
        {
            get { return _objectState; }
            // When neither condition holds, the assignment is dropped and no event is raised. For
            // example, a tracker with tracking off stays Added even if Modified is assigned.
            set
            {
                // Outside tracking the state only moves while a graph is being read back.
                if (_isDeserializing || ChangeTrackingEnabled)
                {
                    // Raised before the field changes. The entities handle it by clearing their
                    // navigations when the new state is Deleted.
                    if (ObjectStateChanging != null)
                        ObjectStateChanging(this, new ObjectStateChangingEventArgs { NewState = value });
                    _objectState = value;
                }
            }
        }

        [DataMember]
        public bool ChangeTrackingEnabled { get; set; }

        /// <summary>
        /// While set, navigation setters assign without fix-up or notification.
        /// </summary>
        public bool ManualPropertySet { get; set; }

        [DataMember]
        public Dictionary<string, object> OriginalValues
        {
            get { return _originalValues ?? (_originalValues = new Dictionary<string, object>()); }
        }

        [DataMember]
        public Dictionary<string, List<object>> ObjectsAddedToCollectionProperties
        {
            get { return _objectsAddedToCollections ?? (_objectsAddedToCollections = new Dictionary<string, List<object>>()); }
        }

        [DataMember]
        public Dictionary<string, List<object>> ObjectsRemovedFromCollectionProperties
        {
            get { return _objectsRemovedFromCollections ?? (_objectsRemovedFromCollections = new Dictionary<string, List<object>>()); }
        }

        [OnDeserializing]
        public void OnDeserializingMethod(StreamingContext context)
        {
            _isDeserializing = true;
        }

        [OnDeserialized]
        public void OnDeserializedMethod(StreamingContext context)
        {
            _isDeserializing = false;
        }

        /// <summary>
        /// Writes the field directly, so this works even with tracking off and raises no
        /// ObjectStateChanging; all recorded originals and collection changes are discarded.
        /// </summary>
        public void AcceptChanges()
        {
            OriginalValues.Clear();
            ObjectsAddedToCollectionProperties.Clear();
            ObjectsRemovedFromCollectionProperties.Clear();
            ChangeTrackingEnabled = true;
            _objectState = ObjectState.Unchanged;
        }

        /// <summary>
        /// Keeps the first value a property had since tracking began; new objects keep none.
        /// </summary>
        internal void RecordOriginalValue(string propertyName, object value)
        {
            // Example: with State Unchanged, Codigo set from "A" to "B" and then to "C" stores
            // only "A". Setting it back to "A" keeps the entry.
            if (ChangeTrackingEnabled && _objectState != ObjectState.Added && !OriginalValues.ContainsKey(propertyName))
                OriginalValues[propertyName] = value;
        }

        internal void RecordAdditionToCollectionProperties(string propertyName, object value)
        {
            if (!ChangeTrackingEnabled)
                return;
            // Adding back an item removed before cancels the removal.
            List<object> removed;
            // Example: removing item X from SKUs records removed["SKUs"] = [X]. Adding X back
            // takes it out of that list, drops the now empty key and records no addition.
            if (ObjectsRemovedFromCollectionProperties.TryGetValue(propertyName, out removed) && removed.Remove(value))
            {
                if (removed.Count == 0)
                    ObjectsRemovedFromCollectionProperties.Remove(propertyName);
                return;
            }
            Record(ObjectsAddedToCollectionProperties, propertyName, value);
        }

        internal void RecordRemovalFromCollectionProperties(string propertyName, object value)
        {
            if (!ChangeTrackingEnabled)
                return;
            // Removing an item added since tracking began just forgets the addition.
            List<object> added;
            // Mirrors the addition case, so adding and then removing one item leaves both
            // dictionaries as they were.
            if (ObjectsAddedToCollectionProperties.TryGetValue(propertyName, out added) && added.Remove(value))
            {
                if (added.Count == 0)
                    ObjectsAddedToCollectionProperties.Remove(propertyName);
                return;
            }
            Record(ObjectsRemovedFromCollectionProperties, propertyName, value);
        }

        /// <summary>
        /// Creates the list on first use and skips a value the list already contains, so repeated
        /// records of one item count once.
        /// </summary>
        private static void Record(Dictionary<string, List<object>> records, string propertyName, object value)
        {
            List<object> list;
            if (!records.TryGetValue(propertyName, out list))
                records[propertyName] = list = new List<object>();
            if (!list.Contains(value))
                list.Add(value);
        }
    }

    /// <summary>
    /// Clear removes the items one by one, so the fix-up handlers see every item that leaves.
    /// </summary>
    public class TrackableCollection<T> : ObservableCollection<T>
    {
        protected override void ClearItems()
        {
            // Iterates a copy because Remove changes the collection. Each Remove raises a Remove
            // notification with the item in OldItems, where the base Clear would raise a single
            // Reset carrying no items.
            new List<T>(this).ForEach(t => Remove(t));
        }

        protected override void InsertItem(int index, T item)
        {
            // An item already present is ignored without any notification, so the collection never
            // holds one item twice.
            if (!Contains(item))
                base.InsertItem(index, item);
        }
    }

    public static partial class ObjectWithChangeTrackerExtensions
    {
        public static T MarkAsDeleted<T>(this T trackingItem) where T : IObjectWithChangeTracker
        {
            // Tracking goes on first because the State setter ignores changes while it is off.
            // With Deleted, the owner's handler clears its navigations before the state is stored.
            trackingItem.ChangeTracker.ChangeTrackingEnabled = true;
            trackingItem.ChangeTracker.State = ObjectState.Deleted;
            return trackingItem;
        }

        public static T MarkAsUnchanged<T>(this T trackingItem) where T : IObjectWithChangeTracker
        {
            trackingItem.ChangeTracker.ChangeTrackingEnabled = true;
            trackingItem.ChangeTracker.State = ObjectState.Unchanged;
            return trackingItem;
        }

        public static void StartTracking(this IObjectWithChangeTracker trackingItem)
        {
            trackingItem.ChangeTracker.ChangeTrackingEnabled = true;
        }

        public static void AcceptChanges(this IObjectWithChangeTracker trackingItem)
        {
            trackingItem.ChangeTracker.AcceptChanges();
        }

        /// <summary>
        /// Copies the scalar values (not the navigations, nor the tracker) of one entity onto
        /// another of the same type.
        /// </summary>
        public static void CopyTo<T>(this T source, T target) where T : IObjectWithChangeTracker
        {
            // Uses the public properties of the static type T. Nullable types are unwrapped before
            // the scalar test, so Nullable<DateTime> qualifies while collections, references and
            // the tracker do not. Values go through the target's setters, so a tracked target
            // records originals and turns Modified. If the key differs on a tracked target that is
            // not Added, the key setter throws.
            foreach (var property in typeof(T).GetProperties())
            {
                Type type = Nullable.GetUnderlyingType(property.PropertyType) ?? property.PropertyType;
                if (property.CanWrite && property.GetIndexParameters().Length == 0
                    && (type.IsPrimitive || type.IsEnum || type == typeof(string) || type == typeof(decimal) || type == typeof(DateTime) || type == typeof(byte[])))
                    property.SetValue(target, property.GetValue(source, null), null);
            }
        }
    }
}
