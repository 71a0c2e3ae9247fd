/*
 * Holds one fixed-staff record that links a Sucursal, an Empleado and a TipoEmpleado, with a start
 * date and creation and modification audit fields, and tracks its own changes for data-contract
 * serialization. Each scalar setter hands the old value to the ObjectChangeTracker and calls
 * OnPropertyChanged, which marks the entity Modified unless it is Added or Deleted. Assigning a
 * navigation property runs its Fixup method, which copies the related key into the matching
 * foreign-key property, keeps the Sucursal's EmpleadosFijos collection in step and records the
 * original reference. Assigning a foreign key that disagrees with the loaded related object clears
 * that reference. While deserializing, IsDeserializing suspends these fixups, and tracking is
 * switched on once deserialization ends.
 */
namespace MileLio.Entities
{
    using System;
    using System.Collections.Specialized;
    using System.ComponentModel;
    using System.Runtime.Serialization;
    using MileLio.Commons.Interfaces;

    [DataContract(IsReference=true)]
    [KnownType(typeof(Empleado))]
    [KnownType(typeof(Sucursal))]
    [KnownType(typeof(TipoEmpleado))]
    public partial class SucursalEmpleadosFijos : IObjectWithChangeTracker, INotifyPropertyChanged, ISTAuditableEntity
    {
        #region Primitive Properties

        /// <summary>
        /// Exposes the key under a fixed name whatever the key property is called; the setter body
        /// is empty, so assigning ID changes nothing.
        /// </summary>
        [DataMember]
        public long ID
        {
            get { return _iDSucursalEmplFijos; }
            private set { }
        }

        /// <summary>
        /// Static and instance forms return the same key property name, so the name can be read
        /// with or without an instance.
        /// </summary>
        [DataMember]
        public static string StaticIDPropertyName
        {
            get { return "IDSucursalEmplFijos"; }
        }

        [DataMember]
        public string IDPropertyName
        {
            get { return "IDSucursalEmplFijos"; }
            private set { }
        }

        /// <summary>
        /// Both forms report that the key is the single property IDSucursalEmplFijos.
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

        /// <summary>
        /// Primary key. Setting the current value again is a no-op and never throws.
        /// </summary>
        [DataMember]
        public long IDSucursalEmplFijos
        {
            get { return _iDSucursalEmplFijos; }
            set
            {
                if (_iDSucursalEmplFijos != value)
                {
                    // Once tracking is on, the key may change only while State is Added. For
                    // example, a tracked Unchanged record with key 5 throws when given 6 and is
                    // left untouched.
                    if (ChangeTracker.ChangeTrackingEnabled && ChangeTracker.State != ObjectState.Added)
                    {
                        throw new InvalidOperationException("The property 'IDSucursalEmplFijos' is part of the object's key and cannot be changed. Changes to key properties can only be made when the object is not being tracked or is in the Added state.");
                    }
                    _iDSucursalEmplFijos = value;
                    OnPropertyChanged("IDSucursalEmplFijos");
                }
            }
        }

        private long _iDSucursalEmplFijos;

        /// <summary>
        /// Foreign key to the Sucursal. The current value is passed to RecordOriginalValue before
        /// it is overwritten.
        /// </summary>
        [DataMember]
        public long IDSucursal
        {
            get { return _iDSucursal; }
            set
            {
                if (_iDSucursal != value)
                {
                    ChangeTracker.RecordOriginalValue("IDSucursal", _iDSucursal);
                    if (!IsDeserializing)
                    {
                        // A loaded Sucursal whose IDSucursal differs from the new key is dropped
                        // so that the key and the reference cannot disagree. For example, with
                        // Sucursal.IDSucursal 3, assigning 4 sets Sucursal to null, and that fixup
                        // removes this record from the old EmpleadosFijos. The check is skipped
                        // while deserializing.
                        if (Sucursal != null && Sucursal.IDSucursal != value)
                        {
                            Sucursal = null;
                        }
                    }
                    _iDSucursal = value;
                    OnPropertyChanged("IDSucursal");
                }
            }
        }

        private long _iDSucursal;

        /// <summary>
        /// Foreign key to the Empleado. It is matched against Empleado.IDCliente, and FixupEmpleado
        /// copies from that same property, so both directions use IDCliente as the employee's key
        /// value.
        /// </summary>
        [DataMember]
        public long IDEmpleado
        {
            get { return _iDEmpleado; }
            set
            {
                if (_iDEmpleado != value)
                {
                    ChangeTracker.RecordOriginalValue("IDEmpleado", _iDEmpleado);
                    if (!IsDeserializing)
                    {
                        if (Empleado != null && Empleado.IDCliente != value)
                        {
                            Empleado = null;
                        }
                    }
                    _iDEmpleado = value;
                    OnPropertyChanged("IDEmpleado");
                }
            }
        }

        private long _iDEmpleado;

        /// <summary>
        /// Foreign key to the TipoEmpleado. A loaded TipoEmpleado with a different IDTipoEmpleado
        /// is cleared. No inverse collection is involved, so only this object and its original
        /// values change.
        /// </summary>
        [DataMember]
        public long IDTipoEmpleado
        {
            get { return _iDTipoEmpleado; }
            set
            {
                if (_iDTipoEmpleado != value)
                {
                    ChangeTracker.RecordOriginalValue("IDTipoEmpleado", _iDTipoEmpleado);
                    if (!IsDeserializing)
                    {
                        if (TipoEmpleado != null && TipoEmpleado.IDTipoEmpleado != value)
                        {
                            TipoEmpleado = null;
                        }
                    }
                    _iDTipoEmpleado = value;
                    OnPropertyChanged("IDTipoEmpleado");
                }
            }
        }

        private long _iDTipoEmpleado;

        /// <summary>
        /// Nullable start date. The lifted != operator treats null-to-null as no change, so nothing
        /// is recorded or raised in that case.
        /// </summary>
        [DataMember]
        public Nullable<global::System.DateTime> FechaComienzoCargo
        {
            get { return _fechaComienzoCargo; }
            set
            {
                if (_fechaComienzoCargo != value)
                {
                    ChangeTracker.RecordOriginalValue("FechaComienzoCargo", _fechaComienzoCargo);
                    _fechaComienzoCargo = value;
                    OnPropertyChanged("FechaComienzoCargo");
                }
            }
        }

        private Nullable<global::System.DateTime> _fechaComienzoCargo;

        /// <summary>
        /// Audit fields go through the same record-and-notify path as any other property, so
        /// writing them also moves an Unchanged entity to Modified. The creation fields are
        /// non-nullable; the modification fields are nullable.
        /// </summary>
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

        /// <summary>
        /// Reference to the Sucursal. When ChangeTracker.ManualPropertySet is true, the field is
        /// replaced with no fixup and no event. Otherwise FixupSucursal runs first, so listeners of
        /// the change event already see IDSucursal updated.
        /// </summary>
        [DataMember]
        public Sucursal Sucursal
        {
            get { return _sucursal; }
            set
            {
                if (!ReferenceEquals(_sucursal, value))
                {
                    // A null previousValue under ManualPropertySet means no old collection is
                    // touched later.
                    var previousValue = ChangeTracker.ManualPropertySet ? null : _sucursal;
                    _sucursal = value;
                    if (!ChangeTracker.ManualPropertySet)
                    {
                        FixupSucursal(previousValue);
                        OnNavigationPropertyChanged("Sucursal");
                    }
                }
            }
        }

        private Sucursal _sucursal;

        /// <summary>
        /// Reference to the TipoEmpleado. It follows the same ManualPropertySet rule as Sucursal,
        /// and FixupTipoEmpleado keeps IDTipoEmpleado in step.
        /// </summary>
        [DataMember]
        public TipoEmpleado TipoEmpleado
        {
            get { return _tipoEmpleado; }
            set
            {
                if (!ReferenceEquals(_tipoEmpleado, value))
                {
                    var previousValue = ChangeTracker.ManualPropertySet ? null : _tipoEmpleado;
                    _tipoEmpleado = value;
                    if (!ChangeTracker.ManualPropertySet)
                    {
                        FixupTipoEmpleado(previousValue);
                        OnNavigationPropertyChanged("TipoEmpleado");
                    }
                }
            }
        }

        private TipoEmpleado _tipoEmpleado;

        /// <summary>
        /// Reference to the Empleado. It follows the same ManualPropertySet rule, and FixupEmpleado
        /// copies the related IDCliente into IDEmpleado.
        /// </summary>
        [DataMember]
        public Empleado Empleado
        {
            get { return _empleado; }
            set
            {
                if (!ReferenceEquals(_empleado, value))
                {
                    var previousValue = ChangeTracker.ManualPropertySet ? null : _empleado;
                    _empleado = value;
                    if (!ChangeTracker.ManualPropertySet)
                    {
                        FixupEmpleado(previousValue);
                        OnNavigationPropertyChanged("Empleado");
                    }
                }
            }
        }

        private Empleado _empleado;

        #endregion

        #region Change Tracking

        /// <summary>
        /// Raised by every primitive setter. Unchanged becomes Modified, while Added and Deleted
        /// are kept as they are. The event fires after the state change.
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
        /// Navigation changes raise the event without touching State. The entity becomes Modified
        /// only through the foreign-key setter that the fixup calls, and only when that key
        /// actually changes.
        /// </summary>
        protected virtual void OnNavigationPropertyChanged(String propertyName)
        {
            if (_propertyChanged != null)
            {
                _propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }

        /// <summary>
        /// The private backing event is reachable only through the explicit INotifyPropertyChanged
        /// implementation, so subscribers must go through the interface.
        /// </summary>
        private event PropertyChangedEventHandler _propertyChanged;
        event PropertyChangedEventHandler INotifyPropertyChanged.PropertyChanged
        {
            add { _propertyChanged += value; }
            remove { _propertyChanged -= value; }
        }

        /// <summary>
        /// Created lazily on first read, so reading ChangeTracker never returns null. The setter
        /// moves the ObjectStateChanging subscription from the old tracker to the new one.
        /// Assigning null leaves the field empty, and the next read builds a fresh tracker.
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
        /// Just before the state becomes Deleted, all three references are cleared. Through
        /// FixupSucursal this takes the record out of its Sucursal's EmpleadosFijos.
        /// </summary>
        private void HandleObjectStateChanging(object sender, ObjectStateChangingEventArgs e)
        {
            if (e.NewState == ObjectState.Deleted)
            {
                ClearNavigationProperties();
            }
        }

        /// <summary>
        /// True only between the OnDeserializing and OnDeserialized callbacks. The foreign-key
        /// setters and all fixups check it.
        /// </summary>
        protected bool IsDeserializing { get; private set; }

        [OnDeserializing]
        public void OnDeserializingMethod(StreamingContext context)
        {
            IsDeserializing = true;
        }

        /// <summary>
        /// After deserialization, tracking is enabled, so from then on the key setter enforces the
        /// Added-only rule.
        /// </summary>
        [OnDeserialized]
        public void OnDeserializedMethod(StreamingContext context)
        {
            IsDeserializing = false;
            ChangeTracker.ChangeTrackingEnabled = true;
        }

        /// <summary>
        /// Each reference is cleared through its own setter, so the fixups, original-value records
        /// and change events all still run.
        /// </summary>
        protected virtual void ClearNavigationProperties()
        {
            Sucursal = null;
            TipoEmpleado = null;
            Empleado = null;
        }

        #endregion

        #region Association Fixup

        /// <summary>
        /// Keeps the Sucursal side, IDSucursal and the original-value record consistent with the
        /// new reference. It does nothing while deserializing.
        /// </summary>
        private void FixupSucursal(Sucursal previousValue)
        {
            if (IsDeserializing)
            {
                return;
            }
            // Detaches this record from the previous Sucursal. The Contains check avoids removing
            // it from a collection that no longer holds it.
            if (previousValue != null && previousValue.EmpleadosFijos.Contains(this))
            {
                previousValue.EmpleadosFijos.Remove(this);
            }
            if (Sucursal != null)
            {
                if (!Sucursal.EmpleadosFijos.Contains(this))
                {
                    // The Contains guard stops duplicate entries when the collection side has
                    // already added this record.
                    Sucursal.EmpleadosFijos.Add(this);
                }
                // With Sucursal set to null, IDSucursal keeps its last value.
                IDSucursal = Sucursal.IDSucursal;
            }
            if (ChangeTracker.ChangeTrackingEnabled)
            {
                // If the new reference is the recorded original, the entry is removed, so a switch
                // from A to B and back to A leaves no recorded change. Otherwise previousValue is
                // recorded.
                if (ChangeTracker.OriginalValues.ContainsKey("Sucursal")
                    && (((Sucursal)ChangeTracker.OriginalValues["Sucursal"]) == Sucursal))
                {
                    ChangeTracker.OriginalValues.Remove("Sucursal");
                }
                else
                {
                    ChangeTracker.RecordOriginalValue("Sucursal", previousValue);
                }
                // A newly attached Sucursal that is not yet tracking is started, so its own
                // changes are recorded as well.
                if (Sucursal != null && !Sucursal.ChangeTracker.ChangeTrackingEnabled)
                {
                    Sucursal.StartTracking();
                }
            }
        }

        /// <summary>
        /// Same steps as FixupSucursal, but without a back-collection: it copies IDTipoEmpleado,
        /// records or removes the original value, and starts tracking on the new TipoEmpleado.
        /// </summary>
        private void FixupTipoEmpleado(TipoEmpleado previousValue)
        {
            if (IsDeserializing)
            {
                return;
            }
            if (TipoEmpleado != null)
            {
                IDTipoEmpleado = TipoEmpleado.IDTipoEmpleado;
            }
            if (ChangeTracker.ChangeTrackingEnabled)
            {
                if (ChangeTracker.OriginalValues.ContainsKey("TipoEmpleado")
                    && (((TipoEmpleado)ChangeTracker.OriginalValues["TipoEmpleado"]) == TipoEmpleado))
                {
                    ChangeTracker.OriginalValues.Remove("TipoEmpleado");
                }
                else
                {
                    ChangeTracker.RecordOriginalValue("TipoEmpleado", previousValue);
                }
                if (TipoEmpleado != null && !TipoEmpleado.ChangeTracker.ChangeTrackingEnabled)
                {
                    TipoEmpleado.StartTracking();
                }
            }
        }

        /// <summary>
        /// Copies Empleado.IDCliente into IDEmpleado, then handles the original value and starts
        /// tracking exactly as the other fixups do.
        /// </summary>
        private void FixupEmpleado(Empleado previousValue)
        {
            if (IsDeserializing)
            {
                return;
            }
            if (Empleado != null)
            {
                IDEmpleado = Empleado.IDCliente;
            }
            if (ChangeTracker.ChangeTrackingEnabled)
            {
                if (ChangeTracker.OriginalValues.ContainsKey("Empleado")
                    && (((Empleado)ChangeTracker.OriginalValues["Empleado"]) == Empleado))
                {
                    ChangeTracker.OriginalValues.Remove("Empleado");
                }
                else
                {
                    ChangeTracker.RecordOriginalValue("Empleado", previousValue);
                }
                if (Empleado != null && !Empleado.ChangeTracker.ChangeTrackingEnabled)
                {
                    Empleado.StartTracking();
                }
            }
        }

        #endregion

        /// <summary>
        /// A positive key is cast to int and used as the hash; an unsaved record with key 0 falls
        /// back to the reference hash. So the hash of an object changes when its key is first
        /// assigned, for example from the reference hash to 12.
        /// </summary>
        public override int GetHashCode()
        {
            if (ID > 0) return (int)ID; else return base.GetHashCode();
        }
    }
}
