/*
 * Holds one named decimal amount belonging to a single SucursalDatos, linked both by the key
 * IDSucursalDatos and by the SucursalDatos reference. Every property setter first compares with
 * the stored value, records the old value in ChangeTracker, assigns, and then raises a change that
 * can move the entity's state to Modified. Setting the reference runs FixupSucursalDatos, which
 * moves this object between the owners' CostosFijos collections and copies the owner's key.
 * Changing the key to one that no longer matches the loaded owner drops that reference. While
 * data-contract deserialization is running, IsDeserializing switches fixup off, and tracking is
 * switched on once it ends.
 */
namespace MileLio.Entities
{
    using System;
    using System.Collections.Specialized;
    using System.ComponentModel;
    using System.Runtime.Serialization;
    using MileLio.Commons.Interfaces;

    [DataContract(IsReference=true)]
    [KnownType(typeof(SucursalDatos))]
    public partial class SucursalCostoFijo : IObjectWithChangeTracker, INotifyPropertyChanged, ISTAuditableEntity
    {
        #region Primitive Properties

        /// <summary>
        /// Mirrors IDCostoFijo; the empty private setter gives the serializer a set accessor but
        /// discards anything written to it.
        /// </summary>
        [DataMember]
        public long ID
        {
            get { return _iDCostoFijo; }
            private set { }
        }

        /// <summary>
        /// Same string as IDPropertyName, reachable without an instance.
        /// </summary>
        [DataMember]
        public static string StaticIDPropertyName
        {
            get { return "IDCostoFijo"; }
        }

        [DataMember]
        public string IDPropertyName
        {
            get { return "IDCostoFijo"; }
            private set { }
        }

        /// <summary>
        /// Reports a single-column key, matching HasOnePropertyID.
        /// </summary>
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

        /// <summary>
        /// Key property: changing it throws while tracking is enabled unless the state is Added, so
        /// an entity that was deserialized (which enables tracking) and is not Added cannot have
        /// its key changed.
        /// </summary>
        [DataMember]
        public long IDCostoFijo
        {
            get { return _iDCostoFijo; }
            set
            {
                // Assigning the current value is a no-op: nothing is recorded and no event is
                // raised.
                if (_iDCostoFijo != value)
                {
                    if (ChangeTracker.ChangeTrackingEnabled && ChangeTracker.State != ObjectState.Added)
                    {
                        throw new InvalidOperationException("The property 'IDCostoFijo' is part of the object's key and cannot be changed. Changes to key properties can only be made when the object is not being tracked or is in the Added state.");
                    }
                    _iDCostoFijo = value;
                    OnPropertyChanged("IDCostoFijo");
                }
            }
        }

        private long _iDCostoFijo;

        [DataMember]
        public string Nombre
        {
            get { return _nombre; }
            set
            {
                if (_nombre != value)
                {
                    // The old value is recorded before the field is overwritten so the tracker
                    // receives the pre-edit value.
                    ChangeTracker.RecordOriginalValue("Nombre", _nombre);
                    _nombre = value;
                    OnPropertyChanged("Nombre");
                }
            }
        }

        private string _nombre;

        [DataMember]
        public decimal Valor
        {
            get { return _valor; }
            set
            {
                if (_valor != value)
                {
                    ChangeTracker.RecordOriginalValue("Valor", _valor);
                    _valor = value;
                    OnPropertyChanged("Valor");
                }
            }
        }

        private decimal _valor;

        [DataMember]
        public long IDSucursalDatos
        {
            get { return _iDSucursalDatos; }
            set
            {
                // If the loaded owner's key differs from the new value, the reference is cleared
                // first, which removes this from that owner's CostosFijos. Example: owner has
                // IDSucursalDatos 7 and this is set to 9, so SucursalDatos becomes null and the
                // key ends as 9.
                if (_iDSucursalDatos != value)
                {
                    ChangeTracker.RecordOriginalValue("IDSucursalDatos", _iDSucursalDatos);
                    // Skipped during deserialization, where key and reference both come from the
                    // stream and must not undo each other.
                    if (!IsDeserializing)
                    {
                        if (SucursalDatos != null && SucursalDatos.IDSucursalDatos != value)
                        {
                            SucursalDatos = null;
                        }
                    }
                    _iDSucursalDatos = value;
                    OnPropertyChanged("IDSucursalDatos");
                }
            }
        }

        private long _iDSucursalDatos;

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
                // Nullable comparison treats null and a value as different, so going from null to
                // 5 or back is recorded.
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

        /// <summary>
        /// With ManualPropertySet only the field is assigned: no fixup, no event, and no previous
        /// value is captured.
        /// </summary>
        [DataMember]
        public SucursalDatos SucursalDatos
        {
            get { return _sucursalDatos; }
            set
            {
                if (!ReferenceEquals(_sucursalDatos, value))
                {
                    var previousValue = ChangeTracker.ManualPropertySet ? null : _sucursalDatos;
                    _sucursalDatos = value;
                    if (!ChangeTracker.ManualPropertySet)
                    {
                        FixupSucursalDatos(previousValue);
                        OnNavigationPropertyChanged("SucursalDatos");
                    }
                }
            }
        }

        private SucursalDatos _sucursalDatos;

        #endregion

        #region Change Tracking

        /// <summary>
        /// An Added or Deleted entity keeps its state; any other state becomes Modified on a scalar
        /// change.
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
        /// Raises the event without touching state; the key copied by the fixup is what changes
        /// state.
        /// </summary>
        protected virtual void OnNavigationPropertyChanged(String propertyName)
        {
            if (_propertyChanged != null)
            {
                _propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }

        /// <summary>
        /// Exposed only through the explicit interface, so subscribers must go through
        /// INotifyPropertyChanged.
        /// </summary>
        private event PropertyChangedEventHandler _propertyChanged;
        event PropertyChangedEventHandler INotifyPropertyChanged.PropertyChanged
        {
            add { _propertyChanged += value; }
            remove { _propertyChanged -= value; }
        }

        /// <summary>
        /// Created lazily, so the first setter call creates it. The setter moves the
        /// ObjectStateChanging subscription to the new tracker so only the current tracker can
        /// trigger clearing.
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
        /// A move to Deleted detaches this from its owner's collection through
        /// ClearNavigationProperties.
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
            // Tracking is switched on for every deserialized instance.
            IsDeserializing = false;
            ChangeTracker.ChangeTrackingEnabled = true;
        }

        protected virtual void ClearNavigationProperties()
        {
            // Goes through the setter so the fixup removes this from the owner's CostosFijos.
            SucursalDatos = null;
        }

        #endregion

        #region Association Fixup

        /// <summary>
        /// Order: leave the old owner's collection, join the new one, copy its key, then update the
        /// tracking records. The Contains checks end the mutual calls with
        /// SucursalDatos.FixupCostosFijos: the add there sets SucursalDatos to the same reference,
        /// which the setter ignores.
        /// </summary>
        private void FixupSucursalDatos(SucursalDatos previousValue)
        {
            if (IsDeserializing)
            {
                return;
            }
            if (previousValue != null && previousValue.CostosFijos.Contains(this))
            {
                previousValue.CostosFijos.Remove(this);
            }
            if (SucursalDatos != null)
            {
                if (!SucursalDatos.CostosFijos.Contains(this))
                {
                    SucursalDatos.CostosFijos.Add(this);
                }
                IDSucursalDatos = SucursalDatos.IDSucursalDatos;
            }
            if (ChangeTracker.ChangeTrackingEnabled)
            {
                // Returning to the recorded original clears the record: A to B records A, and B
                // back to A finds A and removes the entry.
                if (ChangeTracker.OriginalValues.ContainsKey("SucursalDatos")
                    && (((SucursalDatos)ChangeTracker.OriginalValues["SucursalDatos"]) == SucursalDatos))
                {
                    ChangeTracker.OriginalValues.Remove("SucursalDatos");
                }
                else
                {
                    ChangeTracker.RecordOriginalValue("SucursalDatos", previousValue);
                }
                // A newly linked owner that is not yet tracked starts tracking along with this
                // object.
                if (SucursalDatos != null && !SucursalDatos.ChangeTracker.ChangeTrackingEnabled)
                {
                    SucursalDatos.StartTracking();
                }
            }
        }

        #endregion

        /// <summary>
        /// A positive key is used as the hash (ID 42 gives 42); zero or a negative key falls back
        /// to the reference-based hash.
        /// </summary>
        public override int GetHashCode()
        {
            if (ID > 0) return (int)ID; else return base.GetHashCode();
        }
    }
}
