/*
 * Holds one due amount (Monto with FechaVencimiento) of a FacturaCompra, linked through the
 * invoice's Vencimientos collection, and owns a collection of ReciboVencimientoPago items. Scalar
 * setters skip equal values, record the old value with the ChangeTracker and mark the entity
 * Modified unless it is Added or Deleted. The parent link is kept consistent in both directions by
 * FixupFacturaCompra and the IDFacturaCompra setter. The child collection is wired by a
 * CollectionChanged handler that sets each item's back-reference and reports additions and
 * removals to the tracker. All fixups pause while DataContract deserialization runs, and tracking
 * is switched on once it ends.
 */
namespace MileLio.Entities
{
    using System;
    using System.Collections.Specialized;
    using System.ComponentModel;
    using System.Runtime.Serialization;
    using MileLio.Commons.Interfaces;

    [DataContract(IsReference=true)]
    [KnownType(typeof(FacturaCompra))]
    [KnownType(typeof(ReciboVencimientoPago))]
    public partial class FacturaCompraVencimiento : IObjectWithChangeTracker, INotifyPropertyChanged, ISTAuditableEntity
    {
        #region Primitive Properties

        /// <summary>
        /// Mirrors IDFacturaCompraVencimiento; the empty setter drops any assigned value.
        /// </summary>
        [DataMember]
        public long ID
        {
            get { return _iDFacturaCompraVencimiento; }
            private set { }
        }

        /// <summary>
        /// Key name and single-key flags, fixed values that match the key property below.
        /// </summary>
        [DataMember]
        public static string StaticIDPropertyName
        {
            get { return "IDFacturaCompraVencimiento"; }
        }

        [DataMember]
        public string IDPropertyName
        {
            get { return "IDFacturaCompraVencimiento"; }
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
        /// A key change on a tracked entity throws unless the entity is Added. An untracked or
        /// newly added entity can take any key, and no original value is kept for it.
        /// </summary>
        [DataMember]
        public long IDFacturaCompraVencimiento
        {
            get { return _iDFacturaCompraVencimiento; }
            set
            {
                if (_iDFacturaCompraVencimiento != value)
                {
                    if (ChangeTracker.ChangeTrackingEnabled && ChangeTracker.State != ObjectState.Added)
                    {
                        throw new InvalidOperationException("The property 'IDFacturaCompraVencimiento' is part of the object's key and cannot be changed. Changes to key properties can only be made when the object is not being tracked or is in the Added state.");
                    }
                    _iDFacturaCompraVencimiento = value;
                    OnPropertyChanged("IDFacturaCompraVencimiento");
                }
            }
        }

        private long _iDFacturaCompraVencimiento;

        /// <summary>
        /// The old key is recorded, then a loaded parent whose IDDocumento no longer matches is
        /// detached by setting FacturaCompra to null. That detaches this due amount from the
        /// parent's Vencimientos. When the fixup itself writes the parent's IDDocumento here, the
        /// ids match and the parent stays.
        /// </summary>
        [DataMember]
        public long IDFacturaCompra
        {
            get { return _iDFacturaCompra; }
            set
            {
                if (_iDFacturaCompra != value)
                {
                    ChangeTracker.RecordOriginalValue("IDFacturaCompra", _iDFacturaCompra);
                    if (!IsDeserializing)
                    {
                        if (FacturaCompra != null && FacturaCompra.IDDocumento != value)
                        {
                            FacturaCompra = null;
                        }
                    }
                    _iDFacturaCompra = value;
                    OnPropertyChanged("IDFacturaCompra");
                }
            }
        }

        private long _iDFacturaCompra;

        /// <summary>
        /// An unchanged value returns early. Only a real change records the prior Monto and can
        /// move the state to Modified.
        /// </summary>
        [DataMember]
        public decimal Monto
        {
            get { return _monto; }
            set
            {
                if (_monto != value)
                {
                    ChangeTracker.RecordOriginalValue("Monto", _monto);
                    _monto = value;
                    OnPropertyChanged("Monto");
                }
            }
        }

        private decimal _monto;

        /// <summary>
        /// FechaVencimiento is a non-nullable DateTime, so it always holds a date. A new instance
        /// starts at DateTime.MinValue until a value is set.
        /// </summary>
        [DataMember]
        public global::System.DateTime FechaVencimiento
        {
            get { return _fechaVencimiento; }
            set
            {
                if (_fechaVencimiento != value)
                {
                    ChangeTracker.RecordOriginalValue("FechaVencimiento", _fechaVencimiento);
                    _fechaVencimiento = value;
                    OnPropertyChanged("FechaVencimiento");
                }
            }
        }

        private global::System.DateTime _fechaVencimiento;

        /// <summary>
        /// Audit fields with the same setter pattern. The modification pair is nullable, and
        /// assigning null to a field that is already null is treated as no change.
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
        /// The setter compares references, so assigning the same parent instance again does
        /// nothing.
        /// </summary>
        [DataMember]
        public FacturaCompra FacturaCompra
        {
            get { return _facturaCompra; }
            set
            {
                if (!ReferenceEquals(_facturaCompra, value))
                {
                    // Under ManualPropertySet the old parent is not passed on and no fixup or
                    // notification runs, so the caller must keep both sides consistent.
                    var previousValue = ChangeTracker.ManualPropertySet ? null : _facturaCompra;
                    _facturaCompra = value;
                    if (!ChangeTracker.ManualPropertySet)
                    {
                        FixupFacturaCompra(previousValue);
                        OnNavigationPropertyChanged("FacturaCompra");
                    }
                }
            }
        }

        private FacturaCompra _facturaCompra;

        /// <summary>
        /// Child ReciboVencimientoPago items. Each item added or removed goes through
        /// FixupRECIBO_VENCIMIENTO_PAGO, which keeps the item's FacturaCompraVencimiento pointing
        /// here.
        /// </summary>
        [DataMember]
        public TrackableCollection<ReciboVencimientoPago> RECIBO_VENCIMIENTO_PAGO
        {
            // Created on first read together with its handler, so the getter never returns null
            // and items added to a fresh collection are still fixed up.
            get
            {
                if (_rECIBO_VENCIMIENTO_PAGO == null)
                {
                    _rECIBO_VENCIMIENTO_PAGO = new TrackableCollection<ReciboVencimientoPago>();
                    _rECIBO_VENCIMIENTO_PAGO.CollectionChanged += FixupRECIBO_VENCIMIENTO_PAGO;
                }
                return _rECIBO_VENCIMIENTO_PAGO;
            }
            // Replacing the whole collection is refused while tracking is on unless
            // ManualPropertySet is set. When allowed, the handler is moved from the old collection
            // to the new one. The items already in the new collection are not run through the
            // fixup.
            set
            {
                if (!ReferenceEquals(_rECIBO_VENCIMIENTO_PAGO, value))
                {
                    if (ChangeTracker.ChangeTrackingEnabled && !ChangeTracker.ManualPropertySet)
                    {
                        throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled");
                    }
                    if (_rECIBO_VENCIMIENTO_PAGO != null)
                    {
                        _rECIBO_VENCIMIENTO_PAGO.CollectionChanged -= FixupRECIBO_VENCIMIENTO_PAGO;
                    }
                    _rECIBO_VENCIMIENTO_PAGO = value;
                    if (_rECIBO_VENCIMIENTO_PAGO != null)
                    {
                        _rECIBO_VENCIMIENTO_PAGO.CollectionChanged += FixupRECIBO_VENCIMIENTO_PAGO;
                    }
                    if (!ChangeTracker.ManualPropertySet) OnNavigationPropertyChanged("RECIBO_VENCIMIENTO_PAGO");
                }
            }
        }

        private TrackableCollection<ReciboVencimientoPago> _rECIBO_VENCIMIENTO_PAGO;

        #endregion

        #region Change Tracking

        /// <summary>
        /// A pending insert or delete keeps its state; an entity in any other state becomes
        /// Modified, then PropertyChanged is raised.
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
        /// Raises PropertyChanged without touching the tracker's state.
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
        /// Lazily created so that setters can call it at any time. Swapping trackers unhooks the
        /// Deleted handler from the old one before hooking the new one, so the handler is never
        /// attached twice.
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
        /// On a move to Deleted, the parent reference and the child collection are both cleared.
        /// </summary>
        private void HandleObjectStateChanging(object sender, ObjectStateChangingEventArgs e)
        {
            if (e.NewState == ObjectState.Deleted)
            {
                ClearNavigationProperties();
            }
        }

        /// <summary>
        /// Set only by the two serialization callbacks below.
        /// </summary>
        protected bool IsDeserializing { get; private set; }

        [OnDeserializing]
        public void OnDeserializingMethod(StreamingContext context)
        {
            IsDeserializing = true;
        }

        /// <summary>
        /// Ends the fixup pause and enables tracking, so later edits of this instance are recorded.
        /// </summary>
        [OnDeserialized]
        public void OnDeserializedMethod(StreamingContext context)
        {
            IsDeserializing = false;
            ChangeTracker.ChangeTrackingEnabled = true;
        }

        /// <summary>
        /// Setting FacturaCompra to null runs the fixup, which removes this entry from the parent's
        /// Vencimientos.
        /// </summary>
        protected virtual void ClearNavigationProperties()
        {
            FacturaCompra = null;
            RECIBO_VENCIMIENTO_PAGO.Clear();
        }

        #endregion

        #region Association Fixup

        /// <summary>
        /// Skipped during deserialization. Otherwise it detaches from the old parent's
        /// Vencimientos, attaches to the new parent's if absent, and copies the parent's
        /// IDDocumento into IDFacturaCompra, which then matches and leaves the reference in place.
        /// </summary>
        private void FixupFacturaCompra(FacturaCompra previousValue)
        {
            if (IsDeserializing)
            {
                return;
            }
            if (previousValue != null && previousValue.Vencimientos.Contains(this))
            {
                previousValue.Vencimientos.Remove(this);
            }
            if (FacturaCompra != null)
            {
                if (!FacturaCompra.Vencimientos.Contains(this))
                {
                    FacturaCompra.Vencimientos.Add(this);
                }
                IDFacturaCompra = FacturaCompra.IDDocumento;
            }
            // Setting the reference back to its stored original removes that entry; any other
            // change records the previous parent. A new parent that is not tracking is started.
            if (ChangeTracker.ChangeTrackingEnabled)
            {
                if (ChangeTracker.OriginalValues.ContainsKey("FacturaCompra")
                    && (((FacturaCompra)ChangeTracker.OriginalValues["FacturaCompra"]) == FacturaCompra))
                {
                    ChangeTracker.OriginalValues.Remove("FacturaCompra");
                }
                else
                {
                    ChangeTracker.RecordOriginalValue("FacturaCompra", previousValue);
                }
                if (FacturaCompra != null && !FacturaCompra.ChangeTracker.ChangeTrackingEnabled)
                {
                    FacturaCompra.StartTracking();
                }
            }
        }

        /// <summary>
        /// Handler for the child collection. Both NewItems and OldItems are checked, because one
        /// change event can carry added items, removed items or both.
        /// </summary>
        private void FixupRECIBO_VENCIMIENTO_PAGO(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }
            // Each added item is pointed at this due amount. When tracking is on, the item starts
            // tracking if needed and the addition is recorded under RECIBO_VENCIMIENTO_PAGO.
            if (e.NewItems != null)
            {
                foreach (ReciboVencimientoPago item in e.NewItems)
                {
                    item.FacturaCompraVencimiento = this;
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        if (!item.ChangeTracker.ChangeTrackingEnabled)
                        {
                            item.StartTracking();
                        }
                        ChangeTracker.RecordAdditionToCollectionProperties("RECIBO_VENCIMIENTO_PAGO", item);
                    }
                }
            }
            // A removed item's back-reference is cleared only if it still points here. An item
            // that was already moved to another FacturaCompraVencimiento keeps its new owner.
            if (e.OldItems != null)
            {
                foreach (ReciboVencimientoPago item in e.OldItems)
                {
                    if (ReferenceEquals(item.FacturaCompraVencimiento, this))
                    {
                        item.FacturaCompraVencimiento = null;
                    }
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        ChangeTracker.RecordRemovalFromCollectionProperties("RECIBO_VENCIMIENTO_PAGO", item);
                    }
                }
            }
        }

        #endregion

        /// <summary>
        /// A positive ID is cast to int for the hash, so ID 15 gives 15. An entity with ID 0 or
        /// less falls back to the default object hash.
        /// </summary>
        public override int GetHashCode()
        {
            if (ID > 0) return (int)ID; else return base.GetHashCode();
        }
    }
}
