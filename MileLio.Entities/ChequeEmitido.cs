/*
 * Represents an issued cheque as a serializable entity that tracks its own changes through an
 * ObjectChangeTracker. Each non-key scalar setter passes the old value to RecordOriginalValue,
 * stores the new one and calls OnPropertyChanged. OnPropertyChanged moves any state other than
 * Added or Deleted to Modified and raises PropertyChanged. The Moneda, Proveedor and Banco
 * references are tied to IDMoneda, IDProveedor and IDBanco in both directions. A reference setter
 * copies the related key through its Fixup method, and a key setter drops a loaded reference that
 * no longer matches. Deserialization callbacks suspend this coupling while members are read and
 * switch tracking on afterwards.
 */
namespace MileLio.Entities
{
    using System;
    using System.Collections.Specialized;
    using System.ComponentModel;
    using System.Runtime.Serialization;
    using MileLio.Commons.Interfaces;

    [DataContract(IsReference=true)]
    [KnownType(typeof(Banco))]
    [KnownType(typeof(Moneda))]
    [KnownType(typeof(Proveedor))]
    public partial class ChequeEmitido : IObjectWithChangeTracker, INotifyPropertyChanged, ISTAuditableEntity
    {
        #region Primitive Properties

        /// <summary>
        /// ID mirrors the key field. The empty private setter discards any value given to it,
        /// including one read during deserialization, so the key changes only through
        /// IDChequeEmitido or its field.
        /// </summary>
        [DataMember]
        public long ID
        {
            get { return _iDChequeEmitido; }
            private set { }
        }

        /// <summary>
        /// Gives the key property's name as a constant that is usable without an instance.
        /// IDPropertyName returns the same text from an instance.
        /// </summary>
        [DataMember]
        public static string StaticIDPropertyName
        {
            get { return "IDChequeEmitido"; }
        }

        [DataMember]
        public string IDPropertyName
        {
            get { return "IDChequeEmitido"; }
            private set { }
        }

        /// <summary>
        /// Together with HasOnePropertyID, this states that the key is the single property
        /// IDChequeEmitido.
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

        /// <summary>
        /// Changing the key throws InvalidOperationException once tracking is on, unless the entity
        /// is Added. For example, a cheque that is tracked and Unchanged cannot be renumbered,
        /// while a new one in state Added can. Assigning the value it already holds returns before
        /// the check. No original value is recorded for the key.
        /// </summary>
        [DataMember]
        public long IDChequeEmitido
        {
            get { return _iDChequeEmitido; }
            set
            {
                if (_iDChequeEmitido != value)
                {
                    if (ChangeTracker.ChangeTrackingEnabled && ChangeTracker.State != ObjectState.Added)
                    {
                        throw new InvalidOperationException("The property 'IDChequeEmitido' is part of the object's key and cannot be changed. Changes to key properties can only be made when the object is not being tracked or is in the Added state.");
                    }
                    _iDChequeEmitido = value;
                    OnPropertyChanged("IDChequeEmitido");
                }
            }
        }

        private long _iDChequeEmitido;

        /// <summary>
        /// Scalar setters share one pattern: an equal value does nothing; otherwise the old value
        /// goes to RecordOriginalValue before the field is overwritten, because afterwards it would
        /// be gone. DateTime equality compares ticks only, so a change of Kind alone is ignored.
        /// </summary>
        [DataMember]
        public global::System.DateTime FechaEmision
        {
            get { return _fechaEmision; }
            set
            {
                if (_fechaEmision != value)
                {
                    ChangeTracker.RecordOriginalValue("FechaEmision", _fechaEmision);
                    _fechaEmision = value;
                    OnPropertyChanged("FechaEmision");
                }
            }
        }

        private global::System.DateTime _fechaEmision;

        /// <summary>
        /// Decimal equality ignores scale, so assigning 10.00m over 10.0m counts as equal: nothing
        /// is recorded, and the stored 10.0m stays.
        /// </summary>
        [DataMember]
        public decimal Importe
        {
            get { return _importe; }
            set
            {
                if (_importe != value)
                {
                    ChangeTracker.RecordOriginalValue("Importe", _importe);
                    _importe = value;
                    OnPropertyChanged("Importe");
                }
            }
        }

        private decimal _importe;

        /// <summary>
        /// The old key is recorded first, and then a loaded Moneda that points elsewhere is
        /// dropped. With a Moneda of ID 3 attached, assigning 5 sets Moneda to null and then stores
        /// 5. Because FixupMoneda writes Moneda.IDMoneda back through this setter, the IDs already
        /// match in that path, and the reference just assigned is kept.
        /// </summary>
        [DataMember]
        public long IDMoneda
        {
            get { return _iDMoneda; }
            set
            {
                if (_iDMoneda != value)
                {
                    ChangeTracker.RecordOriginalValue("IDMoneda", _iDMoneda);
                    // Skipped while deserializing, so a reference read before its key is not
                    // cleared by the key arriving later.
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
        /// Raw integer storage of the cheque state. Estado converts to and from this integer, so
        /// both routes share this tracking and this notification.
        /// </summary>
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

        /// <summary>
        /// Strings compare by content with ==, so equal text in a new instance records nothing.
        /// Null and the empty string count as different.
        /// </summary>
        [DataMember]
        public string Serie
        {
            get { return _serie; }
            set
            {
                if (_serie != value)
                {
                    ChangeTracker.RecordOriginalValue("Serie", _serie);
                    _serie = value;
                    OnPropertyChanged("Serie");
                }
            }
        }

        private string _serie;

        [DataMember]
        public long Numero
        {
            get { return _numero; }
            set
            {
                if (_numero != value)
                {
                    ChangeTracker.RecordOriginalValue("Numero", _numero);
                    _numero = value;
                    OnPropertyChanged("Numero");
                }
            }
        }

        private long _numero;

        /// <summary>
        /// The key is nullable, and the lifted != treats null as different from any number. So
        /// setting IDProveedor to null while a Proveedor with a numeric key is attached also drops
        /// that Proveedor.
        /// </summary>
        [DataMember]
        public Nullable<long> IDProveedor
        {
            get { return _iDProveedor; }
            set
            {
                if (_iDProveedor != value)
                {
                    ChangeTracker.RecordOriginalValue("IDProveedor", _iDProveedor);
                    if (!IsDeserializing)
                    {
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
        public string PagueseA
        {
            get { return _pagueseA; }
            set
            {
                if (_pagueseA != value)
                {
                    ChangeTracker.RecordOriginalValue("PagueseA", _pagueseA);
                    _pagueseA = value;
                    OnPropertyChanged("PagueseA");
                }
            }
        }

        private string _pagueseA;

        [DataMember]
        public Nullable<global::System.DateTime> FechaPagoDiferido
        {
            get { return _fechaPagoDiferido; }
            set
            {
                if (_fechaPagoDiferido != value)
                {
                    ChangeTracker.RecordOriginalValue("FechaPagoDiferido", _fechaPagoDiferido);
                    _fechaPagoDiferido = value;
                    OnPropertyChanged("FechaPagoDiferido");
                }
            }
        }

        private Nullable<global::System.DateTime> _fechaPagoDiferido;

        [DataMember]
        public Nullable<global::System.DateTime> FechaImpresion
        {
            get { return _fechaImpresion; }
            set
            {
                if (_fechaImpresion != value)
                {
                    ChangeTracker.RecordOriginalValue("FechaImpresion", _fechaImpresion);
                    _fechaImpresion = value;
                    OnPropertyChanged("FechaImpresion");
                }
            }
        }

        private Nullable<global::System.DateTime> _fechaImpresion;

        /// <summary>
        /// Behaves like IDProveedor: a new value, null included, that differs from a loaded Banco's
        /// IDBanco drops that Banco before the value is stored.
        /// </summary>
        [DataMember]
        public Nullable<long> IDBanco
        {
            get { return _iDBanco; }
            set
            {
                if (_iDBanco != value)
                {
                    ChangeTracker.RecordOriginalValue("IDBanco", _iDBanco);
                    if (!IsDeserializing)
                    {
                        if (Banco != null && Banco.IDBanco != value)
                        {
                            Banco = null;
                        }
                    }
                    _iDBanco = value;
                    OnPropertyChanged("IDBanco");
                }
            }
        }

        private Nullable<long> _iDBanco;

        /// <summary>
        /// UsrCreacion through FechaModificacion are tracked like any other scalar. Nothing in this
        /// class assigns them automatically.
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
        /// Assigning the same instance does nothing. With ManualPropertySet on, only the field is
        /// replaced: there is no key copy, no original-value bookkeeping and no notification.
        /// Otherwise FixupMoneda runs before the notification, so listeners already see IDMoneda
        /// matching the new Moneda.
        /// </summary>
        [DataMember]
        public Moneda Moneda
        {
            get { return _moneda; }
            set
            {
                if (!ReferenceEquals(_moneda, value))
                {
                    // The outgoing reference must be captured before the field is overwritten,
                    // because the fixup needs it as the value to record.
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

        /// <summary>
        /// Follows the same flow as Moneda: fixup through FixupProveedor, and then PropertyChanged
        /// for Proveedor.
        /// </summary>
        [DataMember]
        public Proveedor Proveedor
        {
            get { return _proveedor; }
            set
            {
                if (!ReferenceEquals(_proveedor, value))
                {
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
        /// Follows the same flow as Moneda, using FixupBanco.
        /// </summary>
        [DataMember]
        public Banco Banco
        {
            get { return _banco; }
            set
            {
                if (!ReferenceEquals(_banco, value))
                {
                    var previousValue = ChangeTracker.ManualPropertySet ? null : _banco;
                    _banco = value;
                    if (!ChangeTracker.ManualPropertySet)
                    {
                        FixupBanco(previousValue);
                        OnNavigationPropertyChanged("Banco");
                    }
                }
            }
        }

        private Banco _banco;

        #endregion

        #region Change Tracking

        /// <summary>
        /// Every scalar setter calls this after storing its value. Added and Deleted are left as
        /// they are, so a new cheque stays Added after edits. The test ignores
        /// ChangeTrackingEnabled, so an untracked cheque is still marked Modified.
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
        /// Only raises PropertyChanged. A reference change alters State only when its Fixup method
        /// writes a key that actually differs. For example, swapping Moneda for another instance
        /// with the same IDMoneda leaves State untouched.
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
        /// The event is reachable only through INotifyPropertyChanged, so subscribers must use the
        /// interface.
        /// </summary>
        event PropertyChangedEventHandler INotifyPropertyChanged.PropertyChanged
        {
            add { _propertyChanged += value; }
            remove { _propertyChanged -= value; }
        }

        [DataMember]
        public ObjectChangeTracker ChangeTracker
        {
            // Created on first read, so the setters never see a null tracker, and every tracker
            // created here is subscribed to HandleObjectStateChanging.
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
                // The old tracker is unsubscribed first, so its later state changes can no longer
                // clear this cheque's references. Assigning null leaves no tracker until the next
                // read creates a fresh one.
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
        /// On a move to Deleted, the references are cleared and their Fixup methods run. The key
        /// fields keep their values, because the fixups copy keys only from non-null references.
        /// </summary>
        private void HandleObjectStateChanging(object sender, ObjectStateChangingEventArgs e)
        {
            if (e.NewState == ObjectState.Deleted)
            {
                ClearNavigationProperties();
            }
        }

        /// <summary>
        /// True only between the OnDeserializing and OnDeserialized callbacks. The key setters and
        /// Fixup methods test it so that keys and references are left as they were read.
        /// </summary>
        protected bool IsDeserializing { get; private set; }

        [OnDeserializing]
        public void OnDeserializingMethod(StreamingContext context)
        {
            IsDeserializing = true;
        }

        /// <summary>
        /// Tracking is switched on here, so a freshly deserialized cheque starts tracked. From then
        /// on, its key can change only while its state is Added.
        /// </summary>
        [OnDeserialized]
        public void OnDeserializedMethod(StreamingContext context)
        {
            IsDeserializing = false;
            ChangeTracker.ChangeTrackingEnabled = true;
        }

        /// <summary>
        /// Each null assignment goes through the full setter, so with tracking enabled the previous
        /// reference reaches the original-value bookkeeping in the Fixup method.
        /// </summary>
        protected virtual void ClearNavigationProperties()
        {
            Moneda = null;
            Proveedor = null;
            Banco = null;
        }

        #endregion

        #region Association Fixup

        /// <summary>
        /// Runs after _moneda already holds the new reference. A non-null Moneda copies its
        /// IDMoneda into the key, which records that change and marks the cheque Modified when the
        /// IDs differ. A null Moneda leaves IDMoneda as it was.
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
                // If the tracker already holds an original Moneda that equals the current one
                // under ==, the reference is back where it started and the entry is removed. For
                // example, starting from A, assigning B records A, and assigning A again finds A
                // and removes the entry. Otherwise the previous reference is recorded.
                if (ChangeTracker.OriginalValues.ContainsKey("Moneda")
                    && (((Moneda)ChangeTracker.OriginalValues["Moneda"]) == Moneda))
                {
                    ChangeTracker.OriginalValues.Remove("Moneda");
                }
                else
                {
                    ChangeTracker.RecordOriginalValue("Moneda", previousValue);
                }
                // A newly attached Moneda whose own tracking is off is started with StartTracking.
                // This happens only while this cheque's tracking is enabled.
                if (Moneda != null && !Moneda.ChangeTracker.ChangeTrackingEnabled)
                {
                    Moneda.StartTracking();
                }
            }
        }

        /// <summary>
        /// Works like FixupMoneda, but assigning Proveedor = null leaves the old IDProveedor in
        /// place. Only setting IDProveedor to null clears the foreign key.
        /// </summary>
        private void FixupProveedor(Proveedor previousValue)
        {
            if (IsDeserializing)
            {
                return;
            }
            if (Proveedor != null)
            {
                IDProveedor = Proveedor.IDProveedor;
            }
            if (ChangeTracker.ChangeTrackingEnabled)
            {
                if (ChangeTracker.OriginalValues.ContainsKey("Proveedor")
                    && (((Proveedor)ChangeTracker.OriginalValues["Proveedor"]) == Proveedor))
                {
                    ChangeTracker.OriginalValues.Remove("Proveedor");
                }
                else
                {
                    ChangeTracker.RecordOriginalValue("Proveedor", previousValue);
                }
                if (Proveedor != null && !Proveedor.ChangeTracker.ChangeTrackingEnabled)
                {
                    Proveedor.StartTracking();
                }
            }
        }

        /// <summary>
        /// Mirrors FixupProveedor for Banco and IDBanco, including leaving IDBanco unchanged when
        /// Banco becomes null.
        /// </summary>
        private void FixupBanco(Banco previousValue)
        {
            if (IsDeserializing)
            {
                return;
            }
            if (Banco != null)
            {
                IDBanco = Banco.IDBanco;
            }
            if (ChangeTracker.ChangeTrackingEnabled)
            {
                if (ChangeTracker.OriginalValues.ContainsKey("Banco")
                    && (((Banco)ChangeTracker.OriginalValues["Banco"]) == Banco))
                {
                    ChangeTracker.OriginalValues.Remove("Banco");
                }
                else
                {
                    ChangeTracker.RecordOriginalValue("Banco", previousValue);
                }
                if (Banco != null && !Banco.ChangeTracker.ChangeTrackingEnabled)
                {
                    Banco.StartTracking();
                }
            }
        }

        #endregion

        /// <summary>
        /// A cheque with ID above zero hashes by its key, so ID 5 gives 5 and two instances with
        /// the same ID share a hash. A cheque with ID 0 uses the default object hash, so its hash
        /// changes when a key is assigned while it sits in a hash-based collection.
        /// </summary>
        public override int GetHashCode()
        {
            if (ID > 0) return (int)ID; else return base.GetHashCode();
        }
    }
}
