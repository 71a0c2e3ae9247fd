namespace MileLio.Entities
{
    using System;
    using System.Collections.Specialized;
    using System.ComponentModel;
    using System.Runtime.Serialization;
    using MileLio.Commons.Interfaces;

    [DataContract(IsReference=true)]
    [KnownType(typeof(Caja))]
    public partial class POS : IObjectWithChangeTracker, INotifyPropertyChanged, ISTAuditableEntity
    {
        #region Primitive Properties

        [DataMember]
        public long ID
        {
            get { return _iDPOS; }
        }

        [DataMember]
        public static string StaticIDPropertyName
        {
            get { return "IDPOS"; }
        }

        [DataMember]
        public string IDPropertyName
        {
            get { return "IDPOS"; }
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
        public long IDPOS
        {
            get { return _iDPOS; }
            set
            {
                if (_iDPOS != value)
                {
                    if (ChangeTracker.ChangeTrackingEnabled && ChangeTracker.State != ObjectState.Added)
                    {
                        throw new InvalidOperationException("The property 'IDPOS' is part of the object's key and cannot be changed. Changes to key properties can only be made when the object is not being tracked or is in the Added state.");
                    }
                    _iDPOS = value;
                    OnPropertyChanged("IDPOS");
                }
            }
        }

        private long _iDPOS;

        [DataMember]
        public int Numero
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

        private int _numero;

        [DataMember]
        public Nullable<long> IDSucursal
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

        private Nullable<long> _iDSucursal;

        [DataMember]
        public Nullable<long> IDImpresoraFacturas
        {
            get { return _iDImpresoraFacturas; }
            set
            {
                if (_iDImpresoraFacturas != value)
                {
                    ChangeTracker.RecordOriginalValue("IDImpresoraFacturas", _iDImpresoraFacturas);
                    _iDImpresoraFacturas = value;
                    OnPropertyChanged("IDImpresoraFacturas");
                }
            }
        }

        private Nullable<long> _iDImpresoraFacturas;

        [DataMember]
        public Nullable<long> IDImpresoraRemitos
        {
            get { return _iDImpresoraRemitos; }
            set
            {
                if (_iDImpresoraRemitos != value)
                {
                    ChangeTracker.RecordOriginalValue("IDImpresoraRemitos", _iDImpresoraRemitos);
                    _iDImpresoraRemitos = value;
                    OnPropertyChanged("IDImpresoraRemitos");
                }
            }
        }

        private Nullable<long> _iDImpresoraRemitos;

        [DataMember]
        public Nullable<int> NumeroFiscal
        {
            get { return _numeroFiscal; }
            set
            {
                if (_numeroFiscal != value)
                {
                    ChangeTracker.RecordOriginalValue("NumeroFiscal", _numeroFiscal);
                    _numeroFiscal = value;
                    OnPropertyChanged("NumeroFiscal");
                }
            }
        }

        private Nullable<int> _numeroFiscal;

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
        public Nullable<long> IDCajaAcumula
        {
            get { return _iDCajaAcumula; }
            set
            {
                if (_iDCajaAcumula != value)
                {
                    ChangeTracker.RecordOriginalValue("IDCajaAcumula", _iDCajaAcumula);
                    if (!IsDeserializing)
                    {
                        if (CajaAcumula != null && CajaAcumula.IDCaja != value)
                        {
                            CajaAcumula = null;
                        }
                    }
                    _iDCajaAcumula = value;
                    OnPropertyChanged("IDCajaAcumula");
                }
            }
        }

        private Nullable<long> _iDCajaAcumula;

        #endregion

        #region Navigation Properties

        [DataMember]
        public Caja CajaAcumula
        {
            get { return _cajaAcumula; }
            set
            {
                if (!ReferenceEquals(_cajaAcumula, value))
                {
                    var previousValue = ChangeTracker.ManualPropertySet ? null : _cajaAcumula;
                    _cajaAcumula = value;
                    if (!ChangeTracker.ManualPropertySet)
                    {
                        FixupCajaAcumula(previousValue);
                        OnNavigationPropertyChanged("CajaAcumula");
                    }
                }
            }
        }

        private Caja _cajaAcumula;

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
            CajaAcumula = null;
        }

        #endregion

        #region Association Fixup

        private void FixupCajaAcumula(Caja previousValue)
        {
            if (IsDeserializing)
            {
                return;
            }
            if (CajaAcumula != null)
            {
                IDCajaAcumula = CajaAcumula.IDCaja;
            }
            if (ChangeTracker.ChangeTrackingEnabled)
            {
                if (ChangeTracker.OriginalValues.ContainsKey("CajaAcumula")
                    && (((Caja)ChangeTracker.OriginalValues["CajaAcumula"]) == CajaAcumula))
                {
                    ChangeTracker.OriginalValues.Remove("CajaAcumula");
                }
                else
                {
                    ChangeTracker.RecordOriginalValue("CajaAcumula", previousValue);
                }
                if (CajaAcumula != null && !CajaAcumula.ChangeTracker.ChangeTrackingEnabled)
                {
                    CajaAcumula.StartTracking();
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
