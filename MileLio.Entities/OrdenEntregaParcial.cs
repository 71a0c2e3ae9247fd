/*
 * Self-tracking entity for a partial delivery that links to one Orden, an optional Proveedor and
 * FacturaTerceros, and holds a collection of SKUs. Scalar setters record the old value in the
 * ObjectChangeTracker and raise OnPropertyChanged, which moves the state to Modified. Foreign-key
 * setters also drop a navigation reference whose key no longer matches. Navigation setters call a
 * Fixup method that keeps the inverse EntregasParciales collections and the foreign keys in step
 * and records the original reference. Fixups are skipped while IsDeserializing is set, and
 * tracking is switched on once deserialization finishes.
 */
namespace MileLio.Entities
{
    using System;
    using System.Collections.Specialized;
    using System.ComponentModel;
    using System.Runtime.Serialization;
    using MileLio.Commons.Interfaces;

    [DataContract(IsReference=true)]
    [KnownType(typeof(FacturaTerceros))]
    [KnownType(typeof(Orden))]
    [KnownType(typeof(OrdenEntregaParcialSKU))]
    [KnownType(typeof(Proveedor))]
    public partial class OrdenEntregaParcial : IObjectWithChangeTracker, INotifyPropertyChanged, ISTAuditableEntity
    {
        #region Primitive Properties

        /// <summary>
        /// Read-only alias of the key for generic code; the empty setter lets the member be
        /// serialized while any incoming value is discarded, so the key is carried only by
        /// IDOrdenEntregaParcial.
        /// </summary>
        [DataMember]
        public long ID
        {
            get { return _iDOrdenEntregaParcial; }
            private set { }
        }

        /// <summary>
        /// Fixed name of the key property, matching IDPropertyName, so callers can look it up
        /// without an instance.
        /// </summary>
        [DataMember]
        public static string StaticIDPropertyName
        {
            get { return "IDOrdenEntregaParcial"; }
        }

        [DataMember]
        public string IDPropertyName
        {
            get { return "IDOrdenEntregaParcial"; }
            private set { }
        }

        /// <summary>
        /// Both flags report a single-column key, which is IDOrdenEntregaParcial.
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
        public long IDOrdenEntregaParcial
        {
            get { return _iDOrdenEntregaParcial; }
            set
            {
                // Assigning the same value returns before the key check, so writing back an
                // unchanged key never throws, even on a tracked entity.
                if (_iDOrdenEntregaParcial != value)
                {
                    // The key may change only while tracking is off or the entity is still Added;
                    // unlike the other scalars, no original value is recorded for it.
                    if (ChangeTracker.ChangeTrackingEnabled && ChangeTracker.State != ObjectState.Added)
                    {
                        throw new InvalidOperationException("The property 'IDOrdenEntregaParcial' is part of the object's key and cannot be changed. Changes to key properties can only be made when the object is not being tracked or is in the Added state.");
                    }
                    _iDOrdenEntregaParcial = value;
                    OnPropertyChanged("IDOrdenEntregaParcial");
                }
            }
        }

        private long _iDOrdenEntregaParcial;

        [DataMember]
        public long IDOrden
        {
            get { return _iDOrden; }
            set
            {
                if (_iDOrden != value)
                {
                    ChangeTracker.RecordOriginalValue("IDOrden", _iDOrden);
                    // While deserializing, the Orden reference is left as received, so a
                    // deserialized Orden is not dropped by the key being assigned after it.
                    if (!IsDeserializing)
                    {
                        // A loaded Orden whose key differs is cleared, which runs FixupOrden and
                        // removes this entity from its EntregasParciales; e.g. Orden.IDOrden 5 and
                        // value 7 clears Orden, then the field becomes 7. When FixupOrden itself
                        // assigns Orden.IDOrden here, the keys match and the reference survives.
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

        [DataMember]
        public Nullable<long> IDProveedor
        {
            get { return _iDProveedor; }
            set
            {
                if (_iDProveedor != value)
                {
                    ChangeTracker.RecordOriginalValue("IDProveedor", _iDProveedor);
                    if (!IsDeserializing)
                    {
                        // Same rule as IDOrden: a Proveedor with another key is cleared, which
                        // runs FixupProveedor with the old reference.
                        if (Proveedor != null && Proveedor.IDProveedor != value)
                        {
                            Proveedor = null;
                        }
                    }
                    _iDProveedor = value;
                    OnPropertyChanged("IDProveedor");
                }
            }
        }

        private Nullable<long> _iDProveedor;

        [DataMember]
        public Nullable<global::System.DateTime> FechaEstimadaEntrega
        {
            get { return _fechaEstimadaEntrega; }
            set
            {
                if (_fechaEstimadaEntrega != value)
                {
                    // Plain scalars only record the old value and notify; they have no navigation
                    // to keep in step.
                    ChangeTracker.RecordOriginalValue("FechaEstimadaEntrega", _fechaEstimadaEntrega);
                    _fechaEstimadaEntrega = value;
                    OnPropertyChanged("FechaEstimadaEntrega");
                }
            }
        }

        private Nullable<global::System.DateTime> _fechaEstimadaEntrega;

        [DataMember]
        public Nullable<global::System.DateTime> FechaRecepcionReal
        {
            get { return _fechaRecepcionReal; }
            set
            {
                if (_fechaRecepcionReal != value)
                {
                    ChangeTracker.RecordOriginalValue("FechaRecepcionReal", _fechaRecepcionReal);
                    _fechaRecepcionReal = value;
                    OnPropertyChanged("FechaRecepcionReal");
                }
            }
        }

        private Nullable<global::System.DateTime> _fechaRecepcionReal;

        [DataMember]
        public string Comentarios
        {
            get { return _comentarios; }
            set
            {
                if (_comentarios != value)
                {
                    ChangeTracker.RecordOriginalValue("Comentarios", _comentarios);
                    _comentarios = value;
                    OnPropertyChanged("Comentarios");
                }
            }
        }

        private string _comentarios;

        [DataMember]
        public long UsrCreacion
        {
            get { return _usrCreacion; }
            set
            {
                // UsrCreacion through FechaModificacion follow the same record-then-notify pattern
                // as the other plain scalars.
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

        [DataMember]
        public Nullable<long> IDFacturaTerceros
        {
            get { return _iDFacturaTerceros; }
            set
            {
                if (_iDFacturaTerceros != value)
                {
                    ChangeTracker.RecordOriginalValue("IDFacturaTerceros", _iDFacturaTerceros);
                    if (!IsDeserializing)
                    {
                        // Same rule as IDOrden: a referenced FacturaTerceros with another key is
                        // cleared before the new key is stored.
                        if (FacturaTerceros != null && FacturaTerceros.IDFacturaTerceros != value)
                        {
                            FacturaTerceros = null;
                        }
                    }
                    _iDFacturaTerceros = value;
                    OnPropertyChanged("IDFacturaTerceros");
                }
            }
        }

        private Nullable<long> _iDFacturaTerceros;

        #endregion

        #region Navigation Properties

        [DataMember]
        public Orden Orden
        {
            get { return _orden; }
            set
            {
                if (!ReferenceEquals(_orden, value))
                {
                    // Under ManualPropertySet the reference is swapped with no fixup and no
                    // notification, so inverse collections and the foreign key are not touched and
                    // previousValue is not needed.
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
        public Proveedor Proveedor
        {
            get { return _proveedor; }
            set
            {
                if (!ReferenceEquals(_proveedor, value))
                {
                    var previousValue = ChangeTracker.ManualPropertySet ? null : _proveedor;
                    _proveedor = value;
                    if (!ChangeTracker.ManualPropertySet)
                    {
                        FixupProveedor(previousValue);
                        OnNavigationPropertyChanged("Proveedor");
                    }
                }
            }
        }

        private Proveedor _proveedor;

        [DataMember]
        public TrackableCollection<OrdenEntregaParcialSKU> SKUs
        {
            get
            {
                // Created on first read and hooked to FixupSKUs, so Adds and Removes on it run
                // FixupSKUs and wire or unwire each SKU's EntregaParcial.
                if (_sKUs == null)
                {
                    _sKUs = new TrackableCollection<OrdenEntregaParcialSKU>();
                    _sKUs.CollectionChanged += FixupSKUs;
                }
                return _sKUs;
            }
            set
            {
                if (!ReferenceEquals(_sKUs, value))
                {
                    // Replacing the whole collection is refused while tracking is on unless
                    // ManualPropertySet is set, because swapped items would bypass the add/remove
                    // recording in FixupSKUs.
                    if (ChangeTracker.ChangeTrackingEnabled && !ChangeTracker.ManualPropertySet)
                    {
                        throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled");
                    }
                    // The handler moves from the old collection to the new one, so changes to the
                    // discarded collection no longer reach this entity.
                    if (_sKUs != null)
                    {
                        _sKUs.CollectionChanged -= FixupSKUs;
                    }
                    _sKUs = value;
                    if (_sKUs != null)
                    {
                        _sKUs.CollectionChanged += FixupSKUs;
                    }
                    if (!ChangeTracker.ManualPropertySet) OnNavigationPropertyChanged("SKUs");
                }
            }
        }

        private TrackableCollection<OrdenEntregaParcialSKU> _sKUs;

        [DataMember]
        public FacturaTerceros FacturaTerceros
        {
            get { return _facturaTerceros; }
            set
            {
                if (!ReferenceEquals(_facturaTerceros, value))
                {
                    var previousValue = ChangeTracker.ManualPropertySet ? null : _facturaTerceros;
                    _facturaTerceros = value;
                    if (!ChangeTracker.ManualPropertySet)
                    {
                        FixupFacturaTerceros(previousValue);
                        OnNavigationPropertyChanged("FacturaTerceros");
                    }
                }
            }
        }

        private FacturaTerceros _facturaTerceros;

        #endregion

        #region Change Tracking

        protected virtual void OnPropertyChanged(string propertyName)
        {
            // Any scalar change on an Unchanged or Modified entity makes it Modified; Added and
            // Deleted keep their state so an insert or delete is not turned into an update.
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
        /// Navigation changes only notify listeners and leave the state alone; the fixups record
        /// them as original values or collection changes instead.
        /// </summary>
        protected virtual void OnNavigationPropertyChanged(String propertyName)
        {
            if (_propertyChanged != null)
            {
                _propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }

        /// <summary>
        /// Backing event exposed only through the explicit INotifyPropertyChanged implementation,
        /// so subscribers must go through the interface.
        /// </summary>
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
                // Created on first access with the state-change handler attached, so even an
                // entity built in code gets its cleanup on Deleted.
                if (_changeTracker == null)
                {
                    _changeTracker = new ObjectChangeTracker();
                    _changeTracker.ObjectStateChanging += HandleObjectStateChanging;
                }
                return _changeTracker;
            }
            set
            {
                // The handler is moved to the new tracker so only the current one can trigger
                // ClearNavigationProperties.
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
            // Moving to Deleted detaches the entity from its references and SKUs.
            if (e.NewState == ObjectState.Deleted)
            {
                ClearNavigationProperties();
            }
        }

        /// <summary>
        /// Set by the serialization callbacks; while true, the Fixup methods and the foreign-key
        /// setters skip their side effects.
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
            // Tracking is enabled only after IsDeserializing is cleared, so the entity starts
            // tracking with the values it was received with.
            ChangeTracker.ChangeTrackingEnabled = true;
        }

        /// <summary>
        /// Setting each reference to null runs its Fixup, so this entity leaves the old Orden's and
        /// FacturaTerceros' EntregasParciales; SKUs is cleared in place rather than replaced, since
        /// the setter refuses a new collection while tracking.
        /// </summary>
        protected virtual void ClearNavigationProperties()
        {
            Orden = null;
            Proveedor = null;
            SKUs.Clear();
            FacturaTerceros = null;
        }

        #endregion

        #region Association Fixup

        private void FixupOrden(Orden previousValue)
        {
            // Skipped during deserialization so the received graph is not altered while it is
            // still being filled in.
            if (IsDeserializing)
            {
                return;
            }
            // The entity leaves the old Orden's EntregasParciales before joining the new one, and
            // the Contains checks keep it from being added twice when the inverse side already did
            // it.
            if (previousValue != null && previousValue.EntregasParciales.Contains(this))
            {
                previousValue.EntregasParciales.Remove(this);
            }
            if (Orden != null)
            {
                if (!Orden.EntregasParciales.Contains(this))
                {
                    Orden.EntregasParciales.Add(this);
                }
                // Copies the key from the new Orden, so the IDOrden setter sees matching keys and
                // keeps the reference; clearing Orden leaves IDOrden as it was.
                IDOrden = Orden.IDOrden;
            }
            if (ChangeTracker.ChangeTrackingEnabled)
            {
                // If the reference is back to the stored original, that entry is removed because
                // the association no longer counts as changed; otherwise previousValue is
                // recorded.
                if (ChangeTracker.OriginalValues.ContainsKey("Orden")
                    && (((Orden)ChangeTracker.OriginalValues["Orden"]) == Orden))
                {
                    ChangeTracker.OriginalValues.Remove("Orden");
                }
                else
                {
                    ChangeTracker.RecordOriginalValue("Orden", previousValue);
                }
                // A related entity that is not yet tracked starts tracking, so changes made to it
                // after it is attached are recorded.
                if (Orden != null && !Orden.ChangeTracker.ChangeTrackingEnabled)
                {
                    Orden.StartTracking();
                }
            }
        }

        private void FixupProveedor(Proveedor previousValue)
        {
            if (IsDeserializing)
            {
                return;
            }
            // Unlike FixupOrden, no inverse collection on Proveedor is updated; only the foreign
            // key and the original value are kept in step.
            if (Proveedor != null)
            {
                IDProveedor = Proveedor.IDProveedor;
            }
            if (ChangeTracker.ChangeTrackingEnabled)
            {
                if (ChangeTracker.OriginalValues.ContainsKey("Proveedor")
                    && (((Proveedor)ChangeTracker.OriginalValues["Proveedor"]) == Proveedor))
                {
                    ChangeTracker.OriginalValues.Remove("Proveedor");
                }
                else
                {
                    ChangeTracker.RecordOriginalValue("Proveedor", previousValue);
                }
                if (Proveedor != null && !Proveedor.ChangeTracker.ChangeTrackingEnabled)
                {
                    Proveedor.StartTracking();
                }
            }
        }

        private void FixupSKUs(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }
            if (e.NewItems != null)
            {
                foreach (OrdenEntregaParcialSKU item in e.NewItems)
                {
                    // Each added SKU is pointed back at this entity; when tracking is on it is
                    // also made to track, and the addition is recorded under SKUs.
                    item.EntregaParcial = this;
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        if (!item.ChangeTracker.ChangeTrackingEnabled)
                        {
                            item.StartTracking();
                        }
                        ChangeTracker.RecordAdditionToCollectionProperties("SKUs", item);
                    }
                }
            }
            if (e.OldItems != null)
            {
                foreach (OrdenEntregaParcialSKU item in e.OldItems)
                {
                    // EntregaParcial is cleared only if it still points here, so a SKU already
                    // moved to another OrdenEntregaParcial keeps its new owner.
                    if (ReferenceEquals(item.EntregaParcial, this))
                    {
                        item.EntregaParcial = null;
                    }
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        ChangeTracker.RecordRemovalFromCollectionProperties("SKUs", item);
                    }
                }
            }
        }

        private void FixupFacturaTerceros(FacturaTerceros previousValue)
        {
            if (IsDeserializing)
            {
                return;
            }
            // Same steps as FixupOrden, applied to FacturaTerceros.EntregasParciales and
            // IDFacturaTerceros.
            if (previousValue != null && previousValue.EntregasParciales.Contains(this))
            {
                previousValue.EntregasParciales.Remove(this);
            }
            if (FacturaTerceros != null)
            {
                if (!FacturaTerceros.EntregasParciales.Contains(this))
                {
                    FacturaTerceros.EntregasParciales.Add(this);
                }
                IDFacturaTerceros = FacturaTerceros.IDFacturaTerceros;
            }
            if (ChangeTracker.ChangeTrackingEnabled)
            {
                if (ChangeTracker.OriginalValues.ContainsKey("FacturaTerceros")
                    && (((FacturaTerceros)ChangeTracker.OriginalValues["FacturaTerceros"]) == FacturaTerceros))
                {
                    ChangeTracker.OriginalValues.Remove("FacturaTerceros");
                }
                else
                {
                    ChangeTracker.RecordOriginalValue("FacturaTerceros", previousValue);
                }
                if (FacturaTerceros != null && !FacturaTerceros.ChangeTracker.ChangeTrackingEnabled)
                {
                    FacturaTerceros.StartTracking();
                }
            }
        }

        #endregion

        public override int GetHashCode()
        {
            // Saved entities hash by key, e.g. ID 42 gives 42; an ID of 0 or less falls back to
            // the reference-based base hash. The long is truncated to int, so in an unchecked
            // context 4294967338 also gives 42. A new entity's hash changes once it receives a
            // key, which matters while it sits in a hash-based collection.
            if (ID > 0) return (int)ID; else return base.GetHashCode();
        }
    }
}
