/*
 * Stores an address as text fields (Calle, Numero, Apartamento, Localidad, Ciudad, Estado,
 * CodigoPostal, Pais), with creation and modification audit fields, a Borrado flag and its own
 * change tracker for DataContract serialization. Each setter returns early on an equal value;
 * otherwise it gives the old value to ChangeTracker.RecordOriginalValue, stores the new one and
 * calls OnPropertyChanged, which moves an unchanged entity to Modified and raises PropertyChanged.
 * The class references no other entity, so the delete handler and ClearNavigationProperties have
 * nothing to detach. The deserialization callbacks bracket the restore, and tracking is switched
 * on at the end.
 */
namespace MileLio.Entities
{
    using System;
    using System.Collections.Specialized;
    using System.ComponentModel;
    using System.Runtime.Serialization;
    using MileLio.Commons.Interfaces;

    [DataContract(IsReference=true)]
    public partial class Direccion : IObjectWithChangeTracker, INotifyPropertyChanged, ISTAuditableEntity
    {
        #region Primitive Properties

        /// <summary>
        /// Generic read-only key; the setter exists only so the member serializes, and it discards
        /// any value, leaving IDDireccion as the only way to set the key.
        /// </summary>
        [DataMember]
        public long ID
        {
            get { return _iDDireccion; }
            private set { }
        }

        [DataMember]
        public static string StaticIDPropertyName
        {
            get { return "IDDireccion"; }
        }

        /// <summary>
        /// Returns the key property's name for callers that work with any entity.
        /// </summary>
        [DataMember]
        public string IDPropertyName
        {
            get { return "IDDireccion"; }
            private set { }
        }

        [DataMember]
        public static bool StaticHasOnePropertyID
        {
            get { return true; }
        }

        /// <summary>
        /// True because IDDireccion alone forms the key.
        /// </summary>
        [DataMember]
        public bool HasOnePropertyID
        {
            get { return true; }
            private set { }
        }

        [DataMember]
        public long IDDireccion
        {
            get { return _iDDireccion; }
            set
            {
                if (_iDDireccion != value)
                {
                    // The key can be changed freely before tracking starts or while the address is
                    // Added. A tracked address in any other state throws, for example an Unchanged
                    // address loaded with 12 that is set to 13.
                    if (ChangeTracker.ChangeTrackingEnabled && ChangeTracker.State != ObjectState.Added)
                    {
                        throw new InvalidOperationException("The property 'IDDireccion' is part of the object's key and cannot be changed. Changes to key properties can only be made when the object is not being tracked or is in the Added state.");
                    }
                    _iDDireccion = value;
                    OnPropertyChanged("IDDireccion");
                }
            }
        }

        private long _iDDireccion;

        [DataMember]
        public string Ciudad
        {
            get { return _ciudad; }
            set
            {
                // String != compares content, so assigning an equal string from elsewhere is a
                // no-op that leaves the state alone; null and "" count as different and are
                // recorded.
                if (_ciudad != value)
                {
                    ChangeTracker.RecordOriginalValue("Ciudad", _ciudad);
                    _ciudad = value;
                    OnPropertyChanged("Ciudad");
                }
            }
        }

        private string _ciudad;

        [DataMember]
        public string Estado
        {
            get { return _estado; }
            set
            {
                if (_estado != value)
                {
                    ChangeTracker.RecordOriginalValue("Estado", _estado);
                    _estado = value;
                    OnPropertyChanged("Estado");
                }
            }
        }

        private string _estado;

        [DataMember]
        public string CodigoPostal
        {
            get { return _codigoPostal; }
            set
            {
                if (_codigoPostal != value)
                {
                    ChangeTracker.RecordOriginalValue("CodigoPostal", _codigoPostal);
                    _codigoPostal = value;
                    OnPropertyChanged("CodigoPostal");
                }
            }
        }

        private string _codigoPostal;

        [DataMember]
        public string Pais
        {
            get { return _pais; }
            set
            {
                if (_pais != value)
                {
                    ChangeTracker.RecordOriginalValue("Pais", _pais);
                    _pais = value;
                    OnPropertyChanged("Pais");
                }
            }
        }

        private string _pais;

        [DataMember]
        public string Calle
        {
            get { return _calle; }
            set
            {
                if (_calle != value)
                {
                    ChangeTracker.RecordOriginalValue("Calle", _calle);
                    _calle = value;
                    OnPropertyChanged("Calle");
                }
            }
        }

        private string _calle;

        [DataMember]
        public string Numero
        {
            get { return _numero; }
            set
            {
                // Numero is text, so house numbers that are not pure digits are stored as entered.
                // ToString joins Calle and Numero with a space.
                if (_numero != value)
                {
                    ChangeTracker.RecordOriginalValue("Numero", _numero);
                    _numero = value;
                    OnPropertyChanged("Numero");
                }
            }
        }

        private string _numero;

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
                    // DateTime equality compares ticks only, so a value that differs from the
                    // stored one in Kind alone is treated as unchanged and nothing is recorded.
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
                // Nullable comparison treats null and a value as different, so the first
                // modification (null to a user id) is recorded as a change.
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
                    // Borrado is a tracked field like the rest: setting it makes the entity
                    // Modified, not Deleted, since only the tracker changes the state to Deleted.
                    ChangeTracker.RecordOriginalValue("Borrado", _borrado);
                    _borrado = value;
                    OnPropertyChanged("Borrado");
                }
            }
        }

        private bool _borrado;

        [DataMember]
        public string Localidad
        {
            get { return _localidad; }
            set
            {
                if (_localidad != value)
                {
                    ChangeTracker.RecordOriginalValue("Localidad", _localidad);
                    _localidad = value;
                    OnPropertyChanged("Localidad");
                }
            }
        }

        private string _localidad;

        [DataMember]
        public string Apartamento
        {
            get { return _apartamento; }
            set
            {
                // ToString adds " / " plus Apartamento only when Apartamento is not null or
                // whitespace. "Rivera 1234" with Apartamento "5" prints "Rivera 1234 / 5".
                if (_apartamento != value)
                {
                    ChangeTracker.RecordOriginalValue("Apartamento", _apartamento);
                    _apartamento = value;
                    OnPropertyChanged("Apartamento");
                }
            }
        }

        private string _apartamento;

        #endregion

        #region Navigation Properties

        #endregion

        #region Change Tracking

        protected virtual void OnPropertyChanged(string propertyName)
        {
            // Added and Deleted are kept as they are so a pending insert or delete is not turned
            // into an update; Unchanged becomes Modified on any real value change.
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
        /// Raises PropertyChanged without touching the tracker state.
        /// </summary>
        protected virtual void OnNavigationPropertyChanged(String propertyName)
        {
            if (_propertyChanged != null)
            {
                _propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }

        /// <summary>
        /// PropertyChanged is implemented explicitly, so subscribers need an INotifyPropertyChanged
        /// reference to this object.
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
                // The first access creates the tracker and subscribes to it, so later code never
                // sees a null tracker or one without the delete handler.
                if (_changeTracker == null)
                {
                    _changeTracker = new ObjectChangeTracker();
                    _changeTracker.ObjectStateChanging += HandleObjectStateChanging;
                }
                return _changeTracker;
            }
            set
            {
                // On replacement the handler is unhooked from the old tracker before the new one
                // is hooked, so a tracker that is no longer current cannot trigger it.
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
            // On a move to Deleted this calls ClearNavigationProperties, which is empty here
            // unless a subclass overrides it.
            if (e.NewState == ObjectState.Deleted)
            {
                ClearNavigationProperties();
            }
        }

        /// <summary>
        /// Set only by the two deserialization callbacks below.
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
            // Tracking is switched on after the restore, so changes made after deserialization are
            // recorded.
            IsDeserializing = false;
            ChangeTracker.ChangeTrackingEnabled = true;
        }

        /// <summary>
        /// Empty because Direccion holds no references; an override can clear references added by a
        /// subclass.
        /// </summary>
        protected virtual void ClearNavigationProperties()
        {
        }

        #endregion

        #region Association Fixup

        #endregion

        public override int GetHashCode()
        {
            // A positive key is used directly as the hash (IDDireccion 42 gives 42); objects not
            // yet keyed fall back to the reference hash.
            if (ID > 0) return (int)ID; else return base.GetHashCode();
        }
    }
}
