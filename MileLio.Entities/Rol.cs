/*
 * Tracks an IDRol key, a Nombre, four creation and modification fields, and a Funciones
 * collection, and records every change in an ObjectChangeTracker. Scalar setters record the old
 * value and then call OnPropertyChanged, which marks the object Modified and notifies
 * PropertyChanged listeners. The Funciones collection is created on first read. Its
 * CollectionChanged event is routed to FixupFunciones, which records additions and removals with
 * the tracker and starts tracking on added items. Deserialization sets IsDeserializing so that
 * fixup is skipped while the serializer fills the collection, and it enables tracking at the end.
 * When the tracker moves to Deleted, the Funciones collection is cleared.
 */
namespace MileLio.Entities
{
    using System;
    using System.Collections.Specialized;
    using System.ComponentModel;
    using System.Runtime.Serialization;
    using MileLio.Commons.Interfaces;

    [DataContract(IsReference=true)]
    [KnownType(typeof(Funcion))]
    public partial class Rol : IObjectWithChangeTracker, INotifyPropertyChanged, ISTAuditableEntity
    {
        #region Primitive Properties

        /// <summary>
        /// The setter discards any assigned value, so ID always reads _iDRol.
        /// </summary>
        [DataMember]
        public long ID
        {
            get { return _iDRol; }
            private set { }
        }

        [DataMember]
        public static string StaticIDPropertyName
        {
            get { return "IDRol"; }
        }

        [DataMember]
        public string IDPropertyName
        {
            get { return "IDRol"; }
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
        /// Key property: with tracking enabled it can change only in the Added state, otherwise it
        /// throws. For example, a tracked Rol in Unchanged state rejects a change from 5 to 6. The
        /// same value assigned again is a no-op.
        /// </summary>
        [DataMember]
        public long IDRol
        {
            get { return _iDRol; }
            set
            {
                if (_iDRol != value)
                {
                    if (ChangeTracker.ChangeTrackingEnabled && ChangeTracker.State != ObjectState.Added)
                    {
                        throw new InvalidOperationException("The property 'IDRol' is part of the object's key and cannot be changed. Changes to key properties can only be made when the object is not being tracked or is in the Added state.");
                    }
                    _iDRol = value;
                    OnPropertyChanged("IDRol");
                }
            }
        }

        private long _iDRol;

        [DataMember]
        public string Nombre
        {
            get { return _nombre; }
            set
            {
                // String comparison is by value, so assigning an equal string, or null over null,
                // records nothing and raises no event.
                if (_nombre != value)
                {
                    ChangeTracker.RecordOriginalValue("Nombre", _nombre);
                    _nombre = value;
                    OnPropertyChanged("Nombre");
                }
            }
        }

        private string _nombre;

        [DataMember]
        public long UsrCreacion
        {
            get { return _usrCreacion; }
            set
            {
                if (_usrCreacion != value)
                {
                    // The original value is captured before the field changes, so the tracker
                    // keeps the value that was present before this edit.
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

        /// <summary>
        /// Nullable comparison is lifted: null to null is no change, while null to 7 or 7 to null
        /// counts as a change and is recorded with the previous value.
        /// </summary>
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

        /// <summary>
        /// As with UsrModificacion, a change between null and a date counts as a change, and
        /// assigning the same date twice records nothing.
        /// </summary>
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

        /// <summary>
        /// The getter creates an empty collection on first read and hooks FixupFunciones to it, so
        /// Funciones is never null and every later add or remove passes through the fixup.
        /// </summary>
        [DataMember]
        public TrackableCollection<Funcion> Funciones
        {
            get
            {
                if (_funciones == null)
                {
                    _funciones = new TrackableCollection<Funcion>();
                    _funciones.CollectionChanged += FixupFunciones;
                }
                return _funciones;
            }
            // Replacing the whole collection is only accepted while tracking is off or
            // ManualPropertySet is on; otherwise it throws before anything is unhooked. Swapping
            // moves the FixupFunciones handler from the old collection to the new one, so edits to
            // the discarded collection are no longer recorded.
            set
            {
                if (!ReferenceEquals(_funciones, value))
                {
                    if (ChangeTracker.ChangeTrackingEnabled && !ChangeTracker.ManualPropertySet)
                    {
                        throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled");
                    }
                    if (_funciones != null)
                    {
                        _funciones.CollectionChanged -= FixupFunciones;
                    }
                    _funciones = value;
                    if (_funciones != null)
                    {
                        _funciones.CollectionChanged += FixupFunciones;
                    }
                    // With ManualPropertySet on, the swap is silent and listeners are not told
                    // that Funciones changed.
                    if (!ChangeTracker.ManualPropertySet) OnNavigationPropertyChanged("Funciones");
                }
            }
        }

        private TrackableCollection<Funcion> _funciones;

        #endregion

        #region Change Tracking

        /// <summary>
        /// Added and Deleted are preserved so a new or removed object keeps that state; Unchanged
        /// and Modified both end as Modified before the event is raised.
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

        /// <summary>
        /// Navigation changes notify listeners but do not mark the object Modified; collection
        /// edits reach the tracker through FixupFunciones instead.
        /// </summary>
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
        /// The getter builds a tracker on first use and wires HandleObjectStateChanging, so scalar
        /// setters can call it without a null check.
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
            // The state handler moves with the tracker: it is removed from the previous instance
            // and attached to the new one when that one is not null.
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
        /// A move to Deleted clears Funciones, which in turn raises the collection event that
        /// FixupFunciones reports to the tracker.
        /// </summary>
        private void HandleObjectStateChanging(object sender, ObjectStateChangingEventArgs e)
        {
            if (e.NewState == ObjectState.Deleted)
            {
                ClearNavigationProperties();
            }
        }

        protected bool IsDeserializing { get; private set; }

        /// <summary>
        /// The flag stays set until OnDeserializedMethod runs, and FixupFunciones returns early
        /// while it is set, so items the serializer places in Funciones are not recorded as
        /// additions.
        /// </summary>
        [OnDeserializing]
        public void OnDeserializingMethod(StreamingContext context)
        {
            IsDeserializing = true;
        }

        [OnDeserialized]
        public void OnDeserializedMethod(StreamingContext context)
        {
            IsDeserializing = false;
            // Enabling tracking last means the fully loaded Funciones collection becomes the
            // baseline, and only later edits are recorded.
            ChangeTracker.ChangeTrackingEnabled = true;
        }

        /// <summary>
        /// Goes through the Funciones property rather than the field, so a collection is created if
        /// none exists and the clear passes through the collection's change event.
        /// </summary>
        protected virtual void ClearNavigationProperties()
        {
            Funciones.Clear();
        }

        #endregion

        #region Association Fixup

        /// <summary>
        /// Links an item only in the tracker: unlike SKU.FixupSKUsEmpresa, it sets no reference
        /// back from Funcion to this Rol.
        /// </summary>
        private void FixupFunciones(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }
            if (e.NewItems != null)
            {
                foreach (Funcion item in e.NewItems)
                {
                    // When this Rol is not tracked, added items are neither recorded nor started.
                    // When it is tracked, an untracked item is started first, so both ends are
                    // tracked before the addition is logged.
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        if (!item.ChangeTracker.ChangeTrackingEnabled)
                        {
                            item.StartTracking();
                        }
                        ChangeTracker.RecordAdditionToCollectionProperties("Funciones", item);
                    }
                }
            }
            // A single Replace event carries both NewItems and OldItems, so it is recorded as one
            // addition plus one removal.
            if (e.OldItems != null)
            {
                foreach (Funcion item in e.OldItems)
                {
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        ChangeTracker.RecordRemovalFromCollectionProperties("Funciones", item);
                    }
                }
            }
        }

        #endregion

        /// <summary>
        /// A positive ID is used as the hash, so IDRol 12 hashes to 12. A zero or negative ID uses
        /// the default reference hash instead.
        /// </summary>
        public override int GetHashCode()
        {
            if (ID > 0) return (int)ID; else return base.GetHashCode();
        }
    }
}
