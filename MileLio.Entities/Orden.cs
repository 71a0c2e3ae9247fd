/*
 * Defines the order entity. It holds scalar data, three foreign keys each paired with a reference
 * (Proveedor, Cliente, SucursalRecepcion) and two collections (EntregasParciales, SKUs), all
 * serialized along with its ObjectChangeTracker. Scalar setters record originals and mark the
 * order Modified through OnPropertyChanged. Setting a foreign key drops a reference that no longer
 * matches, and setting a reference copies its key into the foreign key, so both sides stay in
 * step. Collection notifications set each item's Orden back-reference and record additions and
 * removals. All fix-up is skipped while IsDeserializing, and a move to Deleted empties every
 * navigation.
 */
namespace MileLio.Entities
{
    using System;
    using System.Collections.Specialized;
    using System.ComponentModel;
    using System.Runtime.Serialization;
    using MileLio.Commons.Interfaces;

    [DataContract(IsReference=true)]
    [KnownType(typeof(Cliente))]
    [KnownType(typeof(OrdenEntregaParcial))]
    [KnownType(typeof(OrdenSKU))]
    [KnownType(typeof(Proveedor))]
    [KnownType(typeof(Sucursal))]
    public partial class Orden : IObjectWithChangeTracker, INotifyPropertyChanged, ISTAuditableEntity
    {
        #region Primitive Properties

        /// <summary>
        /// Read-only alias of IDOrden; the empty private setter discards assignments.
        /// </summary>
        [DataMember]
        public long ID
        {
            get { return _iDOrden; }
            private set { }
        }

        [DataMember]
        public static string StaticIDPropertyName
        {
            get { return "IDOrden"; }
        }

        [DataMember]
        public string IDPropertyName
        {
            get { return "IDOrden"; }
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
        public long IDOrden
        {
            get { return _iDOrden; }
            set
            {
                // Example: an order with tracking on and State Unchanged throws when IDOrden goes
                // from 12 to 13. A new order (Added) or one with tracking off accepts it.
                // Orden.CopyTo copies this value too, so the same rule applies to its target.
                if (_iDOrden != value)
                {
                    if (ChangeTracker.ChangeTrackingEnabled && ChangeTracker.State != ObjectState.Added)
                    {
                        throw new InvalidOperationException("The property 'IDOrden' is part of the object's key and cannot be changed. Changes to key properties can only be made when the object is not being tracked or is in the Added state.");
                    }
                    _iDOrden = value;
                    OnPropertyChanged("IDOrden");
                }
            }
        }

        private long _iDOrden;

        [DataMember]
        public global::System.DateTime Fecha
        {
            get { return _fecha; }
            set
            {
                if (_fecha != value)
                {
                    // The record call runs before the field is overwritten, so OriginalValues gets
                    // the value Fecha had when tracking began, not an intermediate one.
                    ChangeTracker.RecordOriginalValue("Fecha", _fecha);
                    _fecha = value;
                    OnPropertyChanged("Fecha");
                }
            }
        }

        private global::System.DateTime _fecha;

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
        public int tTipoOrden
        {
            get { return _tTipoOrden; }
            set
            {
                if (_tTipoOrden != value)
                {
                    // Plain int with no related reference; a change only records the original and
                    // marks the order Modified.
                    ChangeTracker.RecordOriginalValue("tTipoOrden", _tTipoOrden);
                    _tTipoOrden = value;
                    OnPropertyChanged("tTipoOrden");
                }
            }
        }

        private int _tTipoOrden;

        [DataMember]
        public bool Finalizada
        {
            get { return _finalizada; }
            set
            {
                if (_finalizada != value)
                {
                    // Toggling true to false and back keeps the first original and leaves the
                    // order Modified, because nothing compares against OriginalValues here.
                    ChangeTracker.RecordOriginalValue("Finalizada", _finalizada);
                    _finalizada = value;
                    OnPropertyChanged("Finalizada");
                }
            }
        }

        private bool _finalizada;

        [DataMember]
        public string NroOrdenProveedor
        {
            get { return _nroOrdenProveedor; }
            set
            {
                if (_nroOrdenProveedor != value)
                {
                    ChangeTracker.RecordOriginalValue("NroOrdenProveedor", _nroOrdenProveedor);
                    _nroOrdenProveedor = value;
                    OnPropertyChanged("NroOrdenProveedor");
                }
            }
        }

        private string _nroOrdenProveedor;

        [DataMember]
        public Nullable<global::System.DateTime> Entregacompletaest
        {
            get { return _entregacompletaest; }
            set
            {
                // Nullable comparison, so clearing a date to null, or setting one where none was,
                // counts as a change.
                if (_entregacompletaest != value)
                {
                    ChangeTracker.RecordOriginalValue("Entregacompletaest", _entregacompletaest);
                    _entregacompletaest = value;
                    OnPropertyChanged("Entregacompletaest");
                }
            }
        }

        private Nullable<global::System.DateTime> _entregacompletaest;

        [DataMember]
        public Nullable<long> IDProveedor
        {
            get { return _iDProveedor; }
            set
            {
                // Order of steps: record the old key, drop a reference that no longer matches,
                // then store the key and notify. Example: with Proveedor.IDProveedor 3 and
                // IDProveedor 3, setting 7 sets Proveedor to null (FixupProveedor records the old
                // reference), then stores 7. Setting 3 again does nothing.
                if (_iDProveedor != value)
                {
                    ChangeTracker.RecordOriginalValue("IDProveedor", _iDProveedor);
                    // While the order is being read, the reference is left alone, so reading the
                    // key does not clear a reference that was already read.
                    if (!IsDeserializing)
                    {
                        // When FixupProveedor writes the key of the reference just assigned, the
                        // two match, so the reference survives.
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
        public Nullable<long> IDCliente
        {
            get { return _iDCliente; }
            set
            {
                if (_iDCliente != value)
                {
                    ChangeTracker.RecordOriginalValue("IDCliente", _iDCliente);
                    // Same pattern as IDProveedor: a Cliente whose IDCliente differs from the new
                    // value is dropped before the key is stored.
                    if (!IsDeserializing)
                    {
                        if (Cliente != null && Cliente.IDCliente != value)
                        {
                            Cliente = null;
                        }
                    }
                    _iDCliente = value;
                    OnPropertyChanged("IDCliente");
                }
            }
        }

        private Nullable<long> _iDCliente;

        [DataMember]
        public Nullable<long> IDSucursalRecepcion
        {
            get { return _iDSucursalRecepcion; }
            set
            {
                if (_iDSucursalRecepcion != value)
                {
                    ChangeTracker.RecordOriginalValue("IDSucursalRecepcion", _iDSucursalRecepcion);
                    // Same pattern, matched against SucursalRecepcion.IDSucursal, since the
                    // referenced entity's key has a different name than this foreign key.
                    if (!IsDeserializing)
                    {
                        if (SucursalRecepcion != null && SucursalRecepcion.IDSucursal != value)
                        {
                            SucursalRecepcion = null;
                        }
                    }
                    _iDSucursalRecepcion = value;
                    OnPropertyChanged("IDSucursalRecepcion");
                }
            }
        }

        private Nullable<long> _iDSucursalRecepcion;

        #endregion

        #region Navigation Properties

        [DataMember]
        public Proveedor Proveedor
        {
            get { return _proveedor; }
            set
            {
                // Reference comparison, so assigning the same instance again does nothing, while
                // an equal but distinct instance counts as a change.
                if (!ReferenceEquals(_proveedor, value))
                {
                    // With ManualPropertySet, the field is swapped silently: no foreign key copy,
                    // no original recorded and no PropertyChanged.
                    var previousValue = ChangeTracker.ManualPropertySet ? null : _proveedor;
                    _proveedor = value;
                    if (!ChangeTracker.ManualPropertySet)
                    {
                        // Fix-up runs before the notification, so listeners already see the
                        // updated IDProveedor.
                        FixupProveedor(previousValue);
                        OnNavigationPropertyChanged("Proveedor");
                    }
                }
            }
        }

        private Proveedor _proveedor;

        [DataMember]
        public Cliente Cliente
        {
            get { return _cliente; }
            set
            {
                if (!ReferenceEquals(_cliente, value))
                {
                    // Same flow as Proveedor, with FixupCliente keeping IDCliente in step.
                    var previousValue = ChangeTracker.ManualPropertySet ? null : _cliente;
                    _cliente = value;
                    if (!ChangeTracker.ManualPropertySet)
                    {
                        FixupCliente(previousValue);
                        OnNavigationPropertyChanged("Cliente");
                    }
                }
            }
        }

        private Cliente _cliente;

        [DataMember]
        public Sucursal SucursalRecepcion
        {
            get { return _sucursalRecepcion; }
            set
            {
                if (!ReferenceEquals(_sucursalRecepcion, value))
                {
                    // Same flow as Proveedor, with FixupSucursalRecepcion keeping
                    // IDSucursalRecepcion in step.
                    var previousValue = ChangeTracker.ManualPropertySet ? null : _sucursalRecepcion;
                    _sucursalRecepcion = value;
                    if (!ChangeTracker.ManualPropertySet)
                    {
                        FixupSucursalRecepcion(previousValue);
                        OnNavigationPropertyChanged("SucursalRecepcion");
                    }
                }
            }
        }

        private Sucursal _sucursalRecepcion;

        [DataMember]
        public TrackableCollection<OrdenEntregaParcial> EntregasParciales
        {
            get
            {
                // Created lazily with the fix-up handler attached, so items added through this
                // getter always reach FixupEntregasParciales.
                if (_entregasParciales == null)
                {
                    _entregasParciales = new TrackableCollection<OrdenEntregaParcial>();
                    _entregasParciales.CollectionChanged += FixupEntregasParciales;
                }
                return _entregasParciales;
            }
            set
            {
                if (!ReferenceEquals(_entregasParciales, value))
                {
                    // Replacing the whole collection is refused while tracking, unless
                    // ManualPropertySet is on. Items already in an assigned collection raise no
                    // Add notification, so they get no back-reference and no recorded addition.
                    if (ChangeTracker.ChangeTrackingEnabled && !ChangeTracker.ManualPropertySet)
                    {
                        throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled");
                    }
                    if (_entregasParciales != null)
                    {
                        // The handler moves from the old collection to the new one, so later edits
                        // to the old instance no longer touch this order.
                        _entregasParciales.CollectionChanged -= FixupEntregasParciales;
                    }
                    _entregasParciales = value;
                    if (_entregasParciales != null)
                    {
                        _entregasParciales.CollectionChanged += FixupEntregasParciales;
                    }
                    if (!ChangeTracker.ManualPropertySet) OnNavigationPropertyChanged("EntregasParciales");
                }
            }
        }

        private TrackableCollection<OrdenEntregaParcial> _entregasParciales;

        [DataMember]
        public TrackableCollection<OrdenSKU> SKUs
        {
            get
            {
                if (_sKUs == null)
                {
                    _sKUs = new TrackableCollection<OrdenSKU>();
                    _sKUs.CollectionChanged += FixupSKUs;
                }
                return _sKUs;
            }
            set
            {
                if (!ReferenceEquals(_sKUs, value))
                {
                    // Same rule as EntregasParciales: replacement only with tracking off or
                    // ManualPropertySet on.
                    if (ChangeTracker.ChangeTrackingEnabled && !ChangeTracker.ManualPropertySet)
                    {
                        throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled");
                    }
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

        private TrackableCollection<OrdenSKU> _sKUs;

        #endregion

        #region Change Tracking

        protected virtual void OnPropertyChanged(string propertyName)
        {
            // Each scalar setter ends here. The State assignment takes effect only with tracking
            // on or during the tracker's deserialization, and Added or Deleted is never turned
            // into Modified.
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
        /// Navigation setters and collection replacement use this, so a reference change alone does
        /// not mark the order Modified; FixupProveedor and its siblings record it in
        /// OriginalValues.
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
            get
            {
                // A fresh tracker starts Added with tracking off, so an order built in code
                // records no originals until StartTracking or AcceptChanges.
                if (_changeTracker == null)
                {
                    _changeTracker = new ObjectChangeTracker();
                    _changeTracker.ObjectStateChanging += HandleObjectStateChanging;
                }
                return _changeTracker;
            }
            set
            {
                // The deserializer or a caller may swap the tracker; the Deleted hook follows the
                // current instance.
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
        /// Example: MarkAsDeleted enables tracking and assigns Deleted. The tracker raises
        /// ObjectStateChanging, this handler empties all navigations with State still at its old
        /// value, and then Deleted is stored.
        /// </summary>
        private void HandleObjectStateChanging(object sender, ObjectStateChangingEventArgs e)
        {
            if (e.NewState == ObjectState.Deleted)
            {
                ClearNavigationProperties();
            }
        }

        /// <summary>
        /// Set by this entity's own serialization callbacks; every fix-up method returns early
        /// while it is true.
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
            // After reading, tracking is on, so the next edits to the received order are recorded.
            ChangeTracker.ChangeTrackingEnabled = true;
        }

        /// <summary>
        /// References are set to null through their setters, so each fix-up records the old
        /// reference as an original. The collections clear item by item, so FixupEntregasParciales
        /// and FixupSKUs null back-references and record removals. The foreign key values stay as
        /// they were, because fix-up copies keys only from non-null references.
        /// </summary>
        protected virtual void ClearNavigationProperties()
        {
            Proveedor = null;
            Cliente = null;
            SucursalRecepcion = null;
            EntregasParciales.Clear();
            SKUs.Clear();
        }

        #endregion

        #region Association Fixup

        /// <summary>
        /// Keeps IDProveedor and the recorded original in step with the Proveedor reference just
        /// assigned.
        /// </summary>
        private void FixupProveedor(Proveedor previousValue)
        {
            if (IsDeserializing)
            {
                return;
            }
            if (Proveedor != null)
            {
                // Goes through the IDProveedor setter, which records the old key and marks the
                // order Modified; the key now matches, so the reference is not dropped again.
                IDProveedor = Proveedor.IDProveedor;
            }
            if (ChangeTracker.ChangeTrackingEnabled)
            {
                // Example: an original of A with Proveedor set to B, then back to A, finds A
                // recorded and equal, so the entry is removed and no reference change remains.
                // From B to C, the entry for A is kept.
                if (ChangeTracker.OriginalValues.ContainsKey("Proveedor")
                    && (((Proveedor)ChangeTracker.OriginalValues["Proveedor"]) == Proveedor))
                {
                    ChangeTracker.OriginalValues.Remove("Proveedor");
                }
                else
                {
                    ChangeTracker.RecordOriginalValue("Proveedor", previousValue);
                }
                // The newly referenced entity starts tracking too, so its own later edits are
                // recorded.
                if (Proveedor != null && !Proveedor.ChangeTracker.ChangeTrackingEnabled)
                {
                    Proveedor.StartTracking();
                }
            }
        }

        /// <summary>
        /// Same steps as FixupProveedor, for Cliente and IDCliente.
        /// </summary>
        private void FixupCliente(Cliente previousValue)
        {
            if (IsDeserializing)
            {
                return;
            }
            if (Cliente != null)
            {
                IDCliente = Cliente.IDCliente;
            }
            if (ChangeTracker.ChangeTrackingEnabled)
            {
                if (ChangeTracker.OriginalValues.ContainsKey("Cliente")
                    && (((Cliente)ChangeTracker.OriginalValues["Cliente"]) == Cliente))
                {
                    ChangeTracker.OriginalValues.Remove("Cliente");
                }
                else
                {
                    ChangeTracker.RecordOriginalValue("Cliente", previousValue);
                }
                if (Cliente != null && !Cliente.ChangeTracker.ChangeTrackingEnabled)
                {
                    Cliente.StartTracking();
                }
            }
        }

        /// <summary>
        /// Same steps as FixupProveedor, for SucursalRecepcion and IDSucursalRecepcion.
        /// </summary>
        private void FixupSucursalRecepcion(Sucursal previousValue)
        {
            if (IsDeserializing)
            {
                return;
            }
            if (SucursalRecepcion != null)
            {
                IDSucursalRecepcion = SucursalRecepcion.IDSucursal;
            }
            if (ChangeTracker.ChangeTrackingEnabled)
            {
                if (ChangeTracker.OriginalValues.ContainsKey("SucursalRecepcion")
                    && (((Sucursal)ChangeTracker.OriginalValues["SucursalRecepcion"]) == SucursalRecepcion))
                {
                    ChangeTracker.OriginalValues.Remove("SucursalRecepcion");
                }
                else
                {
                    ChangeTracker.RecordOriginalValue("SucursalRecepcion", previousValue);
                }
                if (SucursalRecepcion != null && !SucursalRecepcion.ChangeTracker.ChangeTrackingEnabled)
                {
                    SucursalRecepcion.StartTracking();
                }
            }
        }

        /// <summary>
        /// Handles Add and Remove notifications; TrackableCollection.Clear arrives here as one
        /// Remove per item.
        /// </summary>
        private void FixupEntregasParciales(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }
            if (e.NewItems != null)
            {
                foreach (OrdenEntregaParcial item in e.NewItems)
                {
                    // The back-reference is set even with tracking off, so the item always points
                    // at the order that holds it.
                    item.Orden = this;
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        if (!item.ChangeTracker.ChangeTrackingEnabled)
                        {
                            // An added item starts tracking before the addition is recorded, so
                            // its own edits after joining the order are recorded.
                            item.StartTracking();
                        }
                        ChangeTracker.RecordAdditionToCollectionProperties("EntregasParciales", item);
                    }
                }
            }
            if (e.OldItems != null)
            {
                foreach (OrdenEntregaParcial item in e.OldItems)
                {
                    // The back-reference is cleared only if it still points here, so an item
                    // already reassigned to another order keeps that order.
                    if (ReferenceEquals(item.Orden, this))
                    {
                        item.Orden = null;
                    }
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        ChangeTracker.RecordRemovalFromCollectionProperties("EntregasParciales", item);
                    }
                }
            }
        }

        /// <summary>
        /// Same handling as FixupEntregasParciales for SKUs. The Add and Remove calls Orden.CopyTo
        /// makes on a target order pass through here, so a tracked target records them.
        /// </summary>
        private void FixupSKUs(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }
            if (e.NewItems != null)
            {
                foreach (OrdenSKU item in e.NewItems)
                {
                    item.Orden = this;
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
                foreach (OrdenSKU item in e.OldItems)
                {
                    if (ReferenceEquals(item.Orden, this))
                    {
                        item.Orden = null;
                    }
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        ChangeTracker.RecordRemovalFromCollectionProperties("SKUs", item);
                    }
                }
            }
        }

        #endregion

        public override int GetHashCode()
        {
            // A saved order (ID > 0) hashes by its key cast to int. An order with ID 0 or less
            // uses the default object hash.
            if (ID > 0) return (int)ID; else return base.GetHashCode();
        }
    }
}
