/*
 * Holds one invoice-style record with its scalar values, a link to one Proveedor, and two child
 * collections (Lineas and EntregasParciales), and tracks its own changes for serialization across
 * tiers. Each scalar setter records the old value in ChangeTracker, stores the new one, then calls
 * OnPropertyChanged, which marks the object Modified and raises PropertyChanged. Setting
 * Proveedor, or adding and removing items in either collection, goes through fixup methods that
 * keep both ends of each association in step and record the change. While deserializing,
 * IsDeserializing turns the fixups off, and OnDeserializedMethod switches tracking on afterwards.
 * When the tracker moves to Deleted, every navigation property is cleared.
 */
namespace MileLio.Entities
{
    using System;
    using System.Collections.Specialized;
    using System.ComponentModel;
    using System.Runtime.Serialization;
    using MileLio.Commons.Interfaces;

    /// <summary>
    /// IsReference=true makes DataContractSerializer write shared objects once and refer to them
    /// after that, so cycles such as invoice to line to invoice serialize. KnownType names the
    /// related types that can appear in the graph.
    /// </summary>
    [DataContract(IsReference=true)]
    [KnownType(typeof(OrdenEntregaParcial))]
    [KnownType(typeof(Proveedor))]
    [KnownType(typeof(FacturaTercerosLinea))]
    public class FacturaTerceros : IObjectWithChangeTracker, INotifyPropertyChanged, ISTAuditableEntity
    {
        #region Primitive Properties

        /// <summary>
        /// ID mirrors the key field for the audit interface; its private setter, there for the
        /// serializer, does nothing, and it changes only through IDFacturaTerceros.
        /// </summary>
        [DataMember]
        public long ID
        {
            get { return _iDFacturaTerceros; }
            private set { }
        }

        /// <summary>
        /// Static copy of IDPropertyName, so callers can get the key name without an instance.
        /// </summary>
        [DataMember]
        public static string StaticIDPropertyName
        {
            get { return "IDFacturaTerceros"; }
        }

        /// <summary>
        /// The getter always returns the fixed key name, and the empty setter throws away whatever
        /// the serializer supplies.
        /// </summary>
        [DataMember]
        public string IDPropertyName
        {
            get { return "IDFacturaTerceros"; }
            private set { }
        }

        /// <summary>
        /// True because the key is the single column IDFacturaTerceros.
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
        public long IDFacturaTerceros
        {
            get { return _iDFacturaTerceros; }
            set
            {
                // The key setter records no original value. Once tracking is on, the key may
                // change only while the object is still Added.
                if (_iDFacturaTerceros != value)
                {
                    // For example, a new object in state Added may be given a new key, but a
                    // tracked object in Unchanged or Modified state throws here.
                    if (ChangeTracker.ChangeTrackingEnabled && ChangeTracker.State != ObjectState.Added)
                    {
                        throw new InvalidOperationException("The property 'IDFacturaTerceros' is part of the object's key and cannot be changed. Changes to key properties can only be made when the object is not being tracked or is in the Added state.");
                    }
                    _iDFacturaTerceros = value;
                    OnPropertyChanged("IDFacturaTerceros");
                }
            }
        }

        private long _iDFacturaTerceros;

        [DataMember]
        public long IDProveedor
        {
            get { return _iDProveedor; }
            set
            {
                if (_iDProveedor != value)
                {
                    // The old value is recorded before it is overwritten, so the tracker keeps the
                    // value that existed before the edit.
                    ChangeTracker.RecordOriginalValue("IDProveedor", _iDProveedor);
                    if (!IsDeserializing)
                    {
                        // If the loaded Proveedor no longer matches the new key, it is dropped so
                        // the reference and the key cannot disagree. Setting it to null runs
                        // FixupProveedor, which removes this invoice from that supplier's
                        // FacturasTerceros. This is skipped during deserialization, where members
                        // can arrive in any order.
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

        private long _iDProveedor;

        [DataMember]
        public Nullable<global::System.DateTime> Fecha
        {
            get { return _fecha; }
            set
            {
                // Nullable values compare with lifted equality, so null to null counts as no
                // change, and null to a value counts as a change.
                if (_fecha != value)
                {
                    ChangeTracker.RecordOriginalValue("Fecha", _fecha);
                    _fecha = value;
                    OnPropertyChanged("Fecha");
                }
            }
        }

        private Nullable<global::System.DateTime> _fecha;

        [DataMember]
        public string Numero
        {
            get { return _numero; }
            set
            {
                // String inequality compares text, so assigning an equal string held in a
                // different instance records nothing and raises no event.
                if (_numero != value)
                {
                    ChangeTracker.RecordOriginalValue("Numero", _numero);
                    _numero = value;
                    OnPropertyChanged("Numero");
                }
            }
        }

        private string _numero;

        [DataMember]
        public Nullable<global::System.Double> Descuento
        {
            get { return _descuento; }
            set
            {
                if (_descuento != value)
                {
                    ChangeTracker.RecordOriginalValue("Descuento", _descuento);
                    _descuento = value;
                    OnPropertyChanged("Descuento");
                }
            }
        }

        private Nullable<global::System.Double> _descuento;

        [DataMember]
        public Nullable<global::System.Decimal> MontoTotal
        {
            get { return _montoTotal; }
            set
            {
                if (_montoTotal != value)
                {
                    ChangeTracker.RecordOriginalValue("MontoTotal", _montoTotal);
                    _montoTotal = value;
                    OnPropertyChanged("MontoTotal");
                }
            }
        }

        private Nullable<global::System.Decimal> _montoTotal;

        [DataMember]
        public Nullable<global::System.Decimal> TotalImpuestos
        {
            get { return _totalImpuestos; }
            set
            {
                if (_totalImpuestos != value)
                {
                    ChangeTracker.RecordOriginalValue("TotalImpuestos", _totalImpuestos);
                    _totalImpuestos = value;
                    OnPropertyChanged("TotalImpuestos");
                }
            }
        }

        private Nullable<global::System.Decimal> _totalImpuestos;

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
        public Nullable<global::System.Decimal> Redondeo
        {
            get { return _redondeo; }
            set
            {
                if (_redondeo != value)
                {
                    ChangeTracker.RecordOriginalValue("Redondeo", _redondeo);
                    _redondeo = value;
                    OnPropertyChanged("Redondeo");
                }
            }
        }

        private Nullable<global::System.Decimal> _redondeo;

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

        /// <summary>
        /// Not nullable, so a new instance starts at DateTime.MinValue until it is set.
        /// </summary>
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
        public Nullable<global::System.Double> Dato1
        {
            get { return _dato1; }
            set
            {
                if (_dato1 != value)
                {
                    ChangeTracker.RecordOriginalValue("Dato1", _dato1);
                    _dato1 = value;
                    OnPropertyChanged("Dato1");
                }
            }
        }

        private Nullable<global::System.Double> _dato1;

        [DataMember]
        public Nullable<global::System.Double> Dato2
        {
            get { return _dato2; }
            set
            {
                if (_dato2 != value)
                {
                    ChangeTracker.RecordOriginalValue("Dato2", _dato2);
                    _dato2 = value;
                    OnPropertyChanged("Dato2");
                }
            }
        }

        private Nullable<global::System.Double> _dato2;

        [DataMember]
        public Nullable<global::System.Double> Dato3
        {
            get { return _dato3; }
            set
            {
                if (_dato3 != value)
                {
                    ChangeTracker.RecordOriginalValue("Dato3", _dato3);
                    _dato3 = value;
                    OnPropertyChanged("Dato3");
                }
            }
        }

        private Nullable<global::System.Double> _dato3;

        [DataMember]
        public string Dato4
        {
            get { return _dato4; }
            set
            {
                if (_dato4 != value)
                {
                    ChangeTracker.RecordOriginalValue("Dato4", _dato4);
                    _dato4 = value;
                    OnPropertyChanged("Dato4");
                }
            }
        }

        private string _dato4;

        [DataMember]
        public string Dato5
        {
            get { return _dato5; }
            set
            {
                if (_dato5 != value)
                {
                    ChangeTracker.RecordOriginalValue("Dato5", _dato5);
                    _dato5 = value;
                    OnPropertyChanged("Dato5");
                }
            }
        }

        private string _dato5;

        [DataMember]
        public string Dato6
        {
            get { return _dato6; }
            set
            {
                if (_dato6 != value)
                {
                    ChangeTracker.RecordOriginalValue("Dato6", _dato6);
                    _dato6 = value;
                    OnPropertyChanged("Dato6");
                }
            }
        }

        private string _dato6;

        [DataMember]
        public byte[] RowVersion
        {
            get { return _rowVersion; }
            set
            {
                // Arrays compare by reference here, so assigning a new array with the same bytes
                // still counts as a change: it is recorded, and the object is marked Modified.
                if (_rowVersion != value)
                {
                    ChangeTracker.RecordOriginalValue("RowVersion", _rowVersion);
                    _rowVersion = value;
                    OnPropertyChanged("RowVersion");
                }
            }
        }

        private byte[] _rowVersion;

        #endregion

        #region Navigation Properties

        /// <summary>
        /// The collection is created on first read and FixupLineas is attached at once, so items
        /// added through this getter always get their back-reference and tracking.
        /// </summary>
        [DataMember]
        public TrackableCollection<FacturaTercerosLinea> Lineas
        {
            get
            {
                if (_lineas == null)
                {
                    _lineas = new TrackableCollection<FacturaTercerosLinea>();
                    _lineas.CollectionChanged += FixupLineas;
                }
                return _lineas;
            }
            set
            {
                if (!ReferenceEquals(_lineas, value))
                {
                    // Swapping the whole collection is refused while tracking is on, unless the
                    // tracker is in ManualPropertySet mode, because the new collection's items
                    // would bypass the recorded additions and removals.
                    if (ChangeTracker.ChangeTrackingEnabled && !ChangeTracker.ManualPropertySet)
                    {
                        throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled");
                    }
                    // The handler moves from the old collection to the new one, so later edits to
                    // the discarded collection no longer touch this invoice.
                    if (_lineas != null)
                    {
                        _lineas.CollectionChanged -= FixupLineas;
                    }
                    _lineas = value;
                    if (_lineas != null)
                    {
                        _lineas.CollectionChanged += FixupLineas;
                    }
                    if (!ChangeTracker.ManualPropertySet) OnNavigationPropertyChanged("Lineas");
                }
            }
        }

        private TrackableCollection<FacturaTercerosLinea> _lineas;

        [DataMember]
        public Proveedor Proveedor
        {
            get { return _proveedor; }
            set
            {
                if (!ReferenceEquals(_proveedor, value))
                {
                    // In ManualPropertySet mode the previous value is not passed on, and both the
                    // fixup and the notification are skipped, so the value is stored exactly as
                    // given.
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

        /// <summary>
        /// Same lazy creation and handler wiring as Lineas, using FixupEntregasParciales.
        /// </summary>
        [DataMember]
        public TrackableCollection<OrdenEntregaParcial> EntregasParciales
        {
            get
            {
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
                    // Same guard as the Lineas setter: replacing the collection while tracked is
                    // refused unless ManualPropertySet is on.
                    if (ChangeTracker.ChangeTrackingEnabled && !ChangeTracker.ManualPropertySet)
                    {
                        throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled");
                    }
                    if (_entregasParciales != null)
                    {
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

        #endregion

        #region Change Tracking

        /// <summary>
        /// Added and Deleted states are kept, so an unsaved object stays an insert and a deleted
        /// one stays a delete. Any other state becomes Modified. For example, Unchanged goes to
        /// Modified on the first scalar edit. The state is changed even when ChangeTrackingEnabled
        /// is false.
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
        /// Navigation changes only raise the event. The object's state changes only through the
        /// scalar setters, such as IDProveedor during fixup.
        /// </summary>
        protected virtual void OnNavigationPropertyChanged(String propertyName)
        {
            if (_propertyChanged != null)
            {
                _propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }

        #region INotifyPropertyChanged Members

        /// <summary>
        /// The event field is private, and subscribers reach it only through the explicit
        /// INotifyPropertyChanged implementation, that is, by casting to the interface.
        /// </summary>
        private event PropertyChangedEventHandler _propertyChanged;
        event PropertyChangedEventHandler INotifyPropertyChanged.PropertyChanged
        {
            add { _propertyChanged += value; }
            remove { _propertyChanged -= value; }
        }

        #endregion



        /// <summary>
        /// The tracker is created on first use with HandleObjectStateChanging attached. The setter
        /// moves that handler to the new tracker. If null is assigned, the next read creates a
        /// fresh one.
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
        /// Moving to Deleted clears every navigation property, so the fixups detach this invoice
        /// from its supplier and its child items.
        /// </summary>
        private void HandleObjectStateChanging(object sender, ObjectStateChangingEventArgs e)
        {
            if (e.NewState == ObjectState.Deleted)
            {
                ClearNavigationProperties();
            }
        }

        /// <summary>
        /// Meant to be attached to another object's ObjectStateChanging event. When that object
        /// moves to Deleted, this invoice is marked deleted as well.
        /// </summary>
        internal void HandleCascadeDelete(object sender, ObjectStateChangingEventArgs e)
        {
            if (e.NewState == ObjectState.Deleted)
            {
                this.MarkAsDeleted();
            }
        }

        /// <summary>
        /// True only between the OnDeserializing and OnDeserialized callbacks. The fixups and the
        /// IDProveedor check use it to avoid rewiring a half-built graph.
        /// </summary>
        protected bool IsDeserializing { get; private set; }

        [OnDeserializing]
        public void OnDeserializingMethod(StreamingContext context)
        {
            IsDeserializing = true;
        }

        /// <summary>
        /// The flag is cleared first, then tracking starts, so every object that arrives through
        /// serialization begins tracking its changes.
        /// </summary>
        [OnDeserialized]
        public void OnDeserializedMethod(StreamingContext context)
        {
            IsDeserializing = false;
            ChangeTracker.ChangeTrackingEnabled = true;
        }

        /// <summary>
        /// Setting Proveedor to null goes through its setter and FixupProveedor, which removes this
        /// invoice from the supplier's collection.
        /// </summary>
        protected virtual void ClearNavigationProperties()
        {
            Lineas.Clear();
            Proveedor = null;
            EntregasParciales.Clear();
        }

        #endregion

        #region Association Fixup

        /// <summary>
        /// Takes the supplier held before the change and keeps both sides in step: it removes this
        /// invoice from the old supplier's list, adds it to the new one's, and copies the new
        /// supplier's key into IDProveedor.
        /// </summary>
        private void FixupProveedor(Proveedor previousValue)
        {
            if (IsDeserializing)
            {
                return;
            }
            // Contains checks keep this invoice from being removed twice or added twice to the
            // supplier's FacturasTerceros.
            if (previousValue != null && previousValue.FacturasTerceros.Contains(this))
            {
                previousValue.FacturasTerceros.Remove(this);
            }
            if (Proveedor != null)
            {
                if (!Proveedor.FacturasTerceros.Contains(this))
                {
                    Proveedor.FacturasTerceros.Add(this);
                }
                // Copying the key runs the IDProveedor setter. Its mismatch check finds the keys
                // now equal, so the reference is kept.
                IDProveedor = Proveedor.IDProveedor;
            }
            if (ChangeTracker.ChangeTrackingEnabled)
            {
                // If the recorded original equals the current supplier, the edit has been undone
                // and the entry is removed. For example, a change A to B records A, then B back to
                // A finds original A equal to current A and removes the record.
                if (ChangeTracker.OriginalValues.ContainsKey("Proveedor")
                    && (((Proveedor)ChangeTracker.OriginalValues["Proveedor"]) == Proveedor))
                {
                    ChangeTracker.OriginalValues.Remove("Proveedor");
                }
                else
                {
                    ChangeTracker.RecordOriginalValue("Proveedor", previousValue);
                }
                // A newly linked supplier that is not yet tracking is started, so its own edits
                // are recorded too.
                if (Proveedor != null && !Proveedor.ChangeTracker.ChangeTrackingEnabled)
                {
                    Proveedor.StartTracking();
                }
            }
        }

        /// <summary>
        /// Runs on every change to Lineas. Each added line gets this invoice as its owner, starts
        /// tracking if needed, and is recorded as an addition. Each removed line is recorded as a
        /// removal.
        /// </summary>
        private void FixupLineas(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }
            if (e.NewItems != null)
            {
                foreach (FacturaTercerosLinea item in e.NewItems)
                {
                    item.FacturaTerceros = this;
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        if (!item.ChangeTracker.ChangeTrackingEnabled)
                        {
                            item.StartTracking();
                        }
                        ChangeTracker.RecordAdditionToCollectionProperties("Lineas", item);
                    }
                }
            }
            if (e.OldItems != null)
            {
                foreach (FacturaTercerosLinea item in e.OldItems)
                {
                    // The back-reference is cleared only if it still points here, so a line
                    // already moved to another invoice keeps its new owner.
                    if (ReferenceEquals(item.FacturaTerceros, this))
                    {
                        item.FacturaTerceros = null;
                    }
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        ChangeTracker.RecordRemovalFromCollectionProperties("Lineas", item);
                    }
                }
            }
        }

        /// <summary>
        /// Same steps as FixupLineas for partial deliveries: added items get this invoice as owner
        /// and start tracking, and removed items lose the owner only if it is still this invoice.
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
                    // Assigning the back-reference runs the item's own setter, which can update
                    // the item's key for this invoice.
                    item.FacturaTerceros = this;
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        if (!item.ChangeTracker.ChangeTrackingEnabled)
                        {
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
                    if (ReferenceEquals(item.FacturaTerceros, this))
                    {
                        item.FacturaTerceros = null;
                    }
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        ChangeTracker.RecordRemovalFromCollectionProperties("EntregasParciales", item);
                    }
                }
            }
        }

        #endregion
        /// <summary>
        /// A positive ID gives its value cast to int, so ID 5 gives 5. In the default unchecked
        /// context, ID 4294967301 (2^32 + 5) also truncates to 5. Zero or a negative ID falls back
        /// to the reference-based hash.
        /// </summary>
        public override int GetHashCode()
        {
            if (ID > 0) return (int)ID; else return base.GetHashCode();
        }
    }
}
