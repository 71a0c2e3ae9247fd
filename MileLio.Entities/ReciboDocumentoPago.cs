/*
 * Models one payment row of a receipt, carrying its own key, the receipt and payment-document ids,
 * the amount and audit fields. It keeps the IDRecibo foreign key and the Recibo navigation in step
 * with the receipt's DocumentosPagos list. Each scalar change is recorded in the
 * ObjectChangeTracker and moves the row to Modified. Between the serializer's OnDeserializing and
 * OnDeserialized callbacks, fixups are skipped. Afterward, tracking is switched on.
 */
namespace MileLio.Entities
{
    using System;
    using System.Collections.Specialized;
    using System.ComponentModel;
    using System.Runtime.Serialization;
    using MileLio.Commons.Interfaces;

    [DataContract(IsReference=true)]
    [KnownType(typeof(Recibo))]
    public partial class ReciboDocumentoPago : IObjectWithChangeTracker, INotifyPropertyChanged, ISTAuditableEntity
    {
        #region Primitive Properties

        /// <summary>
        /// The ID getter mirrors the key. Its empty private setter discards anything written to it,
        /// so ID can never differ from IDReciboDocumentoPago.
        /// </summary>
        [DataMember]
        public long ID
        {
            get { return _iDReciboDocumentoPago; }
            private set { }
        }

        [DataMember]
        public static string StaticIDPropertyName
        {
            get { return "IDReciboDocumentoPago"; }
        }

        [DataMember]
        public string IDPropertyName
        {
            get { return "IDReciboDocumentoPago"; }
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
        public long IDReciboDocumentoPago
        {
            get { return _iDReciboDocumentoPago; }
            set
            {
                if (_iDReciboDocumentoPago != value)
                {
                    // The key may change only on an untracked row or on one in the Added state. It
                    // is not recorded as an original value, unlike the other columns.
                    if (ChangeTracker.ChangeTrackingEnabled && ChangeTracker.State != ObjectState.Added)
                    {
                        throw new InvalidOperationException("The property 'IDReciboDocumentoPago' is part of the object's key and cannot be changed. Changes to key properties can only be made when the object is not being tracked or is in the Added state.");
                    }
                    _iDReciboDocumentoPago = value;
                    OnPropertyChanged("IDReciboDocumentoPago");
                }
            }
        }

        private long _iDReciboDocumentoPago;

        [DataMember]
        public long IDRecibo
        {
            get { return _iDRecibo; }
            set
            {
                if (_iDRecibo != value)
                {
                    ChangeTracker.RecordOriginalValue("IDRecibo", _iDRecibo);
                    // If the linked receipt has a different IDDocumento, the navigation is
                    // dropped, which also removes this row from that receipt's list. For example,
                    // with Recibo.IDDocumento 5, setting IDRecibo to 7 detaches the row, while
                    // setting 5 keeps it.
                    if (!IsDeserializing)
                    {
                        if (Recibo != null && Recibo.IDDocumento != value)
                        {
                            Recibo = null;
                        }
                    }
                    _iDRecibo = value;
                    OnPropertyChanged("IDRecibo");
                }
            }
        }

        private long _iDRecibo;

        [DataMember]
        public long IDDocumentoPago
        {
            get { return _iDDocumentoPago; }
            set
            {
                if (_iDDocumentoPago != value)
                {
                    ChangeTracker.RecordOriginalValue("IDDocumentoPago", _iDDocumentoPago);
                    _iDDocumentoPago = value;
                    OnPropertyChanged("IDDocumentoPago");
                }
            }
        }

        private long _iDDocumentoPago;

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

        /// <summary>
        /// Setting the same instance again is a no-op. During a manual property set only the field
        /// changes: previousValue is null and neither fixup nor notification runs.
        /// </summary>
        [DataMember]
        public Recibo Recibo
        {
            get { return _recibo; }
            set
            {
                if (!ReferenceEquals(_recibo, value))
                {
                    var previousValue = ChangeTracker.ManualPropertySet ? null : _recibo;
                    _recibo = value;
                    if (!ChangeTracker.ManualPropertySet)
                    {
                        FixupRecibo(previousValue);
                        OnNavigationPropertyChanged("Recibo");
                    }
                }
            }
        }

        private Recibo _recibo;

        #endregion

        #region Change Tracking

        /// <summary>
        /// Any scalar change turns Unchanged or Modified into Modified. Added and Deleted are kept,
        /// so a new row still inserts and a deleted row still deletes.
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
        /// Navigation changes only notify listeners; the state change comes from the foreign-key
        /// setter reached through fixup.
        /// </summary>
        protected virtual void OnNavigationPropertyChanged(String propertyName)
        {
            if (_propertyChanged != null)
            {
                _propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }

        /// <summary>
        /// Listeners subscribe through the explicit INotifyPropertyChanged event, which forwards to
        /// this private field.
        /// </summary>
        private event PropertyChangedEventHandler _propertyChanged;
        event PropertyChangedEventHandler INotifyPropertyChanged.PropertyChanged
        {
            add { _propertyChanged += value; }
            remove { _propertyChanged -= value; }
        }

        /// <summary>
        /// The tracker is created on first access, so it is never null through the getter. The
        /// setter moves the Deleted handler from the old tracker to the new one.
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
        /// When the row is about to become Deleted, its receipt link is cleared, which removes it
        /// from that receipt's DocumentosPagos.
        /// </summary>
        private void HandleObjectStateChanging(object sender, ObjectStateChangingEventArgs e)
        {
            if (e.NewState == ObjectState.Deleted)
            {
                ClearNavigationProperties();
            }
        }

        /// <summary>
        /// While this is true, FixupRecibo and the IDRecibo consistency check are skipped.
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
            // A freshly deserialized row always comes back with tracking on.
            ChangeTracker.ChangeTrackingEnabled = true;
        }

        protected virtual void ClearNavigationProperties()
        {
            Recibo = null;
        }

        #endregion

        #region Association Fixup

        /// <summary>
        /// Example: moving a row from receipt A to B removes it from A's list, adds it to B's list
        /// unless already there, sets IDRecibo to B's IDDocumento, and records A as the original
        /// Recibo. Setting null removes it from A and leaves IDRecibo unchanged.
        /// </summary>
        private void FixupRecibo(Recibo previousValue)
        {
            if (IsDeserializing)
            {
                return;
            }
            if (previousValue != null && previousValue.DocumentosPagos.Contains(this))
            {
                previousValue.DocumentosPagos.Remove(this);
            }
            if (Recibo != null)
            {
                if (!Recibo.DocumentosPagos.Contains(this))
                {
                    Recibo.DocumentosPagos.Add(this);
                }
                IDRecibo = Recibo.IDDocumento;
            }
            if (ChangeTracker.ChangeTrackingEnabled)
            {
                // If the original Recibo equals the new one, the link has been set back, so the
                // entry is dropped. Going A to B records A; going back to A removes the record.
                if (ChangeTracker.OriginalValues.ContainsKey("Recibo")
                    && (((Recibo)ChangeTracker.OriginalValues["Recibo"]) == Recibo))
                {
                    ChangeTracker.OriginalValues.Remove("Recibo");
                }
                else
                {
                    ChangeTracker.RecordOriginalValue("Recibo", previousValue);
                }
                if (Recibo != null && !Recibo.ChangeTracker.ChangeTrackingEnabled)
                {
                    // A newly linked receipt that is not yet tracked starts tracking, so both ends
                    // record changes.
                    Recibo.StartTracking();
                }
            }
        }

        #endregion

        public override int GetHashCode()
        {
            // Saved rows hash by their id. The cast to int keeps only the low 32 bits in an
            // unchecked context, so 1 and 4294967297 hash the same. Ids of 0 or below fall back to
            // the default hash.
            if (ID > 0) return (int)ID; else return base.GetHashCode();
        }
    }
}
