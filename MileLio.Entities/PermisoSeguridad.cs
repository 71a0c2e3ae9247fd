/*
 * Stores one security permission row linking IDUsuario to IDRol at the level held in tEntidad,
 * which the Entidad property in the other partial exposes as EntidadSeguridad, together with the
 * optional IDEntidad and IDUnidadGestion and audit fields. Each scalar setter passes the old value
 * to ChangeTracker.RecordOriginalValue, stores the new one, then calls OnPropertyChanged, which
 * marks the row Modified unless it is Added or Deleted. The class has no navigation properties, so
 * a move to Deleted and association fixup have nothing to update. Change tracking is switched on
 * once deserialization completes.
 */
namespace MileLio.Entities
{
    using System;
    using System.Collections.Specialized;
    using System.ComponentModel;
    using System.Runtime.Serialization;
    using MileLio.Commons.Interfaces;

    [DataContract(IsReference=true)]
    public partial class PermisoSeguridad : IObjectWithChangeTracker, INotifyPropertyChanged, ISTAuditableEntity
    {
        #region Primitive Properties

        /// <summary>
        /// Read-only alias of IDPermisoSeguridad; the private setter discards its value, so the key
        /// is set only through IDPermisoSeguridad.
        /// </summary>
        [DataMember]
        public long ID
        {
            get { return _iDPermisoSeguridad; }
            private set { }
        }

        [DataMember]
        public static string StaticIDPropertyName
        {
            get { return "IDPermisoSeguridad"; }
        }

        /// <summary>
        /// Key name as a literal; the empty private setter keeps it fixed through deserialization.
        /// </summary>
        [DataMember]
        public string IDPropertyName
        {
            get { return "IDPermisoSeguridad"; }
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
        public long IDPermisoSeguridad
        {
            get { return _iDPermisoSeguridad; }
            set
            {
                // Setting the current value returns early and never throws; a new key is accepted
                // only while tracking is off or the row is Added.
                if (_iDPermisoSeguridad != value)
                {
                    if (ChangeTracker.ChangeTrackingEnabled && ChangeTracker.State != ObjectState.Added)
                    {
                        throw new InvalidOperationException("The property 'IDPermisoSeguridad' is part of the object's key and cannot be changed. Changes to key properties can only be made when the object is not being tracked or is in the Added state.");
                    }
                    _iDPermisoSeguridad = value;
                    OnPropertyChanged("IDPermisoSeguridad");
                }
            }
        }

        private long _iDPermisoSeguridad;

        /// <summary>
        /// Nullable, so setting it to null from a number counts as a change and is recorded.
        /// </summary>
        [DataMember]
        public Nullable<long> IDEntidad
        {
            get { return _iDEntidad; }
            set
            {
                if (_iDEntidad != value)
                {
                    ChangeTracker.RecordOriginalValue("IDEntidad", _iDEntidad);
                    _iDEntidad = value;
                    OnPropertyChanged("IDEntidad");
                }
            }
        }

        private Nullable<long> _iDEntidad;

        [DataMember]
        public long IDUsuario
        {
            get { return _iDUsuario; }
            set
            {
                if (_iDUsuario != value)
                {
                    ChangeTracker.RecordOriginalValue("IDUsuario", _iDUsuario);
                    _iDUsuario = value;
                    OnPropertyChanged("IDUsuario");
                }
            }
        }

        private long _iDUsuario;

        [DataMember]
        public long IDRol
        {
            get { return _iDRol; }
            set
            {
                if (_iDRol != value)
                {
                    ChangeTracker.RecordOriginalValue("IDRol", _iDRol);
                    _iDRol = value;
                    OnPropertyChanged("IDRol");
                }
            }
        }

        private long _iDRol;

        /// <summary>
        /// Raw level code behind Entidad; the enum defines 1 to 3. Reading Entidad while this is
        /// null throws InvalidOperationException, because the cast unwraps the nullable, and values
        /// outside 1 to 3 pass through the cast unchecked.
        /// </summary>
        [DataMember]
        public Nullable<int> tEntidad
        {
            get { return _tEntidad; }
            set
            {
                if (_tEntidad != value)
                {
                    ChangeTracker.RecordOriginalValue("tEntidad", _tEntidad);
                    _tEntidad = value;
                    OnPropertyChanged("tEntidad");
                }
            }
        }

        private Nullable<int> _tEntidad;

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

        #endregion

        #region Navigation Properties

        #endregion

        #region Change Tracking

        protected virtual void OnPropertyChanged(string propertyName)
        {
            // Any scalar change sets Modified unless the row is already Added or Deleted.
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

        /// <summary>
        /// Lazily created on first read with HandleObjectStateChanging attached; a replacement
        /// tracker has the handler moved from the old one, and null leaves a fresh tracker to be
        /// created on the next read.
        /// </summary>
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

        /// <summary>
        /// Reacts only to a move to Deleted, where it runs ClearNavigationProperties, which is
        /// empty in this class.
        /// </summary>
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
            // Once deserialized, tracking is on, so IDPermisoSeguridad can then change only in the
            // Added state.
            IsDeserializing = false;
            ChangeTracker.ChangeTrackingEnabled = true;
        }

        /// <summary>
        /// Empty because the class has no navigation properties; being virtual, a derived class can
        /// override what a delete clears.
        /// </summary>
        protected virtual void ClearNavigationProperties()
        {
        }

        #endregion

        #region Association Fixup

        #endregion

        public override int GetHashCode()
        {
            // A positive key is the hash, e.g. IDPermisoSeguridad 7 gives 7; with 0 or less the
            // reference-based base hash is used.
            if (ID > 0) return (int)ID; else return base.GetHashCode();
        }
    }
}
