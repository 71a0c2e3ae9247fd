/*
 * Holds one row that pairs an external system's code (CodigoExterno, under IDSistemaExterno) with
 * a MileLio code for one tEntidad kind, plus creation and modification audit fields, as a
 * self-tracking entity. Each scalar setter acts only on a real change: it hands the old value to
 * ChangeTracker.RecordOriginalValue, stores the new value and calls OnPropertyChanged, which marks
 * the tracker Modified unless it is Added or Deleted. The SistemaExterno reference and the
 * IDSistemaExterno key are kept in step by FixupSistemaExterno and the key's setter, except while
 * deserializing. The ChangeTracker is created on first read, and its state-change event clears the
 * reference when the entity turns Deleted.
 */
namespace MileLio.Entities
{
    using System;
    using System.Collections.Specialized;
    using System.ComponentModel;
    using System.Runtime.Serialization;
    using MileLio.Commons.Interfaces;

    [DataContract(IsReference=true)]
    [KnownType(typeof(SistemaExterno))]
    public partial class MapeoCodigosSistema : IObjectWithChangeTracker, INotifyPropertyChanged, ISTAuditableEntity
    {
        #region Primitive Properties

        /// <summary>
        /// ID reads the same field as IDMapeo; its private setter stores nothing, so the key can
        /// only be set through IDMapeo.
        /// </summary>
        [DataMember]
        public long ID
        {
            get { return _iDMapeo; }
            private set { }
        }

        /// <summary>
        /// The static and instance forms return the same key-property name, so callers without an
        /// instance get the same answer.
        /// </summary>
        [DataMember]
        public static string StaticIDPropertyName
        {
            get { return "IDMapeo"; }
        }

        [DataMember]
        public string IDPropertyName
        {
            get { return "IDMapeo"; }
            private set { }
        }

        /// <summary>
        /// A single-column key: IDMapeo is that one column, in both the static and the instance
        /// form.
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
        public long IDMapeo
        {
            get { return _iDMapeo; }
            set
            {
                // Assigning the key it already holds is a no-op, so it neither throws nor raises a
                // notification.
                if (_iDMapeo != value)
                {
                    // Example: on a row read with tracking on and state Unchanged, setting IDMapeo
                    // from 5 to 6 throws; on a new Added row, or with tracking off, the same call
                    // stores 6.
                    if (ChangeTracker.ChangeTrackingEnabled && ChangeTracker.State != ObjectState.Added)
                    {
                        throw new InvalidOperationException("The property 'IDMapeo' is part of the object's key and cannot be changed. Changes to key properties can only be made when the object is not being tracked or is in the Added state.");
                    }
                    _iDMapeo = value;
                    OnPropertyChanged("IDMapeo");
                }
            }
        }

        private long _iDMapeo;

        [DataMember]
        public long IDSistemaExterno
        {
            get { return _iDSistemaExterno; }
            set
            {
                if (_iDSistemaExterno != value)
                {
                    // The old value goes to the tracker before the field is overwritten; after the
                    // assignment it would be gone.
                    ChangeTracker.RecordOriginalValue("IDSistemaExterno", _iDSistemaExterno);
                    if (!IsDeserializing)
                    {
                        // A loaded SistemaExterno whose own ID differs is dropped, so the object
                        // and the key never disagree; setting it to null runs FixupSistemaExterno,
                        // which leaves IDSistemaExterno untouched when the reference is null.
                        // While deserializing this is skipped because the key and the reference
                        // arrive as separate members.
                        if (SistemaExterno != null && SistemaExterno.IDSistemaExterno != value)
                        {
                            SistemaExterno = null;
                        }
                    }
                    _iDSistemaExterno = value;
                    OnPropertyChanged("IDSistemaExterno");
                }
            }
        }

        private long _iDSistemaExterno;

        [DataMember]
        public string CodigoExterno
        {
            get { return _codigoExterno; }
            set
            {
                if (_codigoExterno != value)
                {
                    ChangeTracker.RecordOriginalValue("CodigoExterno", _codigoExterno);
                    _codigoExterno = value;
                    OnPropertyChanged("CodigoExterno");
                }
            }
        }

        private string _codigoExterno;

        [DataMember]
        public string CodigoMileLio
        {
            get { return _codigoMileLio; }
            set
            {
                if (_codigoMileLio != value)
                {
                    ChangeTracker.RecordOriginalValue("CodigoMileLio", _codigoMileLio);
                    _codigoMileLio = value;
                    OnPropertyChanged("CodigoMileLio");
                }
            }
        }

        private string _codigoMileLio;

        [DataMember]
        public int tEntidad
        {
            get { return _tEntidad; }
            set
            {
                if (_tEntidad != value)
                {
                    ChangeTracker.RecordOriginalValue("tEntidad", _tEntidad);
                    _tEntidad = value;
                    OnPropertyChanged("tEntidad");
                }
            }
        }

        private int _tEntidad;

        [DataMember]
        public Nullable<long> IDSucursal
        {
            get { return _iDSucursal; }
            set
            {
                // Nullable<long> compares by value here: null to null counts as no change, null to
                // a number as a change.
                if (_iDSucursal != value)
                {
                    ChangeTracker.RecordOriginalValue("IDSucursal", _iDSucursal);
                    _iDSucursal = value;
                    OnPropertyChanged("IDSucursal");
                }
            }
        }

        private Nullable<long> _iDSucursal;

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
        public SistemaExterno SistemaExterno
        {
            get { return _sistemaExterno; }
            set
            {
                // The test is by reference, so assigning a different instance with the same ID
                // still counts as a change.
                if (!ReferenceEquals(_sistemaExterno, value))
                {
                    // With ManualPropertySet on, only the field changes: no fixup, no original
                    // value and no notification, and previousValue stays unused.
                    var previousValue = ChangeTracker.ManualPropertySet ? null : _sistemaExterno;
                    _sistemaExterno = value;
                    if (!ChangeTracker.ManualPropertySet)
                    {
                        // Fixup runs before the notification, so listeners already see
                        // IDSistemaExterno copied from the new object.
                        FixupSistemaExterno(previousValue);
                        OnNavigationPropertyChanged("SistemaExterno");
                    }
                }
            }
        }

        private SistemaExterno _sistemaExterno;

        #endregion

        #region Change Tracking

        protected virtual void OnPropertyChanged(string propertyName)
        {
            // Added and Deleted are kept because turning them into Modified would make an insert
            // or a delete an update; this check does not look at ChangeTrackingEnabled.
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
        /// Reference changes raise PropertyChanged but leave the tracker state alone; the key
        /// change made by FixupSistemaExterno goes through OnPropertyChanged instead.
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
        /// The event is implemented explicitly, so subscribers must reach it through an
        /// INotifyPropertyChanged reference.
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
                // The tracker is created only on the first read and is hooked to
                // HandleObjectStateChanging at once, so a Deleted change is noticed even on a
                // tracker nobody assigned.
                if (_changeTracker == null)
                {
                    _changeTracker = new ObjectChangeTracker();
                    _changeTracker.ObjectStateChanging += HandleObjectStateChanging;
                }
                return _changeTracker;
            }
            set
            {
                // Unhooking the old tracker first means a replaced tracker can no longer clear
                // this entity's reference; assigning null leaves no tracker until the next read
                // creates a fresh one.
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
            // Only a move to Deleted matters: the reference is cleared through its setter, which
            // records the old object as an original value when ManualPropertySet is off, while
            // IDSistemaExterno keeps its number.
            if (e.NewState == ObjectState.Deleted)
            {
                ClearNavigationProperties();
            }
        }

        /// <summary>
        /// True only between OnDeserializingMethod and OnDeserializedMethod; the key setter and
        /// FixupSistemaExterno read it to skip keeping the key and the reference in step.
        /// </summary>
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
            // Tracking starts only after every member has been filled in.
            ChangeTracker.ChangeTrackingEnabled = true;
        }

        protected virtual void ClearNavigationProperties()
        {
            SistemaExterno = null;
        }

        #endregion

        #region Association Fixup

        private void FixupSistemaExterno(SistemaExterno previousValue)
        {
            // During deserialization the key and the tracker's recorded values are left as they
            // came.
            if (IsDeserializing)
            {
                return;
            }
            // The copy goes through the IDSistemaExterno setter; since the value then equals the
            // reference's own ID, that setter does not clear the reference again.
            if (SistemaExterno != null)
            {
                IDSistemaExterno = SistemaExterno.IDSistemaExterno;
            }
            if (ChangeTracker.ChangeTrackingEnabled)
            {
                // Example: reference A is replaced by B (A recorded as original), then set back to
                // A; the stored original equals the current value, so the entry is removed rather
                // than recording B.
                if (ChangeTracker.OriginalValues.ContainsKey("SistemaExterno")
                    && (((SistemaExterno)ChangeTracker.OriginalValues["SistemaExterno"]) == SistemaExterno))
                {
                    ChangeTracker.OriginalValues.Remove("SistemaExterno");
                }
                else
                {
                    ChangeTracker.RecordOriginalValue("SistemaExterno", previousValue);
                }
                // The related object starts tracking as well, so changes made to it afterwards are
                // noticed.
                if (SistemaExterno != null && !SistemaExterno.ChangeTracker.ChangeTrackingEnabled)
                {
                    SistemaExterno.StartTracking();
                }
            }
        }

        #endregion

        public override int GetHashCode()
        {
            // A positive ID hashes to (int)ID, so ID 42 gives 42; a row with ID 0 uses the
            // reference hash, so its hash differs before and after it gets a key.
            if (ID > 0) return (int)ID; else return base.GetHashCode();
        }
    }
}
