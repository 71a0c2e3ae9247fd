/*
 * Holds a key and an import file name under a self-tracking change tracker. Its one scalar setter
 * passes the old value to the tracker and calls OnPropertyChanged, which marks the entity Modified
 * unless it is Added or Deleted, and key changes are refused once the entity is tracked outside
 * the Added state. It has no navigation properties, so the Deleted handler and the fixup region
 * have nothing to do, and the deserialization callbacks only switch tracking on after reading.
 */
namespace MileLio.Entities
{
    using System;
    using System.Collections.Specialized;
    using System.ComponentModel;
    using System.Runtime.Serialization;
    using MileLio.Commons.Interfaces;

    [DataContract(IsReference=true)]
    public partial class CuponesConciliacion : IObjectWithChangeTracker, INotifyPropertyChanged, ISTEntity
    {
        #region Primitive Properties

        /// <summary>
        /// Mirrors IDCuponesConciliacion; the empty private setter throws away anything written to
        /// it, so ID changes only through the key property.
        /// </summary>
        [DataMember]
        public long ID
        {
            get { return _iDCuponesConciliacion; }
            private set { }
        }

        [DataMember]
        public static string StaticIDPropertyName
        {
            get { return "IDCuponesConciliacion"; }
        }

        [DataMember]
        public string IDPropertyName
        {
            get { return "IDCuponesConciliacion"; }
            private set { }
        }

        [DataMember]
        public static bool StaticHasOnePropertyID
        {
            get { return true; }
        }

        [DataMember]
        public bool HasOnePropertyID
        {
            get { return true; }
            private set { }
        }

        /// <summary>
        /// With tracking on and the state not Added, any new value throws. While Added or
        /// untracked, the value is stored and OnPropertyChanged runs without an original value
        /// being recorded.
        /// </summary>
        [DataMember]
        public long IDCuponesConciliacion
        {
            get { return _iDCuponesConciliacion; }
            set
            {
                if (_iDCuponesConciliacion != value)
                {
                    if (ChangeTracker.ChangeTrackingEnabled && ChangeTracker.State != ObjectState.Added)
                    {
                        throw new InvalidOperationException("The property 'IDCuponesConciliacion' is part of the object's key and cannot be changed. Changes to key properties can only be made when the object is not being tracked or is in the Added state.");
                    }
                    _iDCuponesConciliacion = value;
                    OnPropertyChanged("IDCuponesConciliacion");
                }
            }
        }

        private long _iDCuponesConciliacion;

        [DataMember]
        public string ArchivoImportacion
        {
            get { return _archivoImportacion; }
            set
            {
                // Strings compare by value, so assigning an equal string is ignored; null and
                // empty count as different, and going from one to the other is recorded.
                if (_archivoImportacion != value)
                {
                    ChangeTracker.RecordOriginalValue("ArchivoImportacion", _archivoImportacion);
                    _archivoImportacion = value;
                    OnPropertyChanged("ArchivoImportacion");
                }
            }
        }

        private string _archivoImportacion;

        #endregion

        #region Navigation Properties

        #endregion

        #region Change Tracking

        /// <summary>
        /// Only Added and Deleted are kept; any other state, Unchanged included, becomes Modified
        /// before listeners hear of the change.
        /// </summary>
        protected virtual void OnPropertyChanged(string propertyName)
        {
            if (ChangeTracker.State != ObjectState.Added && ChangeTracker.State != ObjectState.Deleted)
            {
                ChangeTracker.State = ObjectState.Modified;
            }
            if (_propertyChanged != null)
            {
                _propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }

        protected virtual void OnNavigationPropertyChanged(String propertyName)
        {
            if (_propertyChanged != null)
            {
                _propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }

        private event PropertyChangedEventHandler _propertyChanged;
        event PropertyChangedEventHandler INotifyPropertyChanged.PropertyChanged
        {
            add { _propertyChanged += value; }
            remove { _propertyChanged -= value; }
        }

        /// <summary>
        /// Created on first read and hooked to HandleObjectStateChanging; the setter moves that
        /// hook from the old tracker to the new one, so only the current tracker drives this
        /// entity.
        /// </summary>
        [DataMember]
        public ObjectChangeTracker ChangeTracker
        {
            get
            {
                if (_changeTracker == null)
                {
                    _changeTracker = new ObjectChangeTracker();
                    _changeTracker.ObjectStateChanging += HandleObjectStateChanging;
                }
                return _changeTracker;
            }
            set
            {
                if (_changeTracker != null)
                {
                    _changeTracker.ObjectStateChanging -= HandleObjectStateChanging;
                }
                _changeTracker = value;
                if (_changeTracker != null)
                {
                    _changeTracker.ObjectStateChanging += HandleObjectStateChanging;
                }
            }
        }

        private ObjectChangeTracker _changeTracker;

        private void HandleObjectStateChanging(object sender, ObjectStateChangingEventArgs e)
        {
            if (e.NewState == ObjectState.Deleted)
            {
                ClearNavigationProperties();
            }
        }

        protected bool IsDeserializing { get; private set; }

        [OnDeserializing]
        public void OnDeserializingMethod(StreamingContext context)
        {
            IsDeserializing = true;
        }

        [OnDeserialized]
        public void OnDeserializedMethod(StreamingContext context)
        {
            // The flag is cleared before tracking is enabled, so changes made on the receiving
            // side are recorded.
            IsDeserializing = false;
            ChangeTracker.ChangeTrackingEnabled = true;
        }

        /// <summary>
        /// Empty because this entity has no navigation properties, so a change to Deleted leaves
        /// the object itself as it was.
        /// </summary>
        protected virtual void ClearNavigationProperties()
        {
        }

        #endregion

        #region Association Fixup

        #endregion

        /// <summary>
        /// The hash is key-based for IDs above zero, so ID 3 hashes to 3; otherwise it falls back
        /// to the default reference hash.
        /// </summary>
        public override int GetHashCode()
        {
            if (ID > 0) return (int)ID; else return base.GetHashCode();
        }
    }
}
