/*
 * Holds one payment-method line of an invoice: an amount, cheque data, audit fields and keys to
 * the invoice, payment type, payment plan, promotion and currency, each key paired with a
 * navigation property. Every scalar setter passes the old value to the ObjectChangeTracker and
 * then calls OnPropertyChanged, which moves the state to Modified. Every navigation setter runs a
 * Fixup method that copies the related entity's key into the matching scalar, records the previous
 * reference and starts tracking on the newcomer. A key setter that no longer matches an attached
 * entity clears that navigation, so keys and references stay in step. During deserialization the
 * IsDeserializing flag suppresses both kinds of cross-updates, and a move to Deleted clears every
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
    [KnownType(typeof(Factura))]
    [KnownType(typeof(Moneda))]
    [KnownType(typeof(PlanPagos))]
    [KnownType(typeof(PromocionFinanciera))]
    [KnownType(typeof(TipoMedioPago))]
    public partial class FacturaMedioPago : IObjectWithChangeTracker, INotifyPropertyChanged, ISTAuditableEntity
    {
        #region Primitive Properties

        /// <summary>
        /// Returns the same backing field as IDFacturaMediopago. The empty private setter lets the
        /// data contract carry the member without changing the key; the key can only be changed
        /// through IDFacturaMediopago.
        /// </summary>
        [DataMember]
        public long ID
        {
            get { return _iDFacturaMediopago; }
            private set { }
        }

        [DataMember]
        public static string StaticIDPropertyName
        {
            get { return "IDFacturaMediopago"; }
        }

        /// <summary>
        /// Reports the name of the key property as a fixed string, matching StaticIDPropertyName.
        /// </summary>
        [DataMember]
        public string IDPropertyName
        {
            get { return "IDFacturaMediopago"; }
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
        /// Primary key. A tracked object may change its key only while in the Added state. For
        /// example, a tracked object loaded as Unchanged throws here, and a new Added object does
        /// not.
        /// </summary>
        [DataMember]
        public long IDFacturaMediopago
        {
            get { return _iDFacturaMediopago; }
            set
            {
                if (_iDFacturaMediopago != value)
                {
                    // If tracking is disabled, any state may change the key. Assigning the value
                    // the key already holds skips the check entirely, because of the outer
                    // comparison.
                    if (ChangeTracker.ChangeTrackingEnabled && ChangeTracker.State != ObjectState.Added)
                    {
                        throw new InvalidOperationException("The property 'IDFacturaMediopago' is part of the object's key and cannot be changed. Changes to key properties can only be made when the object is not being tracked or is in the Added state.");
                    }
                    _iDFacturaMediopago = value;
                    OnPropertyChanged("IDFacturaMediopago");
                }
            }
        }

        private long _iDFacturaMediopago;

        [DataMember]
        public decimal Monto
        {
            get { return _monto; }
            set
            {
                if (_monto != value)
                {
                    // The old value is recorded before the field is overwritten, so the tracker
                    // receives the pre-change amount. Reading ChangeTracker here creates a tracker
                    // if none exists yet.
                    ChangeTracker.RecordOriginalValue("Monto", _monto);
                    _monto = value;
                    OnPropertyChanged("Monto");
                }
            }
        }

        private decimal _monto;

        /// <summary>
        /// Foreign key to the invoice; it is kept in step with the Factura navigation in both
        /// directions.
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
                    // Skipped while deserializing, because keys and navigations may arrive in any
                    // order, and clearing a reference mid-load would drop data that arrives later.
                    if (!IsDeserializing)
                    {
                        // Example: Factura.IDDocumento is 10 and IDFactura is set to 12. Factura
                        // becomes null, and its fixup removes this line from the invoice's
                        // MediosPago. The key then becomes 12. When FixupFactura itself writes the
                        // key, the values are equal, so nothing is cleared.
                        if (Factura != null && Factura.IDDocumento != value)
                        {
                            Factura = null;
                        }
                    }
                    _iDFactura = value;
                    OnPropertyChanged("IDFactura");
                }
            }
        }

        private long _iDFactura;

        [DataMember]
        public long IDTipoMedioPago
        {
            get { return _iDTipoMedioPago; }
            set
            {
                if (_iDTipoMedioPago != value)
                {
                    ChangeTracker.RecordOriginalValue("IDTipoMedioPago", _iDTipoMedioPago);
                    if (!IsDeserializing)
                    {
                        // Same rule as IDFactura: an attached payment type whose key differs from
                        // the new value is detached before the key is stored.
                        if (TipoMedioPago != null && TipoMedioPago.IDTipoMedioPago != value)
                        {
                            TipoMedioPago = null;
                        }
                    }
                    _iDTipoMedioPago = value;
                    OnPropertyChanged("IDTipoMedioPago");
                }
            }
        }

        private long _iDTipoMedioPago;

        [DataMember]
        public string ChequeNumero
        {
            get { return _chequeNumero; }
            set
            {
                // String comparison is by value. Changing null to an empty string counts as a
                // change and marks the object Modified.
                if (_chequeNumero != value)
                {
                    ChangeTracker.RecordOriginalValue("ChequeNumero", _chequeNumero);
                    _chequeNumero = value;
                    OnPropertyChanged("ChequeNumero");
                }
            }
        }

        private string _chequeNumero;

        [DataMember]
        public string ChequeSerie
        {
            get { return _chequeSerie; }
            set
            {
                if (_chequeSerie != value)
                {
                    ChangeTracker.RecordOriginalValue("ChequeSerie", _chequeSerie);
                    _chequeSerie = value;
                    OnPropertyChanged("ChequeSerie");
                }
            }
        }

        private string _chequeSerie;

        [DataMember]
        public Nullable<global::System.DateTime> ChequeFecha
        {
            get { return _chequeFecha; }
            set
            {
                // Lifted comparison on the nullable date: null compared with a date counts as
                // different, so setting or clearing the date records the old value.
                if (_chequeFecha != value)
                {
                    ChangeTracker.RecordOriginalValue("ChequeFecha", _chequeFecha);
                    _chequeFecha = value;
                    OnPropertyChanged("ChequeFecha");
                }
            }
        }

        private Nullable<global::System.DateTime> _chequeFecha;

        [DataMember]
        public Nullable<long> IDTarjetaCreditoPlanPagos
        {
            get { return _iDTarjetaCreditoPlanPagos; }
            set
            {
                // Setting this key to null detaches an attached PlanPagos whose key has a value,
                // because the lifted != then yields true.
                if (_iDTarjetaCreditoPlanPagos != value)
                {
                    ChangeTracker.RecordOriginalValue("IDTarjetaCreditoPlanPagos", _iDTarjetaCreditoPlanPagos);
                    if (!IsDeserializing)
                    {
                        // The navigation is cleared before the new key is stored. The cleared
                        // navigation's fixup does not rewrite the key when it sees null, so the
                        // stored value survives.
                        if (PlanPagos != null && PlanPagos.IDPlanPagos != value)
                        {
                            PlanPagos = null;
                        }
                    }
                    _iDTarjetaCreditoPlanPagos = value;
                    OnPropertyChanged("IDTarjetaCreditoPlanPagos");
                }
            }
        }

        private Nullable<long> _iDTarjetaCreditoPlanPagos;

        [DataMember]
        public Nullable<long> IDTarjetaCreditoPromocion
        {
            get { return _iDTarjetaCreditoPromocion; }
            set
            {
                if (_iDTarjetaCreditoPromocion != value)
                {
                    ChangeTracker.RecordOriginalValue("IDTarjetaCreditoPromocion", _iDTarjetaCreditoPromocion);
                    if (!IsDeserializing)
                    {
                        // Mirrors the plan-key rule for the promotion: a mismatch or a switch to
                        // null detaches the attached PromocionFinanciera before the new key is
                        // written.
                        if (PromocionFinanciera != null && PromocionFinanciera.IDPromocionFinanciera != value)
                        {
                            PromocionFinanciera = null;
                        }
                    }
                    _iDTarjetaCreditoPromocion = value;
                    OnPropertyChanged("IDTarjetaCreditoPromocion");
                }
            }
        }

        private Nullable<long> _iDTarjetaCreditoPromocion;

        /// <summary>
        /// Plain nullable value with no navigation partner, so only the original value and state
        /// are updated.
        /// </summary>
        [DataMember]
        public Nullable<long> TarjetaCreditoIDDocDevIVAPromo
        {
            get { return _tarjetaCreditoIDDocDevIVAPromo; }
            set
            {
                if (_tarjetaCreditoIDDocDevIVAPromo != value)
                {
                    ChangeTracker.RecordOriginalValue("TarjetaCreditoIDDocDevIVAPromo", _tarjetaCreditoIDDocDevIVAPromo);
                    _tarjetaCreditoIDDocDevIVAPromo = value;
                    OnPropertyChanged("TarjetaCreditoIDDocDevIVAPromo");
                }
            }
        }

        private Nullable<long> _tarjetaCreditoIDDocDevIVAPromo;

        /// <summary>
        /// Audit field, tracked like any other scalar. Nothing in this class fills it
        /// automatically.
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

        [DataMember]
        public long IDMoneda
        {
            get { return _iDMoneda; }
            set
            {
                if (_iDMoneda != value)
                {
                    ChangeTracker.RecordOriginalValue("IDMoneda", _iDMoneda);
                    // Same pairing rule as the other keys: an attached Moneda with a different
                    // IDMoneda is detached first.
                    if (!IsDeserializing)
                    {
                        if (Moneda != null && Moneda.IDMoneda != value)
                        {
                            Moneda = null;
                        }
                    }
                    _iDMoneda = value;
                    OnPropertyChanged("IDMoneda");
                }
            }
        }

        private long _iDMoneda;

        /// <summary>
        /// Tracked like Monto; no relation to Moneda is enforced here.
        /// </summary>
        [DataMember]
        public decimal ValorCotizacion
        {
            get { return _valorCotizacion; }
            set
            {
                if (_valorCotizacion != value)
                {
                    ChangeTracker.RecordOriginalValue("ValorCotizacion", _valorCotizacion);
                    _valorCotizacion = value;
                    OnPropertyChanged("ValorCotizacion");
                }
            }
        }

        private decimal _valorCotizacion;

        #endregion

        #region Navigation Properties

        /// <summary>
        /// Invoice this line belongs to. Unlike the other navigations, its fixup also maintains the
        /// invoice's MediosPago collection.
        /// </summary>
        [DataMember]
        public Factura Factura
        {
            get { return _factura; }
            set
            {
                // ReferenceEquals stops reassigning the same instance from re-running the fixup,
                // which also ends the round trip when the invoice's collection sets this property
                // back.
                if (!ReferenceEquals(_factura, value))
                {
                    // When ManualPropertySet is on, the field is swapped without a fixup or a
                    // notification. The previous value is then discarded because nothing uses it.
                    var previousValue = ChangeTracker.ManualPropertySet ? null : _factura;
                    _factura = value;
                    if (!ChangeTracker.ManualPropertySet)
                    {
                        // The fixup runs before the notification, so listeners already see
                        // IDFactura and the collections updated.
                        FixupFactura(previousValue);
                        OnNavigationPropertyChanged("Factura");
                    }
                }
            }
        }

        private Factura _factura;

        [DataMember]
        public TipoMedioPago TipoMedioPago
        {
            get { return _tipoMedioPago; }
            set
            {
                // Same pattern as Factura: reference check, optional manual bypass, fixup, then
                // notification.
                if (!ReferenceEquals(_tipoMedioPago, value))
                {
                    var previousValue = ChangeTracker.ManualPropertySet ? null : _tipoMedioPago;
                    _tipoMedioPago = value;
                    if (!ChangeTracker.ManualPropertySet)
                    {
                        FixupTipoMedioPago(previousValue);
                        OnNavigationPropertyChanged("TipoMedioPago");
                    }
                }
            }
        }

        private TipoMedioPago _tipoMedioPago;

        [DataMember]
        public PlanPagos PlanPagos
        {
            get { return _planPagos; }
            set
            {
                if (!ReferenceEquals(_planPagos, value))
                {
                    var previousValue = ChangeTracker.ManualPropertySet ? null : _planPagos;
                    _planPagos = value;
                    if (!ChangeTracker.ManualPropertySet)
                    {
                        FixupPlanPagos(previousValue);
                        OnNavigationPropertyChanged("PlanPagos");
                    }
                }
            }
        }

        private PlanPagos _planPagos;

        [DataMember]
        public PromocionFinanciera PromocionFinanciera
        {
            get { return _promocionFinanciera; }
            set
            {
                if (!ReferenceEquals(_promocionFinanciera, value))
                {
                    var previousValue = ChangeTracker.ManualPropertySet ? null : _promocionFinanciera;
                    _promocionFinanciera = value;
                    if (!ChangeTracker.ManualPropertySet)
                    {
                        FixupPromocionFinanciera(previousValue);
                        OnNavigationPropertyChanged("PromocionFinanciera");
                    }
                }
            }
        }

        private PromocionFinanciera _promocionFinanciera;

        [DataMember]
        public Moneda Moneda
        {
            get { return _moneda; }
            set
            {
                if (!ReferenceEquals(_moneda, value))
                {
                    var previousValue = ChangeTracker.ManualPropertySet ? null : _moneda;
                    _moneda = value;
                    if (!ChangeTracker.ManualPropertySet)
                    {
                        FixupMoneda(previousValue);
                        OnNavigationPropertyChanged("Moneda");
                    }
                }
            }
        }

        private Moneda _moneda;

        #endregion

        #region Change Tracking

        /// <summary>
        /// A change to any scalar marks the object Modified unless it is Added or Deleted, which
        /// keep their state. For example, Unchanged becomes Modified, and Added stays Added. The
        /// state changes even when tracking is disabled.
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
        /// Raises the event without touching the state. A navigation change marks the object
        /// Modified only through the key write its fixup performs.
        /// </summary>
        protected virtual void OnNavigationPropertyChanged(String propertyName)
        {
            if (_propertyChanged != null)
            {
                _propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }

        /// <summary>
        /// The event is exposed only through an explicit INotifyPropertyChanged implementation, so
        /// subscribers must go through the interface.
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
            // The tracker is created lazily on first access and subscribed at once, so reading
            // ChangeTracker never returns null.
            get
            {
                if (_changeTracker == null)
                {
                    _changeTracker = new ObjectChangeTracker();
                    _changeTracker.ObjectStateChanging += HandleObjectStateChanging;
                }
                return _changeTracker;
            }
            // The handler is moved from the old tracker to the new one, so only the current
            // tracker's state changes can clear the navigations. Assigning null leaves no tracker
            // until the next read creates a fresh one.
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
        /// Entering Deleted detaches every related entity. For the invoice, this also removes the
        /// line from its MediosPago collection through FixupFactura.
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
        /// Runs before the serializer fills any member. It makes every key setter and Fixup method
        /// skip its cross-updates.
        /// </summary>
        [OnDeserializing]
        public void OnDeserializingMethod(StreamingContext context)
        {
            IsDeserializing = true;
        }

        /// <summary>
        /// After loading, tracking is switched on regardless of its state before serialization.
        /// Later edits then enforce the key rule and record original values.
        /// </summary>
        [OnDeserialized]
        public void OnDeserializedMethod(StreamingContext context)
        {
            IsDeserializing = false;
            ChangeTracker.ChangeTrackingEnabled = true;
        }

        /// <summary>
        /// Each assignment goes through its property setter, so the fixups run unless
        /// ManualPropertySet is on. The scalar keys keep their values, because the fixups write a
        /// key only when the new navigation is non-null.
        /// </summary>
        protected virtual void ClearNavigationProperties()
        {
            Factura = null;
            TipoMedioPago = null;
            PlanPagos = null;
            PromocionFinanciera = null;
            Moneda = null;
        }

        #endregion

        #region Association Fixup

        /// <summary>
        /// Keeps both sides of the invoice link consistent: it leaves the old invoice's collection,
        /// joins the new one, copies the key, and updates the original-value record.
        /// </summary>
        private void FixupFactura(Factura previousValue)
        {
            if (IsDeserializing)
            {
                return;
            }
            // The Contains checks prevent duplicate entries when the invoice's collection added
            // this line first and then set this property.
            if (previousValue != null && previousValue.MediosPago.Contains(this))
            {
                previousValue.MediosPago.Remove(this);
            }
            if (Factura != null)
            {
                if (!Factura.MediosPago.Contains(this))
                {
                    Factura.MediosPago.Add(this);
                }
                // Writing the key after the navigation is set means the IDFactura setter finds
                // matching values and does not clear Factura again.
                IDFactura = Factura.IDDocumento;
            }
            if (ChangeTracker.ChangeTrackingEnabled)
            {
                // If the reference returns to the recorded original, the entry is removed.
                // Example: original A, set to B (A recorded), then back to A (entry removed), so
                // no change remains. Otherwise the previous reference is recorded.
                if (ChangeTracker.OriginalValues.ContainsKey("Factura")
                    && (((Factura)ChangeTracker.OriginalValues["Factura"]) == Factura))
                {
                    ChangeTracker.OriginalValues.Remove("Factura");
                }
                else
                {
                    ChangeTracker.RecordOriginalValue("Factura", previousValue);
                }
                // Starts tracking on a newly attached invoice that is not yet tracked, so tracking
                // spreads across the object graph.
                if (Factura != null && !Factura.ChangeTracker.ChangeTrackingEnabled)
                {
                    Factura.StartTracking();
                }
            }
        }

        /// <summary>
        /// Copies the payment type's key and records the previous reference. No collection on the
        /// payment type is updated here.
        /// </summary>
        private void FixupTipoMedioPago(TipoMedioPago previousValue)
        {
            if (IsDeserializing)
            {
                return;
            }
            if (TipoMedioPago != null)
            {
                IDTipoMedioPago = TipoMedioPago.IDTipoMedioPago;
            }
            // Same original-value rule as FixupFactura: returning to the recorded reference
            // removes the entry, and any other change records the previous reference.
            if (ChangeTracker.ChangeTrackingEnabled)
            {
                if (ChangeTracker.OriginalValues.ContainsKey("TipoMedioPago")
                    && (((TipoMedioPago)ChangeTracker.OriginalValues["TipoMedioPago"]) == TipoMedioPago))
                {
                    ChangeTracker.OriginalValues.Remove("TipoMedioPago");
                }
                else
                {
                    ChangeTracker.RecordOriginalValue("TipoMedioPago", previousValue);
                }
                if (TipoMedioPago != null && !TipoMedioPago.ChangeTracker.ChangeTrackingEnabled)
                {
                    TipoMedioPago.StartTracking();
                }
            }
        }

        /// <summary>
        /// The plan's key goes into IDTarjetaCreditoPlanPagos. Clearing the navigation leaves that
        /// key as it was.
        /// </summary>
        private void FixupPlanPagos(PlanPagos previousValue)
        {
            if (IsDeserializing)
            {
                return;
            }
            if (PlanPagos != null)
            {
                IDTarjetaCreditoPlanPagos = PlanPagos.IDPlanPagos;
            }
            if (ChangeTracker.ChangeTrackingEnabled)
            {
                if (ChangeTracker.OriginalValues.ContainsKey("PlanPagos")
                    && (((PlanPagos)ChangeTracker.OriginalValues["PlanPagos"]) == PlanPagos))
                {
                    ChangeTracker.OriginalValues.Remove("PlanPagos");
                }
                else
                {
                    ChangeTracker.RecordOriginalValue("PlanPagos", previousValue);
                }
                if (PlanPagos != null && !PlanPagos.ChangeTracker.ChangeTrackingEnabled)
                {
                    PlanPagos.StartTracking();
                }
            }
        }

        /// <summary>
        /// The promotion's key goes into IDTarjetaCreditoPromocion. The original-value and tracking
        /// steps match the other fixups.
        /// </summary>
        private void FixupPromocionFinanciera(PromocionFinanciera previousValue)
        {
            if (IsDeserializing)
            {
                return;
            }
            if (PromocionFinanciera != null)
            {
                IDTarjetaCreditoPromocion = PromocionFinanciera.IDPromocionFinanciera;
            }
            if (ChangeTracker.ChangeTrackingEnabled)
            {
                if (ChangeTracker.OriginalValues.ContainsKey("PromocionFinanciera")
                    && (((PromocionFinanciera)ChangeTracker.OriginalValues["PromocionFinanciera"]) == PromocionFinanciera))
                {
                    ChangeTracker.OriginalValues.Remove("PromocionFinanciera");
                }
                else
                {
                    ChangeTracker.RecordOriginalValue("PromocionFinanciera", previousValue);
                }
                if (PromocionFinanciera != null && !PromocionFinanciera.ChangeTracker.ChangeTrackingEnabled)
                {
                    PromocionFinanciera.StartTracking();
                }
            }
        }

        /// <summary>
        /// Copies the currency key into IDMoneda, records the previous Moneda unless the reference
        /// has returned to its original, and starts tracking on an untracked currency.
        /// </summary>
        private void FixupMoneda(Moneda previousValue)
        {
            if (IsDeserializing)
            {
                return;
            }
            if (Moneda != null)
            {
                IDMoneda = Moneda.IDMoneda;
            }
            if (ChangeTracker.ChangeTrackingEnabled)
            {
                if (ChangeTracker.OriginalValues.ContainsKey("Moneda")
                    && (((Moneda)ChangeTracker.OriginalValues["Moneda"]) == Moneda))
                {
                    ChangeTracker.OriginalValues.Remove("Moneda");
                }
                else
                {
                    ChangeTracker.RecordOriginalValue("Moneda", previousValue);
                }
                if (Moneda != null && !Moneda.ChangeTracker.ChangeTrackingEnabled)
                {
                    Moneda.StartTracking();
                }
            }
        }

        #endregion

        /// <summary>
        /// Saved rows hash by their key through an unchecked cast to int, so ID 5 hashes to 5.
        /// Unsaved lines with ID 0 fall back to the default object hash, which means the hash
        /// changes once a key is assigned.
        /// </summary>
        public override int GetHashCode()
        {
            if (ID > 0) return (int)ID; else return base.GetHashCode();
        }
    }
}
