/*
 * Holds one stored value of a parameter: the IDParametro key, tEntidad, an optional
 * IDEntidadSistema, the value as text in ValorPrimitivo, an optional IDValor and audit fields,
 * with the same self-tracking pattern as Parametro. It also carries a Parametro reference, and the
 * foreign key and that reference are kept in step both ways: assigning the reference copies its
 * key into IDParametro through FixupParametro, and setting IDParametro to a key that differs from
 * the attached reference drops the reference. Both directions are skipped while IsDeserializing is
 * set, so a serialized graph is rebuilt as it was sent. Moving the object to Deleted clears the
 * reference through HandleObjectStateChanging.
 */
namespace MileLio.Entities
{
    using System;
    using System.Collections.Specialized;
    using System.ComponentModel;
    using System.Runtime.Serialization;
    using MileLio.Commons.Interfaces;

    [DataContract(IsReference=true)]
    [KnownType(typeof(Parametro))]
    public partial class ParametroInst : IObjectWithChangeTracker, INotifyPropertyChanged, ISTAuditableEntity
    {
        #region Primitive Properties

        /// <summary>
        /// ID mirrors IDParametroInst; writes through the empty private setter are dropped.
        /// </summary>
        [DataMember]
        public long ID
        {
            get { return _iDParametroInst; }
            private set { }
        }

        [DataMember]
        public static string StaticIDPropertyName
        {
            get { return "IDParametroInst"; }
        }

        [DataMember]
        public string IDPropertyName
        {
            get { return "IDParametroInst"; }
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

        /// <summary>
        /// Same key guard as Parametro: changing the key of a tracked object that is not Added
        /// throws.
        /// </summary>
        [DataMember]
        public long IDParametroInst
        {
            get { return _iDParametroInst; }
            set
            {
                if (_iDParametroInst != value)
                {
                    if (ChangeTracker.ChangeTrackingEnabled && ChangeTracker.State != ObjectState.Added)
                    {
                        throw new InvalidOperationException("The property 'IDParametroInst' is part of the object's key and cannot be changed. Changes to key properties can only be made when the object is not being tracked or is in the Added state.");
                    }
                    _iDParametroInst = value;
                    OnPropertyChanged("IDParametroInst");
                }
            }
        }

        private long _iDParametroInst;

        [DataMember]
        public long IDParametro
        {
            get { return _iDParametro; }
            set
            {
                if (_iDParametro != value)
                {
                    // The old key reaches the tracker before any reference fixup, so it is
                    // recorded even when the reference is dropped below.
                    ChangeTracker.RecordOriginalValue("IDParametro", _iDParametro);
                    // Skipped during deserialization, so a key read from the stream cannot clear a
                    // reference that was read earlier.
                    if (!IsDeserializing)
                    {
                        // A mismatched reference is dropped: with a Parametro of key 5 attached,
                        // setting IDParametro to 8 sets Parametro to null, whose setter runs
                        // FixupParametro and records the old reference, and only then is 8 stored.
                        // Setting the key the reference already has keeps it.
                        if (Parametro != null && Parametro.IDParametro != value)
                        {
                            Parametro = null;
                        }
                    }
                    _iDParametro = value;
                    OnPropertyChanged("IDParametro");
                }
            }
        }

        private long _iDParametro;

        [DataMember]
        public int tEntidad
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

        private int _tEntidad;

        [DataMember]
        public Nullable<long> IDEntidadSistema
        {
            get { return _iDEntidadSistema; }
            set
            {
                if (_iDEntidadSistema != value)
                {
                    ChangeTracker.RecordOriginalValue("IDEntidadSistema", _iDEntidadSistema);
                    _iDEntidadSistema = value;
                    OnPropertyChanged("IDEntidadSistema");
                }
            }
        }

        private Nullable<long> _iDEntidadSistema;

        /// <summary>
        /// GetString returns this text as is, and GetDecimal parses it invariantly after turning
        /// commas into dots, so "1,5" and "1.5" both give 1.5; a null value or one like "1.234,5"
        /// (which becomes "1.234.5") makes GetDecimal throw.
        /// </summary>
        [DataMember]
        public string ValorPrimitivo
        {
            get { return _valorPrimitivo; }
            set
            {
                if (_valorPrimitivo != value)
                {
                    ChangeTracker.RecordOriginalValue("ValorPrimitivo", _valorPrimitivo);
                    _valorPrimitivo = value;
                    OnPropertyChanged("ValorPrimitivo");
                }
            }
        }

        private string _valorPrimitivo;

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
        public Nullable<long> IDValor
        {
            get { return _iDValor; }
            set
            {
                if (_iDValor != value)
                {
                    ChangeTracker.RecordOriginalValue("IDValor", _iDValor);
                    _iDValor = value;
                    OnPropertyChanged("IDValor");
                }
            }
        }

        private Nullable<long> _iDValor;

        #endregion

        #region Navigation Properties

        /// <summary>
        /// Reference equality decides whether anything changes. With the tracker's
        /// ManualPropertySet on, only the field is replaced, with no fixup, event or recorded
        /// original; otherwise FixupParametro syncs the key and records the previous reference
        /// before the event is raised.
        /// </summary>
        [DataMember]
        public Parametro Parametro
        {
            get { return _parametro; }
            set
            {
                if (!ReferenceEquals(_parametro, value))
                {
                    var previousValue = ChangeTracker.ManualPropertySet ? null : _parametro;
                    _parametro = value;
                    if (!ChangeTracker.ManualPropertySet)
                    {
                        FixupParametro(previousValue);
                        OnNavigationPropertyChanged("Parametro");
                    }
                }
            }
        }

        private Parametro _parametro;

        #endregion

        #region Change Tracking

        /// <summary>
        /// Same state rule as Parametro: Modified unless the object is Added or Deleted.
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
        /// Created lazily and re-subscribed exactly as in Parametro; that subscription is how a
        /// change to Deleted reaches ClearNavigationProperties.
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
        /// On Deleted the Parametro reference is cleared, while IDParametro keeps its value because
        /// FixupParametro copies a key only from a non-null reference.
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
            // Tracking starts only after deserialization ends; until then IsDeserializing made
            // FixupParametro and the IDParametro setter skip their cross-updates.
            IsDeserializing = false;
            ChangeTracker.ChangeTrackingEnabled = true;
        }

        protected virtual void ClearNavigationProperties()
        {
            // Goes through the Parametro setter, so unless ManualPropertySet is on, the removal is
            // fixed up and recorded like any other assignment.
            Parametro = null;
        }

        #endregion

        #region Association Fixup

        private void FixupParametro(Parametro previousValue)
        {
            // Nothing is synced while deserializing; key and reference are kept as they were
            // serialized.
            if (IsDeserializing)
            {
                return;
            }
            // Copying the key passes through the IDParametro setter; since the reference's key now
            // equals the new value, that setter leaves the reference attached. A null reference
            // leaves the key untouched.
            if (Parametro != null)
            {
                IDParametro = Parametro.IDParametro;
            }
            if (ChangeTracker.ChangeTrackingEnabled)
            {
                // If the recorded original reference is the one now assigned again, the edit is a
                // revert and its entry is removed; any other reassignment hands the previous
                // reference to RecordOriginalValue.
                if (ChangeTracker.OriginalValues.ContainsKey("Parametro")
                    && (((Parametro)ChangeTracker.OriginalValues["Parametro"]) == Parametro))
                {
                    ChangeTracker.OriginalValues.Remove("Parametro");
                }
                else
                {
                    ChangeTracker.RecordOriginalValue("Parametro", previousValue);
                }
                // A newly attached Parametro whose tracker is not enabled is switched on with
                // StartTracking.
                if (Parametro != null && !Parametro.ChangeTracker.ChangeTrackingEnabled)
                {
                    Parametro.StartTracking();
                }
            }
        }

        #endregion

        public override int GetHashCode()
        {
            // Same hashing as Parametro: the key when positive, otherwise the reference-based
            // hash.
            if (ID > 0) return (int)ID; else return base.GetHashCode();
        }
    }
}
