/*
 * Holds one OrdenSKU row: a Cantidad, creation and modification stamps, and the keys IDOrden and
 * IDSKUEmpresa, each mirrored by an Orden or SKUEmpresa reference. Key setters null a reference
 * whose key no longer matches. Reference setters run FixupOrden or FixupSKUEmpresa to copy the key
 * back, keep Orden.SKUs in step and record original values on the ChangeTracker. Scalar edits mark
 * the entity Modified unless it is Added or Deleted, and a move to Deleted clears both references.
 * IsDeserializing keeps fixup idle between the two serialization callbacks, after which tracking
 * is enabled.
 */
namespace MileLio.Entities
{
    using System;
    using System.Collections.Specialized;
    using System.ComponentModel;
    using System.Runtime.Serialization;
    using MileLio.Commons.Interfaces;

    [DataContract(IsReference=true)]
    [KnownType(typeof(Orden))]
    [KnownType(typeof(SKUEmpresa))]
    public partial class OrdenSKU : IObjectWithChangeTracker, INotifyPropertyChanged, ISTAuditableEntity
    {
        #region Primitive Properties

        /// <summary>
        /// Read-only alias of IDOrdenSKU, used by GetHashCode. The empty private setter lets the
        /// serializer treat it as a member while any incoming value is dropped.
        /// </summary>
        [DataMember]
        public long ID
        {
            get { return _iDOrdenSKU; }
            private set { }
        }

        /// <summary>
        /// Key property name without an instance; it returns the same text as IDPropertyName.
        /// </summary>
        [DataMember]
        public static string StaticIDPropertyName
        {
            get { return "IDOrdenSKU"; }
        }

        [DataMember]
        public string IDPropertyName
        {
            get { return "IDOrdenSKU"; }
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
        /// Primary key. An unchanged value is a no-op. A different value throws
        /// InvalidOperationException once tracking is enabled, unless the state is Added, so keys
        /// can be set on new rows or before tracking starts.
        /// </summary>
        [DataMember]
        public long IDOrdenSKU
        {
            get { return _iDOrdenSKU; }
            set
            {
                if (_iDOrdenSKU != value)
                {
                    if (ChangeTracker.ChangeTrackingEnabled && ChangeTracker.State != ObjectState.Added)
                    {
                        throw new InvalidOperationException("The property 'IDOrdenSKU' is part of the object's key and cannot be changed. Changes to key properties can only be made when the object is not being tracked or is in the Added state.");
                    }
                    _iDOrdenSKU = value;
                    OnPropertyChanged("IDOrdenSKU");
                }
            }
        }

        private long _iDOrdenSKU;

        /// <summary>
        /// Foreign key to Orden. Example: Orden has key 3 and this is set to 5. Outside
        /// deserialization, Orden becomes null, FixupOrden removes this row from that Orden's SKUs,
        /// and then 5 is stored. When FixupOrden itself writes the key, the keys match and the
        /// reference stays.
        /// </summary>
        [DataMember]
        public long IDOrden
        {
            get { return _iDOrden; }
            set
            {
                if (_iDOrden != value)
                {
                    // The old key is recorded first, so the saved value predates any fixup that
                    // clearing the reference triggers.
                    ChangeTracker.RecordOriginalValue("IDOrden", _iDOrden);
                    if (!IsDeserializing)
                    {
                        if (Orden != null && Orden.IDOrden != value)
                        {
                            Orden = null;
                        }
                    }
                    _iDOrden = value;
                    OnPropertyChanged("IDOrden");
                }
            }
        }

        private long _iDOrden;

        /// <summary>
        /// Foreign key to SKUEmpresa, checked against the current reference the same way as
        /// IDOrden.
        /// </summary>
        [DataMember]
        public long IDSKUEmpresa
        {
            get { return _iDSKUEmpresa; }
            set
            {
                if (_iDSKUEmpresa != value)
                {
                    ChangeTracker.RecordOriginalValue("IDSKUEmpresa", _iDSKUEmpresa);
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

        /// <summary>
        /// Plain quantity with no range check. A change records the old value and marks the entity
        /// Modified through OnPropertyChanged.
        /// </summary>
        [DataMember]
        public double Cantidad
        {
            get { return _cantidad; }
            set
            {
                if (_cantidad != value)
                {
                    ChangeTracker.RecordOriginalValue("Cantidad", _cantidad);
                    _cantidad = value;
                    OnPropertyChanged("Cantidad");
                }
            }
        }

        private double _cantidad;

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

        /// <summary>
        /// Nullable audit fields use lifted comparison, so null-to-value and value-to-null both
        /// count as changes.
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
        /// Only a different object, by reference, triggers work. With ManualPropertySet on, the
        /// value is stored with no fixup or notification. Otherwise FixupOrden runs before
        /// PropertyChanged is raised.
        /// </summary>
        [DataMember]
        public Orden Orden
        {
            get { return _orden; }
            set
            {
                if (!ReferenceEquals(_orden, value))
                {
                    // The previous Orden is kept so the fixup can remove this row from its SKUs
                    // and record it as the original.
                    var previousValue = ChangeTracker.ManualPropertySet ? null : _orden;
                    _orden = value;
                    if (!ChangeTracker.ManualPropertySet)
                    {
                        FixupOrden(previousValue);
                        OnNavigationPropertyChanged("Orden");
                    }
                }
            }
        }

        private Orden _orden;

        [DataMember]
        public SKUEmpresa SKUEmpresa
        {
            get { return _sKUEmpresa; }
            set
            {
                if (!ReferenceEquals(_sKUEmpresa, value))
                {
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

        /// <summary>
        /// Called by each scalar setter. Added and Deleted entities keep their state; any other
        /// state becomes Modified before listeners hear of the change.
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
        /// Raises PropertyChanged without touching the state; a reference change reaches Modified
        /// only through the key that its fixup writes.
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
        /// A tracker is created on first read, so reading never yields null. Swapping trackers
        /// moves the HandleObjectStateChanging subscription along with it.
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
        /// On a move to Deleted, both references are nulled through their setters, so FixupOrden
        /// takes this row out of the old Orden's SKUs.
        /// </summary>
        private void HandleObjectStateChanging(object sender, ObjectStateChangingEventArgs e)
        {
            if (e.NewState == ObjectState.Deleted)
            {
                ClearNavigationProperties();
            }
        }

        /// <summary>
        /// True only between OnDeserializingMethod and OnDeserializedMethod; fixup and key setters
        /// consult it.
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
            // After a read completes, tracking is on, so later reference changes record originals
            // and key edits are restricted.
            IsDeserializing = false;
            ChangeTracker.ChangeTrackingEnabled = true;
        }

        protected virtual void ClearNavigationProperties()
        {
            Orden = null;
            SKUEmpresa = null;
        }

        #endregion

        #region Association Fixup

        /// <summary>
        /// Removes this row from previousValue.SKUs, adds it once to the new Orden's SKUs and
        /// copies Orden.IDOrden into IDOrden; a null Orden leaves IDOrden as it was.
        /// </summary>
        private void FixupOrden(Orden previousValue)
        {
            if (IsDeserializing)
            {
                return;
            }
            if (previousValue != null && previousValue.SKUs.Contains(this))
            {
                previousValue.SKUs.Remove(this);
            }
            if (Orden != null)
            {
                if (!Orden.SKUs.Contains(this))
                {
                    Orden.SKUs.Add(this);
                }
                IDOrden = Orden.IDOrden;
            }
            if (ChangeTracker.ChangeTrackingEnabled)
            {
                // If the saved original equals the current Orden by ==, the change has been undone
                // and the entry is removed; otherwise previousValue is recorded. Example: X to Y
                // records X, and going from Y back to X drops it.
                if (ChangeTracker.OriginalValues.ContainsKey("Orden")
                    && (((Orden)ChangeTracker.OriginalValues["Orden"]) == Orden))
                {
                    ChangeTracker.OriginalValues.Remove("Orden");
                }
                else
                {
                    ChangeTracker.RecordOriginalValue("Orden", previousValue);
                }
                // A newly attached Orden that is not yet tracked has StartTracking called on it.
                if (Orden != null && !Orden.ChangeTracker.ChangeTrackingEnabled)
                {
                    Orden.StartTracking();
                }
            }
        }

        /// <summary>
        /// No collection on SKUEmpresa is updated; only IDSKUEmpresa and the original-value entry
        /// change, and a null reference keeps the old key.
        /// </summary>
        private void FixupSKUEmpresa(SKUEmpresa previousValue)
        {
            if (IsDeserializing)
            {
                return;
            }
            if (SKUEmpresa != null)
            {
                IDSKUEmpresa = SKUEmpresa.IDSKUEmpresa;
            }
            if (ChangeTracker.ChangeTrackingEnabled)
            {
                if (ChangeTracker.OriginalValues.ContainsKey("SKUEmpresa")
                    && (((SKUEmpresa)ChangeTracker.OriginalValues["SKUEmpresa"]) == SKUEmpresa))
                {
                    ChangeTracker.OriginalValues.Remove("SKUEmpresa");
                }
                else
                {
                    ChangeTracker.RecordOriginalValue("SKUEmpresa", previousValue);
                }
                if (SKUEmpresa != null && !SKUEmpresa.ChangeTracker.ChangeTrackingEnabled)
                {
                    SKUEmpresa.StartTracking();
                }
            }
        }

        #endregion

        /// <summary>
        /// A positive ID is the hash, so 15 gives 15. Zero or below uses the default object hash,
        /// so the hash changes once a positive key is assigned.
        /// </summary>
        public override int GetHashCode()
        {
            if (ID > 0) return (int)ID; else return base.GetHashCode();
        }
    }
}
