/*
 * Models one payment applied to a FacturaCompraVencimiento under a receipt, with its own key, the
 * receipt id, the optional IDVencimientoCompra, an amount and audit fields. IDRecibo is a plain
 * tracked scalar with no navigation. IDVencimientoCompra is tied to the FacturaCompraVencimiento
 * navigation and that object's RECIBO_VENCIMIENTO_PAGO collection. Scalar setters record the old
 * value before overwriting and mark the row Modified. Deserialization callbacks suppress fixup
 * until the graph is built and then enable tracking.
 */
namespace MileLio.Entities
{
    using System;
    using System.Collections.Specialized;
    using System.ComponentModel;
    using System.Runtime.Serialization;
    using MileLio.Commons.Interfaces;

    [DataContract(IsReference=true)]
    [KnownType(typeof(FacturaCompraVencimiento))]
    public partial class ReciboVencimientoPago : IObjectWithChangeTracker, INotifyPropertyChanged, ISTAuditableEntity
    {
        #region Primitive Properties

        /// <summary>
        /// Reads the key field directly. Writes to the private setter are thrown away, so ID always
        /// equals IDReciboVencimientoPago.
        /// </summary>
        [DataMember]
        public long ID
        {
            get { return _iDReciboVencimientoPago; }
            private set { }
        }

        [DataMember]
        public static string StaticIDPropertyName
        {
            get { return "IDReciboVencimientoPago"; }
        }

        [DataMember]
        public string IDPropertyName
        {
            get { return "IDReciboVencimientoPago"; }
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
        public long IDReciboVencimientoPago
        {
            get { return _iDReciboVencimientoPago; }
            set
            {
                if (_iDReciboVencimientoPago != value)
                {
                    // Key edits throw once the row is tracked, unless it is still Added. The old
                    // key is not passed to RecordOriginalValue.
                    if (ChangeTracker.ChangeTrackingEnabled && ChangeTracker.State != ObjectState.Added)
                    {
                        throw new InvalidOperationException("The property 'IDReciboVencimientoPago' is part of the object's key and cannot be changed. Changes to key properties can only be made when the object is not being tracked or is in the Added state.");
                    }
                    _iDReciboVencimientoPago = value;
                    OnPropertyChanged("IDReciboVencimientoPago");
                }
            }
        }

        private long _iDReciboVencimientoPago;

        [DataMember]
        public long IDRecibo
        {
            get { return _iDRecibo; }
            set
            {
                if (_iDRecibo != value)
                {
                    // Only the scalar is updated here. No receipt navigation exists on this type
                    // to check or clear.
                    ChangeTracker.RecordOriginalValue("IDRecibo", _iDRecibo);
                    _iDRecibo = value;
                    OnPropertyChanged("IDRecibo");
                }
            }
        }

        private long _iDRecibo;

        [DataMember]
        public Nullable<long> IDVencimientoCompra
        {
            get { return _iDVencimientoCompra; }
            set
            {
                if (_iDVencimientoCompra != value)
                {
                    ChangeTracker.RecordOriginalValue("IDVencimientoCompra", _iDVencimientoCompra);
                    // A linked FacturaCompraVencimiento whose IDFacturaCompraVencimiento differs
                    // from the new value is detached, which takes this row out of its
                    // RECIBO_VENCIMIENTO_PAGO. Because value is nullable, setting null also
                    // detaches any linked object: with a link to 12, assigning null compares 12 !=
                    // null, which is true.
                    if (!IsDeserializing)
                    {
                        if (FacturaCompraVencimiento != null && FacturaCompraVencimiento.IDFacturaCompraVencimiento != value)
                        {
                            FacturaCompraVencimiento = null;
                        }
                    }
                    _iDVencimientoCompra = value;
                    OnPropertyChanged("IDVencimientoCompra");
                }
            }
        }

        private Nullable<long> _iDVencimientoCompra;

        [DataMember]
        public decimal MontoPago
        {
            get { return _montoPago; }
            set
            {
                if (_montoPago != value)
                {
                    ChangeTracker.RecordOriginalValue("MontoPago", _montoPago);
                    _montoPago = value;
                    OnPropertyChanged("MontoPago");
                }
            }
        }

        private decimal _montoPago;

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

        [DataMember]
        public FacturaCompraVencimiento FacturaCompraVencimiento
        {
            get { return _facturaCompraVencimiento; }
            set
            {
                // Reassigning the same object changes nothing. In a manual property set the field
                // is replaced without fixup or notification, and previousValue stays null.
                if (!ReferenceEquals(_facturaCompraVencimiento, value))
                {
                    var previousValue = ChangeTracker.ManualPropertySet ? null : _facturaCompraVencimiento;
                    _facturaCompraVencimiento = value;
                    if (!ChangeTracker.ManualPropertySet)
                    {
                        FixupFacturaCompraVencimiento(previousValue);
                        OnNavigationPropertyChanged("FacturaCompraVencimiento");
                    }
                }
            }
        }

        private FacturaCompraVencimiento _facturaCompraVencimiento;

        #endregion

        #region Change Tracking

        /// <summary>
        /// Changing a scalar sets Modified only from Unchanged or Modified. Added or Deleted rows
        /// keep their state so the pending insert or delete is not lost.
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
        /// Unlike OnPropertyChanged, this leaves the tracker state alone.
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
        /// The public event is explicit, so subscribers must go through INotifyPropertyChanged.
        /// </summary>
        event PropertyChangedEventHandler INotifyPropertyChanged.PropertyChanged
        {
            add { _propertyChanged += value; }
            remove { _propertyChanged -= value; }
        }

        /// <summary>
        /// The tracker is created lazily with the state-change handler attached. Replacing it moves
        /// that handler, so only the current tracker can trigger ClearNavigationProperties.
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
        /// Reacts only to a move into Deleted, dropping the FacturaCompraVencimiento link before
        /// the state changes.
        /// </summary>
        private void HandleObjectStateChanging(object sender, ObjectStateChangingEventArgs e)
        {
            if (e.NewState == ObjectState.Deleted)
            {
                ClearNavigationProperties();
            }
        }

        /// <summary>
        /// Set only between the serializer's two callbacks. Fixup and the IDVencimientoCompra check
        /// consult it.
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
            // After deserialization the row records changes even if it was untracked when sent.
            ChangeTracker.ChangeTrackingEnabled = true;
        }

        protected virtual void ClearNavigationProperties()
        {
            // Goes through the property setter, so the fixup runs and the row leaves the old
            // object's RECIBO_VENCIMIENTO_PAGO.
            FacturaCompraVencimiento = null;
        }

        #endregion

        #region Association Fixup

        /// <summary>
        /// Keeps both ends consistent: the row leaves the previous object's collection and joins
        /// the new one's once, and IDVencimientoCompra takes the new IDFacturaCompraVencimiento.
        /// Clearing the navigation leaves IDVencimientoCompra as it was. The
        /// RECIBO_VENCIMIENTO_PAGO handler on the other side can set this property back, and the
        /// ReferenceEquals check in the setter stops that from looping.
        /// </summary>
        private void FixupFacturaCompraVencimiento(FacturaCompraVencimiento previousValue)
        {
            if (IsDeserializing)
            {
                return;
            }
            if (previousValue != null && previousValue.RECIBO_VENCIMIENTO_PAGO.Contains(this))
            {
                previousValue.RECIBO_VENCIMIENTO_PAGO.Remove(this);
            }
            if (FacturaCompraVencimiento != null)
            {
                if (!FacturaCompraVencimiento.RECIBO_VENCIMIENTO_PAGO.Contains(this))
                {
                    FacturaCompraVencimiento.RECIBO_VENCIMIENTO_PAGO.Add(this);
                }
                // The new object's id always equals the value compared in the IDVencimientoCompra
                // setter, so this assignment does not detach the link just made.
                IDVencimientoCompra = FacturaCompraVencimiento.IDFacturaCompraVencimiento;
            }
            if (ChangeTracker.ChangeTrackingEnabled)
            {
                // When the tracked original matches the current object, the change has been undone
                // and its record is discarded. Otherwise the previous object, possibly null, is
                // kept as the original.
                if (ChangeTracker.OriginalValues.ContainsKey("FacturaCompraVencimiento")
                    && (((FacturaCompraVencimiento)ChangeTracker.OriginalValues["FacturaCompraVencimiento"]) == FacturaCompraVencimiento))
                {
                    ChangeTracker.OriginalValues.Remove("FacturaCompraVencimiento");
                }
                else
                {
                    ChangeTracker.RecordOriginalValue("FacturaCompraVencimiento", previousValue);
                }
                if (FacturaCompraVencimiento != null && !FacturaCompraVencimiento.ChangeTracker.ChangeTrackingEnabled)
                {
                    // Starts tracking on the newly linked object, so edits made through it are
                    // recorded too.
                    FacturaCompraVencimiento.StartTracking();
                }
            }
        }

        #endregion

        public override int GetHashCode()
        {
            // Ids above zero hash by value, cast to int, so ids that differ by a multiple of 2^32
            // collide in an unchecked context. Unsaved rows use the default object hash.
            if (ID > 0) return (int)ID; else return base.GetHashCode();
        }
    }
}
