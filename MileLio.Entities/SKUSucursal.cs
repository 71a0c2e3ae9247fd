/*
 * Holds a row pairing an IDSKUEmpresa with an IDSucursal plus a Borrado flag, and keeps an object
 * reference to the SKUEmpresa in step with that id. Setting the reference runs FixupSKUEmpresa,
 * which moves this object between the old and new parent's SKUsSucursal collections, copies the
 * parent's key into IDSKUEmpresa and records the previous reference. Setting IDSKUEmpresa to a
 * value the loaded parent doesn't have drops the reference instead. When the lazily created
 * ChangeTracker moves to Deleted, the reference is cleared. Deserialization suspends that syncing
 * and turns tracking on once done.
 */
namespace MileLio.Entities
{
    using System;
    using System.Collections.Specialized;
    using System.ComponentModel;
    using System.Runtime.Serialization;
    using MileLio.Commons.Interfaces;

    [DataContract(IsReference=true)]
    [KnownType(typeof(SKUEmpresa))]
    public partial class SKUSucursal : IObjectWithChangeTracker, INotifyPropertyChanged, ISTEntity
    {
        #region Primitive Properties

        /// <summary>
        /// Reads the key field; the empty private setter exists only so the serializer accepts the
        /// member.
        /// </summary>
        [DataMember]
        public long ID
        {
            get { return _iDSKUSucursal; }
            private set { }
        }

        [DataMember]
        public static string StaticIDPropertyName
        {
            get { return "IDSKUSucursal"; }
        }

        [DataMember]
        public string IDPropertyName
        {
            get { return "IDSKUSucursal"; }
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

        [DataMember]
        public long IDSKUSucursal
        {
            get { return _iDSKUSucursal; }
            set
            {
                if (_iDSKUSucursal != value)
                {
                    // Refuses key changes once tracking is on unless the entity is Added.
                    if (ChangeTracker.ChangeTrackingEnabled && ChangeTracker.State != ObjectState.Added)
                    {
                        throw new InvalidOperationException("The property 'IDSKUSucursal' is part of the object's key and cannot be changed. Changes to key properties can only be made when the object is not being tracked or is in the Added state.");
                    }
                    _iDSKUSucursal = value;
                    OnPropertyChanged("IDSKUSucursal");
                }
            }
        }

        private long _iDSKUSucursal;

        [DataMember]
        public long IDSKUEmpresa
        {
            get { return _iDSKUEmpresa; }
            set
            {
                if (_iDSKUEmpresa != value)
                {
                    ChangeTracker.RecordOriginalValue("IDSKUEmpresa", _iDSKUEmpresa);
                    // During deserialization the reference and id arrive separately, so the check
                    // is skipped. Otherwise an id that differs from the loaded parent's key
                    // detaches the parent: setting SKUEmpresa to null runs the fixup, which
                    // removes this row from the old parent's collection. The new id is stored
                    // afterwards.
                    if (!IsDeserializing)
                    {
                        if (SKUEmpresa != null && SKUEmpresa.IDSKUEmpresa != value)
                        {
                            SKUEmpresa = null;
                        }
                    }
                    _iDSKUEmpresa = value;
                    OnPropertyChanged("IDSKUEmpresa");
                }
            }
        }

        private long _iDSKUEmpresa;

        [DataMember]
        public long IDSucursal
        {
            get { return _iDSucursal; }
            set
            {
                if (_iDSucursal != value)
                {
                    ChangeTracker.RecordOriginalValue("IDSucursal", _iDSucursal);
                    _iDSucursal = value;
                    OnPropertyChanged("IDSucursal");
                }
            }
        }

        private long _iDSucursal;

        [DataMember]
        public bool Borrado
        {
            get { return _borrado; }
            set
            {
                if (_borrado != value)
                {
                    ChangeTracker.RecordOriginalValue("Borrado", _borrado);
                    _borrado = value;
                    OnPropertyChanged("Borrado");
                }
            }
        }

        private bool _borrado;

        #endregion

        #region Navigation Properties

        [DataMember]
        public SKUEmpresa SKUEmpresa
        {
            get { return _sKUEmpresa; }
            set
            {
                if (!ReferenceEquals(_sKUEmpresa, value))
                {
                    // With ManualPropertySet on, only the field changes: no previous value is
                    // kept, no collections are synced, no id is copied and no event is raised.
                    var previousValue = ChangeTracker.ManualPropertySet ? null : _sKUEmpresa;
                    _sKUEmpresa = value;
                    if (!ChangeTracker.ManualPropertySet)
                    {
                        FixupSKUEmpresa(previousValue);
                        OnNavigationPropertyChanged("SKUEmpresa");
                    }
                }
            }
        }

        private SKUEmpresa _sKUEmpresa;

        #endregion

        #region Change Tracking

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
            IsDeserializing = false;
            ChangeTracker.ChangeTrackingEnabled = true;
        }

        protected virtual void ClearNavigationProperties()
        {
            // Runs when the entity becomes Deleted; it goes through the setter, so the fixup also
            // takes this row out of its parent's SKUsSucursal.
            SKUEmpresa = null;
        }

        #endregion

        #region Association Fixup

        private void FixupSKUEmpresa(SKUEmpresa previousValue)
        {
            // Skipped while deserializing, because collections and ids are restored as they stand
            // rather than rebuilt.
            if (IsDeserializing)
            {
                return;
            }
            // Removes this row from the previous parent first, so it is never listed under two
            // parents.
            if (previousValue != null && previousValue.SKUsSucursal.Contains(this))
            {
                previousValue.SKUsSucursal.Remove(this);
            }
            if (SKUEmpresa != null)
            {
                if (!SKUEmpresa.SKUsSucursal.Contains(this))
                {
                    SKUEmpresa.SKUsSucursal.Add(this);
                }
                // Copies the parent's key into the id. The IDSKUEmpresa setter then sees a
                // matching SKUEmpresa and leaves the reference alone, so the two setters do not
                // loop. Example: moving from a parent with key 10 to one with key 20 sets
                // IDSKUEmpresa to 20.
                IDSKUEmpresa = SKUEmpresa.IDSKUEmpresa;
            }
            if (ChangeTracker.ChangeTrackingEnabled)
            {
                // If the recorded original reference is the one just set, the link is back where
                // it started and the entry is dropped. Otherwise the previous reference is
                // recorded. Example: from parent A to B records A; going back to A then removes
                // the entry.
                if (ChangeTracker.OriginalValues.ContainsKey("SKUEmpresa")
                    && (((SKUEmpresa)ChangeTracker.OriginalValues["SKUEmpresa"]) == SKUEmpresa))
                {
                    ChangeTracker.OriginalValues.Remove("SKUEmpresa");
                }
                else
                {
                    ChangeTracker.RecordOriginalValue("SKUEmpresa", previousValue);
                }
                // Turns tracking on for a newly attached parent that isn't tracked yet, so changes
                // made to it are recorded too.
                if (SKUEmpresa != null && !SKUEmpresa.ChangeTracker.ChangeTrackingEnabled)
                {
                    SKUEmpresa.StartTracking();
                }
            }
        }

        #endregion

        public override int GetHashCode()
        {
            // Hashes by a positive key, truncated to int, and otherwise by reference.
            if (ID > 0) return (int)ID; else return base.GetHashCode();
        }
    }
}
