namespace MileLio.Entities
{
    using System;
    using System.Collections.Specialized;
    using System.ComponentModel;
    using System.Runtime.Serialization;
    using MileLio.Commons.Interfaces;

    [DataContract(IsReference=true)]
    [KnownType(typeof(CategoriaProducto))]
    public partial class EstructuraUnidadGestion : IObjectWithChangeTracker, INotifyPropertyChanged, ISTAuditableEntity
    {
        #region Primitive Properties

        [DataMember]
        public long ID
        {
            get { return _iDEstructuraUnidadGestion; }
        }

        [DataMember]
        public static string StaticIDPropertyName
        {
            get { return "IDEstructuraUnidadGestion"; }
        }

        [DataMember]
        public string IDPropertyName
        {
            get { return "IDEstructuraUnidadGestion"; }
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
        public long IDEstructuraUnidadGestion
        {
            get { return _iDEstructuraUnidadGestion; }
            set
            {
                if (_iDEstructuraUnidadGestion != value)
                {
                    if (ChangeTracker.ChangeTrackingEnabled && ChangeTracker.State != ObjectState.Added)
                    {
                        throw new InvalidOperationException("The property 'IDEstructuraUnidadGestion' is part of the object's key and cannot be changed. Changes to key properties can only be made when the object is not being tracked or is in the Added state.");
                    }
                    _iDEstructuraUnidadGestion = value;
                    OnPropertyChanged("IDEstructuraUnidadGestion");
                }
            }
        }

        private long _iDEstructuraUnidadGestion;

        [DataMember]
        public long IDCategoria
        {
            get { return _iDCategoria; }
            set
            {
                if (_iDCategoria != value)
                {
                    ChangeTracker.RecordOriginalValue("IDCategoria", _iDCategoria);
                    if (!IsDeserializing)
                    {
                        if (CategoriaProducto != null && CategoriaProducto.IDCategoriaProducto != value)
                        {
                            CategoriaProducto = null;
                        }
                    }
                    _iDCategoria = value;
                    OnPropertyChanged("IDCategoria");
                }
            }
        }

        private long _iDCategoria;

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
        public long IDUnidadGestion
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

        private long _iDUnidadGestion;

        #endregion

        #region Navigation Properties

        [DataMember]
        public CategoriaProducto CategoriaProducto
        {
            get { return _categoriaProducto; }
            set
            {
                if (!ReferenceEquals(_categoriaProducto, value))
                {
                    var previousValue = ChangeTracker.ManualPropertySet ? null : _categoriaProducto;
                    _categoriaProducto = value;
                    if (!ChangeTracker.ManualPropertySet)
                    {
                        FixupCategoriaProducto(previousValue);
                        OnNavigationPropertyChanged("CategoriaProducto");
                    }
                }
            }
        }

        private CategoriaProducto _categoriaProducto;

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
            CategoriaProducto = null;
        }

        #endregion

        #region Association Fixup

        private void FixupCategoriaProducto(CategoriaProducto previousValue)
        {
            if (IsDeserializing)
            {
                return;
            }
            if (previousValue != null && previousValue.EstructurasUnidadGestion.Contains(this))
            {
                previousValue.EstructurasUnidadGestion.Remove(this);
            }
            if (CategoriaProducto != null)
            {
                if (!CategoriaProducto.EstructurasUnidadGestion.Contains(this))
                {
                    CategoriaProducto.EstructurasUnidadGestion.Add(this);
                }
                IDCategoria = CategoriaProducto.IDCategoriaProducto;
            }
            if (ChangeTracker.ChangeTrackingEnabled)
            {
                if (ChangeTracker.OriginalValues.ContainsKey("CategoriaProducto")
                    && (((CategoriaProducto)ChangeTracker.OriginalValues["CategoriaProducto"]) == CategoriaProducto))
                {
                    ChangeTracker.OriginalValues.Remove("CategoriaProducto");
                }
                else
                {
                    ChangeTracker.RecordOriginalValue("CategoriaProducto", previousValue);
                }
                if (CategoriaProducto != null && !CategoriaProducto.ChangeTracker.ChangeTrackingEnabled)
                {
                    CategoriaProducto.StartTracking();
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
