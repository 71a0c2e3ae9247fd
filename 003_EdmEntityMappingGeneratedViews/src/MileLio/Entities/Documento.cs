namespace MileLio.Entities
{
    using System;
    using System.Collections.Specialized;
    using System.ComponentModel;
    using System.Runtime.Serialization;
    using MileLio.Commons.Interfaces;

    [DataContract(IsReference=true)]
    [KnownType(typeof(DocumentoFormulario))]
    [KnownType(typeof(Factura))]
    [KnownType(typeof(FacturaCompra))]
    [KnownType(typeof(HojaRuta))]
    [KnownType(typeof(Moneda))]
    [KnownType(typeof(Pedido))]
    [KnownType(typeof(Recibo))]
    [KnownType(typeof(Remito))]
    [KnownType(typeof(Vale))]
    public partial class Documento : IObjectWithChangeTracker, INotifyPropertyChanged, ISTAuditableEntity
    {
        #region Primitive Properties

        [DataMember]
        public long ID
        {
            get { return _iDDocumento; }
        }

        [DataMember]
        public static string StaticIDPropertyName
        {
            get { return "IDDocumento"; }
        }

        [DataMember]
        public string IDPropertyName
        {
            get { return "IDDocumento"; }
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
        }

        [DataMember]
        public long IDDocumento
        {
            get { return _iDDocumento; }
            set
            {
                if (_iDDocumento != value)
                {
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
        public long IDTipoDocumento
        {
            get { return _iDTipoDocumento; }
            set
            {
                if (_iDTipoDocumento != value)
                {
                    ChangeTracker.RecordOriginalValue("IDTipoDocumento", _iDTipoDocumento);
                    _iDTipoDocumento = value;
                    OnPropertyChanged("IDTipoDocumento");
                }
            }
        }

        private long _iDTipoDocumento;

        [DataMember]
        public long IDEmpresa
        {
            get { return _iDEmpresa; }
            set
            {
                if (_iDEmpresa != value)
                {
                    ChangeTracker.RecordOriginalValue("IDEmpresa", _iDEmpresa);
                    _iDEmpresa = value;
                    OnPropertyChanged("IDEmpresa");
                }
            }
        }

        private long _iDEmpresa;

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
        public long IDSucursal
        {
            get { return _iDSucursal; }
            set
            {
                if (_iDSucursal != value)
                {
                    ChangeTracker.RecordOriginalValue("IDSucursal", _iDSucursal);
                    _iDSucursal = value;
                    OnPropertyChanged("IDSucursal");
                }
            }
        }

        private long _iDSucursal;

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

        [DataMember]
        public TrackableCollection<DocumentoFormulario> Formularios
        {
            get
            {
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
                    if (ChangeTracker.ChangeTrackingEnabled && !ChangeTracker.ManualPropertySet)
                    {
                        throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled");
                    }
                    if (_formularios != null)
                    {
                        _formularios.CollectionChanged -= FixupFormularios;
                    }
                    _formularios = value;
                    if (_formularios != null)
                    {
                        _formularios.CollectionChanged += FixupFormularios;
                    }
                    if (!ChangeTracker.ManualPropertySet) OnNavigationPropertyChanged("Formularios");
                }
            }
        }

        private TrackableCollection<DocumentoFormulario> _formularios;

        #endregion

        #region Change Tracking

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

        private void HandleObjectStateChanging(object sender, ObjectStateChangingEventArgs e)
        {
            if (e.NewState == ObjectState.Deleted)
            {
                ClearNavigationProperties();
            }
        }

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
            ChangeTracker.ChangeTrackingEnabled = true;
        }

        protected virtual void ClearNavigationProperties()
        {
            Moneda = null;
            Formularios.Clear();
        }

        #endregion

        #region Association Fixup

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
                    item.Documento = this;
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        if (!item.ChangeTracker.ChangeTrackingEnabled)
                        {
                            item.StartTracking();
                        }
                        ChangeTracker.RecordAdditionToCollectionProperties("Formularios", item);
                    }
                }
            }
            if (e.OldItems != null)
            {
                foreach (DocumentoFormulario item in e.OldItems)
                {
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

        #endregion

        public override int GetHashCode()
        {
            if (ID > 0) return (int)ID; else return base.GetHashCode();
        }
    }
}
