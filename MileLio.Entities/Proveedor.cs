/*
 * Holds one serializable Proveedor record that tracks its own edits and owns a collection of
 * FacturaTerceros. Scalar setters record the old value, store the new one and call
 * OnPropertyChanged, which marks the tracker Modified. The key setter refuses changes while the
 * object is tracked and not Added. The FacturasTerceros collection is created lazily with
 * FixupFacturasTerceros attached. That handler sets or clears each invoice's Proveedor
 * back-reference, starts tracking on newly added invoices and records additions and removals. When
 * the tracker moves to Deleted, the collection is cleared; fixup is skipped during
 * deserialization, and tracking is switched on when deserialization completes.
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
    public partial class Proveedor : IObjectWithChangeTracker, INotifyPropertyChanged, ISTAuditableEntity
    {
        #region Primitive Properties

        /// <summary>
        /// The empty private setter discards incoming values, so ID always equals _iDProveedor.
        /// </summary>
        [DataMember]
        public long ID
        {
            get { return _iDProveedor; }
            private set { }
        }

        [DataMember]
        public static string StaticIDPropertyName
        {
            get { return "IDProveedor"; }
        }

        [DataMember]
        public string IDPropertyName
        {
            get { return "IDProveedor"; }
            private set { }
        }

        [DataMember]
        public static bool StaticHasOnePropertyID
        {
            get { return true; }
        }

        /// <summary>
        /// Always true, because the key is the single IDProveedor column.
        /// </summary>
        [DataMember]
        public bool HasOnePropertyID
        {
            get { return true; }
            private set { }
        }

        [DataMember]
        public long IDProveedor
        {
            get { return _iDProveedor; }
            set
            {
                // An unchanged value exits here, so no exception or tracker entry results.
                if (_iDProveedor != value)
                {
                    // Key changes are allowed only while tracking is off or the object is Added. A
                    // deserialized supplier is tracked, so assigning it a different IDProveedor
                    // throws.
                    if (ChangeTracker.ChangeTrackingEnabled && ChangeTracker.State != ObjectState.Added)
                    {
                        throw new InvalidOperationException("The property 'IDProveedor' is part of the object's key and cannot be changed. Changes to key properties can only be made when the object is not being tracked or is in the Added state.");
                    }
                    _iDProveedor = value;
                    OnPropertyChanged("IDProveedor");
                }
            }
        }

        private long _iDProveedor;

        [DataMember]
        public string Codigo
        {
            get { return _codigo; }
            set
            {
                if (_codigo != value)
                {
                    // The old value is recorded before the field is replaced, so the tracker
                    // receives the pre-edit value.
                    ChangeTracker.RecordOriginalValue("Codigo", _codigo);
                    _codigo = value;
                    OnPropertyChanged("Codigo");
                }
            }
        }

        private string _codigo;

        [DataMember]
        public string Nombre
        {
            get { return _nombre; }
            set
            {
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
        public bool Borrado
        {
            get { return _borrado; }
            set
            {
                // Borrado is stored like any other scalar; nothing here reacts to it, and it does
                // not touch the tracker's Deleted state.
                if (_borrado != value)
                {
                    ChangeTracker.RecordOriginalValue("Borrado", _borrado);
                    _borrado = value;
                    OnPropertyChanged("Borrado");
                }
            }
        }

        private bool _borrado;

        [DataMember]
        public string RazonSocial
        {
            get { return _razonSocial; }
            set
            {
                if (_razonSocial != value)
                {
                    ChangeTracker.RecordOriginalValue("RazonSocial", _razonSocial);
                    _razonSocial = value;
                    OnPropertyChanged("RazonSocial");
                }
            }
        }

        private string _razonSocial;

        [DataMember]
        public Nullable<long> NumRegImpositivo
        {
            get { return _numRegImpositivo; }
            set
            {
                // Nullable comparison: null to 5 or 5 to null counts as a change, while null to
                // null does not.
                if (_numRegImpositivo != value)
                {
                    ChangeTracker.RecordOriginalValue("NumRegImpositivo", _numRegImpositivo);
                    _numRegImpositivo = value;
                    OnPropertyChanged("NumRegImpositivo");
                }
            }
        }

        private Nullable<long> _numRegImpositivo;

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
        /// KnownType on the class lets the data contract serializer handle the FacturaTerceros
        /// items in this collection.
        /// </summary>
        [DataMember]
        public TrackableCollection<FacturaTerceros> FacturasTerceros
        {
            get
            {
                // Lazy creation means reading FacturasTerceros never returns null, and the fixup
                // handler is attached from the start.
                if (_facturasTerceros == null)
                {
                    _facturasTerceros = new TrackableCollection<FacturaTerceros>();
                    _facturasTerceros.CollectionChanged += FixupFacturasTerceros;
                }
                return _facturasTerceros;
            }
            set
            {
                // Assigning the same instance again does nothing.
                if (!ReferenceEquals(_facturasTerceros, value))
                {
                    // With tracking on, the collection can be replaced only while
                    // ChangeTracker.ManualPropertySet is set; otherwise items must be added or
                    // removed in place so that fixup sees them.
                    if (ChangeTracker.ChangeTrackingEnabled && !ChangeTracker.ManualPropertySet)
                    {
                        throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled");
                    }
                    // The handler moves from the old collection to the new one, so changes to a
                    // discarded collection no longer reach FixupFacturasTerceros.
                    if (_facturasTerceros != null)
                    {
                        _facturasTerceros.CollectionChanged -= FixupFacturasTerceros;
                    }
                    _facturasTerceros = value;
                    if (_facturasTerceros != null)
                    {
                        _facturasTerceros.CollectionChanged += FixupFacturasTerceros;
                    }
                    // No notification is raised while ManualPropertySet is on. Otherwise listeners
                    // are told, but the entity's state does not change.
                    if (!ChangeTracker.ManualPropertySet) OnNavigationPropertyChanged("FacturasTerceros");
                }
            }
        }

        private TrackableCollection<FacturaTerceros> _facturasTerceros;

        #endregion

        #region Change Tracking

        protected virtual void OnPropertyChanged(string propertyName)
        {
            // Added and Deleted are kept and any other state becomes Modified. Renaming a supplier
            // that is not Added or Deleted marks it Modified.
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
        /// Raises only the notification, leaving the tracker state as it was.
        /// </summary>
        protected virtual void OnNavigationPropertyChanged(String propertyName)
        {
            if (_propertyChanged != null)
            {
                _propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }

        /// <summary>
        /// Null until a handler subscribes through the INotifyPropertyChanged interface.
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
                // The tracker is subscribed as soon as it is created, so a move to Deleted clears
                // FacturasTerceros.
                if (_changeTracker == null)
                {
                    _changeTracker = new ObjectChangeTracker();
                    _changeTracker.ObjectStateChanging += HandleObjectStateChanging;
                }
                return _changeTracker;
            }
            set
            {
                // Detaching from the old tracker keeps its later state changes from clearing this
                // supplier's invoices.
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
            // Only a move to Deleted clears the collection.
            if (e.NewState == ObjectState.Deleted)
            {
                ClearNavigationProperties();
            }
        }

        protected bool IsDeserializing { get; private set; }

        [OnDeserializing]
        public void OnDeserializingMethod(StreamingContext context)
        {
            // Read by FixupFacturasTerceros so that rebuilding the graph does not rewrite
            // back-references or record additions.
            IsDeserializing = true;
        }

        [OnDeserialized]
        public void OnDeserializedMethod(StreamingContext context)
        {
            IsDeserializing = false;
            // Tracking starts after the whole graph has been read, so later edits are recorded
            // against the received values.
            ChangeTracker.ChangeTrackingEnabled = true;
        }

        protected virtual void ClearNavigationProperties()
        {
            // Clearing goes through the property, which creates the collection if needed, so any
            // change notification reaches FixupFacturasTerceros.
            FacturasTerceros.Clear();
        }

        #endregion

        #region Association Fixup

        /// <summary>
        /// Keeps both sides of the supplier-invoice link consistent and reports membership changes
        /// to this supplier's tracker.
        /// </summary>
        private void FixupFacturasTerceros(object sender, NotifyCollectionChangedEventArgs e)
        {
            // During deserialization the graph already holds both ends, so fixup would only
            // duplicate work and tracker entries.
            if (IsDeserializing)
            {
                return;
            }
            if (e.NewItems != null)
            {
                foreach (FacturaTerceros item in e.NewItems)
                {
                    // Each added invoice points back to this supplier, so adding to the collection
                    // alone is enough to link both sides.
                    item.Proveedor = this;
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        // If this supplier is tracked, an untracked invoice is started first, so
                        // both sides record changes before the addition is logged.
                        if (!item.ChangeTracker.ChangeTrackingEnabled)
                        {
                            item.StartTracking();
                        }
                        // Recorded under the collection's name so the tracker can list which
                        // invoices were added.
                        ChangeTracker.RecordAdditionToCollectionProperties("FacturasTerceros", item);
                    }
                }
            }
            if (e.OldItems != null)
            {
                foreach (FacturaTerceros item in e.OldItems)
                {
                    // The back-reference is cleared only if it still points here. An invoice
                    // already moved to another supplier keeps its new owner.
                    if (ReferenceEquals(item.Proveedor, this))
                    {
                        item.Proveedor = null;
                    }
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        // Removals are logged only while tracking is on, matching additions.
                        ChangeTracker.RecordRemovalFromCollectionProperties("FacturasTerceros", item);
                    }
                }
            }
        }

        #endregion

        /// <summary>
        /// A positive ID becomes the hash through a cast that keeps the low 32 bits in an unchecked
        /// context, e.g. 7 gives 7 and 4294967303 also gives 7; zero or negative IDs use
        /// base.GetHashCode().
        /// </summary>
        public override int GetHashCode()
        {
            if (ID > 0) return (int)ID; else return base.GetHashCode();
        }
    }
}
