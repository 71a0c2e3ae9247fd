/*
 * Holds one OrdenEntregaParcialSKU row: the CantEstimada and CantEntregada quantities, creation
 * and modification stamps, and keys that link it to an OrdenEntregaParcial, a SKUEmpresa and
 * optionally a FacturaTercerosLinea. Each key is mirrored by an object reference. A key setter
 * drops any reference whose key no longer matches. A reference setter runs a Fixup method that
 * copies the key back, keeps the parent's collection in step and records original values on the
 * ChangeTracker. Scalar edits move the tracker state to Modified, and a move to Deleted clears
 * every reference. IsDeserializing keeps fixup idle until OnDeserializedMethod turns tracking on.
 */
namespace MileLio.Entities
{
    using System;
    using System.Collections.Specialized;
    using System.ComponentModel;
    using System.Runtime.Serialization;
    using MileLio.Commons.Interfaces;

    [DataContract(IsReference=true)]
    [KnownType(typeof(FacturaTercerosLinea))]
    [KnownType(typeof(OrdenEntregaParcial))]
    [KnownType(typeof(SKUEmpresa))]
    public partial class OrdenEntregaParcialSKU : IObjectWithChangeTracker, INotifyPropertyChanged, ISTAuditableEntity
    {
        #region Primitive Properties

        /// <summary>
        /// Read-only alias of IDOrdenEntregaParcialSKU, used by GetHashCode. The empty private
        /// setter gives the data contract serializer a setter to call, but it drops any incoming
        /// value, so the key is carried only by IDOrdenEntregaParcialSKU.
        /// </summary>
        [DataMember]
        public long ID
        {
            get { return _iDOrdenEntregaParcialSKU; }
            private set { }
        }

        /// <summary>
        /// Key property name that can be read without an instance. It returns the same text as
        /// IDPropertyName, and that text names the property that actually stores the key.
        /// </summary>
        [DataMember]
        public static string StaticIDPropertyName
        {
            get { return "IDOrdenEntregaParcialSKU"; }
        }

        [DataMember]
        public string IDPropertyName
        {
            get { return "IDOrdenEntregaParcialSKU"; }
            private set { }
        }

        /// <summary>
        /// Constant true, paired with the per-instance HasOnePropertyID; neither reads any state.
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
        /// Primary key. Assigning the value it already holds does nothing. A different value is
        /// accepted only while tracking is off or the state is Added. A row read back by
        /// deserialization, where OnDeserializedMethod has enabled tracking and the state is not
        /// Added, throws InvalidOperationException on a key change.
        /// </summary>
        [DataMember]
        public long IDOrdenEntregaParcialSKU
        {
            get { return _iDOrdenEntregaParcialSKU; }
            set
            {
                if (_iDOrdenEntregaParcialSKU != value)
                {
                    if (ChangeTracker.ChangeTrackingEnabled && ChangeTracker.State != ObjectState.Added)
                    {
                        throw new InvalidOperationException("The property 'IDOrdenEntregaParcialSKU' is part of the object's key and cannot be changed. Changes to key properties can only be made when the object is not being tracked or is in the Added state.");
                    }
                    _iDOrdenEntregaParcialSKU = value;
                    OnPropertyChanged("IDOrdenEntregaParcialSKU");
                }
            }
        }

        /// <summary>
        /// Backing store shared by ID and IDOrdenEntregaParcialSKU.
        /// </summary>
        private long _iDOrdenEntregaParcialSKU;

        /// <summary>
        /// Foreign key to the OrdenEntregaParcial. Example: EntregaParcial has key 7 and this is
        /// set to 9. EntregaParcial becomes null, its fixup removes this row from that object's
        /// SKUs and records it, and only then is 9 stored.
        /// </summary>
        [DataMember]
        public long IDEntregaParcial
        {
            get { return _iDEntregaParcial; }
            set
            {
                if (_iDEntregaParcial != value)
                {
                    // The old key is recorded before the reference is cleared, so the saved value
                    // is the key as it stood before any fixup ran.
                    ChangeTracker.RecordOriginalValue("IDEntregaParcial", _iDEntregaParcial);
                    // While deserializing, the reference is left alone whatever its key, so the
                    // key and the reference arriving in the stream are both kept as read.
                    if (!IsDeserializing)
                    {
                        // When FixupEntregaParcial writes this key from the referenced object, the
                        // keys already match here, so the reference just assigned survives. Only a
                        // key change from outside breaks the link.
                        if (EntregaParcial != null && EntregaParcial.IDOrdenEntregaParcial != value)
                        {
                            EntregaParcial = null;
                        }
                    }
                    _iDEntregaParcial = value;
                    OnPropertyChanged("IDEntregaParcial");
                }
            }
        }

        private long _iDEntregaParcial;

        /// <summary>
        /// Foreign key to SKUEmpresa, with the same rule as IDEntregaParcial: outside
        /// deserialization, a differing key on the current SKUEmpresa reference nulls that
        /// reference before the new value is stored.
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
        /// Modified through OnPropertyChanged. Because NaN never equals itself, assigning NaN over
        /// NaN still counts as a change.
        /// </summary>
        [DataMember]
        public double CantEstimada
        {
            get { return _cantEstimada; }
            set
            {
                if (_cantEstimada != value)
                {
                    ChangeTracker.RecordOriginalValue("CantEstimada", _cantEstimada);
                    _cantEstimada = value;
                    OnPropertyChanged("CantEstimada");
                }
            }
        }

        private double _cantEstimada;

        /// <summary>
        /// Handled like CantEstimada; nothing here compares the two quantities, so CantEntregada
        /// may exceed CantEstimada.
        /// </summary>
        [DataMember]
        public double CantEntregada
        {
            get { return _cantEntregada; }
            set
            {
                if (_cantEntregada != value)
                {
                    ChangeTracker.RecordOriginalValue("CantEntregada", _cantEntregada);
                    _cantEntregada = value;
                    OnPropertyChanged("CantEntregada");
                }
            }
        }

        private double _cantEntregada;

        /// <summary>
        /// Audit fields follow the same record-then-notify pattern as the quantities.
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

        /// <summary>
        /// Nullable fields compare with lifted equality, so going from null to a value, or back,
        /// counts as a change and marks the entity Modified.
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

        /// <summary>
        /// Optional key to FacturaTercerosLinea. Setting it to null compares the reference's key
        /// with null, which differs. Example: the reference has key 12 and the new value is null,
        /// so the reference is cleared and this row leaves its EntregasParcialesSKUs.
        /// </summary>
        [DataMember]
        public Nullable<long> IDFacturaTercerosLinea
        {
            get { return _iDFacturaTercerosLinea; }
            set
            {
                if (_iDFacturaTercerosLinea != value)
                {
                    ChangeTracker.RecordOriginalValue("IDFacturaTercerosLinea", _iDFacturaTercerosLinea);
                    if (!IsDeserializing)
                    {
                        if (FacturaTercerosLinea != null && FacturaTercerosLinea.IDFacturaTercerosLinea != value)
                        {
                            FacturaTercerosLinea = null;
                        }
                    }
                    _iDFacturaTercerosLinea = value;
                    OnPropertyChanged("IDFacturaTercerosLinea");
                }
            }
        }

        private Nullable<long> _iDFacturaTercerosLinea;

        #endregion

        #region Navigation Properties

        /// <summary>
        /// Reference to the parent OrdenEntregaParcial; only a different object, by reference,
        /// triggers work. With ManualPropertySet on, the field is just stored, with no fixup, no
        /// notification and no previous value. Otherwise FixupEntregaParcial syncs the key and the
        /// parent collection before PropertyChanged is raised.
        /// </summary>
        [DataMember]
        public OrdenEntregaParcial EntregaParcial
        {
            get { return _entregaParcial; }
            set
            {
                if (!ReferenceEquals(_entregaParcial, value))
                {
                    // The previous reference is captured before the field is overwritten, because
                    // the fixup needs it to remove this row from the old parent and to record it
                    // as the original.
                    var previousValue = ChangeTracker.ManualPropertySet ? null : _entregaParcial;
                    _entregaParcial = value;
                    if (!ChangeTracker.ManualPropertySet)
                    {
                        FixupEntregaParcial(previousValue);
                        OnNavigationPropertyChanged("EntregaParcial");
                    }
                }
            }
        }

        private OrdenEntregaParcial _entregaParcial;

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

        [DataMember]
        public FacturaTercerosLinea FacturaTercerosLinea
        {
            get { return _facturaTercerosLinea; }
            set
            {
                if (!ReferenceEquals(_facturaTercerosLinea, value))
                {
                    var previousValue = ChangeTracker.ManualPropertySet ? null : _facturaTercerosLinea;
                    _facturaTercerosLinea = value;
                    if (!ChangeTracker.ManualPropertySet)
                    {
                        FixupFacturaTercerosLinea(previousValue);
                        OnNavigationPropertyChanged("FacturaTercerosLinea");
                    }
                }
            }
        }

        private FacturaTercerosLinea _facturaTercerosLinea;

        #endregion

        #region Change Tracking

        /// <summary>
        /// Called by each scalar setter. An entity in Added or Deleted keeps its state; any other
        /// state, including Unchanged, becomes Modified before listeners are notified.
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
        /// Reference changes only raise PropertyChanged here. The state moves to Modified only when
        /// the fixup also changes a key, which goes through OnPropertyChanged.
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
        /// Explicit interface implementation, so listeners must subscribe through an
        /// INotifyPropertyChanged reference; both notification methods invoke the private event.
        /// </summary>
        event PropertyChangedEventHandler INotifyPropertyChanged.PropertyChanged
        {
            add { _propertyChanged += value; }
            remove { _propertyChanged -= value; }
        }

        /// <summary>
        /// Reading never yields null, because a tracker is created on first access. Replacing the
        /// tracker moves the HandleObjectStateChanging subscription from the old tracker to the new
        /// one, so deletion still clears references. Assigning null leaves no tracker until the
        /// next read creates a fresh one.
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
        /// Only a move to Deleted does anything: clearing each reference runs its fixup, which
        /// removes this row from parent collections and records the references as originals.
        /// </summary>
        private void HandleObjectStateChanging(object sender, ObjectStateChangingEventArgs e)
        {
            if (e.NewState == ObjectState.Deleted)
            {
                ClearNavigationProperties();
            }
        }

        /// <summary>
        /// True only between OnDeserializingMethod and OnDeserializedMethod; key setters and fixup
        /// methods check it so they leave the graph untouched while it is being read.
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
            // From here on, key changes throw unless the state is Added, and reference changes
            // record original values.
            ChangeTracker.ChangeTrackingEnabled = true;
        }

        /// <summary>
        /// Nulls each reference through its property so that every fixup runs; it is virtual so a
        /// derived class can clear more.
        /// </summary>
        protected virtual void ClearNavigationProperties()
        {
            EntregaParcial = null;
            SKUEmpresa = null;
            FacturaTercerosLinea = null;
        }

        #endregion

        #region Association Fixup

        /// <summary>
        /// Keeps both sides of the link consistent. It takes this row out of previousValue.SKUs,
        /// adds it once to the new parent's SKUs and copies the parent's key into IDEntregaParcial.
        /// The Contains checks stop a double add and make removal harmless when the row is absent.
        /// Clearing the reference leaves IDEntregaParcial at its last value.
        /// </summary>
        private void FixupEntregaParcial(OrdenEntregaParcial previousValue)
        {
            if (IsDeserializing)
            {
                return;
            }
            if (previousValue != null && previousValue.SKUs.Contains(this))
            {
                previousValue.SKUs.Remove(this);
            }
            if (EntregaParcial != null)
            {
                if (!EntregaParcial.SKUs.Contains(this))
                {
                    EntregaParcial.SKUs.Add(this);
                }
                // Example: a parent with key 7 is assigned. This sets IDEntregaParcial to 7, whose
                // setter sees matching keys and keeps the reference.
                IDEntregaParcial = EntregaParcial.IDOrdenEntregaParcial;
            }
            if (ChangeTracker.ChangeTrackingEnabled)
            {
                // Detects an undone change. If the saved original equals the new reference by ==,
                // the entry is dropped; otherwise previousValue is passed as the original.
                // Example: A to B records A, and going from B back to A finds A and removes the
                // entry.
                if (ChangeTracker.OriginalValues.ContainsKey("EntregaParcial")
                    && (((OrdenEntregaParcial)ChangeTracker.OriginalValues["EntregaParcial"]) == EntregaParcial))
                {
                    ChangeTracker.OriginalValues.Remove("EntregaParcial");
                }
                else
                {
                    ChangeTracker.RecordOriginalValue("EntregaParcial", previousValue);
                }
                // A parent that is not yet tracked has StartTracking called, so tracking extends
                // to objects newly attached to a tracked row.
                if (EntregaParcial != null && !EntregaParcial.ChangeTracker.ChangeTrackingEnabled)
                {
                    EntregaParcial.StartTracking();
                }
            }
        }

        /// <summary>
        /// The SKUEmpresa link is kept from this side only: no collection on SKUEmpresa is touched,
        /// just IDSKUEmpresa and the original-value entry. A null reference leaves IDSKUEmpresa
        /// unchanged.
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

        /// <summary>
        /// Same steps as FixupEntregaParcial, with the row kept in
        /// FacturaTercerosLinea.EntregasParcialesSKUs. Clearing the reference removes the row from
        /// the old line but does not null IDFacturaTercerosLinea.
        /// </summary>
        private void FixupFacturaTercerosLinea(FacturaTercerosLinea previousValue)
        {
            if (IsDeserializing)
            {
                return;
            }
            if (previousValue != null && previousValue.EntregasParcialesSKUs.Contains(this))
            {
                previousValue.EntregasParcialesSKUs.Remove(this);
            }
            if (FacturaTercerosLinea != null)
            {
                if (!FacturaTercerosLinea.EntregasParcialesSKUs.Contains(this))
                {
                    FacturaTercerosLinea.EntregasParcialesSKUs.Add(this);
                }
                IDFacturaTercerosLinea = FacturaTercerosLinea.IDFacturaTercerosLinea;
            }
            if (ChangeTracker.ChangeTrackingEnabled)
            {
                if (ChangeTracker.OriginalValues.ContainsKey("FacturaTercerosLinea")
                    && (((FacturaTercerosLinea)ChangeTracker.OriginalValues["FacturaTercerosLinea"]) == FacturaTercerosLinea))
                {
                    ChangeTracker.OriginalValues.Remove("FacturaTercerosLinea");
                }
                else
                {
                    ChangeTracker.RecordOriginalValue("FacturaTercerosLinea", previousValue);
                }
                if (FacturaTercerosLinea != null && !FacturaTercerosLinea.ChangeTracker.ChangeTrackingEnabled)
                {
                    FacturaTercerosLinea.StartTracking();
                }
            }
        }

        #endregion

        /// <summary>
        /// A row with a positive ID hashes to its key, so ID 42 gives 42. A zero or negative ID
        /// falls back to the object's default hash, so the hash changes once a positive key is
        /// assigned.
        /// </summary>
        public override int GetHashCode()
        {
            if (ID > 0) return (int)ID; else return base.GetHashCode();
        }
    }
}
