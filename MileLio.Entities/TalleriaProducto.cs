/*
 * Holds a record keyed by IDTalleria with a Nombre, a Descripcion, creation and modification audit
 * fields and a collection of Talle items, and tracks its own changes for serialization. Scalar
 * setters ignore same-value writes, hand the old value to the shared ObjectChangeTracker and mark
 * the object Modified through OnPropertyChanged. Changes to the Talles collection flow through its
 * CollectionChanged event into FixupTalles. That method starts tracking on added items and records
 * additions and removals on this object's tracker. IsDeserializing suspends that fixup while the
 * serializer fills the object, and tracking is enabled afterward.
 */
namespace MileLio.Entities
{
    using System;
    using System.Collections.Specialized;
    using System.ComponentModel;
    using System.Runtime.Serialization;
    using MileLio.Commons.Interfaces;

    [DataContract(IsReference=true)]
    [KnownType(typeof(Talle))]
    public partial class TalleriaProducto : IObjectWithChangeTracker, INotifyPropertyChanged, ISTAuditableEntity
    {
        #region Primitive Properties

        /// <summary>
        /// ID mirrors IDTalleria, and its empty private setter ignores assignments.
        /// </summary>
        [DataMember]
        public long ID
        {
            get { return _iDTalleria; }
            private set { }
        }

        /// <summary>
        /// The key name literal is repeated in the static and instance properties, so both need the
        /// same edit if the key changes.
        /// </summary>
        [DataMember]
        public static string StaticIDPropertyName
        {
            get { return "IDTalleria"; }
        }

        [DataMember]
        public string IDPropertyName
        {
            get { return "IDTalleria"; }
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
        public long IDTalleria
        {
            get { return _iDTalleria; }
            set
            {
                if (_iDTalleria != value)
                {
                    // Once tracking is on, the key may change only in the Added state. For
                    // example, a tracked Unchanged object throws when assigned a new IDTalleria.
                    // No original value is recorded for it.
                    if (ChangeTracker.ChangeTrackingEnabled && ChangeTracker.State != ObjectState.Added)
                    {
                        throw new InvalidOperationException("The property 'IDTalleria' is part of the object's key and cannot be changed. Changes to key properties can only be made when the object is not being tracked or is in the Added state.");
                    }
                    _iDTalleria = value;
                    OnPropertyChanged("IDTalleria");
                }
            }
        }

        private long _iDTalleria;

        [DataMember]
        public string Nombre
        {
            get { return _nombre; }
            set
            {
                if (_nombre != value)
                {
                    // The old Nombre goes to the tracker before the field changes, the same order
                    // every scalar setter here uses.
                    ChangeTracker.RecordOriginalValue("Nombre", _nombre);
                    _nombre = value;
                    OnPropertyChanged("Nombre");
                }
            }
        }

        private string _nombre;

        [DataMember]
        public string Descripcion
        {
            get { return _descripcion; }
            set
            {
                if (_descripcion != value)
                {
                    ChangeTracker.RecordOriginalValue("Descripcion", _descripcion);
                    _descripcion = value;
                    OnPropertyChanged("Descripcion");
                }
            }
        }

        private string _descripcion;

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

        [DataMember]
        public TrackableCollection<Talle> Talles
        {
            // The collection is created lazily and subscribed to FixupTalles at once, so items
            // added through this getter are always seen by the fixup.
            get
            {
                if (_talles == null)
                {
                    _talles = new TrackableCollection<Talle>();
                    _talles.CollectionChanged += FixupTalles;
                }
                return _talles;
            }
            set
            {
                if (!ReferenceEquals(_talles, value))
                {
                    // The whole collection can be replaced only while tracking is off or under
                    // ManualPropertySet. A tracked object throws, so callers must add and remove
                    // items instead.
                    if (ChangeTracker.ChangeTrackingEnabled && !ChangeTracker.ManualPropertySet)
                    {
                        throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled");
                    }
                    // The handler moves from the old collection to the new one, so changes to a
                    // detached collection no longer reach this object's tracker.
                    if (_talles != null)
                    {
                        _talles.CollectionChanged -= FixupTalles;
                    }
                    _talles = value;
                    if (_talles != null)
                    {
                        _talles.CollectionChanged += FixupTalles;
                    }
                    // Under ManualPropertySet the swap happens silently, with no PropertyChanged
                    // raised.
                    if (!ChangeTracker.ManualPropertySet) OnNavigationPropertyChanged("Talles");
                }
            }
        }

        private TrackableCollection<Talle> _talles;

        #endregion

        #region Change Tracking

        /// <summary>
        /// Any state other than Added or Deleted becomes Modified. Collection membership changes do
        /// not pass through here.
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
        /// The tracker is wired to HandleObjectStateChanging both when it is created lazily and
        /// when it is replaced through the setter.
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

        /// <summary>
        /// When the object moves to Deleted, the Talles collection is emptied.
        /// </summary>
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

        /// <summary>
        /// Tracking is turned on after every member, including Talles, has been set by the
        /// serializer.
        /// </summary>
        [OnDeserialized]
        public void OnDeserializedMethod(StreamingContext context)
        {
            IsDeserializing = false;
            ChangeTracker.ChangeTrackingEnabled = true;
        }

        /// <summary>
        /// The Talles getter creates the collection if needed. Clear then raises CollectionChanged,
        /// which routes into FixupTalles.
        /// </summary>
        protected virtual void ClearNavigationProperties()
        {
            Talles.Clear();
        }

        #endregion

        #region Association Fixup

        private void FixupTalles(object sender, NotifyCollectionChangedEventArgs e)
        {
            // During deserialization, items placed in Talles are neither started nor recorded.
            if (IsDeserializing)
            {
                return;
            }
            if (e.NewItems != null)
            {
                foreach (Talle item in e.NewItems)
                {
                    // An added item that is not yet tracking is started first, then recorded as
                    // added to Talles. With tracking off, added items pass through untouched.
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        if (!item.ChangeTracker.ChangeTrackingEnabled)
                        {
                            item.StartTracking();
                        }
                        ChangeTracker.RecordAdditionToCollectionProperties("Talles", item);
                    }
                }
            }
            // Each removed item is recorded as removed from Talles only when tracking is on. No
            // tracking is stopped on the removed item.
            if (e.OldItems != null)
            {
                foreach (Talle item in e.OldItems)
                {
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        ChangeTracker.RecordRemovalFromCollectionProperties("Talles", item);
                    }
                }
            }
        }

        #endregion

        /// <summary>
        /// An ID above zero is cast to int, which keeps its low 32 bits in the default unchecked
        /// context, so 3 and 4294967299 both hash to 3. An ID of zero or below uses the
        /// reference-based hash.
        /// </summary>
        public override int GetHashCode()
        {
            if (ID > 0) return (int)ID; else return base.GetHashCode();
        }
    }
}
