/*
 * Defines a serializable entity that has scalar properties only and no navigations, wired to its
 * own ObjectChangeTracker. Each scalar setter ignores an unchanged value; otherwise it records the
 * old value once, stores the new one and calls OnPropertyChanged. That method moves the tracker to
 * Modified unless the entity is Added or Deleted, then raises PropertyChanged. The key setter
 * instead refuses changes on a tracked entity that is not Added. The tracker is created lazily and
 * subscribed to for the Deleted hook, and deserialization ends by switching tracking on.
 */
namespace MileLio.Entities
{
    using System;
    using System.Collections.Specialized;
    using System.ComponentModel;
    using System.Runtime.Serialization;
    using MileLio.Commons.Interfaces;

    [DataContract(IsReference=true)]
    public partial class ObjetivoSucursal : IObjectWithChangeTracker, INotifyPropertyChanged, ISTAuditableEntity
    {
        #region Primitive Properties

        /// <summary>
        /// Read-only alias of IDObjetivoSucursal; the empty private setter discards anything
        /// assigned to it.
        /// </summary>
        [DataMember]
        public long ID
        {
            get { return _iDObjetivoSucursal; }
            private set { }
        }

        /// <summary>
        /// Returns the same name as the instance IDPropertyName, without needing an instance.
        /// </summary>
        [DataMember]
        public static string StaticIDPropertyName
        {
            get { return "IDObjetivoSucursal"; }
        }

        [DataMember]
        public string IDPropertyName
        {
            get { return "IDObjetivoSucursal"; }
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
        public long IDObjetivoSucursal
        {
            get { return _iDObjetivoSucursal; }
            set
            {
                // Example: an entity with tracking on and State Unchanged throws when its key is
                // set from 5 to 6. A new entity in Added, or one with tracking off, takes the
                // value and raises PropertyChanged. The key never gets an entry in OriginalValues.
                if (_iDObjetivoSucursal != value)
                {
                    if (ChangeTracker.ChangeTrackingEnabled && ChangeTracker.State != ObjectState.Added)
                    {
                        throw new InvalidOperationException("The property 'IDObjetivoSucursal' is part of the object's key and cannot be changed. Changes to key properties can only be made when the object is not being tracked or is in the Added state.");
                    }
                    _iDObjetivoSucursal = value;
                    OnPropertyChanged("IDObjetivoSucursal");
                }
            }
        }

        private long _iDObjetivoSucursal;

        [DataMember]
        public string Codigo
        {
            get { return _codigo; }
            set
            {
                // Strings compare by value. The record call comes before the assignment, so the
                // first change since tracking began stores the old text under "Codigo".
                if (_codigo != value)
                {
                    ChangeTracker.RecordOriginalValue("Codigo", _codigo);
                    _codigo = value;
                    OnPropertyChanged("Codigo");
                }
            }
        }

        private string _codigo;

        [DataMember]
        public string Descripcion
        {
            get { return _descripcion; }
            set
            {
                if (_descripcion != value)
                {
                    ChangeTracker.RecordOriginalValue("Descripcion", _descripcion);
                    _descripcion = value;
                    OnPropertyChanged("Descripcion");
                }
            }
        }

        private string _descripcion;

        [DataMember]
        public decimal ObjetivoMonto
        {
            get { return _objetivoMonto; }
            set
            {
                // Decimal equality ignores scale, so setting 10.0 over 10.00 counts as no change
                // and records nothing.
                if (_objetivoMonto != value)
                {
                    ChangeTracker.RecordOriginalValue("ObjetivoMonto", _objetivoMonto);
                    _objetivoMonto = value;
                    OnPropertyChanged("ObjetivoMonto");
                }
            }
        }

        private decimal _objetivoMonto;

        [DataMember]
        public double ObjetivoUnidades
        {
            get { return _objetivoUnidades; }
            set
            {
                // Compared with !=, so a NaN value never equals the stored one and each assignment
                // of NaN counts as a change.
                if (_objetivoUnidades != value)
                {
                    ChangeTracker.RecordOriginalValue("ObjetivoUnidades", _objetivoUnidades);
                    _objetivoUnidades = value;
                    OnPropertyChanged("ObjetivoUnidades");
                }
            }
        }

        private double _objetivoUnidades;

        [DataMember]
        public global::System.DateTime VigenciaDesde
        {
            get { return _vigenciaDesde; }
            set
            {
                // DateTime equality compares ticks only, so a value that differs only in Kind is
                // treated as unchanged.
                if (_vigenciaDesde != value)
                {
                    ChangeTracker.RecordOriginalValue("VigenciaDesde", _vigenciaDesde);
                    _vigenciaDesde = value;
                    OnPropertyChanged("VigenciaDesde");
                }
            }
        }

        private global::System.DateTime _vigenciaDesde;

        [DataMember]
        public global::System.DateTime VigenciaHasta
        {
            get { return _vigenciaHasta; }
            set
            {
                if (_vigenciaHasta != value)
                {
                    ChangeTracker.RecordOriginalValue("VigenciaHasta", _vigenciaHasta);
                    _vigenciaHasta = value;
                    OnPropertyChanged("VigenciaHasta");
                }
            }
        }

        private global::System.DateTime _vigenciaHasta;

        [DataMember]
        public Nullable<int> CantidadDiasVenta
        {
            get { return _cantidadDiasVenta; }
            set
            {
                // Lifted comparison: null to 0 or 0 to null counts as a change, null to null does
                // not, and the old value recorded may be null.
                if (_cantidadDiasVenta != value)
                {
                    ChangeTracker.RecordOriginalValue("CantidadDiasVenta", _cantidadDiasVenta);
                    _cantidadDiasVenta = value;
                    OnPropertyChanged("CantidadDiasVenta");
                }
            }
        }

        private Nullable<int> _cantidadDiasVenta;

        [DataMember]
        public long IDSucursal
        {
            get { return _iDSucursal; }
            set
            {
                // This entity has no navigation for this value, so changing it clears no
                // reference, unlike the foreign keys in Orden.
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
        public long UsrCreacion
        {
            get { return _usrCreacion; }
            set
            {
                // The audit fields follow the same path, so stamping any of them on a tracked,
                // Unchanged entity marks it Modified.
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

        #endregion

        #region Change Tracking

        /// <summary>
        /// Every scalar setter ends here. The State assignment only takes effect when the tracker
        /// has tracking on or is deserializing, and an Added or Deleted entity is never turned into
        /// Modified.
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
        /// Raises PropertyChanged without touching State; navigation changes are recorded by fix-up
        /// code instead.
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
        /// The backing event is reachable only through this explicit interface implementation, so
        /// subscribers must go through INotifyPropertyChanged.
        /// </summary>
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
                // Created on first access with tracking off and State Added, and subscribed at
                // once so the Deleted hook is not missed.
                if (_changeTracker == null)
                {
                    _changeTracker = new ObjectChangeTracker();
                    _changeTracker.ObjectStateChanging += HandleObjectStateChanging;
                }
                return _changeTracker;
            }
            set
            {
                // Moves the subscription from the old tracker to the new one, so only the current
                // tracker's state changes reach HandleObjectStateChanging. Assigning null is
                // allowed, and the next read then creates a fresh tracker.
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
            // Runs before the tracker stores Deleted, so the navigations are cleared while the old
            // state is still in place.
            if (e.NewState == ObjectState.Deleted)
            {
                ClearNavigationProperties();
            }
        }

        /// <summary>
        /// The entity's own flag, separate from the tracker's; fix-up code in entities with
        /// navigations checks it.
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
            // Switched on once every member has been read, so later edits to the received copy are
            // recorded.
            ChangeTracker.ChangeTrackingEnabled = true;
        }

        /// <summary>
        /// Empty because this entity has no navigations; derived types can override it.
        /// </summary>
        protected virtual void ClearNavigationProperties()
        {
        }

        #endregion

        #region Association Fixup

        #endregion

        public override int GetHashCode()
        {
            // A saved entity (ID > 0) hashes by its key cast to int, so two instances with one key
            // share a hash. An entity with ID 0 or less uses the default object hash.
            if (ID > 0) return (int)ID; else return base.GetHashCode();
        }
    }
}
