/*
 * Holds a numbered document with links to TipoDocumento, Sucursal, Empresa, POS, Moneda and
 * ImpuestoIVA, an internal series and number, print and reprint dates, audit fields, a Borrado
 * flag and its own change tracker for DataContract serialization. The KnownType list lets the
 * serializer accept the listed types in the graph, among them subclasses such as Recibo, Pedido
 * and Vale. Scalar setters record the old value and mark the object Modified, and each foreign-key
 * setter also drops a loaded reference whose key no longer matches. Assigning a reference runs its
 * Fixup method, which copies the key, records or undoes the original reference and starts tracking
 * the target. Items added to Formularios or ReimpresionesDocumentos are pointed back at this
 * document through CollectionChanged handlers. All fixups are off between the deserialization
 * callbacks.
 */
namespace MileLio.Entities
{
    using System;
    using System.Collections.Specialized;
    using System.ComponentModel;
    using System.Runtime.Serialization;
    using MileLio.Commons.Interfaces;

    [DataContract(IsReference=true)]
    [KnownType(typeof(DocumentoFormulario))]
    [KnownType(typeof(Empresa))]
    [KnownType(typeof(Factura))]
    [KnownType(typeof(FacturaCompra))]
    [KnownType(typeof(HojaRuta))]
    [KnownType(typeof(Impuesto))]
    [KnownType(typeof(Moneda))]
    [KnownType(typeof(POS))]
    [KnownType(typeof(Pedido))]
    [KnownType(typeof(Recibo))]
    [KnownType(typeof(ReimpresionDocumento))]
    [KnownType(typeof(Remito))]
    [KnownType(typeof(Sucursal))]
    [KnownType(typeof(TipoDocumento))]
    [KnownType(typeof(Vale))]
    public partial class Documento : IObjectWithChangeTracker, INotifyPropertyChanged, ISTAuditableEntity
    {
        #region Primitive Properties

        /// <summary>
        /// Generic read-only key shared by every subclass; the setter discards input, so the key
        /// can only be set through IDDocumento.
        /// </summary>
        [DataMember]
        public long ID
        {
            get { return _iDDocumento; }
            private set { }
        }

        [DataMember]
        public static string StaticIDPropertyName
        {
            get { return "IDDocumento"; }
        }

        /// <summary>
        /// The key property's name as text; like ID, its setter accepts nothing.
        /// </summary>
        [DataMember]
        public string IDPropertyName
        {
            get { return "IDDocumento"; }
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
        public long IDDocumento
        {
            get { return _iDDocumento; }
            set
            {
                if (_iDDocumento != value)
                {
                    // The key may change only while untracked or Added. A document given number
                    // 100 as new can be rekeyed before saving, but one loaded, tracked and
                    // Unchanged throws on any change to IDDocumento.
                    if (ChangeTracker.ChangeTrackingEnabled && ChangeTracker.State != ObjectState.Added)
                    {
                        throw new InvalidOperationException("The property 'IDDocumento' is part of the object's key and cannot be changed. Changes to key properties can only be made when the object is not being tracked or is in the Added state.");
                    }
                    _iDDocumento = value;
                    OnPropertyChanged("IDDocumento");
                }
            }
        }

        private long _iDDocumento;

        [DataMember]
        public long IDTipoDocumento
        {
            get { return _iDTipoDocumento; }
            set
            {
                if (_iDTipoDocumento != value)
                {
                    ChangeTracker.RecordOriginalValue("IDTipoDocumento", _iDTipoDocumento);
                    if (!IsDeserializing)
                    {
                        // A loaded TipoDocumento with a different key is dropped, which runs
                        // FixupTipoDocumento and records the old reference; the check is skipped
                        // during deserialization, when key and reference are both being restored.
                        if (TipoDocumento != null && TipoDocumento.IDTipoDocumento != value)
                        {
                            TipoDocumento = null;
                        }
                    }
                    _iDTipoDocumento = value;
                    OnPropertyChanged("IDTipoDocumento");
                }
            }
        }

        private long _iDTipoDocumento;

        [DataMember]
        public long IDSucursal
        {
            get { return _iDSucursal; }
            set
            {
                if (_iDSucursal != value)
                {
                    ChangeTracker.RecordOriginalValue("IDSucursal", _iDSucursal);
                    if (!IsDeserializing)
                    {
                        // The same rule for Sucursal: with Sucursal 2 loaded, setting IDSucursal
                        // to 4 clears Sucursal before the new key is stored.
                        if (Sucursal != null && Sucursal.IDSucursal != value)
                        {
                            Sucursal = null;
                        }
                    }
                    _iDSucursal = value;
                    OnPropertyChanged("IDSucursal");
                }
            }
        }

        private long _iDSucursal;

        [DataMember]
        public global::System.DateTime FechaDocumento
        {
            get { return _fechaDocumento; }
            set
            {
                if (_fechaDocumento != value)
                {
                    ChangeTracker.RecordOriginalValue("FechaDocumento", _fechaDocumento);
                    _fechaDocumento = value;
                    OnPropertyChanged("FechaDocumento");
                }
            }
        }

        private global::System.DateTime _fechaDocumento;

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
        public Nullable<long> IDPOS
        {
            get { return _iDPOS; }
            set
            {
                if (_iDPOS != value)
                {
                    ChangeTracker.RecordOriginalValue("IDPOS", _iDPOS);
                    if (!IsDeserializing)
                    {
                        // IDPOS is nullable and the comparison is lifted: with a POS loaded,
                        // setting IDPOS to null compares a number with null, which counts as
                        // different, so POS is cleared. Setting the same number keeps it.
                        if (POS != null && POS.IDPOS != value)
                        {
                            POS = null;
                        }
                    }
                    _iDPOS = value;
                    OnPropertyChanged("IDPOS");
                }
            }
        }

        private Nullable<long> _iDPOS;

        /// <summary>
        /// SerieInterna and NumeroInterno are combined by SerieYNroInterno through GetSerieYNumero,
        /// so series "A" with number 123 reads "A-123".
        /// </summary>
        [DataMember]
        public string SerieInterna
        {
            get { return _serieInterna; }
            set
            {
                if (_serieInterna != value)
                {
                    ChangeTracker.RecordOriginalValue("SerieInterna", _serieInterna);
                    _serieInterna = value;
                    OnPropertyChanged("SerieInterna");
                }
            }
        }

        private string _serieInterna;

        [DataMember]
        public long NumeroInterno
        {
            get { return _numeroInterno; }
            set
            {
                if (_numeroInterno != value)
                {
                    ChangeTracker.RecordOriginalValue("NumeroInterno", _numeroInterno);
                    _numeroInterno = value;
                    OnPropertyChanged("NumeroInterno");
                }
            }
        }

        private long _numeroInterno;

        /// <summary>
        /// FechaImpresion and UltimaReimpresion are nullable and hold null until a date is
        /// assigned.
        /// </summary>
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

        [DataMember]
        public Nullable<global::System.DateTime> UltimaReimpresion
        {
            get { return _ultimaReimpresion; }
            set
            {
                if (_ultimaReimpresion != value)
                {
                    ChangeTracker.RecordOriginalValue("UltimaReimpresion", _ultimaReimpresion);
                    _ultimaReimpresion = value;
                    OnPropertyChanged("UltimaReimpresion");
                }
            }
        }

        private Nullable<global::System.DateTime> _ultimaReimpresion;

        [DataMember]
        public Nullable<long> IDMoneda
        {
            get { return _iDMoneda; }
            set
            {
                if (_iDMoneda != value)
                {
                    ChangeTracker.RecordOriginalValue("IDMoneda", _iDMoneda);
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

        private Nullable<long> _iDMoneda;

        [DataMember]
        public Nullable<long> IDImpuestoIVA
        {
            get { return _iDImpuestoIVA; }
            set
            {
                if (_iDImpuestoIVA != value)
                {
                    ChangeTracker.RecordOriginalValue("IDImpuestoIVA", _iDImpuestoIVA);
                    if (!IsDeserializing)
                    {
                        // The loaded tax is matched by its IDImpuesto, not by a property named
                        // IDImpuestoIVA, because the key property on Impuesto has that name.
                        if (ImpuestoIVA != null && ImpuestoIVA.IDImpuesto != value)
                        {
                            ImpuestoIVA = null;
                        }
                    }
                    _iDImpuestoIVA = value;
                    OnPropertyChanged("IDImpuestoIVA");
                }
            }
        }

        private Nullable<long> _iDImpuestoIVA;

        /// <summary>
        /// Renumerando is a tracked flag with no fixup; changing it marks the document Modified
        /// like any field.
        /// </summary>
        [DataMember]
        public bool Renumerando
        {
            get { return _renumerando; }
            set
            {
                if (_renumerando != value)
                {
                    ChangeTracker.RecordOriginalValue("Renumerando", _renumerando);
                    _renumerando = value;
                    OnPropertyChanged("Renumerando");
                }
            }
        }

        private bool _renumerando;

        [DataMember]
        public long IDEmpresa
        {
            get { return _iDEmpresa; }
            set
            {
                if (_iDEmpresa != value)
                {
                    ChangeTracker.RecordOriginalValue("IDEmpresa", _iDEmpresa);
                    if (!IsDeserializing)
                    {
                        // Same drop-on-mismatch rule for Empresa, keyed by IDEmpresa.
                        if (Empresa != null && Empresa.IDEmpresa != value)
                        {
                            Empresa = null;
                        }
                    }
                    _iDEmpresa = value;
                    OnPropertyChanged("IDEmpresa");
                }
            }
        }

        private long _iDEmpresa;

        [DataMember]
        public string VersionApp
        {
            get { return _versionApp; }
            set
            {
                if (_versionApp != value)
                {
                    ChangeTracker.RecordOriginalValue("VersionApp", _versionApp);
                    _versionApp = value;
                    OnPropertyChanged("VersionApp");
                }
            }
        }

        private string _versionApp;

        #endregion

        #region Navigation Properties

        [DataMember]
        public TipoDocumento TipoDocumento
        {
            get { return _tipoDocumento; }
            set
            {
                // The reference check means assigning another instance with the same key still
                // runs the fixup and raises the notification.
                if (!ReferenceEquals(_tipoDocumento, value))
                {
                    // Under ManualPropertySet the field is set raw: no fixup, no original value
                    // and no notification, and previousValue stays null because it is not used.
                    var previousValue = ChangeTracker.ManualPropertySet ? null : _tipoDocumento;
                    _tipoDocumento = value;
                    if (!ChangeTracker.ManualPropertySet)
                    {
                        FixupTipoDocumento(previousValue);
                        OnNavigationPropertyChanged("TipoDocumento");
                    }
                }
            }
        }

        private TipoDocumento _tipoDocumento;

        [DataMember]
        public Sucursal Sucursal
        {
            get { return _sucursal; }
            set
            {
                if (!ReferenceEquals(_sucursal, value))
                {
                    var previousValue = ChangeTracker.ManualPropertySet ? null : _sucursal;
                    _sucursal = value;
                    if (!ChangeTracker.ManualPropertySet)
                    {
                        FixupSucursal(previousValue);
                        OnNavigationPropertyChanged("Sucursal");
                    }
                }
            }
        }

        private Sucursal _sucursal;

        [DataMember]
        public POS POS
        {
            get { return _pOS; }
            set
            {
                if (!ReferenceEquals(_pOS, value))
                {
                    var previousValue = ChangeTracker.ManualPropertySet ? null : _pOS;
                    _pOS = value;
                    if (!ChangeTracker.ManualPropertySet)
                    {
                        FixupPOS(previousValue);
                        OnNavigationPropertyChanged("POS");
                    }
                }
            }
        }

        private POS _pOS;

        [DataMember]
        public TrackableCollection<DocumentoFormulario> Formularios
        {
            get
            {
                // The collection is created on first read and wired to FixupFormularios, so items
                // added to a fresh document are linked and recorded like any others.
                if (_formularios == null)
                {
                    _formularios = new TrackableCollection<DocumentoFormulario>();
                    _formularios.CollectionChanged += FixupFormularios;
                }
                return _formularios;
            }
            set
            {
                if (!ReferenceEquals(_formularios, value))
                {
                    // While tracking is on, the whole collection may not be replaced outside
                    // ManualPropertySet, because per-item additions and removals are only recorded
                    // through CollectionChanged; callers add and remove items instead.
                    if (ChangeTracker.ChangeTrackingEnabled && !ChangeTracker.ManualPropertySet)
                    {
                        throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled");
                    }
                    if (_formularios != null)
                    {
                        // The handler moves from the old collection to the new one, so changes to
                        // a replaced collection no longer reach this document.
                        _formularios.CollectionChanged -= FixupFormularios;
                    }
                    _formularios = value;
                    if (_formularios != null)
                    {
                        _formularios.CollectionChanged += FixupFormularios;
                    }
                    // The notification is suppressed in manual mode, as with the reference
                    // setters.
                    if (!ChangeTracker.ManualPropertySet) OnNavigationPropertyChanged("Formularios");
                }
            }
        }

        private TrackableCollection<DocumentoFormulario> _formularios;

        [DataMember]
        public TrackableCollection<ReimpresionDocumento> ReimpresionesDocumentos
        {
            get
            {
                if (_reimpresionesDocumentos == null)
                {
                    _reimpresionesDocumentos = new TrackableCollection<ReimpresionDocumento>();
                    _reimpresionesDocumentos.CollectionChanged += FixupReimpresionesDocumentos;
                }
                return _reimpresionesDocumentos;
            }
            set
            {
                // Same replacement rule as Formularios: replacing the whole collection while
                // tracking throws unless ManualPropertySet is on.
                if (!ReferenceEquals(_reimpresionesDocumentos, value))
                {
                    if (ChangeTracker.ChangeTrackingEnabled && !ChangeTracker.ManualPropertySet)
                    {
                        throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled");
                    }
                    if (_reimpresionesDocumentos != null)
                    {
                        _reimpresionesDocumentos.CollectionChanged -= FixupReimpresionesDocumentos;
                    }
                    _reimpresionesDocumentos = value;
                    if (_reimpresionesDocumentos != null)
                    {
                        _reimpresionesDocumentos.CollectionChanged += FixupReimpresionesDocumentos;
                    }
                    if (!ChangeTracker.ManualPropertySet) OnNavigationPropertyChanged("ReimpresionesDocumentos");
                }
            }
        }

        private TrackableCollection<ReimpresionDocumento> _reimpresionesDocumentos;

        [DataMember]
        public Moneda Moneda
        {
            get { return _moneda; }
            set
            {
                // Moneda follows the reference pattern; FixupMoneda copies IDMoneda and keeps the
                // original reference.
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

        [DataMember]
        public Impuesto ImpuestoIVA
        {
            get { return _impuestoIVA; }
            set
            {
                // ImpuestoIVA holds an Impuesto; its fixup copies IDImpuesto into IDImpuestoIVA.
                if (!ReferenceEquals(_impuestoIVA, value))
                {
                    var previousValue = ChangeTracker.ManualPropertySet ? null : _impuestoIVA;
                    _impuestoIVA = value;
                    if (!ChangeTracker.ManualPropertySet)
                    {
                        FixupImpuestoIVA(previousValue);
                        OnNavigationPropertyChanged("ImpuestoIVA");
                    }
                }
            }
        }

        private Impuesto _impuestoIVA;

        [DataMember]
        public Empresa Empresa
        {
            get { return _empresa; }
            set
            {
                // Empresa uses the same pattern; its fixup writes IDEmpresa, which is not
                // nullable.
                if (!ReferenceEquals(_empresa, value))
                {
                    var previousValue = ChangeTracker.ManualPropertySet ? null : _empresa;
                    _empresa = value;
                    if (!ChangeTracker.ManualPropertySet)
                    {
                        FixupEmpresa(previousValue);
                        OnNavigationPropertyChanged("Empresa");
                    }
                }
            }
        }

        private Empresa _empresa;

        #endregion

        #region Change Tracking

        protected virtual void OnPropertyChanged(string propertyName)
        {
            // Virtual so subclasses can extend it; Added and Deleted are kept so a pending insert
            // or delete is not turned into an update, and any other state becomes Modified.
            if (ChangeTracker.State != ObjectState.Added && ChangeTracker.State != ObjectState.Deleted)
            {
                ChangeTracker.State = ObjectState.Modified;
            }
            if (_propertyChanged != null)
            {
                _propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }

        protected virtual void OnNavigationPropertyChanged(String propertyName)
        {
            if (_propertyChanged != null)
            {
                _propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }

        /// <summary>
        /// Listeners must subscribe through INotifyPropertyChanged because PropertyChanged is
        /// implemented explicitly over this private event.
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
            get
            {
                // Lazy creation wires HandleObjectStateChanging from the start, so even a document
                // whose tracker was never set reacts to being deleted.
                if (_changeTracker == null)
                {
                    _changeTracker = new ObjectChangeTracker();
                    _changeTracker.ObjectStateChanging += HandleObjectStateChanging;
                }
                return _changeTracker;
            }
            set
            {
                // Unhooks the old tracker before hooking the new one, so a restored or assigned
                // tracker is the only one that can trigger the delete handler.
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
            // A move to Deleted detaches every reference and empties both collections through
            // ClearNavigationProperties.
            if (e.NewState == ObjectState.Deleted)
            {
                ClearNavigationProperties();
            }
        }

        /// <summary>
        /// Guards the fixups and the key-mismatch checks while the serializer restores members.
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
            // Tracking is switched on only once the object is fully restored, so later edits to a
            // deserialized document are recorded.
            ChangeTracker.ChangeTrackingEnabled = true;
        }

        protected virtual void ClearNavigationProperties()
        {
            // Each reference set to null runs its fixup and records the previous value, but the
            // foreign-key scalars (IDTipoDocumento, IDSucursal and the rest) keep their values.
            // Formularios and ReimpresionesDocumentos are emptied through Clear.
            TipoDocumento = null;
            Sucursal = null;
            POS = null;
            Formularios.Clear();
            ReimpresionesDocumentos.Clear();
            Moneda = null;
            ImpuestoIVA = null;
            Empresa = null;
        }

        #endregion

        #region Association Fixup

        /// <summary>
        /// Copies the key and handles the original value only; nothing on TipoDocumento's side is
        /// updated, and setting TipoDocumento to null leaves IDTipoDocumento as it was.
        /// </summary>
        private void FixupTipoDocumento(TipoDocumento previousValue)
        {
            if (IsDeserializing)
            {
                return;
            }
            if (TipoDocumento != null)
            {
                // The copied key equals the reference's key, so the IDTipoDocumento setter does
                // not clear the reference it came from.
                IDTipoDocumento = TipoDocumento.IDTipoDocumento;
            }
            if (ChangeTracker.ChangeTrackingEnabled)
            {
                // If the recorded original equals the current reference, the change has been
                // undone and the entry is removed; otherwise the previous one is recorded. For
                // example, type 1 to 2 records 1, and 2 back to 1 removes the entry.
                if (ChangeTracker.OriginalValues.ContainsKey("TipoDocumento")
                    && (((TipoDocumento)ChangeTracker.OriginalValues["TipoDocumento"]) == TipoDocumento))
                {
                    ChangeTracker.OriginalValues.Remove("TipoDocumento");
                }
                else
                {
                    ChangeTracker.RecordOriginalValue("TipoDocumento", previousValue);
                }
                // The referenced TipoDocumento starts tracking so its own later edits are
                // recorded.
                if (TipoDocumento != null && !TipoDocumento.ChangeTracker.ChangeTrackingEnabled)
                {
                    TipoDocumento.StartTracking();
                }
            }
        }

        /// <summary>
        /// Same steps as FixupTipoDocumento, for Sucursal and IDSucursal.
        /// </summary>
        private void FixupSucursal(Sucursal previousValue)
        {
            if (IsDeserializing)
            {
                return;
            }
            if (Sucursal != null)
            {
                IDSucursal = Sucursal.IDSucursal;
            }
            if (ChangeTracker.ChangeTrackingEnabled)
            {
                if (ChangeTracker.OriginalValues.ContainsKey("Sucursal")
                    && (((Sucursal)ChangeTracker.OriginalValues["Sucursal"]) == Sucursal))
                {
                    ChangeTracker.OriginalValues.Remove("Sucursal");
                }
                else
                {
                    ChangeTracker.RecordOriginalValue("Sucursal", previousValue);
                }
                if (Sucursal != null && !Sucursal.ChangeTracker.ChangeTrackingEnabled)
                {
                    Sucursal.StartTracking();
                }
            }
        }

        private void FixupPOS(POS previousValue)
        {
            if (IsDeserializing)
            {
                return;
            }
            if (POS != null)
            {
                // A non-null POS always writes its key into the nullable IDPOS, while clearing POS
                // leaves IDPOS unchanged.
                IDPOS = POS.IDPOS;
            }
            if (ChangeTracker.ChangeTrackingEnabled)
            {
                if (ChangeTracker.OriginalValues.ContainsKey("POS")
                    && (((POS)ChangeTracker.OriginalValues["POS"]) == POS))
                {
                    ChangeTracker.OriginalValues.Remove("POS");
                }
                else
                {
                    ChangeTracker.RecordOriginalValue("POS", previousValue);
                }
                if (POS != null && !POS.ChangeTracker.ChangeTrackingEnabled)
                {
                    POS.StartTracking();
                }
            }
        }

        /// <summary>
        /// Keeps the item side in step: each added item gets Documento set to this document, starts
        /// tracking if needed and is recorded as an addition under "Formularios".
        /// </summary>
        private void FixupFormularios(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }
            if (e.NewItems != null)
            {
                foreach (DocumentoFormulario item in e.NewItems)
                {
                    // The link is made even when tracking is off, so an untracked document still
                    // holds a consistent graph.
                    item.Documento = this;
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        if (!item.ChangeTracker.ChangeTrackingEnabled)
                        {
                            item.StartTracking();
                        }
                        // The addition is recorded only when this document is tracked; the item's
                        // own tracking is started first so its later edits are recorded too.
                        ChangeTracker.RecordAdditionToCollectionProperties("Formularios", item);
                    }
                }
            }
            if (e.OldItems != null)
            {
                foreach (DocumentoFormulario item in e.OldItems)
                {
                    // The link is cleared only if the removed item still points here, so an item
                    // already moved to another document keeps its new owner.
                    if (ReferenceEquals(item.Documento, this))
                    {
                        item.Documento = null;
                    }
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        ChangeTracker.RecordRemovalFromCollectionProperties("Formularios", item);
                    }
                }
            }
        }

        /// <summary>
        /// The same pattern for ReimpresionesDocumentos: link each added item back, start tracking
        /// and record it, and unlink only items still pointing at this document.
        /// </summary>
        private void FixupReimpresionesDocumentos(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }
            if (e.NewItems != null)
            {
                foreach (ReimpresionDocumento item in e.NewItems)
                {
                    // Documento is set on every added item, even one that already pointed at this
                    // document, so each new item's own setter runs.
                    item.Documento = this;
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        if (!item.ChangeTracker.ChangeTrackingEnabled)
                        {
                            item.StartTracking();
                        }
                        ChangeTracker.RecordAdditionToCollectionProperties("ReimpresionesDocumentos", item);
                    }
                }
            }
            if (e.OldItems != null)
            {
                foreach (ReimpresionDocumento item in e.OldItems)
                {
                    // The same-owner guard as in Formularios, so removing an item never clears a
                    // link to a different document.
                    if (ReferenceEquals(item.Documento, this))
                    {
                        item.Documento = null;
                    }
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        ChangeTracker.RecordRemovalFromCollectionProperties("ReimpresionesDocumentos", item);
                    }
                }
            }
        }

        /// <summary>
        /// Same key-copy, record-or-undo and start-tracking steps as the other reference fixups,
        /// applied to Moneda and the nullable IDMoneda.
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

        /// <summary>
        /// Fixup for ImpuestoIVA follows the same steps.
        /// </summary>
        private void FixupImpuestoIVA(Impuesto previousValue)
        {
            if (IsDeserializing)
            {
                return;
            }
            if (ImpuestoIVA != null)
            {
                // The tax's IDImpuesto is what IDImpuestoIVA stores.
                IDImpuestoIVA = ImpuestoIVA.IDImpuesto;
            }
            if (ChangeTracker.ChangeTrackingEnabled)
            {
                if (ChangeTracker.OriginalValues.ContainsKey("ImpuestoIVA")
                    && (((Impuesto)ChangeTracker.OriginalValues["ImpuestoIVA"]) == ImpuestoIVA))
                {
                    ChangeTracker.OriginalValues.Remove("ImpuestoIVA");
                }
                else
                {
                    ChangeTracker.RecordOriginalValue("ImpuestoIVA", previousValue);
                }
                if (ImpuestoIVA != null && !ImpuestoIVA.ChangeTracker.ChangeTrackingEnabled)
                {
                    ImpuestoIVA.StartTracking();
                }
            }
        }

        /// <summary>
        /// Fixup for Empresa: copies IDEmpresa, records or undoes the original, and starts tracking
        /// the company.
        /// </summary>
        private void FixupEmpresa(Empresa previousValue)
        {
            if (IsDeserializing)
            {
                return;
            }
            if (Empresa != null)
            {
                IDEmpresa = Empresa.IDEmpresa;
            }
            if (ChangeTracker.ChangeTrackingEnabled)
            {
                if (ChangeTracker.OriginalValues.ContainsKey("Empresa")
                    && (((Empresa)ChangeTracker.OriginalValues["Empresa"]) == Empresa))
                {
                    ChangeTracker.OriginalValues.Remove("Empresa");
                }
                else
                {
                    ChangeTracker.RecordOriginalValue("Empresa", previousValue);
                }
                // Tracking starts on the company only when this document is itself tracked and the
                // company is not yet.
                if (Empresa != null && !Empresa.ChangeTracker.ChangeTrackingEnabled)
                {
                    Empresa.StartTracking();
                }
            }
        }

        #endregion

        public override int GetHashCode()
        {
            // A positive key becomes the hash (IDDocumento 42 gives 42), so instances of the same
            // stored document hash alike; unkeyed ones use the reference hash.
            if (ID > 0) return (int)ID; else return base.GetHashCode();
        }
    }
}
