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
    [KnownType(typeof(Pedido))]
    [KnownType(typeof(Recibo))]
    [KnownType(typeof(Remito))]
    [KnownType(typeof(TipoDocumento))]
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

        #endregion

        #region Navigation Properties

        [DataMember]
        public TipoDocumento TipoDocumento
        {
            get { return _tipoDocumento; }
            set
            {
                if (!ReferenceEquals(_tipoDocumento, value))
                {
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
            TipoDocumento = null;
            Formularios.Clear();
        }

        #endregion

        #region Association Fixup

        private void FixupTipoDocumento(TipoDocumento previousValue)
        {
            if (IsDeserializing)
            {
                return;
            }
            if (TipoDocumento != null)
            {
                IDTipoDocumento = TipoDocumento.IDTipoDocumento;
            }
            if (ChangeTracker.ChangeTrackingEnabled)
            {
                if (ChangeTracker.OriginalValues.ContainsKey("TipoDocumento")
                    && (((TipoDocumento)ChangeTracker.OriginalValues["TipoDocumento"]) == TipoDocumento))
                {
                    ChangeTracker.OriginalValues.Remove("TipoDocumento");
                }
                else
                {
                    ChangeTracker.RecordOriginalValue("TipoDocumento", previousValue);
                }
                if (TipoDocumento != null && !TipoDocumento.ChangeTracker.ChangeTrackingEnabled)
                {
                    TipoDocumento.StartTracking();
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
