/*
 * Keeps one set of accounting settings whose key is IDEmpresa itself rather than a separate
 * identifier, holding NombreAuxiliarSucursales and creation and modification audit fields. Every
 * setter skips equal values; otherwise it records the old value with the ObjectChangeTracker,
 * stores the new one and calls OnPropertyChanged. That call moves the entity to Modified unless it
 * is Added or Deleted, then notifies listeners. The tracker is created on first use and reacts to
 * deletion through an empty ClearNavigationProperties. Deserialization callbacks enable tracking
 * after all members are read.
 */
namespace MileLio.Entities
{
    using System;
    using System.Collections.Specialized;
    using System.ComponentModel;
    using System.Runtime.Serialization;
    using MileLio.Commons.Interfaces;

    [DataContract(IsReference=true)]
    public partial class ConfiguracionContableEmpresa : IObjectWithChangeTracker, INotifyPropertyChanged, ISTAuditableEntity
    {
        #region Primitive Properties

        /// <summary>
        /// ID is read from IDEmpresa because that property is this entity's key, and the empty
        /// setter drops any assigned value.
        /// </summary>
        [DataMember]
        public long ID
        {
            get { return _iDEmpresa; }
            private set { }
        }

        /// <summary>
        /// Names IDEmpresa as the key property, both statically and per instance.
        /// </summary>
        [DataMember]
        public static string StaticIDPropertyName
        {
            get { return "IDEmpresa"; }
        }

        [DataMember]
        public string IDPropertyName
        {
            get { return "IDEmpresa"; }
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
        public long IDEmpresa
        {
            get { return _iDEmpresa; }
            set
            {
                if (_iDEmpresa != value)
                {
                    // IDEmpresa is guarded as a key: under tracking it can change only in the
                    // Added state. Example: a tracked Unchanged record for IDEmpresa 5 set to 6
                    // throws, while a freshly added one accepts 6.
                    if (ChangeTracker.ChangeTrackingEnabled && ChangeTracker.State != ObjectState.Added)
                    {
                        throw new InvalidOperationException("The property 'IDEmpresa' is part of the object's key and cannot be changed. Changes to key properties can only be made when the object is not being tracked or is in the Added state.");
                    }
                    _iDEmpresa = value;
                    OnPropertyChanged("IDEmpresa");
                }
            }
        }

        private long _iDEmpresa;

        [DataMember]
        public string NombreAuxiliarSucursales
        {
            get { return _nombreAuxiliarSucursales; }
            set
            {
                // Strings are compared by value, so assigning an equal string records nothing.
                // Null and an empty string count as different values.
                if (_nombreAuxiliarSucursales != value)
                {
                    ChangeTracker.RecordOriginalValue("NombreAuxiliarSucursales", _nombreAuxiliarSucursales);
                    _nombreAuxiliarSucursales = value;
                    OnPropertyChanged("NombreAuxiliarSucursales");
                }
            }
        }

        private string _nombreAuxiliarSucursales;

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
                // Nullable, so clearing the value to null is a change and is recorded like any
                // other.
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

        protected virtual void OnPropertyChanged(string propertyName)
        {
            // Only states other than Added and Deleted move to Modified, so later edits do not
            // change an insert or a delete into an update.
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
        /// <summary>
        /// The public face of the private event; subscribing works only through
        /// INotifyPropertyChanged.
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
                // Lazily created on first access and immediately subscribed to state changes, so
                // callers always get a usable tracker.
                if (_changeTracker == null)
                {
                    _changeTracker = new ObjectChangeTracker();
                    _changeTracker.ObjectStateChanging += HandleObjectStateChanging;
                }
                return _changeTracker;
            }
            set
            {
                // The handler is removed from the old tracker before the new one is hooked, so a
                // discarded tracker no longer calls into this entity.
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
            // Reacts only to a move into Deleted; the clearing method it calls is empty for this
            // type.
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

        /// <summary>
        /// Called after the last member is read: it clears the flag and turns tracking on, so the
        /// key guard applies to the received copy from then on.
        /// </summary>
        [OnDeserialized]
        public void OnDeserializedMethod(StreamingContext context)
        {
            IsDeserializing = false;
            ChangeTracker.ChangeTrackingEnabled = true;
        }

        protected virtual void ClearNavigationProperties()
        {
        }

        #endregion

        #region Association Fixup

        #endregion

        /// <summary>
        /// Key 12 hashes to 12. A key of 0 or below uses the instance hash, which differs from the
        /// value used after a key is assigned.
        /// </summary>
        public override int GetHashCode()
        {
            if (ID > 0) return (int)ID; else return base.GetHashCode();
        }
    }
}
