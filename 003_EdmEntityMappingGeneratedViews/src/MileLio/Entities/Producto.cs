namespace MileLio.Entities
{
    using System;
    using System.Collections.Specialized;
    using System.ComponentModel;
    using System.Runtime.Serialization;
    using MileLio.Commons.Interfaces;

    [DataContract(IsReference=true)]
    [KnownType(typeof(ProductoEmpresa))]
    [KnownType(typeof(Temporada))]
    [KnownType(typeof(ValorCategoria))]
    public partial class Producto : IObjectWithChangeTracker, INotifyPropertyChanged, ISTAuditableEntity
    {
        #region Primitive Properties

        [DataMember]
        public long ID
        {
            get { return _iDProducto; }
        }

        [DataMember]
        public static string StaticIDPropertyName
        {
            get { return "IDProducto"; }
        }

        [DataMember]
        public string IDPropertyName
        {
            get { return "IDProducto"; }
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
        public long IDProducto
        {
            get { return _iDProducto; }
            set
            {
                if (_iDProducto != value)
                {
                    if (ChangeTracker.ChangeTrackingEnabled && ChangeTracker.State != ObjectState.Added)
                    {
                        throw new InvalidOperationException("The property 'IDProducto' is part of the object's key and cannot be changed. Changes to key properties can only be made when the object is not being tracked or is in the Added state.");
                    }
                    _iDProducto = value;
                    OnPropertyChanged("IDProducto");
                }
            }
        }

        private long _iDProducto;

        [DataMember]
        public string Nombre
        {
            get { return _nombre; }
            set
            {
                if (_nombre != value)
                {
                    ChangeTracker.RecordOriginalValue("Nombre", _nombre);
                    _nombre = value;
                    OnPropertyChanged("Nombre");
                }
            }
        }

        private string _nombre;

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
        public string CodigoInterno
        {
            get { return _codigoInterno; }
            set
            {
                if (_codigoInterno != value)
                {
                    ChangeTracker.RecordOriginalValue("CodigoInterno", _codigoInterno);
                    _codigoInterno = value;
                    OnPropertyChanged("CodigoInterno");
                }
            }
        }

        private string _codigoInterno;

        [DataMember]
        public Nullable<long> IDUnidadGestion
        {
            get { return _iDUnidadGestion; }
            set
            {
                if (_iDUnidadGestion != value)
                {
                    ChangeTracker.RecordOriginalValue("IDUnidadGestion", _iDUnidadGestion);
                    _iDUnidadGestion = value;
                    OnPropertyChanged("IDUnidadGestion");
                }
            }
        }

        private Nullable<long> _iDUnidadGestion;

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
        public Nullable<long> IDTemporada
        {
            get { return _iDTemporada; }
            set
            {
                if (_iDTemporada != value)
                {
                    ChangeTracker.RecordOriginalValue("IDTemporada", _iDTemporada);
                    if (!IsDeserializing)
                    {
                        if (Temporada != null && Temporada.IDTemporada != value)
                        {
                            Temporada = null;
                        }
                    }
                    _iDTemporada = value;
                    OnPropertyChanged("IDTemporada");
                }
            }
        }

        private Nullable<long> _iDTemporada;

        #endregion

        #region Navigation Properties

        [DataMember]
        public TrackableCollection<ProductoEmpresa> ProductosEmpresa
        {
            get
            {
                if (_productosEmpresa == null)
                {
                    _productosEmpresa = new TrackableCollection<ProductoEmpresa>();
                    _productosEmpresa.CollectionChanged += FixupProductosEmpresa;
                }
                return _productosEmpresa;
            }
            set
            {
                if (!ReferenceEquals(_productosEmpresa, value))
                {
                    if (ChangeTracker.ChangeTrackingEnabled && !ChangeTracker.ManualPropertySet)
                    {
                        throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled");
                    }
                    if (_productosEmpresa != null)
                    {
                        _productosEmpresa.CollectionChanged -= FixupProductosEmpresa;
                    }
                    _productosEmpresa = value;
                    if (_productosEmpresa != null)
                    {
                        _productosEmpresa.CollectionChanged += FixupProductosEmpresa;
                    }
                    if (!ChangeTracker.ManualPropertySet) OnNavigationPropertyChanged("ProductosEmpresa");
                }
            }
        }

        private TrackableCollection<ProductoEmpresa> _productosEmpresa;

        [DataMember]
        public TrackableCollection<ValorCategoria> ValoresCategoria
        {
            get
            {
                if (_valoresCategoria == null)
                {
                    _valoresCategoria = new TrackableCollection<ValorCategoria>();
                    _valoresCategoria.CollectionChanged += FixupValoresCategoria;
                }
                return _valoresCategoria;
            }
            set
            {
                if (!ReferenceEquals(_valoresCategoria, value))
                {
                    if (ChangeTracker.ChangeTrackingEnabled && !ChangeTracker.ManualPropertySet)
                    {
                        throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled");
                    }
                    if (_valoresCategoria != null)
                    {
                        _valoresCategoria.CollectionChanged -= FixupValoresCategoria;
                    }
                    _valoresCategoria = value;
                    if (_valoresCategoria != null)
                    {
                        _valoresCategoria.CollectionChanged += FixupValoresCategoria;
                    }
                    if (!ChangeTracker.ManualPropertySet) OnNavigationPropertyChanged("ValoresCategoria");
                }
            }
        }

        private TrackableCollection<ValorCategoria> _valoresCategoria;

        [DataMember]
        public Temporada Temporada
        {
            get { return _temporada; }
            set
            {
                if (!ReferenceEquals(_temporada, value))
                {
                    var previousValue = ChangeTracker.ManualPropertySet ? null : _temporada;
                    _temporada = value;
                    if (!ChangeTracker.ManualPropertySet)
                    {
                        FixupTemporada(previousValue);
                        OnNavigationPropertyChanged("Temporada");
                    }
                }
            }
        }

        private Temporada _temporada;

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
            ProductosEmpresa.Clear();
            ValoresCategoria.Clear();
            Temporada = null;
        }

        #endregion

        #region Association Fixup

        private void FixupProductosEmpresa(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }
            if (e.NewItems != null)
            {
                foreach (ProductoEmpresa item in e.NewItems)
                {
                    item.Producto = this;
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        if (!item.ChangeTracker.ChangeTrackingEnabled)
                        {
                            item.StartTracking();
                        }
                        ChangeTracker.RecordAdditionToCollectionProperties("ProductosEmpresa", item);
                    }
                }
            }
            if (e.OldItems != null)
            {
                foreach (ProductoEmpresa item in e.OldItems)
                {
                    if (ReferenceEquals(item.Producto, this))
                    {
                        item.Producto = null;
                    }
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        ChangeTracker.RecordRemovalFromCollectionProperties("ProductosEmpresa", item);
                    }
                }
            }
        }

        private void FixupValoresCategoria(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }
            if (e.NewItems != null)
            {
                foreach (ValorCategoria item in e.NewItems)
                {
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        if (!item.ChangeTracker.ChangeTrackingEnabled)
                        {
                            item.StartTracking();
                        }
                        ChangeTracker.RecordAdditionToCollectionProperties("ValoresCategoria", item);
                    }
                }
            }
            if (e.OldItems != null)
            {
                foreach (ValorCategoria item in e.OldItems)
                {
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        ChangeTracker.RecordRemovalFromCollectionProperties("ValoresCategoria", item);
                    }
                }
            }
        }

        private void FixupTemporada(Temporada previousValue)
        {
            if (IsDeserializing)
            {
                return;
            }
            if (Temporada != null)
            {
                IDTemporada = Temporada.IDTemporada;
            }
            if (ChangeTracker.ChangeTrackingEnabled)
            {
                if (ChangeTracker.OriginalValues.ContainsKey("Temporada")
                    && (((Temporada)ChangeTracker.OriginalValues["Temporada"]) == Temporada))
                {
                    ChangeTracker.OriginalValues.Remove("Temporada");
                }
                else
                {
                    ChangeTracker.RecordOriginalValue("Temporada", previousValue);
                }
                if (Temporada != null && !Temporada.ChangeTracker.ChangeTrackingEnabled)
                {
                    Temporada.StartTracking();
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
