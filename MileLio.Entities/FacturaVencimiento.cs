/*
 * Represents one installment of an invoice: amount, due date, amount paid, settlement date,
 * FechaGeneracionDeMora and creation and modification audit fields, keyed by IDFacturaVencimiento.
 * ImportePendiente, DiasAtrasadoParaGenerarMora and NroCuotaString in the partial class read these
 * values. Every scalar setter skips equal values, stores the prior value in the
 * ObjectChangeTracker and raises PropertyChanged, turning Unchanged into Modified. Assigning
 * Factura keeps the invoice's Vencimientos and IDFactura in step through FixupFactura, except
 * while deserializing; when deserialization ends, tracking is switched on and the key is frozen
 * outside the Added state.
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
    public partial class FacturaVencimiento : IObjectWithChangeTracker, INotifyPropertyChanged, ISTAuditableEntity
    {
        #region Primitive Properties

        /// <summary>
        /// Read-only view of IDFacturaVencimiento; values written to the private setter are thrown
        /// away.
        /// </summary>
        [DataMember]
        public long ID
        {
            get { return _iDFacturaVencimiento; }
            private set { }
        }

        [DataMember]
        public static string StaticIDPropertyName
        {
            get { return "IDFacturaVencimiento"; }
        }

        /// <summary>
        /// Returns the same key name as the static form, and the instance setter ignores writes, as
        /// does the one of HasOnePropertyID.
        /// </summary>
        [DataMember]
        public string IDPropertyName
        {
            get { return "IDFacturaVencimiento"; }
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
        public long IDFacturaVencimiento
        {
            get { return _iDFacturaVencimiento; }
            set
            {
                if (_iDFacturaVencimiento != value)
                {
                    // A key change is refused while tracking is on and the state is anything but
                    // Added; with tracking off it can be set in any state.
                    if (ChangeTracker.ChangeTrackingEnabled && ChangeTracker.State != ObjectState.Added)
                    {
                        throw new InvalidOperationException("The property 'IDFacturaVencimiento' is part of the object's key and cannot be changed. Changes to key properties can only be made when the object is not being tracked or is in the Added state.");
                    }
                    _iDFacturaVencimiento = value;
                    OnPropertyChanged("IDFacturaVencimiento");
                }
            }
        }

        private long _iDFacturaVencimiento;

        /// <summary>
        /// FixupFactura keeps this equal to Factura.IDDocumento; setting another value by hand
        /// detaches a loaded Factura rather than loading another.
        /// </summary>
        [DataMember]
        public long IDFactura
        {
            get { return _iDFactura; }
            set
            {
                if (_iDFactura != value)
                {
                    ChangeTracker.RecordOriginalValue("IDFactura", _iDFactura);
                    // While deserializing, a Factura already read is kept even if its IDDocumento
                    // differs.
                    if (!IsDeserializing)
                    {
                        if (Factura != null && Factura.IDDocumento != value)
                        {
                            // Clearing runs FixupFactura with the old invoice, removing this
                            // installment from its Vencimientos before the new key is stored.
                            Factura = null;
                        }
                    }
                    _iDFactura = value;
                    OnPropertyChanged("IDFactura");
                }
            }
        }

        private long _iDFactura;

        /// <summary>
        /// ImportePendiente subtracts MontoPago from this: 1000 with 400 paid leaves 600 pending.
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
        /// NroCuotaString orders the invoice's installments by this date, so changing it can
        /// renumber this installment, e.g. from 1/3 to 3/3.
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
        /// Once this has a value, ImportePendiente reports 0 whatever Monto and MontoPago hold; the
        /// lifted != treats null to null as no change.
        /// </summary>
        [DataMember]
        public Nullable<global::System.DateTime> FechaSaldado
        {
            get { return _fechaSaldado; }
            set
            {
                if (_fechaSaldado != value)
                {
                    ChangeTracker.RecordOriginalValue("FechaSaldado", _fechaSaldado);
                    _fechaSaldado = value;
                    OnPropertyChanged("FechaSaldado");
                }
            }
        }

        private Nullable<global::System.DateTime> _fechaSaldado;

        /// <summary>
        /// Creation audit values are required and modification ones nullable; all are tracked like
        /// any field and nothing here fills them in.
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

        /// <summary>
        /// When set, DiasAtrasadoParaGenerarMora counts from this date instead of FechaVencimiento:
        /// due 10 days ago with this set 3 days ago gives 3, never below 0.
        /// </summary>
        [DataMember]
        public Nullable<global::System.DateTime> FechaGeneracionDeMora
        {
            get { return _fechaGeneracionDeMora; }
            set
            {
                if (_fechaGeneracionDeMora != value)
                {
                    ChangeTracker.RecordOriginalValue("FechaGeneracionDeMora", _fechaGeneracionDeMora);
                    _fechaGeneracionDeMora = value;
                    OnPropertyChanged("FechaGeneracionDeMora");
                }
            }
        }

        private Nullable<global::System.DateTime> _fechaGeneracionDeMora;

        /// <summary>
        /// Subtracted from Monto by ImportePendiente; a value above Monto gives a negative pending
        /// amount unless FechaSaldado is set.
        /// </summary>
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

        #endregion

        #region Navigation Properties

        [DataMember]
        public Factura Factura
        {
            get { return _factura; }
            set
            {
                if (!ReferenceEquals(_factura, value))
                {
                    // When ManualPropertySet is on, only the field changes: previousValue is null,
                    // and neither FixupFactura nor the notification runs.
                    var previousValue = ChangeTracker.ManualPropertySet ? null : _factura;
                    _factura = value;
                    if (!ChangeTracker.ManualPropertySet)
                    {
                        FixupFactura(previousValue);
                        OnNavigationPropertyChanged("Factura");
                    }
                }
            }
        }

        private Factura _factura;

        #endregion

        #region Change Tracking

        protected virtual void OnPropertyChanged(string propertyName)
        {
            // A new or deleted installment keeps its state through edits; Unchanged or Modified
            // ones become Modified.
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
        /// Notifies without changing state; a navigation change marks the record Modified only when
        /// the fixup's IDFactura assignment differs.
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
        /// Explicit implementation: subscribers reach PropertyChanged only through the
        /// INotifyPropertyChanged interface.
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
                // Lazy creation means reading ChangeTracker, as every setter does, always yields a
                // tracker already wired to HandleObjectStateChanging.
                if (_changeTracker == null)
                {
                    _changeTracker = new ObjectChangeTracker();
                    _changeTracker.ObjectStateChanging += HandleObjectStateChanging;
                }
                return _changeTracker;
            }
            set
            {
                // Replacing the tracker unhooks the old one first, so a discarded tracker's
                // Deleted transition no longer clears Factura.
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
            // Clearing Factura on deletion removes the installment from its invoice's Vencimientos
            // through the fixup.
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

        [OnDeserialized]
        public void OnDeserializedMethod(StreamingContext context)
        {
            IsDeserializing = false;
            // Enabling tracking after the read makes later edits record original values and fixes
            // the key unless the state is Added.
            ChangeTracker.ChangeTrackingEnabled = true;
        }

        protected virtual void ClearNavigationProperties()
        {
            Factura = null;
        }

        #endregion

        #region Association Fixup

        private void FixupFactura(Factura previousValue)
        {
            // Nothing is adjusted while deserializing; the Vencimientos collection and IDFactura
            // stay as read.
            if (IsDeserializing)
            {
                return;
            }
            // The Contains guards remove this installment only where it is listed and add it to
            // the new invoice's Vencimientos only when absent.
            if (previousValue != null && previousValue.Vencimientos.Contains(this))
            {
                previousValue.Vencimientos.Remove(this);
            }
            if (Factura != null)
            {
                if (!Factura.Vencimientos.Contains(this))
                {
                    Factura.Vencimientos.Add(this);
                }
                // The key copy runs through the IDFactura setter, which records and notifies the
                // change; as the values now match, it leaves Factura set.
                IDFactura = Factura.IDDocumento;
            }
            if (ChangeTracker.ChangeTrackingEnabled)
            {
                // Returning to the originally recorded invoice drops the stored original so no
                // change remains; any other switch records the previous invoice.
                if (ChangeTracker.OriginalValues.ContainsKey("Factura")
                    && (((Factura)ChangeTracker.OriginalValues["Factura"]) == Factura))
                {
                    ChangeTracker.OriginalValues.Remove("Factura");
                }
                else
                {
                    ChangeTracker.RecordOriginalValue("Factura", previousValue);
                }
                // An untracked invoice receiving a tracked installment is itself switched to
                // tracking.
                if (Factura != null && !Factura.ChangeTracker.ChangeTrackingEnabled)
                {
                    Factura.StartTracking();
                }
            }
        }

        #endregion

        /// <summary>
        /// Uses the key as hash once ID is positive, else the base hash, so an instance's hash
        /// changes when it first gets a positive ID.
        /// </summary>
        public override int GetHashCode()
        {
            if (ID > 0) return (int)ID; else return base.GetHashCode();
        }
    }
}
