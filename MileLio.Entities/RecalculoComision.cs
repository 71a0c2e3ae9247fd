/*
 * Holds one serializable RecalculoComision record that covers a FechaDesde to FechaHasta span with
 * optional branch, seller and employee-type ids, and owns a collection of Factura. Scalar setters
 * record the old value, store the new one and mark the tracker Modified through OnPropertyChanged,
 * while the key setter refuses changes once tracked unless Added. The Facturas collection is
 * created lazily with FixupFacturas attached. That handler sets or clears each invoice's
 * RecalculoComision back-reference, starts tracking on newly added invoices and records additions
 * and removals. A move to Deleted clears the collection; fixup is skipped while deserializing, and
 * tracking turns on once deserialization ends.
 */
namespace MileLio.Entities
{
    using System;
    using System.Collections.Specialized;
    using System.ComponentModel;
    using System.Runtime.Serialization;
    using MileLio.Commons.Interfaces;

    [DataContract(IsReference=true)]
    [KnownType(typeof(Factura))]
    public partial class RecalculoComision : IObjectWithChangeTracker, INotifyPropertyChanged, ISTAuditableEntity
    {
        #region Primitive Properties

        /// <summary>
        /// The empty private setter throws away any value assigned, so ID always reflects
        /// _iDRecalculoComision.
        /// </summary>
        [DataMember]
        public long ID
        {
            get { return _iDRecalculoComision; }
            private set { }
        }

        [DataMember]
        public static string StaticIDPropertyName
        {
            get { return "IDRecalculoComision"; }
        }

        [DataMember]
        public string IDPropertyName
        {
            get { return "IDRecalculoComision"; }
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
            // Always true, since one column, IDRecalculoComision, forms the key.
            get { return true; }
            private set { }
        }

        [DataMember]
        public long IDRecalculoComision
        {
            get { return _iDRecalculoComision; }
            set
            {
                if (_iDRecalculoComision != value)
                {
                    // Tracked instances that are not Added reject a new key with
                    // InvalidOperationException. An instance built in code, with tracking not yet
                    // enabled, may still set it.
                    if (ChangeTracker.ChangeTrackingEnabled && ChangeTracker.State != ObjectState.Added)
                    {
                        throw new InvalidOperationException("The property 'IDRecalculoComision' is part of the object's key and cannot be changed. Changes to key properties can only be made when the object is not being tracked or is in the Added state.");
                    }
                    _iDRecalculoComision = value;
                    OnPropertyChanged("IDRecalculoComision");
                }
            }
        }

        private long _iDRecalculoComision;

        [DataMember]
        public Nullable<long> IDSucursal
        {
            get { return _iDSucursal; }
            set
            {
                if (_iDSucursal != value)
                {
                    // Recording before assignment hands the tracker the value the branch id had
                    // before this edit, null included.
                    ChangeTracker.RecordOriginalValue("IDSucursal", _iDSucursal);
                    _iDSucursal = value;
                    OnPropertyChanged("IDSucursal");
                }
            }
        }

        private Nullable<long> _iDSucursal;

        [DataMember]
        public Nullable<long> IDUsuarioVendedor
        {
            get { return _iDUsuarioVendedor; }
            set
            {
                // Nullable comparison: null to a value, a value to null, or one value to another
                // counts as a change; null to null is skipped.
                if (_iDUsuarioVendedor != value)
                {
                    ChangeTracker.RecordOriginalValue("IDUsuarioVendedor", _iDUsuarioVendedor);
                    _iDUsuarioVendedor = value;
                    OnPropertyChanged("IDUsuarioVendedor");
                }
            }
        }

        private Nullable<long> _iDUsuarioVendedor;

        [DataMember]
        public Nullable<long> IDTipoEmpleado
        {
            get { return _iDTipoEmpleado; }
            set
            {
                // Same pattern as the other optional ids: an unchanged value, including null to
                // null, records nothing.
                if (_iDTipoEmpleado != value)
                {
                    ChangeTracker.RecordOriginalValue("IDTipoEmpleado", _iDTipoEmpleado);
                    _iDTipoEmpleado = value;
                    OnPropertyChanged("IDTipoEmpleado");
                }
            }
        }

        private Nullable<long> _iDTipoEmpleado;

        [DataMember]
        public global::System.DateTime FechaDesde
        {
            get { return _fechaDesde; }
            set
            {
                // Each date setter works alone; neither one reads the other date.
                if (_fechaDesde != value)
                {
                    ChangeTracker.RecordOriginalValue("FechaDesde", _fechaDesde);
                    _fechaDesde = value;
                    OnPropertyChanged("FechaDesde");
                }
            }
        }

        private global::System.DateTime _fechaDesde;

        [DataMember]
        public global::System.DateTime FechaHasta
        {
            get { return _fechaHasta; }
            set
            {
                if (_fechaHasta != value)
                {
                    ChangeTracker.RecordOriginalValue("FechaHasta", _fechaHasta);
                    _fechaHasta = value;
                    OnPropertyChanged("FechaHasta");
                }
            }
        }

        private global::System.DateTime _fechaHasta;

        [DataMember]
        public long UsrCreacion
        {
            get { return _usrCreacion; }
            set
            {
                // Creation user and date are ordinary tracked scalars, so setting them on an
                // entity that is not Added or Deleted also marks it Modified.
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
        /// Listed as a KnownType on the class so the serializer accepts Factura items here.
        /// </summary>
        [DataMember]
        public TrackableCollection<Factura> Facturas
        {
            get
            {
                // Lazy creation keeps Facturas non-null and attaches FixupFacturas before any item
                // can be added.
                if (_facturas == null)
                {
                    _facturas = new TrackableCollection<Factura>();
                    _facturas.CollectionChanged += FixupFacturas;
                }
                return _facturas;
            }
            set
            {
                // Only a different instance goes further; assigning the current collection again
                // does nothing.
                if (!ReferenceEquals(_facturas, value))
                {
                    // While tracking is on, swapping the collection is allowed only with
                    // ManualPropertySet. Otherwise callers must change membership in place so each
                    // item passes through FixupFacturas.
                    if (ChangeTracker.ChangeTrackingEnabled && !ChangeTracker.ManualPropertySet)
                    {
                        throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled");
                    }
                    if (_facturas != null)
                    {
                        // Moving the handler ensures only the current collection drives fixup; a
                        // replaced one stops affecting its invoices.
                        _facturas.CollectionChanged -= FixupFacturas;
                    }
                    _facturas = value;
                    if (_facturas != null)
                    {
                        _facturas.CollectionChanged += FixupFacturas;
                    }
                    // Suppressed when ManualPropertySet is on; it never changes the tracker state.
                    if (!ChangeTracker.ManualPropertySet) OnNavigationPropertyChanged("Facturas");
                }
            }
        }

        private TrackableCollection<Factura> _facturas;

        #endregion

        #region Change Tracking

        protected virtual void OnPropertyChanged(string propertyName)
        {
            // Editing FechaHasta on an entity that is neither Added nor Deleted turns its state
            // into Modified; Added and Deleted stay as they are.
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
        /// Notifies listeners without touching ObjectState.
        /// </summary>
        protected virtual void OnNavigationPropertyChanged(String propertyName)
        {
            if (_propertyChanged != null)
            {
                _propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }

        /// <summary>
        /// Stays null until a handler subscribes through the interface-only PropertyChanged event.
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
                // A tracker is built on first access and immediately subscribed, so deletion
                // clearing works even if no tracker was ever assigned.
                if (_changeTracker == null)
                {
                    _changeTracker = new ObjectChangeTracker();
                    _changeTracker.ObjectStateChanging += HandleObjectStateChanging;
                }
                return _changeTracker;
            }
            set
            {
                // The outgoing tracker loses its handler, so its later Deleted transitions leave
                // this entity's invoices alone.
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
            // Clearing runs only for the Deleted transition.
            if (e.NewState == ObjectState.Deleted)
            {
                ClearNavigationProperties();
            }
        }

        protected bool IsDeserializing { get; private set; }

        [OnDeserializing]
        public void OnDeserializingMethod(StreamingContext context)
        {
            // While this is true, FixupFacturas returns at once, so incoming invoices are neither
            // re-linked nor logged.
            IsDeserializing = true;
        }

        [OnDeserialized]
        public void OnDeserializedMethod(StreamingContext context)
        {
            IsDeserializing = false;
            // Tracking starts only after reading completes, so deserialized contents are not
            // logged as additions.
            ChangeTracker.ChangeTrackingEnabled = true;
        }

        protected virtual void ClearNavigationProperties()
        {
            // Clearing goes through the getter, which may create the collection, so any change
            // notification reaches FixupFacturas.
            Facturas.Clear();
        }

        #endregion

        #region Association Fixup

        /// <summary>
        /// Keeps each Factura's RecalculoComision reference in step with membership in Facturas and
        /// logs the change on this entity's tracker.
        /// </summary>
        private void FixupFacturas(object sender, NotifyCollectionChangedEventArgs e)
        {
            // The serializer restores both ends of the link itself, so fixup is skipped to avoid
            // duplicate links or tracker entries.
            if (IsDeserializing)
            {
                return;
            }
            if (e.NewItems != null)
            {
                foreach (Factura item in e.NewItems)
                {
                    // An added invoice is pointed at this entity, so callers need only add it to
                    // Facturas.
                    item.RecalculoComision = this;
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        // If this entity is tracked, an untracked invoice starts tracking before
                        // the addition is recorded, so its later edits are captured too.
                        if (!item.ChangeTracker.ChangeTrackingEnabled)
                        {
                            item.StartTracking();
                        }
                        ChangeTracker.RecordAdditionToCollectionProperties("Facturas", item);
                    }
                }
            }
            if (e.OldItems != null)
            {
                foreach (Factura item in e.OldItems)
                {
                    // The reference is cleared only if it still points here, so an invoice already
                    // attached to another RecalculoComision keeps that link.
                    if (ReferenceEquals(item.RecalculoComision, this))
                    {
                        item.RecalculoComision = null;
                    }
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        // Logged only while tracking is on, in step with how additions are logged.
                        ChangeTracker.RecordRemovalFromCollectionProperties("Facturas", item);
                    }
                }
            }
        }

        #endregion

        /// <summary>
        /// For example, ID 15 hashes to 15. Because the cast keeps only the low 32 bits in an
        /// unchecked context, 4294967311 also gives 15; IDs of zero or below use
        /// base.GetHashCode().
        /// </summary>
        public override int GetHashCode()
        {
            if (ID > 0) return (int)ID; else return base.GetHashCode();
        }
    }
}
