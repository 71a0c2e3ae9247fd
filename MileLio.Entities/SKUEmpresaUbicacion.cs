/*
 * Holds a self-tracking record of two long ids, IDUbicacion and IDSKUEmpresa, plus creation and
 * modification audit fields, with no related objects attached. Each scalar setter ignores an
 * unchanged value, hands the old value to the ChangeTracker, stores the new one and calls
 * OnPropertyChanged, which marks the entity Modified and raises PropertyChanged. The key setter
 * instead refuses changes while tracking is on unless the entity is Added. The tracker is created
 * on first access and turned on once deserialization finishes.
 */
namespace MileLio.Entities
{
    using System;
    using System.Collections.Specialized;
    using System.ComponentModel;
    using System.Runtime.Serialization;
    using MileLio.Commons.Interfaces;

    [DataContract(IsReference=true)]
    public partial class SKUEmpresaUbicacion : IObjectWithChangeTracker, INotifyPropertyChanged, ISTAuditableEntity
    {
        #region Primitive Properties

        /// <summary>
        /// The empty private setter lets DataContractSerializer treat ID as a data member, because
        /// such members need a set accessor; any value written into it is dropped, and ID always
        /// reads the IDSKUEmpresaUbicacion field.
        /// </summary>
        [DataMember]
        public long ID
        {
            get { return _iDSKUEmpresaUbicacion; }
            private set { }
        }

        /// <summary>
        /// Gives the key's property name without an instance; IDPropertyName returns the same text
        /// per instance.
        /// </summary>
        [DataMember]
        public static string StaticIDPropertyName
        {
            get { return "IDSKUEmpresaUbicacion"; }
        }

        [DataMember]
        public string IDPropertyName
        {
            get { return "IDSKUEmpresaUbicacion"; }
            private set { }
        }

        /// <summary>
        /// True because the key is the single IDSKUEmpresaUbicacion column; HasOnePropertyID
        /// repeats it per instance.
        /// </summary>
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
        public long IDSKUEmpresaUbicacion
        {
            get { return _iDSKUEmpresaUbicacion; }
            set
            {
                if (_iDSKUEmpresaUbicacion != value)
                {
                    // The key can change only while tracking is off or the entity is still Added,
                    // so keys can be assigned before insert. Unlike the other setters, it records
                    // no original value.
                    if (ChangeTracker.ChangeTrackingEnabled && ChangeTracker.State != ObjectState.Added)
                    {
                        throw new InvalidOperationException("The property 'IDSKUEmpresaUbicacion' is part of the object's key and cannot be changed. Changes to key properties can only be made when the object is not being tracked or is in the Added state.");
                    }
                    _iDSKUEmpresaUbicacion = value;
                    OnPropertyChanged("IDSKUEmpresaUbicacion");
                }
            }
        }

        private long _iDSKUEmpresaUbicacion;

        [DataMember]
        public long IDUbicacion
        {
            get { return _iDUbicacion; }
            set
            {
                // Assigning the value already held does nothing, so the entity is not flipped to
                // Modified and no original value is recorded.
                if (_iDUbicacion != value)
                {
                    // Runs before the field is overwritten, so the tracker is handed the old value
                    // rather than the new one.
                    ChangeTracker.RecordOriginalValue("IDUbicacion", _iDUbicacion);
                    _iDUbicacion = value;
                    OnPropertyChanged("IDUbicacion");
                }
            }
        }

        private long _iDUbicacion;

        [DataMember]
        public long IDSKUEmpresa
        {
            get { return _iDSKUEmpresa; }
            set
            {
                if (_iDSKUEmpresa != value)
                {
                    ChangeTracker.RecordOriginalValue("IDSKUEmpresa", _iDSKUEmpresa);
                    _iDSKUEmpresa = value;
                    OnPropertyChanged("IDSKUEmpresa");
                }
            }
        }

        private long _iDSKUEmpresa;

        [DataMember]
        public long UsrCreacion
        {
            get { return _usrCreacion; }
            set
            {
                if (_usrCreacion != value)
                {
                    ChangeTracker.RecordOriginalValue("UsrCreacion", _usrCreacion);
                    _usrCreacion = value;
                    OnPropertyChanged("UsrCreacion");
                }
            }
        }

        private long _usrCreacion;

        [DataMember]
        public global::System.DateTime FechaCreacion
        {
            get { return _fechaCreacion; }
            set
            {
                if (_fechaCreacion != value)
                {
                    ChangeTracker.RecordOriginalValue("FechaCreacion", _fechaCreacion);
                    _fechaCreacion = value;
                    OnPropertyChanged("FechaCreacion");
                }
            }
        }

        private global::System.DateTime _fechaCreacion;

        [DataMember]
        public Nullable<long> UsrModificacion
        {
            get { return _usrModificacion; }
            set
            {
                // Lifted != on Nullable<long>: null against null counts as equal and is skipped,
                // while null to 7 records null as the original.
                if (_usrModificacion != value)
                {
                    ChangeTracker.RecordOriginalValue("UsrModificacion", _usrModificacion);
                    _usrModificacion = value;
                    OnPropertyChanged("UsrModificacion");
                }
            }
        }

        private Nullable<long> _usrModificacion;

        [DataMember]
        public Nullable<global::System.DateTime> FechaModificacion
        {
            get { return _fechaModificacion; }
            set
            {
                if (_fechaModificacion != value)
                {
                    ChangeTracker.RecordOriginalValue("FechaModificacion", _fechaModificacion);
                    _fechaModificacion = value;
                    OnPropertyChanged("FechaModificacion");
                }
            }
        }

        private Nullable<global::System.DateTime> _fechaModificacion;

        #endregion

        #region Navigation Properties

        #endregion

        #region Change Tracking

        protected virtual void OnPropertyChanged(string propertyName)
        {
            // Added stays Added and Deleted stays Deleted; any other state becomes Modified. This
            // check reads State whether or not tracking is enabled.
            if (ChangeTracker.State != ObjectState.Added && ChangeTracker.State != ObjectState.Deleted)
            {
                ChangeTracker.State = ObjectState.Modified;
            }
            if (_propertyChanged != null)
            {
                _propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }

        /// <summary>
        /// Raises the event without touching State, since a reference change alone does not mark
        /// the row Modified.
        /// </summary>
        protected virtual void OnNavigationPropertyChanged(String propertyName)
        {
            if (_propertyChanged != null)
            {
                _propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }

        private event PropertyChangedEventHandler _propertyChanged;
        /// <summary>
        /// The event is reachable only through the explicit interface, so subscribers must cast to
        /// INotifyPropertyChanged.
        /// </summary>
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
                // Created on first read, so code going through the property never gets null. A
                // null assigned through the setter is replaced with a fresh tracker on the next
                // read.
                if (_changeTracker == null)
                {
                    _changeTracker = new ObjectChangeTracker();
                    _changeTracker.ObjectStateChanging += HandleObjectStateChanging;
                }
                return _changeTracker;
            }
            set
            {
                // Unhooks from the tracker being replaced so it no longer calls back into this
                // entity, then hooks the new one.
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
            // Only the move to Deleted clears references; this type has none, so
            // ClearNavigationProperties is empty.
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
            // After deserialization, tracking is on, so the loaded entity rejects key changes
            // unless its state is Added.
            ChangeTracker.ChangeTrackingEnabled = true;
        }

        protected virtual void ClearNavigationProperties()
        {
        }

        #endregion

        #region Association Fixup

        #endregion

        public override int GetHashCode()
        {
            // A positive key becomes the hash, truncated by the unchecked cast: 4294967297 gives
            // 1. A key of zero or below falls back to the reference-based hash.
            if (ID > 0) return (int)ID; else return base.GetHashCode();
        }
    }
}
