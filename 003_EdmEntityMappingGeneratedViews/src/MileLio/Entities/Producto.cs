namespace MileLio.Entities
{
    using System;
    using System.Collections.Specialized;
    using System.ComponentModel;
    using System.Runtime.Serialization;
    using MileLio.Commons.Interfaces;

    [DataContract(IsReference=true)]
    [KnownType(typeof(Imagen))]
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
        public Nullable<long> IDImagenPrincipal
        {
            get { return _iDImagenPrincipal; }
            set
            {
                if (_iDImagenPrincipal != value)
                {
                    ChangeTracker.RecordOriginalValue("IDImagenPrincipal", _iDImagenPrincipal);
                    if (!IsDeserializing)
                    {
                        if (ImagenPrincipal != null && ImagenPrincipal.IDImagen != value)
                        {
                            ImagenPrincipal = null;
                        }
                    }
                    _iDImagenPrincipal = value;
                    OnPropertyChanged("IDImagenPrincipal");
                }
            }
        }

        private Nullable<long> _iDImagenPrincipal;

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

        #endregion

        #region Navigation Properties

        [DataMember]
        public Imagen ImagenPrincipal
        {
            get { return _imagenPrincipal; }
            set
            {
                if (!ReferenceEquals(_imagenPrincipal, value))
                {
                    var previousValue = ChangeTracker.ManualPropertySet ? null : _imagenPrincipal;
                    _imagenPrincipal = value;
                    if (!ChangeTracker.ManualPropertySet)
                    {
                        FixupImagenPrincipal(previousValue);
                        OnNavigationPropertyChanged("ImagenPrincipal");
                    }
                }
            }
        }

        private Imagen _imagenPrincipal;

        [DataMember]
        public TrackableCollection<Imagen> Imagenes
        {
            get
            {
                if (_imagenes == null)
                {
                    _imagenes = new TrackableCollection<Imagen>();
                    _imagenes.CollectionChanged += FixupImagenes;
                }
                return _imagenes;
            }
            set
            {
                if (!ReferenceEquals(_imagenes, value))
                {
                    if (ChangeTracker.ChangeTrackingEnabled && !ChangeTracker.ManualPropertySet)
                    {
                        throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled");
                    }
                    if (_imagenes != null)
                    {
                        _imagenes.CollectionChanged -= FixupImagenes;
                    }
                    _imagenes = value;
                    if (_imagenes != null)
                    {
                        _imagenes.CollectionChanged += FixupImagenes;
                    }
                    if (!ChangeTracker.ManualPropertySet) OnNavigationPropertyChanged("Imagenes");
                }
            }
        }

        private TrackableCollection<Imagen> _imagenes;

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
            ImagenPrincipal = null;
            Imagenes.Clear();
        }

        #endregion

        #region Association Fixup

        private void FixupImagenPrincipal(Imagen previousValue)
        {
            if (IsDeserializing)
            {
                return;
            }
            if (previousValue != null && previousValue.ProductosImagenPrincipal.Contains(this))
            {
                previousValue.ProductosImagenPrincipal.Remove(this);
            }
            if (ImagenPrincipal != null)
            {
                if (!ImagenPrincipal.ProductosImagenPrincipal.Contains(this))
                {
                    ImagenPrincipal.ProductosImagenPrincipal.Add(this);
                }
                IDImagenPrincipal = ImagenPrincipal.IDImagen;
            }
            if (ChangeTracker.ChangeTrackingEnabled)
            {
                if (ChangeTracker.OriginalValues.ContainsKey("ImagenPrincipal")
                    && (((Imagen)ChangeTracker.OriginalValues["ImagenPrincipal"]) == ImagenPrincipal))
                {
                    ChangeTracker.OriginalValues.Remove("ImagenPrincipal");
                }
                else
                {
                    ChangeTracker.RecordOriginalValue("ImagenPrincipal", previousValue);
                }
                if (ImagenPrincipal != null && !ImagenPrincipal.ChangeTracker.ChangeTrackingEnabled)
                {
                    ImagenPrincipal.StartTracking();
                }
            }
        }

        private void FixupImagenes(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }
            if (e.NewItems != null)
            {
                foreach (Imagen item in e.NewItems)
                {
                    if (!item.Productos.Contains(this))
                    {
                        item.Productos.Add(this);
                    }
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        if (!item.ChangeTracker.ChangeTrackingEnabled)
                        {
                            item.StartTracking();
                        }
                        ChangeTracker.RecordAdditionToCollectionProperties("Imagenes", item);
                    }
                }
            }
            if (e.OldItems != null)
            {
                foreach (Imagen item in e.OldItems)
                {
                    if (item.Productos.Contains(this))
                    {
                        item.Productos.Remove(this);
                    }
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        ChangeTracker.RecordRemovalFromCollectionProperties("Imagenes", item);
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
