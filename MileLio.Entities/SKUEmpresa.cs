/*
 * Holds one SKUEmpresa row as a self-tracking entity: scalar foreign keys, audit fields, four
 * single references (SKU, ProductoEmpresa, Calidad, Costo, UnidadVentas among them) and five child
 * collections. Setting a foreign-key ID drops a loaded reference whose key no longer matches.
 * Setting a reference runs a Fixup method that moves this object between parent collections,
 * copies the parent's key back into the ID field and records or undoes an original value.
 * Collection fixups point added children at this object and detach removed ones. All fixups return
 * early while deserializing, and a move to Deleted clears every reference and collection through
 * ClearNavigationProperties.
 */
namespace MileLio.Entities
{
    using System;
    using System.Collections.Specialized;
    using System.ComponentModel;
    using System.Runtime.Serialization;
    using MileLio.Commons.Interfaces;

    [DataContract(IsReference=true)]
    [KnownType(typeof(Calidad))]
    [KnownType(typeof(CodigoBarra))]
    [KnownType(typeof(Costo))]
    [KnownType(typeof(FacturaTercerosLinea))]
    [KnownType(typeof(PrecioSKU))]
    [KnownType(typeof(ProductoEmpresa))]
    [KnownType(typeof(PropiedadProducto))]
    [KnownType(typeof(SKU))]
    [KnownType(typeof(SKUSucursal))]
    [KnownType(typeof(Unidad))]
    public partial class SKUEmpresa : IObjectWithChangeTracker, INotifyPropertyChanged, ISTAuditableEntity
    {
        #region Primitive Properties

        /// <summary>
        /// Mirrors IDSKUEmpresa; the empty private setter means the key can only change through
        /// IDSKUEmpresa.
        /// </summary>
        [DataMember]
        public long ID
        {
            get { return _iDSKUEmpresa; }
            private set { }
        }

        [DataMember]
        public static string StaticIDPropertyName
        {
            get { return "IDSKUEmpresa"; }
        }

        [DataMember]
        public string IDPropertyName
        {
            get { return "IDSKUEmpresa"; }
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
        public long IDSKUEmpresa
        {
            get { return _iDSKUEmpresa; }
            set
            {
                if (_iDSKUEmpresa != value)
                {
                    // After tracking starts, only an Added object may take a new key; any other
                    // state throws before the field is touched.
                    if (ChangeTracker.ChangeTrackingEnabled && ChangeTracker.State != ObjectState.Added)
                    {
                        throw new InvalidOperationException("The property 'IDSKUEmpresa' is part of the object's key and cannot be changed. Changes to key properties can only be made when the object is not being tracked or is in the Added state.");
                    }
                    _iDSKUEmpresa = value;
                    OnPropertyChanged("IDSKUEmpresa");
                }
            }
        }

        private long _iDSKUEmpresa;

        [DataMember]
        public Nullable<long> IDUnidadVentas
        {
            get { return _iDUnidadVentas; }
            set
            {
                if (_iDUnidadVentas != value)
                {
                    // The old key is recorded first, before the reference check below can null
                    // UnidadVentas and start its own fixup.
                    ChangeTracker.RecordOriginalValue("IDUnidadVentas", _iDUnidadVentas);
                    if (!IsDeserializing)
                    {
                        // A loaded UnidadVentas whose IDUnidad differs from the new value is
                        // dropped. For example, with UnidadVentas.IDUnidad = 5, setting 7 nulls
                        // the reference, then the field becomes 7. Setting 5 keeps it. During
                        // deserialization the reference is left alone, because IDs and references
                        // arrive in no fixed order.
                        if (UnidadVentas != null && UnidadVentas.IDUnidad != value)
                        {
                            UnidadVentas = null;
                        }
                    }
                    _iDUnidadVentas = value;
                    OnPropertyChanged("IDUnidadVentas");
                }
            }
        }

        private Nullable<long> _iDUnidadVentas;

        [DataMember]
        public long IDSKU
        {
            get { return _iDSKU; }
            set
            {
                if (_iDSKU != value)
                {
                    ChangeTracker.RecordOriginalValue("IDSKU", _iDSKU);
                    if (!IsDeserializing)
                    {
                        // When FixupSKU copies SKU.IDSKU back into this property, the values
                        // already match, so the reference is kept and this branch does not loop
                        // back into the fixup.
                        if (SKU != null && SKU.IDSKU != value)
                        {
                            SKU = null;
                        }
                    }
                    _iDSKU = value;
                    OnPropertyChanged("IDSKU");
                }
            }
        }

        private long _iDSKU;

        /// <summary>
        /// IDEmpresa has no matching reference here, so only the original value and the Modified
        /// state are updated.
        /// </summary>
        [DataMember]
        public long IDEmpresa
        {
            get { return _iDEmpresa; }
            set
            {
                if (_iDEmpresa != value)
                {
                    ChangeTracker.RecordOriginalValue("IDEmpresa", _iDEmpresa);
                    _iDEmpresa = value;
                    OnPropertyChanged("IDEmpresa");
                }
            }
        }

        private long _iDEmpresa;

        [DataMember]
        public bool Borrado
        {
            get { return _borrado; }
            set
            {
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
        public long IDProductoEmpresa
        {
            get { return _iDProductoEmpresa; }
            set
            {
                if (_iDProductoEmpresa != value)
                {
                    ChangeTracker.RecordOriginalValue("IDProductoEmpresa", _iDProductoEmpresa);
                    if (!IsDeserializing)
                    {
                        // A ProductoEmpresa whose key differs is dropped. That runs
                        // FixupProductoEmpresa, which removes this object from the old parent's
                        // SKUsEmpresa.
                        if (ProductoEmpresa != null && ProductoEmpresa.IDProductoEmpresa != value)
                        {
                            ProductoEmpresa = null;
                        }
                    }
                    _iDProductoEmpresa = value;
                    OnPropertyChanged("IDProductoEmpresa");
                }
            }
        }

        private long _iDProductoEmpresa;

        [DataMember]
        public long IDCalidad
        {
            get { return _iDCalidad; }
            set
            {
                if (_iDCalidad != value)
                {
                    ChangeTracker.RecordOriginalValue("IDCalidad", _iDCalidad);
                    if (!IsDeserializing)
                    {
                        // Changing IDCalidad drops a Calidad with a different key. The matching
                        // fixup only syncs the ID and original values; it touches no collection on
                        // the Calidad side.
                        if (Calidad != null && Calidad.IDCalidad != value)
                        {
                            Calidad = null;
                        }
                    }
                    _iDCalidad = value;
                    OnPropertyChanged("IDCalidad");
                }
            }
        }

        private long _iDCalidad;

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

        [DataMember]
        public bool EsSaldo
        {
            get { return _esSaldo; }
            set
            {
                if (_esSaldo != value)
                {
                    ChangeTracker.RecordOriginalValue("EsSaldo", _esSaldo);
                    _esSaldo = value;
                    OnPropertyChanged("EsSaldo");
                }
            }
        }

        private bool _esSaldo;

        [DataMember]
        public int tEstado
        {
            get { return _tEstado; }
            set
            {
                if (_tEstado != value)
                {
                    ChangeTracker.RecordOriginalValue("tEstado", _tEstado);
                    _tEstado = value;
                    OnPropertyChanged("tEstado");
                }
            }
        }

        private int _tEstado;

        [DataMember]
        public Nullable<long> IDCosto
        {
            get { return _iDCosto; }
            set
            {
                if (_iDCosto != value)
                {
                    ChangeTracker.RecordOriginalValue("IDCosto", _iDCosto);
                    if (!IsDeserializing)
                    {
                        // IDCosto is nullable: setting null while a Costo is loaded also drops it,
                        // because the Costo's key never equals null.
                        if (Costo != null && Costo.IDCosto != value)
                        {
                            Costo = null;
                        }
                    }
                    _iDCosto = value;
                    OnPropertyChanged("IDCosto");
                }
            }
        }

        private Nullable<long> _iDCosto;

        #endregion

        #region Navigation Properties

        [DataMember]
        public SKU SKU
        {
            get { return _sKU; }
            set
            {
                // Reference equality is used, so assigning an equal but separate SKU instance
                // still counts as a change.
                if (!ReferenceEquals(_sKU, value))
                {
                    // With ManualPropertySet on, the value is stored raw: no previous value is
                    // kept, no fixup runs and no event is raised. Otherwise the field is assigned
                    // before FixupSKU, so the fixup reads the new SKU.
                    var previousValue = ChangeTracker.ManualPropertySet ? null : _sKU;
                    _sKU = value;
                    if (!ChangeTracker.ManualPropertySet)
                    {
                        FixupSKU(previousValue);
                        OnNavigationPropertyChanged("SKU");
                    }
                }
            }
        }

        private SKU _sKU;

        [DataMember]
        public TrackableCollection<CodigoBarra> CodigosBarras
        {
            // Created on first read with its fixup already attached, so children added to a fresh
            // object are linked back to it.
            get
            {
                if (_codigosBarras == null)
                {
                    _codigosBarras = new TrackableCollection<CodigoBarra>();
                    _codigosBarras.CollectionChanged += FixupCodigosBarras;
                }
                return _codigosBarras;
            }
            set
            {
                if (!ReferenceEquals(_codigosBarras, value))
                {
                    // Swapping the whole collection is refused while tracking is on, unless
                    // ManualPropertySet is set, because the swap itself would not be recorded.
                    if (ChangeTracker.ChangeTrackingEnabled && !ChangeTracker.ManualPropertySet)
                    {
                        throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled");
                    }
                    // The handler moves from the old collection to the new one, so edits to a
                    // detached collection no longer change this object.
                    if (_codigosBarras != null)
                    {
                        _codigosBarras.CollectionChanged -= FixupCodigosBarras;
                    }
                    _codigosBarras = value;
                    if (_codigosBarras != null)
                    {
                        _codigosBarras.CollectionChanged += FixupCodigosBarras;
                    }
                    if (!ChangeTracker.ManualPropertySet) OnNavigationPropertyChanged("CodigosBarras");
                }
            }
        }

        private TrackableCollection<CodigoBarra> _codigosBarras;

        [DataMember]
        public ProductoEmpresa ProductoEmpresa
        {
            get { return _productoEmpresa; }
            set
            {
                if (!ReferenceEquals(_productoEmpresa, value))
                {
                    // Same flow as SKU: when not manual, the old parent is kept for
                    // FixupProductoEmpresa so this object can be removed from its SKUsEmpresa.
                    var previousValue = ChangeTracker.ManualPropertySet ? null : _productoEmpresa;
                    _productoEmpresa = value;
                    if (!ChangeTracker.ManualPropertySet)
                    {
                        FixupProductoEmpresa(previousValue);
                        OnNavigationPropertyChanged("ProductoEmpresa");
                    }
                }
            }
        }

        private ProductoEmpresa _productoEmpresa;

        [DataMember]
        public Calidad Calidad
        {
            get { return _calidad; }
            set
            {
                if (!ReferenceEquals(_calidad, value))
                {
                    // Calidad follows the same assign-then-fixup order; FixupCalidad then copies
                    // Calidad.IDCalidad into IDCalidad.
                    var previousValue = ChangeTracker.ManualPropertySet ? null : _calidad;
                    _calidad = value;
                    if (!ChangeTracker.ManualPropertySet)
                    {
                        FixupCalidad(previousValue);
                        OnNavigationPropertyChanged("Calidad");
                    }
                }
            }
        }

        private Calidad _calidad;

        [DataMember]
        public TrackableCollection<SKUSucursal> SKUsSucursal
        {
            get
            {
                if (_sKUsSucursal == null)
                {
                    _sKUsSucursal = new TrackableCollection<SKUSucursal>();
                    _sKUsSucursal.CollectionChanged += FixupSKUsSucursal;
                }
                return _sKUsSucursal;
            }
            set
            {
                if (!ReferenceEquals(_sKUsSucursal, value))
                {
                    if (ChangeTracker.ChangeTrackingEnabled && !ChangeTracker.ManualPropertySet)
                    {
                        throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled");
                    }
                    if (_sKUsSucursal != null)
                    {
                        _sKUsSucursal.CollectionChanged -= FixupSKUsSucursal;
                    }
                    _sKUsSucursal = value;
                    if (_sKUsSucursal != null)
                    {
                        _sKUsSucursal.CollectionChanged += FixupSKUsSucursal;
                    }
                    if (!ChangeTracker.ManualPropertySet) OnNavigationPropertyChanged("SKUsSucursal");
                }
            }
        }

        private TrackableCollection<SKUSucursal> _sKUsSucursal;

        [DataMember]
        public TrackableCollection<PrecioSKU> Precios
        {
            get
            {
                if (_precios == null)
                {
                    _precios = new TrackableCollection<PrecioSKU>();
                    _precios.CollectionChanged += FixupPrecios;
                }
                return _precios;
            }
            set
            {
                if (!ReferenceEquals(_precios, value))
                {
                    if (ChangeTracker.ChangeTrackingEnabled && !ChangeTracker.ManualPropertySet)
                    {
                        throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled");
                    }
                    if (_precios != null)
                    {
                        _precios.CollectionChanged -= FixupPrecios;
                    }
                    _precios = value;
                    if (_precios != null)
                    {
                        _precios.CollectionChanged += FixupPrecios;
                    }
                    if (!ChangeTracker.ManualPropertySet) OnNavigationPropertyChanged("Precios");
                }
            }
        }

        private TrackableCollection<PrecioSKU> _precios;

        [DataMember]
        public Costo Costo
        {
            get { return _costo; }
            set
            {
                if (!ReferenceEquals(_costo, value))
                {
                    // Costo is optional; assigning null leaves IDCosto unchanged, because
                    // FixupCosto copies the key only from a non-null Costo.
                    var previousValue = ChangeTracker.ManualPropertySet ? null : _costo;
                    _costo = value;
                    if (!ChangeTracker.ManualPropertySet)
                    {
                        FixupCosto(previousValue);
                        OnNavigationPropertyChanged("Costo");
                    }
                }
            }
        }

        private Costo _costo;

        [DataMember]
        public Unidad UnidadVentas
        {
            get { return _unidadVentas; }
            set
            {
                if (!ReferenceEquals(_unidadVentas, value))
                {
                    // UnidadVentas follows the same assign-then-fixup order; FixupUnidadVentas
                    // then copies IDUnidad into IDUnidadVentas.
                    var previousValue = ChangeTracker.ManualPropertySet ? null : _unidadVentas;
                    _unidadVentas = value;
                    if (!ChangeTracker.ManualPropertySet)
                    {
                        FixupUnidadVentas(previousValue);
                        OnNavigationPropertyChanged("UnidadVentas");
                    }
                }
            }
        }

        private Unidad _unidadVentas;

        /// <summary>
        /// Propiedades uses the same lazy collection and swap guard as the other collections, but
        /// its fixup sets no back-reference on the items.
        /// </summary>
        [DataMember]
        public TrackableCollection<PropiedadProducto> Propiedades
        {
            get
            {
                if (_propiedades == null)
                {
                    _propiedades = new TrackableCollection<PropiedadProducto>();
                    _propiedades.CollectionChanged += FixupPropiedades;
                }
                return _propiedades;
            }
            set
            {
                if (!ReferenceEquals(_propiedades, value))
                {
                    if (ChangeTracker.ChangeTrackingEnabled && !ChangeTracker.ManualPropertySet)
                    {
                        throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled");
                    }
                    if (_propiedades != null)
                    {
                        _propiedades.CollectionChanged -= FixupPropiedades;
                    }
                    _propiedades = value;
                    if (_propiedades != null)
                    {
                        _propiedades.CollectionChanged += FixupPropiedades;
                    }
                    if (!ChangeTracker.ManualPropertySet) OnNavigationPropertyChanged("Propiedades");
                }
            }
        }

        private TrackableCollection<PropiedadProducto> _propiedades;

        [DataMember]
        public TrackableCollection<FacturaTercerosLinea> FacturasTercerosLineas
        {
            get
            {
                if (_facturasTercerosLineas == null)
                {
                    _facturasTercerosLineas = new TrackableCollection<FacturaTercerosLinea>();
                    _facturasTercerosLineas.CollectionChanged += FixupFacturasTercerosLineas;
                }
                return _facturasTercerosLineas;
            }
            set
            {
                if (!ReferenceEquals(_facturasTercerosLineas, value))
                {
                    if (ChangeTracker.ChangeTrackingEnabled && !ChangeTracker.ManualPropertySet)
                    {
                        throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled");
                    }
                    if (_facturasTercerosLineas != null)
                    {
                        _facturasTercerosLineas.CollectionChanged -= FixupFacturasTercerosLineas;
                    }
                    _facturasTercerosLineas = value;
                    if (_facturasTercerosLineas != null)
                    {
                        _facturasTercerosLineas.CollectionChanged += FixupFacturasTercerosLineas;
                    }
                    if (!ChangeTracker.ManualPropertySet) OnNavigationPropertyChanged("FacturasTercerosLineas");
                }
            }
        }

        private TrackableCollection<FacturaTercerosLinea> _facturasTercerosLineas;

        #endregion

        #region Change Tracking

        /// <summary>
        /// Scalar edits turn Unchanged or Modified objects into Modified; Added and Deleted stay as
        /// they are.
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
        /// Reference and collection swaps notify listeners without changing the tracker state. The
        /// scalar ID sync inside each fixup is what marks the object Modified.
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

        [DataMember]
        public ObjectChangeTracker ChangeTracker
        {
            // Lazily created, so the many setters and fixups that read ChangeTracker never see
            // null. The Deleted handler is attached right away.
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
                // Moves the Deleted handler to the new tracker; a null assignment is replaced by a
                // fresh tracker on the next read.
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
            // On the move to Deleted, all links are cut so deleted rows stop appearing in related
            // entities' graphs.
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
            // Flag off first, then tracking on. After this point, fixups and ID-driven reference
            // drops run normally.
            IsDeserializing = false;
            ChangeTracker.ChangeTrackingEnabled = true;
        }

        protected virtual void ClearNavigationProperties()
        {
            // Each null assignment runs its fixup with the old value. For SKU and ProductoEmpresa,
            // that removes this object from the parent's SKUsEmpresa and, with tracking on,
            // records the original reference.
            SKU = null;
            // Clearing goes through the collection's CollectionChanged handlers, so the matching
            // fixup can null each child's SKUEmpresa.
            CodigosBarras.Clear();
            ProductoEmpresa = null;
            Calidad = null;
            SKUsSucursal.Clear();
            Precios.Clear();
            Costo = null;
            UnidadVentas = null;
            Propiedades.Clear();
            FacturasTercerosLineas.Clear();
        }

        #endregion

        #region Association Fixup

        private void FixupSKU(SKU previousValue)
        {
            // Skipped while deserializing: both ends arrive already linked, and running this would
            // re-add items and record false originals.
            if (IsDeserializing)
            {
                return;
            }
            // Removes this object from the old SKU only if it is actually in that collection; the
            // Contains check makes a repeated call harmless.
            if (previousValue != null && previousValue.SKUsEmpresa.Contains(this))
            {
                previousValue.SKUsEmpresa.Remove(this);
            }
            if (SKU != null)
            {
                // The Contains check keeps this object from being added twice to SKUsEmpresa.
                if (!SKU.SKUsEmpresa.Contains(this))
                {
                    SKU.SKUsEmpresa.Add(this);
                }
                // Copies the parent key into IDSKU. Because _sKU already holds the new SKU, the
                // IDSKU setter finds the keys equal and keeps the reference.
                IDSKU = SKU.IDSKU;
            }
            if (ChangeTracker.ChangeTrackingEnabled)
            {
                // Setting SKU back to its recorded original removes the entry, as if the change
                // never happened. For example, going from A to B records A; going back to A finds
                // A stored and removes it. Any other change records previousValue.
                if (ChangeTracker.OriginalValues.ContainsKey("SKU")
                    && (((SKU)ChangeTracker.OriginalValues["SKU"]) == SKU))
                {
                    ChangeTracker.OriginalValues.Remove("SKU");
                }
                else
                {
                    ChangeTracker.RecordOriginalValue("SKU", previousValue);
                }
                // A newly linked SKU that is not yet tracked starts tracking, so edits to it are
                // recorded alongside this object's.
                if (SKU != null && !SKU.ChangeTracker.ChangeTrackingEnabled)
                {
                    SKU.StartTracking();
                }
            }
        }

        private void FixupCodigosBarras(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }
            if (e.NewItems != null)
            {
                foreach (CodigoBarra item in e.NewItems)
                {
                    // Each added barcode is pointed at this object, which keeps both directions of
                    // the link in step.
                    item.SKUEmpresa = this;
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        // With tracking on, the child starts tracking if needed and the addition
                        // is logged under CodigosBarras.
                        if (!item.ChangeTracker.ChangeTrackingEnabled)
                        {
                            item.StartTracking();
                        }
                        ChangeTracker.RecordAdditionToCollectionProperties("CodigosBarras", item);
                    }
                }
            }
            if (e.OldItems != null)
            {
                foreach (CodigoBarra item in e.OldItems)
                {
                    // The child's reference is cleared only if it still points here. An item
                    // already moved to another SKUEmpresa keeps its new parent.
                    if (ReferenceEquals(item.SKUEmpresa, this))
                    {
                        item.SKUEmpresa = null;
                    }
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        // Removals are logged only while tracking is on; otherwise the child is
                        // just detached.
                        ChangeTracker.RecordRemovalFromCollectionProperties("CodigosBarras", item);
                    }
                }
            }
        }

        private void FixupProductoEmpresa(ProductoEmpresa previousValue)
        {
            if (IsDeserializing)
            {
                return;
            }
            // Leaves the old ProductoEmpresa's SKUsEmpresa before joining the new one, so the
            // object sits in at most one parent collection through this path.
            if (previousValue != null && previousValue.SKUsEmpresa.Contains(this))
            {
                previousValue.SKUsEmpresa.Remove(this);
            }
            if (ProductoEmpresa != null)
            {
                if (!ProductoEmpresa.SKUsEmpresa.Contains(this))
                {
                    ProductoEmpresa.SKUsEmpresa.Add(this);
                }
                // Syncs the key. The IDProductoEmpresa setter sees a matching key and leaves the
                // reference in place.
                IDProductoEmpresa = ProductoEmpresa.IDProductoEmpresa;
            }
            if (ChangeTracker.ChangeTrackingEnabled)
            {
                // A return to the recorded original ProductoEmpresa removes the entry; any other
                // change records the previous reference.
                if (ChangeTracker.OriginalValues.ContainsKey("ProductoEmpresa")
                    && (((ProductoEmpresa)ChangeTracker.OriginalValues["ProductoEmpresa"]) == ProductoEmpresa))
                {
                    ChangeTracker.OriginalValues.Remove("ProductoEmpresa");
                }
                else
                {
                    ChangeTracker.RecordOriginalValue("ProductoEmpresa", previousValue);
                }
                if (ProductoEmpresa != null && !ProductoEmpresa.ChangeTracker.ChangeTrackingEnabled)
                {
                    ProductoEmpresa.StartTracking();
                }
            }
        }

        private void FixupCalidad(Calidad previousValue)
        {
            if (IsDeserializing)
            {
                return;
            }
            // No parent collection is maintained for Calidad; only the ID is synced, and nulling
            // Calidad keeps the old IDCalidad value.
            if (Calidad != null)
            {
                IDCalidad = Calidad.IDCalidad;
            }
            if (ChangeTracker.ChangeTrackingEnabled)
            {
                // A return to the original Calidad removes the entry, otherwise the previous value
                // is recorded.
                if (ChangeTracker.OriginalValues.ContainsKey("Calidad")
                    && (((Calidad)ChangeTracker.OriginalValues["Calidad"]) == Calidad))
                {
                    ChangeTracker.OriginalValues.Remove("Calidad");
                }
                else
                {
                    ChangeTracker.RecordOriginalValue("Calidad", previousValue);
                }
                if (Calidad != null && !Calidad.ChangeTracker.ChangeTrackingEnabled)
                {
                    Calidad.StartTracking();
                }
            }
        }

        private void FixupSKUsSucursal(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }
            if (e.NewItems != null)
            {
                foreach (SKUSucursal item in e.NewItems)
                {
                    // Added branch rows point back to this object; with tracking on, they start
                    // tracking and the addition is logged under SKUsSucursal.
                    item.SKUEmpresa = this;
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        if (!item.ChangeTracker.ChangeTrackingEnabled)
                        {
                            item.StartTracking();
                        }
                        ChangeTracker.RecordAdditionToCollectionProperties("SKUsSucursal", item);
                    }
                }
            }
            if (e.OldItems != null)
            {
                foreach (SKUSucursal item in e.OldItems)
                {
                    // A removed branch row loses its back-reference only if that reference is
                    // still this object.
                    if (ReferenceEquals(item.SKUEmpresa, this))
                    {
                        item.SKUEmpresa = null;
                    }
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        ChangeTracker.RecordRemovalFromCollectionProperties("SKUsSucursal", item);
                    }
                }
            }
        }

        private void FixupPrecios(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }
            if (e.NewItems != null)
            {
                foreach (PrecioSKU item in e.NewItems)
                {
                    // Added prices point back here and, while tracking, are logged under Precios.
                    item.SKUEmpresa = this;
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        if (!item.ChangeTracker.ChangeTrackingEnabled)
                        {
                            item.StartTracking();
                        }
                        ChangeTracker.RecordAdditionToCollectionProperties("Precios", item);
                    }
                }
            }
            if (e.OldItems != null)
            {
                foreach (PrecioSKU item in e.OldItems)
                {
                    // Same ownership check as the other collections: a price already reassigned
                    // elsewhere is not cleared.
                    if (ReferenceEquals(item.SKUEmpresa, this))
                    {
                        item.SKUEmpresa = null;
                    }
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        ChangeTracker.RecordRemovalFromCollectionProperties("Precios", item);
                    }
                }
            }
        }

        private void FixupCosto(Costo previousValue)
        {
            if (IsDeserializing)
            {
                return;
            }
            // A non-null Costo copies its key into IDCosto; the IDCosto setter then finds the keys
            // equal and keeps the reference.
            if (Costo != null)
            {
                IDCosto = Costo.IDCosto;
            }
            if (ChangeTracker.ChangeTrackingEnabled)
            {
                // A return to the original Costo removes the entry; otherwise the previous one is
                // recorded, and an untracked new Costo starts tracking below.
                if (ChangeTracker.OriginalValues.ContainsKey("Costo")
                    && (((Costo)ChangeTracker.OriginalValues["Costo"]) == Costo))
                {
                    ChangeTracker.OriginalValues.Remove("Costo");
                }
                else
                {
                    ChangeTracker.RecordOriginalValue("Costo", previousValue);
                }
                if (Costo != null && !Costo.ChangeTracker.ChangeTrackingEnabled)
                {
                    Costo.StartTracking();
                }
            }
        }

        private void FixupUnidadVentas(Unidad previousValue)
        {
            if (IsDeserializing)
            {
                return;
            }
            // Syncs IDUnidadVentas from the linked unit; a null unit leaves the nullable ID as it
            // was.
            if (UnidadVentas != null)
            {
                IDUnidadVentas = UnidadVentas.IDUnidad;
            }
            if (ChangeTracker.ChangeTrackingEnabled)
            {
                // The undo check and the start of tracking match those used for the other single
                // references.
                if (ChangeTracker.OriginalValues.ContainsKey("UnidadVentas")
                    && (((Unidad)ChangeTracker.OriginalValues["UnidadVentas"]) == UnidadVentas))
                {
                    ChangeTracker.OriginalValues.Remove("UnidadVentas");
                }
                else
                {
                    ChangeTracker.RecordOriginalValue("UnidadVentas", previousValue);
                }
                if (UnidadVentas != null && !UnidadVentas.ChangeTracker.ChangeTrackingEnabled)
                {
                    UnidadVentas.StartTracking();
                }
            }
        }

        private void FixupPropiedades(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }
            if (e.NewItems != null)
            {
                // Items are not given a back-reference to this object; the fixup only starts their
                // tracking and logs the addition under Propiedades.
                foreach (PropiedadProducto item in e.NewItems)
                {
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        if (!item.ChangeTracker.ChangeTrackingEnabled)
                        {
                            item.StartTracking();
                        }
                        ChangeTracker.RecordAdditionToCollectionProperties("Propiedades", item);
                    }
                }
            }
            if (e.OldItems != null)
            {
                // Removals only log the change, since no back-reference was set on add.
                foreach (PropiedadProducto item in e.OldItems)
                {
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        ChangeTracker.RecordRemovalFromCollectionProperties("Propiedades", item);
                    }
                }
            }
        }

        private void FixupFacturasTercerosLineas(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }
            if (e.NewItems != null)
            {
                foreach (FacturaTercerosLinea item in e.NewItems)
                {
                    // Added invoice lines point back to this object and, while tracking, are
                    // logged under FacturasTercerosLineas.
                    item.SKUEmpresa = this;
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        if (!item.ChangeTracker.ChangeTrackingEnabled)
                        {
                            item.StartTracking();
                        }
                        ChangeTracker.RecordAdditionToCollectionProperties("FacturasTercerosLineas", item);
                    }
                }
            }
            if (e.OldItems != null)
            {
                foreach (FacturaTercerosLinea item in e.OldItems)
                {
                    // A removed line is detached only if it still points here, so a line moved to
                    // another SKUEmpresa keeps that link.
                    if (ReferenceEquals(item.SKUEmpresa, this))
                    {
                        item.SKUEmpresa = null;
                    }
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        ChangeTracker.RecordRemovalFromCollectionProperties("FacturasTercerosLineas", item);
                    }
                }
            }
        }

        #endregion

        public override int GetHashCode()
        {
            // A positive key is cast to int and used as the hash, for example ID 7 gives 7.
            // Unsaved objects with ID 0 or less use the default reference-based hash.
            if (ID > 0) return (int)ID; else return base.GetHashCode();
        }
    }
}
