/*
 * Holds one SKU line of a Pedido: its ordered, reserved, supplied and not-to-supply quantities,
 * audit fields, and links to its Pedido, its SKUEmpresa and the RemitoLinea items that supply it,
 * with those links kept in step with their foreign keys. Each scalar setter passes the old value
 * to ChangeTracker.RecordOriginalValue, stores the new one, then calls OnPropertyChanged, which
 * marks the line Modified unless it is Added or Deleted. Navigation setters run Fixup methods that
 * sync the key, the Pedido's SKUs list and the tracker's original values, and start tracking on
 * linked entities. During data-contract deserialization IsDeserializing suppresses these fixups,
 * and change tracking is switched on when deserialization ends.
 */
namespace MileLio.Entities
{
    using System;
    using System.Collections.Specialized;
    using System.ComponentModel;
    using System.Runtime.Serialization;
    using MileLio.Commons.Interfaces;

    [DataContract(IsReference=true)]
    [KnownType(typeof(Pedido))]
    [KnownType(typeof(RemitoLinea))]
    [KnownType(typeof(SKUEmpresa))]
    public partial class PedidoSKU : IObjectWithChangeTracker, INotifyPropertyChanged, ISTAuditableEntity
    {
        #region Primitive Properties

        /// <summary>
        /// Alias of IDPedidoProducto; setting it goes through that setter, so the same key-change
        /// rule applies.
        /// </summary>
        [DataMember]
        public long ID
        {
            get { return _iDPedidoProducto; }
            set { IDPedidoProducto = value; }
        }

        /// <summary>
        /// Static and instance forms return the key property's name as a literal string, for
        /// callers that look the key up by name.
        /// </summary>
        [DataMember]
        public static string StaticIDPropertyName
        {
            get { return "IDPedidoProducto"; }
        }

        /// <summary>
        /// The private setter ignores its value, so deserialization cannot change what this
        /// returns.
        /// </summary>
        [DataMember]
        public string IDPropertyName
        {
            get { return "IDPedidoProducto"; }
            private set { }
        }

        /// <summary>
        /// Reports a single-column key, matching IDPedidoProducto.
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
        public long IDPedidoProducto
        {
            get { return _iDPedidoProducto; }
            set
            {
                // Equal values return early, so reassigning the current key never throws.
                if (_iDPedidoProducto != value)
                {
                    // The key may change only while tracking is off or the line is Added; once
                    // OnDeserializedMethod has turned tracking on, a new key on a line in any
                    // other state throws.
                    if (ChangeTracker.ChangeTrackingEnabled && ChangeTracker.State != ObjectState.Added)
                    {
                        throw new InvalidOperationException("The property 'IDPedidoProducto' is part of the object's key and cannot be changed. Changes to key properties can only be made when the object is not being tracked or is in the Added state.");
                    }
                    _iDPedidoProducto = value;
                    OnPropertyChanged("IDPedidoProducto");
                }
            }
        }

        private long _iDPedidoProducto;

        [DataMember]
        public long IDPedido
        {
            get { return _iDPedido; }
            set
            {
                if (_iDPedido != value)
                {
                    // The old value is handed to the tracker before the field is overwritten,
                    // while it can still be read.
                    ChangeTracker.RecordOriginalValue("IDPedido", _iDPedido);
                    // Outside deserialization, a loaded Pedido whose IDDocumento no longer matches
                    // is detached; e.g. Pedido.IDDocumento 10 and IDPedido set to 12 sets Pedido
                    // to null, and FixupPedido then removes this line from that Pedido's SKUs.
                    // When FixupPedido itself copies IDDocumento here the values match, so nothing
                    // is cleared.
                    if (!IsDeserializing)
                    {
                        if (Pedido != null && Pedido.IDDocumento != value)
                        {
                            Pedido = null;
                        }
                    }
                    _iDPedido = value;
                    OnPropertyChanged("IDPedido");
                }
            }
        }

        private long _iDPedido;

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
                        // Same rule for SKUEmpresa: a loaded SKUEmpresa with a different
                        // IDSKUEmpresa is set to null before the new key is stored.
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
        /// The quantity setters below compare doubles exactly, so only a real change records an
        /// original value and notifies.
        /// </summary>
        [DataMember]
        public double CantidadPedida
        {
            get { return _cantidadPedida; }
            set
            {
                if (_cantidadPedida != value)
                {
                    ChangeTracker.RecordOriginalValue("CantidadPedida", _cantidadPedida);
                    _cantidadPedida = value;
                    OnPropertyChanged("CantidadPedida");
                }
            }
        }

        private double _cantidadPedida;

        [DataMember]
        public double CantidadReservadaDB
        {
            get { return _cantidadReservadaDB; }
            set
            {
                if (_cantidadReservadaDB != value)
                {
                    ChangeTracker.RecordOriginalValue("CantidadReservadaDB", _cantidadReservadaDB);
                    _cantidadReservadaDB = value;
                    OnPropertyChanged("CantidadReservadaDB");
                }
            }
        }

        private double _cantidadReservadaDB;

        [DataMember]
        public double CantidadAbastecida
        {
            get { return _cantidadAbastecida; }
            set
            {
                if (_cantidadAbastecida != value)
                {
                    ChangeTracker.RecordOriginalValue("CantidadAbastecida", _cantidadAbastecida);
                    _cantidadAbastecida = value;
                    OnPropertyChanged("CantidadAbastecida");
                }
            }
        }

        private double _cantidadAbastecida;

        [DataMember]
        public double CantidadNoAbastecer
        {
            get { return _cantidadNoAbastecer; }
            set
            {
                if (_cantidadNoAbastecer != value)
                {
                    ChangeTracker.RecordOriginalValue("CantidadNoAbastecer", _cantidadNoAbastecer);
                    _cantidadNoAbastecer = value;
                    OnPropertyChanged("CantidadNoAbastecer");
                }
            }
        }

        private double _cantidadNoAbastecer;

        [DataMember]
        public bool Vigente
        {
            get { return _vigente; }
            set
            {
                if (_vigente != value)
                {
                    ChangeTracker.RecordOriginalValue("Vigente", _vigente);
                    _vigente = value;
                    OnPropertyChanged("Vigente");
                }
            }
        }

        private bool _vigente;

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
                // Nullable comparison: null to null counts as equal, null to a value as a change.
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

        [DataMember]
        public Pedido Pedido
        {
            get { return _pedido; }
            set
            {
                // Only a different reference triggers fixup; assigning the same Pedido again does
                // nothing.
                if (!ReferenceEquals(_pedido, value))
                {
                    // With ManualPropertySet the old reference is not kept and neither fixup nor
                    // notification runs, so the field is set raw without touching the Pedido's
                    // SKUs, the foreign key or the original values.
                    var previousValue = ChangeTracker.ManualPropertySet ? null : _pedido;
                    _pedido = value;
                    if (!ChangeTracker.ManualPropertySet)
                    {
                        FixupPedido(previousValue);
                        OnNavigationPropertyChanged("Pedido");
                    }
                }
            }
        }

        private Pedido _pedido;

        [DataMember]
        public SKUEmpresa SKUEmpresa
        {
            get { return _sKUEmpresa; }
            set
            {
                if (!ReferenceEquals(_sKUEmpresa, value))
                {
                    // Same ManualPropertySet bypass as Pedido.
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
        public TrackableCollection<RemitoLinea> RemitoLineasAbastecidas
        {
            get
            {
                // Created on first read and subscribed to FixupRemitoLineasAbastecidas, so reading
                // never returns null and each add or remove goes through the fixup.
                if (_remitoLineasAbastecidas == null)
                {
                    _remitoLineasAbastecidas = new TrackableCollection<RemitoLinea>();
                    _remitoLineasAbastecidas.CollectionChanged += FixupRemitoLineasAbastecidas;
                }
                return _remitoLineasAbastecidas;
            }
            set
            {
                if (!ReferenceEquals(_remitoLineasAbastecidas, value))
                {
                    // Replacing the whole collection is refused while tracking is on, unless
                    // ManualPropertySet is set.
                    if (ChangeTracker.ChangeTrackingEnabled && !ChangeTracker.ManualPropertySet)
                    {
                        throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled");
                    }
                    // The handler is moved from the old collection to the new one, so later
                    // changes to the discarded collection no longer touch this line.
                    if (_remitoLineasAbastecidas != null)
                    {
                        _remitoLineasAbastecidas.CollectionChanged -= FixupRemitoLineasAbastecidas;
                    }
                    _remitoLineasAbastecidas = value;
                    if (_remitoLineasAbastecidas != null)
                    {
                        _remitoLineasAbastecidas.CollectionChanged += FixupRemitoLineasAbastecidas;
                    }
                    if (!ChangeTracker.ManualPropertySet) OnNavigationPropertyChanged("RemitoLineasAbastecidas");
                }
            }
        }

        private TrackableCollection<RemitoLinea> _remitoLineasAbastecidas;

        #endregion

        #region Change Tracking

        protected virtual void OnPropertyChanged(string propertyName)
        {
            // Any scalar change moves the line to Modified, but an Added or Deleted state is left
            // as it is.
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
        /// Navigation changes only notify listeners; ChangeTracker.State is not touched.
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
        /// Explicit interface implementation: subscribers attach through INotifyPropertyChanged,
        /// and the class raises the private _propertyChanged.
        /// </summary>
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
                // Created lazily, so ChangeTracker is never null on read, with the Deleted handler
                // attached.
                if (_changeTracker == null)
                {
                    _changeTracker = new ObjectChangeTracker();
                    _changeTracker.ObjectStateChanging += HandleObjectStateChanging;
                }
                return _changeTracker;
            }
            // A replacement tracker gets the state handler moved over, so a delete clears
            // navigations whichever tracker is current; assigning null detaches it, and the next
            // read creates a fresh tracker.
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

        private void HandleObjectStateChanging(object sender, ObjectStateChangingEventArgs e)
        {
            // Moving to Deleted detaches the line from its Pedido, its SKUEmpresa and the
            // RemitoLinea items it supplies.
            if (e.NewState == ObjectState.Deleted)
            {
                ClearNavigationProperties();
            }
        }

        protected bool IsDeserializing { get; private set; }

        [OnDeserializing]
        public void OnDeserializingMethod(StreamingContext context)
        {
            // While true, the foreign-key setters skip detaching navigations and every Fixup
            // method returns early, so values are stored as read.
            IsDeserializing = true;
        }

        [OnDeserialized]
        public void OnDeserializedMethod(StreamingContext context)
        {
            IsDeserializing = false;
            // From here on the Fixup methods update original values and start tracking on linked
            // entities, and IDPedidoProducto can change only in the Added state.
            ChangeTracker.ChangeTrackingEnabled = true;
        }

        protected virtual void ClearNavigationProperties()
        {
            Pedido = null;
            SKUEmpresa = null;
            // Goes through the getter, so an empty collection is created if none existed yet.
            RemitoLineasAbastecidas.Clear();
        }

        #endregion

        #region Association Fixup

        private void FixupPedido(Pedido previousValue)
        {
            if (IsDeserializing)
            {
                return;
            }
            // Removes this line from the previous Pedido's SKUs so it is not listed under two
            // orders.
            if (previousValue != null && previousValue.SKUs.Contains(this))
            {
                previousValue.SKUs.Remove(this);
            }
            if (Pedido != null)
            {
                // The Contains check avoids a duplicate entry when the Pedido side already holds
                // this line.
                if (!Pedido.SKUs.Contains(this))
                {
                    Pedido.SKUs.Add(this);
                }
                // Copies the Pedido's IDDocumento into the foreign key; the IDPedido setter then
                // sees a matching Pedido and keeps it.
                IDPedido = Pedido.IDDocumento;
            }
            if (ChangeTracker.ChangeTrackingEnabled)
            {
                // If the recorded original equals the current Pedido the change has been undone
                // and the entry is dropped; e.g. A to B finds no entry and records A, then B back
                // to A finds A and removes it.
                if (ChangeTracker.OriginalValues.ContainsKey("Pedido")
                    && (((Pedido)ChangeTracker.OriginalValues["Pedido"]) == Pedido))
                {
                    ChangeTracker.OriginalValues.Remove("Pedido");
                }
                else
                {
                    ChangeTracker.RecordOriginalValue("Pedido", previousValue);
                }
                // A newly linked Pedido that is not yet tracked starts tracking along with this
                // line.
                if (Pedido != null && !Pedido.ChangeTracker.ChangeTrackingEnabled)
                {
                    Pedido.StartTracking();
                }
            }
        }

        private void FixupSKUEmpresa(SKUEmpresa previousValue)
        {
            if (IsDeserializing)
            {
                return;
            }
            // Unlike FixupPedido, only the key is synced here; no collection on SKUEmpresa is
            // updated.
            if (SKUEmpresa != null)
            {
                IDSKUEmpresa = SKUEmpresa.IDSKUEmpresa;
            }
            if (ChangeTracker.ChangeTrackingEnabled)
            {
                // Same undo rule as for Pedido: a recorded original equal to the current
                // SKUEmpresa is removed, otherwise previousValue is recorded.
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

        private void FixupRemitoLineasAbastecidas(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }
            if (e.NewItems != null)
            {
                foreach (RemitoLinea item in e.NewItems)
                {
                    // Each added RemitoLinea points back to this line through PedidoSKUAbastece.
                    item.PedidoSKUAbastece = this;
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        if (!item.ChangeTracker.ChangeTrackingEnabled)
                        {
                            item.StartTracking();
                        }
                        // Additions are recorded only while this line is tracked; an untracked
                        // item has tracking started first.
                        ChangeTracker.RecordAdditionToCollectionProperties("RemitoLineasAbastecidas", item);
                    }
                }
            }
            if (e.OldItems != null)
            {
                foreach (RemitoLinea item in e.OldItems)
                {
                    // The back-reference is cleared only if it still points here, so an item
                    // already moved to another PedidoSKU keeps its new owner.
                    if (ReferenceEquals(item.PedidoSKUAbastece, this))
                    {
                        item.PedidoSKUAbastece = null;
                    }
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        ChangeTracker.RecordRemovalFromCollectionProperties("RemitoLineasAbastecidas", item);
                    }
                }
            }
        }

        #endregion

        public override int GetHashCode()
        {
            // A positive ID is used as the hash, e.g. ID 42 hashes to 42; with ID 0 or less the
            // reference-based base hash is used.
            if (ID > 0) return (int)ID; else return base.GetHashCode();
        }
    }
}
