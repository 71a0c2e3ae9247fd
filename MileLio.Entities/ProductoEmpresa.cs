/*
 * Holds one ProductoEmpresa record as a serializable entity that tracks its own changes and keeps
 * its related objects in step. Scalar setters record the old value in the ObjectChangeTracker,
 * then call OnPropertyChanged, which marks the tracker Modified and raises PropertyChanged.
 * Foreign-key setters detach a loaded reference whose key no longer matches. Reference setters run
 * a Fixup method that copies the referenced key back and, for Producto, moves this object between
 * products' ProductosEmpresa collections. Collection properties route CollectionChanged to Fixup
 * handlers that set back-references and record additions and removals. IsDeserializing suspends
 * all fixup until OnDeserializedMethod switches tracking on.
 */
namespace MileLio.Entities
{
    using System;
    using System.Collections.Specialized;
    using System.ComponentModel;
    using System.Runtime.Serialization;
    using MileLio.Commons.Interfaces;

    [DataContract(IsReference=true)]
    [KnownType(typeof(Costo))]
    [KnownType(typeof(Impuesto))]
    [KnownType(typeof(PrecioCompetencia))]
    [KnownType(typeof(PrecioProveedor))]
    [KnownType(typeof(Producto))]
    [KnownType(typeof(PropiedadProducto))]
    [KnownType(typeof(SKUEmpresa))]
    public partial class ProductoEmpresa : IObjectWithChangeTracker, INotifyPropertyChanged, ISTAuditableEntity
    {
        #region Primitive Properties

        /// <summary>
        /// ID reads the same field as IDProductoEmpresa, but its setter discards the value, so
        /// writing ID, by code or by the serializer, never changes the key.
        /// </summary>
        [DataMember]
        public long ID
        {
            get { return _iDProductoEmpresa; }
            private set { }
        }

        /// <summary>
        /// The static and instance forms both return the constant name of the key property, so the
        /// key can be looked up by name with or without an instance.
        /// </summary>
        [DataMember]
        public static string StaticIDPropertyName
        {
            get { return "IDProductoEmpresa"; }
        }

        [DataMember]
        public string IDPropertyName
        {
            get { return "IDProductoEmpresa"; }
            private set { }
        }

        /// <summary>
        /// Reports a single-column key, matching the one key property named above.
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
        public long IDProductoEmpresa
        {
            get { return _iDProductoEmpresa; }
            set
            {
                // Equal values skip everything, so assigning the current key again is allowed even
                // while tracked.
                if (_iDProductoEmpresa != value)
                {
                    // A tracked object may change its key only while Added. Example: a Modified
                    // object with key 10 set to 11 throws, and the field keeps 10. With tracking
                    // off, any change is accepted.
                    if (ChangeTracker.ChangeTrackingEnabled && ChangeTracker.State != ObjectState.Added)
                    {
                        throw new InvalidOperationException("The property 'IDProductoEmpresa' is part of the object's key and cannot be changed. Changes to key properties can only be made when the object is not being tracked or is in the Added state.");
                    }
                    _iDProductoEmpresa = value;
                    // Unlike the other scalar setters, no original value is recorded for the key,
                    // but OnPropertyChanged still marks the tracker Modified unless it is Added or
                    // Deleted.
                    OnPropertyChanged("IDProductoEmpresa");
                }
            }
        }

        /// <summary>
        /// Backs both ID and IDProductoEmpresa.
        /// </summary>
        private long _iDProductoEmpresa;

        [DataMember]
        public Nullable<long> IDImpuesto
        {
            get { return _iDImpuesto; }
            set
            {
                // The lifted comparison treats null and a number as different, so going from 5 to
                // null counts as a change.
                if (_iDImpuesto != value)
                {
                    // The old value is recorded before the field is overwritten, so the tracker
                    // receives the value that held before this change.
                    ChangeTracker.RecordOriginalValue("IDImpuesto", _iDImpuesto);
                    // While the serializer fills the object, the mismatch check is skipped, so a
                    // reference it has already set is kept even if the key does not match yet.
                    if (!IsDeserializing)
                    {
                        // Example: with an Impuesto whose IDImpuesto is 7 loaded, setting
                        // IDImpuesto to 9 or to null sets Impuesto to null. FixupImpuesto then
                        // leaves the key alone because the reference is null, and the field
                        // becomes 9. Setting 7 keeps Impuesto.
                        if (Impuesto != null && Impuesto.IDImpuesto != value)
                        {
                            Impuesto = null;
                        }
                    }
                    _iDImpuesto = value;
                    OnPropertyChanged("IDImpuesto");
                }
            }
        }

        private Nullable<long> _iDImpuesto;

        [DataMember]
        public long IDProducto
        {
            get { return _iDProducto; }
            set
            {
                if (_iDProducto != value)
                {
                    ChangeTracker.RecordOriginalValue("IDProducto", _iDProducto);
                    if (!IsDeserializing)
                    {
                        // Same rule as IDImpuesto. Detaching a Producto whose key differs runs
                        // FixupProducto, which also removes this object from that product's
                        // ProductosEmpresa.
                        if (Producto != null && Producto.IDProducto != value)
                        {
                            Producto = null;
                        }
                    }
                    _iDProducto = value;
                    OnPropertyChanged("IDProducto");
                }
            }
        }

        private long _iDProducto;

        [DataMember]
        public long IDEmpresa
        {
            get { return _iDEmpresa; }
            set
            {
                if (_iDEmpresa != value)
                {
                    // IDEmpresa has no navigation property here, so a change is only recorded and
                    // announced.
                    ChangeTracker.RecordOriginalValue("IDEmpresa", _iDEmpresa);
                    _iDEmpresa = value;
                    OnPropertyChanged("IDEmpresa");
                }
            }
        }

        private long _iDEmpresa;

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
                        // A Costo with a different key is detached, and FixupCosto then leaves
                        // IDCosto to be set by the next line, since Costo is null.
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

        [DataMember]
        public bool ALiquidar
        {
            get { return _aLiquidar; }
            set
            {
                if (_aLiquidar != value)
                {
                    ChangeTracker.RecordOriginalValue("ALiquidar", _aLiquidar);
                    _aLiquidar = value;
                    OnPropertyChanged("ALiquidar");
                }
            }
        }

        private bool _aLiquidar;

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
        public bool Activo
        {
            get { return _activo; }
            set
            {
                if (_activo != value)
                {
                    ChangeTracker.RecordOriginalValue("Activo", _activo);
                    _activo = value;
                    OnPropertyChanged("Activo");
                }
            }
        }

        private bool _activo;

        [DataMember]
        public bool CostoNivelProducto
        {
            get { return _costoNivelProducto; }
            set
            {
                if (_costoNivelProducto != value)
                {
                    ChangeTracker.RecordOriginalValue("CostoNivelProducto", _costoNivelProducto);
                    _costoNivelProducto = value;
                    OnPropertyChanged("CostoNivelProducto");
                }
            }
        }

        private bool _costoNivelProducto;

        #endregion

        #region Navigation Properties

        [DataMember]
        public Impuesto Impuesto
        {
            get { return _impuesto; }
            set
            {
                // Only a different reference goes further. Assigning the same object again runs no
                // fixup and raises nothing.
                if (!ReferenceEquals(_impuesto, value))
                {
                    // With ManualPropertySet on, the field is assigned raw: no previous value is
                    // kept, no fixup runs and no PropertyChanged is raised, so the foreign key and
                    // the original values stay as they were.
                    var previousValue = ChangeTracker.ManualPropertySet ? null : _impuesto;
                    _impuesto = value;
                    if (!ChangeTracker.ManualPropertySet)
                    {
                        // Fixup runs before the notification, so listeners already see IDImpuesto
                        // matching the new reference.
                        FixupImpuesto(previousValue);
                        OnNavigationPropertyChanged("Impuesto");
                    }
                }
            }
        }

        private Impuesto _impuesto;

        [DataMember]
        public Producto Producto
        {
            get { return _producto; }
            set
            {
                if (!ReferenceEquals(_producto, value))
                {
                    // Same raw-assignment rule under ManualPropertySet. Otherwise FixupProducto
                    // updates the old and new products' ProductosEmpresa and IDProducto before
                    // PropertyChanged fires.
                    var previousValue = ChangeTracker.ManualPropertySet ? null : _producto;
                    _producto = value;
                    if (!ChangeTracker.ManualPropertySet)
                    {
                        FixupProducto(previousValue);
                        OnNavigationPropertyChanged("Producto");
                    }
                }
            }
        }

        private Producto _producto;

        [DataMember]
        public TrackableCollection<SKUEmpresa> SKUsEmpresa
        {
            get
            {
                // Created on first read with its fixup handler attached, so the getter never
                // returns null and items added to a fresh collection are fixed up too.
                if (_sKUsEmpresa == null)
                {
                    _sKUsEmpresa = new TrackableCollection<SKUEmpresa>();
                    _sKUsEmpresa.CollectionChanged += FixupSKUsEmpresa;
                }
                return _sKUsEmpresa;
            }
            set
            {
                if (!ReferenceEquals(_sKUsEmpresa, value))
                {
                    // Replacing the whole collection is allowed only with tracking off or under
                    // ManualPropertySet, because the swap itself is not recorded as additions or
                    // removals.
                    if (ChangeTracker.ChangeTrackingEnabled && !ChangeTracker.ManualPropertySet)
                    {
                        throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled");
                    }
                    // The handler moves from the old instance to the new one, so a detached
                    // collection stops fixing up this object. Assigning null leaves no handler,
                    // and the next read builds a fresh collection.
                    if (_sKUsEmpresa != null)
                    {
                        _sKUsEmpresa.CollectionChanged -= FixupSKUsEmpresa;
                    }
                    _sKUsEmpresa = value;
                    if (_sKUsEmpresa != null)
                    {
                        _sKUsEmpresa.CollectionChanged += FixupSKUsEmpresa;
                    }
                    // OnNavigationPropertyChanged leaves the tracker state alone; only scalar
                    // changes mark the object Modified.
                    if (!ChangeTracker.ManualPropertySet) OnNavigationPropertyChanged("SKUsEmpresa");
                }
            }
        }

        private TrackableCollection<SKUEmpresa> _sKUsEmpresa;

        [DataMember]
        public Costo Costo
        {
            get { return _costo; }
            set
            {
                if (!ReferenceEquals(_costo, value))
                {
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
        public TrackableCollection<PrecioCompetencia> PreciosCompetencia
        {
            get
            {
                if (_preciosCompetencia == null)
                {
                    _preciosCompetencia = new TrackableCollection<PrecioCompetencia>();
                    _preciosCompetencia.CollectionChanged += FixupPreciosCompetencia;
                }
                return _preciosCompetencia;
            }
            set
            {
                // Follows the same swap and handler rules as SKUsEmpresa.
                if (!ReferenceEquals(_preciosCompetencia, value))
                {
                    if (ChangeTracker.ChangeTrackingEnabled && !ChangeTracker.ManualPropertySet)
                    {
                        throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled");
                    }
                    if (_preciosCompetencia != null)
                    {
                        _preciosCompetencia.CollectionChanged -= FixupPreciosCompetencia;
                    }
                    _preciosCompetencia = value;
                    if (_preciosCompetencia != null)
                    {
                        _preciosCompetencia.CollectionChanged += FixupPreciosCompetencia;
                    }
                    if (!ChangeTracker.ManualPropertySet) OnNavigationPropertyChanged("PreciosCompetencia");
                }
            }
        }

        private TrackableCollection<PrecioCompetencia> _preciosCompetencia;

        [DataMember]
        public TrackableCollection<PrecioProveedor> PreciosProveedores
        {
            get
            {
                if (_preciosProveedores == null)
                {
                    _preciosProveedores = new TrackableCollection<PrecioProveedor>();
                    _preciosProveedores.CollectionChanged += FixupPreciosProveedores;
                }
                return _preciosProveedores;
            }
            set
            {
                if (!ReferenceEquals(_preciosProveedores, value))
                {
                    if (ChangeTracker.ChangeTrackingEnabled && !ChangeTracker.ManualPropertySet)
                    {
                        throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled");
                    }
                    if (_preciosProveedores != null)
                    {
                        _preciosProveedores.CollectionChanged -= FixupPreciosProveedores;
                    }
                    _preciosProveedores = value;
                    if (_preciosProveedores != null)
                    {
                        _preciosProveedores.CollectionChanged += FixupPreciosProveedores;
                    }
                    if (!ChangeTracker.ManualPropertySet) OnNavigationPropertyChanged("PreciosProveedores");
                }
            }
        }

        private TrackableCollection<PrecioProveedor> _preciosProveedores;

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

        #endregion

        #region Change Tracking

        /// <summary>
        /// Added and Deleted are kept as they are, and any other state becomes Modified. This
        /// happens whether or not ChangeTrackingEnabled is set.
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
        /// Raises PropertyChanged without changing the tracker state.
        /// </summary>
        protected virtual void OnNavigationPropertyChanged(String propertyName)
        {
            if (_propertyChanged != null)
            {
                _propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }

        /// <summary>
        /// Backing event for the explicit INotifyPropertyChanged implementation. Subscribers must
        /// go through the interface, and both raise helpers check it for null before invoking it.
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
            // Created lazily with the state-change handler attached, so every setter can use
            // ChangeTracker without a null check.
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
                // Moves the handler to a replacement tracker, so its state changes still reach
                // HandleObjectStateChanging. Setting null detaches the handler, and the next read
                // creates a fresh tracker.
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
        /// When the state is about to become Deleted, every reference and collection is emptied, so
        /// related objects stop pointing at this one.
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
        /// Invoked by the serializer before members are filled. From here on, fixups and
        /// key-mismatch checks are skipped, so the incoming graph is stored as it arrives.
        /// </summary>
        [OnDeserializing]
        public void OnDeserializingMethod(StreamingContext context)
        {
            IsDeserializing = true;
        }

        /// <summary>
        /// Invoked after members are filled. Fixup resumes and tracking is switched on, so a
        /// deserialized object starts out tracked. Reading ChangeTracker here creates a tracker if
        /// none arrived.
        /// </summary>
        [OnDeserialized]
        public void OnDeserializedMethod(StreamingContext context)
        {
            IsDeserializing = false;
            ChangeTracker.ChangeTrackingEnabled = true;
        }

        /// <summary>
        /// Each null assignment goes through its setter and fixup; for example, Producto = null
        /// removes this object from that product's ProductosEmpresa. Each Clear raises the
        /// collection's handler. IDImpuesto, IDProducto and IDCosto keep their values, because the
        /// fixups copy a key only from a non-null reference.
        /// </summary>
        protected virtual void ClearNavigationProperties()
        {
            Impuesto = null;
            Producto = null;
            SKUsEmpresa.Clear();
            Costo = null;
            PreciosCompetencia.Clear();
            PreciosProveedores.Clear();
            Propiedades.Clear();
        }

        #endregion

        #region Association Fixup

        /// <summary>
        /// Skipped during deserialization. Otherwise it copies the new Impuesto's key through the
        /// IDImpuesto setter. Because the keys then match, that setter does not clear Impuesto
        /// again.
        /// </summary>
        private void FixupImpuesto(Impuesto previousValue)
        {
            if (IsDeserializing)
            {
                return;
            }
            if (Impuesto != null)
            {
                IDImpuesto = Impuesto.IDImpuesto;
            }
            if (ChangeTracker.ChangeTrackingEnabled)
            {
                // If the recorded original is the new reference, the change has been undone and
                // the entry is removed; otherwise previousValue is passed to RecordOriginalValue.
                // Example: recorded original A, and Impuesto is set back to A, so the entry is
                // dropped.
                if (ChangeTracker.OriginalValues.ContainsKey("Impuesto")
                    && (((Impuesto)ChangeTracker.OriginalValues["Impuesto"]) == Impuesto))
                {
                    ChangeTracker.OriginalValues.Remove("Impuesto");
                }
                else
                {
                    ChangeTracker.RecordOriginalValue("Impuesto", previousValue);
                }
                // A newly attached Impuesto that is not yet tracked is started, so its own edits
                // are tracked along with this object.
                if (Impuesto != null && !Impuesto.ChangeTracker.ChangeTrackingEnabled)
                {
                    Impuesto.StartTracking();
                }
            }
        }

        private void FixupProducto(Producto previousValue)
        {
            if (IsDeserializing)
            {
                return;
            }
            // The Contains checks keep ProductosEmpresa free of duplicates, so a repeated fixup
            // adds this object at most once and removes it only when present.
            if (previousValue != null && previousValue.ProductosEmpresa.Contains(this))
            {
                previousValue.ProductosEmpresa.Remove(this);
            }
            if (Producto != null)
            {
                if (!Producto.ProductosEmpresa.Contains(this))
                {
                    Producto.ProductosEmpresa.Add(this);
                }
                // Assigned after the collection update. Producto.IDProducto equals the new value,
                // so the IDProducto setter keeps Producto attached.
                IDProducto = Producto.IDProducto;
            }
            if (ChangeTracker.ChangeTrackingEnabled)
            {
                if (ChangeTracker.OriginalValues.ContainsKey("Producto")
                    && (((Producto)ChangeTracker.OriginalValues["Producto"]) == Producto))
                {
                    ChangeTracker.OriginalValues.Remove("Producto");
                }
                else
                {
                    ChangeTracker.RecordOriginalValue("Producto", previousValue);
                }
                if (Producto != null && !Producto.ChangeTracker.ChangeTrackingEnabled)
                {
                    Producto.StartTracking();
                }
            }
        }

        /// <summary>
        /// A replace event carries both NewItems and OldItems, so both loops run, removals after
        /// additions.
        /// </summary>
        private void FixupSKUsEmpresa(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }
            if (e.NewItems != null)
            {
                foreach (SKUEmpresa item in e.NewItems)
                {
                    // Points each added item back to this object.
                    item.ProductoEmpresa = this;
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        if (!item.ChangeTracker.ChangeTrackingEnabled)
                        {
                            item.StartTracking();
                        }
                        // Only when this object is tracked is the item started (if needed) and the
                        // addition recorded. Untracked additions leave no record.
                        ChangeTracker.RecordAdditionToCollectionProperties("SKUsEmpresa", item);
                    }
                }
            }
            if (e.OldItems != null)
            {
                foreach (SKUEmpresa item in e.OldItems)
                {
                    // The back-reference is cleared only if it still points here, so an item
                    // already moved to another ProductoEmpresa keeps its new owner.
                    if (ReferenceEquals(item.ProductoEmpresa, this))
                    {
                        item.ProductoEmpresa = null;
                    }
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        ChangeTracker.RecordRemovalFromCollectionProperties("SKUsEmpresa", item);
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
            if (Costo != null)
            {
                IDCosto = Costo.IDCosto;
            }
            if (ChangeTracker.ChangeTrackingEnabled)
            {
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

        /// <summary>
        /// Mirrors FixupSKUsEmpresa for PrecioCompetencia items and records changes under the name
        /// PreciosCompetencia.
        /// </summary>
        private void FixupPreciosCompetencia(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }
            if (e.NewItems != null)
            {
                foreach (PrecioCompetencia item in e.NewItems)
                {
                    item.ProductoEmpresa = this;
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        if (!item.ChangeTracker.ChangeTrackingEnabled)
                        {
                            item.StartTracking();
                        }
                        ChangeTracker.RecordAdditionToCollectionProperties("PreciosCompetencia", item);
                    }
                }
            }
            if (e.OldItems != null)
            {
                foreach (PrecioCompetencia item in e.OldItems)
                {
                    if (ReferenceEquals(item.ProductoEmpresa, this))
                    {
                        item.ProductoEmpresa = null;
                    }
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        ChangeTracker.RecordRemovalFromCollectionProperties("PreciosCompetencia", item);
                    }
                }
            }
        }

        /// <summary>
        /// Mirrors FixupSKUsEmpresa for PrecioProveedor items and records changes under the name
        /// PreciosProveedores.
        /// </summary>
        private void FixupPreciosProveedores(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }
            if (e.NewItems != null)
            {
                foreach (PrecioProveedor item in e.NewItems)
                {
                    item.ProductoEmpresa = this;
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        if (!item.ChangeTracker.ChangeTrackingEnabled)
                        {
                            item.StartTracking();
                        }
                        ChangeTracker.RecordAdditionToCollectionProperties("PreciosProveedores", item);
                    }
                }
            }
            if (e.OldItems != null)
            {
                foreach (PrecioProveedor item in e.OldItems)
                {
                    if (ReferenceEquals(item.ProductoEmpresa, this))
                    {
                        item.ProductoEmpresa = null;
                    }
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        ChangeTracker.RecordRemovalFromCollectionProperties("PreciosProveedores", item);
                    }
                }
            }
        }

        /// <summary>
        /// Unlike the other collection handlers, it sets or clears no back-reference on
        /// PropiedadProducto items. Only item tracking and the recorded additions and removals
        /// change.
        /// </summary>
        private void FixupPropiedades(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }
            if (e.NewItems != null)
            {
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
                foreach (PropiedadProducto item in e.OldItems)
                {
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        ChangeTracker.RecordRemovalFromCollectionProperties("Propiedades", item);
                    }
                }
            }
        }

        #endregion

        /// <summary>
        /// A positive key is used as the hash; for example, ID 42 hashes to 42. With ID 0 or below,
        /// the base reference-based hash is used, so the hash depends on whether the key has been
        /// assigned yet.
        /// </summary>
        public override int GetHashCode()
        {
            if (ID > 0) return (int)ID; else return base.GetHashCode();
        }
    }
}
