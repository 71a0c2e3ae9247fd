/*
 * Holds one parameter of a ConsultaSQL as a data-contract entity whose setters feed a change
 * tracker and raise PropertyChanged. Each scalar setter skips equal values, hands the old value to
 * the tracker, assigns, and calls OnPropertyChanged, which moves an unchanged entity to Modified.
 * Setting the ConsultaSQL reference runs FixupConsultaSQL, which moves this parameter between the
 * parents' Parametros collections and copies the parent's key into IDConsultaSQL. While the
 * serializer fills the object, IsDeserializing suppresses that fixup, and OnDeserializedMethod
 * switches tracking on afterwards. A move to the Deleted state detaches the parameter from its
 * parent through ClearNavigationProperties.
 */
namespace MileLio.Entities
{
    using System;
    using System.Collections.Specialized;
    using System.ComponentModel;
    using System.Runtime.Serialization;
    using MileLio.Commons.Interfaces;

    [DataContract(IsReference=true)]
    [KnownType(typeof(ConsultaSQL))]
    public partial class ConsultaSQLParam : IObjectWithChangeTracker, INotifyPropertyChanged, ISTAuditableEntity
    {
        #region Primitive Properties

        /// <summary>
        /// Mirrors IDConsultaSQLParam; the private setter discards whatever is assigned, so the key
        /// can only change through IDConsultaSQLParam.
        /// </summary>
        [DataMember]
        public long ID
        {
            get { return _iDConsultaSQLParam; }
            private set { }
        }

        /// <summary>
        /// Name of the key property, the same string the instance IDPropertyName returns.
        /// </summary>
        [DataMember]
        public static string StaticIDPropertyName
        {
            get { return "IDConsultaSQLParam"; }
        }

        [DataMember]
        public string IDPropertyName
        {
            get { return "IDConsultaSQLParam"; }
            private set { }
        }

        /// <summary>
        /// The static and instance flags are both constant true: the key is the single property
        /// IDConsultaSQLParam.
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

        [DataMember]
        public long IDConsultaSQLParam
        {
            get { return _iDConsultaSQLParam; }
            set
            {
                if (_iDConsultaSQLParam != value)
                {
                    // Once tracking is on, the key may change only while the entity is Added. An
                    // untracked or newly added parameter can take any value; any other state
                    // throws before the field changes.
                    if (ChangeTracker.ChangeTrackingEnabled && ChangeTracker.State != ObjectState.Added)
                    {
                        throw new InvalidOperationException("The property 'IDConsultaSQLParam' is part of the object's key and cannot be changed. Changes to key properties can only be made when the object is not being tracked or is in the Added state.");
                    }
                    _iDConsultaSQLParam = value;
                    OnPropertyChanged("IDConsultaSQLParam");
                }
            }
        }

        private long _iDConsultaSQLParam;

        [DataMember]
        public string Nombre
        {
            get { return _nombre; }
            set
            {
                if (_nombre != value)
                {
                    // The old value goes to the tracker before assignment; the same record,
                    // assign, notify order repeats in every scalar setter below.
                    ChangeTracker.RecordOriginalValue("Nombre", _nombre);
                    _nombre = value;
                    OnPropertyChanged("Nombre");
                }
            }
        }

        private string _nombre;

        /// <summary>
        /// Integer store behind the Tipo enum property in the other part of this class, so setting
        /// Tipo is recorded and notified like any scalar.
        /// </summary>
        [DataMember]
        public int tTipo
        {
            get { return _tTipo; }
            set
            {
                if (_tTipo != value)
                {
                    ChangeTracker.RecordOriginalValue("tTipo", _tTipo);
                    _tTipo = value;
                    OnPropertyChanged("tTipo");
                }
            }
        }

        private int _tTipo;

        [DataMember]
        public bool IsNulleable
        {
            get { return _isNulleable; }
            set
            {
                if (_isNulleable != value)
                {
                    ChangeTracker.RecordOriginalValue("IsNulleable", _isNulleable);
                    _isNulleable = value;
                    OnPropertyChanged("IsNulleable");
                }
            }
        }

        private bool _isNulleable;

        [DataMember]
        public long IDConsultaSQL
        {
            get { return _iDConsultaSQL; }
            set
            {
                if (_iDConsultaSQL != value)
                {
                    ChangeTracker.RecordOriginalValue("IDConsultaSQL", _iDConsultaSQL);
                    // Skipped while deserializing, so the order in which the serializer sets
                    // IDConsultaSQL and ConsultaSQL cannot drop the parent.
                    if (!IsDeserializing)
                    {
                        // A key that no longer matches the loaded parent detaches it: with a
                        // parent whose IDConsultaSQL is 7, assigning 9 sets ConsultaSQL to null,
                        // which removes this parameter from that parent's Parametros, and then
                        // stores 9. Assigning 7 keeps the parent.
                        if (ConsultaSQL != null && ConsultaSQL.IDConsultaSQL != value)
                        {
                            ConsultaSQL = null;
                        }
                    }
                    _iDConsultaSQL = value;
                    OnPropertyChanged("IDConsultaSQL");
                }
            }
        }

        private long _iDConsultaSQL;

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
                // The != on Nullable treats null as a value, so going from null to a user, or back
                // to null, counts as a change and is recorded.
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

        [DataMember]
        public ConsultaSQL ConsultaSQL
        {
            get { return _consultaSQL; }
            set
            {
                if (!ReferenceEquals(_consultaSQL, value))
                {
                    // With ManualPropertySet on, only the field is replaced: no fixup, no original
                    // value and no notification.
                    var previousValue = ChangeTracker.ManualPropertySet ? null : _consultaSQL;
                    _consultaSQL = value;
                    if (!ChangeTracker.ManualPropertySet)
                    {
                        // Fixup runs before the notification, so listeners already see the
                        // parent's Parametros and IDConsultaSQL updated.
                        FixupConsultaSQL(previousValue);
                        OnNavigationPropertyChanged("ConsultaSQL");
                    }
                }
            }
        }

        private ConsultaSQL _consultaSQL;

        #endregion

        #region Change Tracking

        protected virtual void OnPropertyChanged(string propertyName)
        {
            // Added and Deleted states are kept; any other state, Unchanged included, becomes
            // Modified on a scalar change.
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
        /// Raises the event without touching State, so swapping the parent does not by itself mark
        /// this entity Modified; the IDConsultaSQL update made during fixup does.
        /// </summary>
        protected virtual void OnNavigationPropertyChanged(String propertyName)
        {
            if (_propertyChanged != null)
            {
                _propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }

        /// <summary>
        /// Backing event reachable only through the explicit INotifyPropertyChanged.PropertyChanged
        /// below, so subscribers must go through the interface.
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
                // Created lazily, so reading ChangeTracker never returns null.
                if (_changeTracker == null)
                {
                    _changeTracker = new ObjectChangeTracker();
                    _changeTracker.ObjectStateChanging += HandleObjectStateChanging;
                }
                return _changeTracker;
            }
            set
            {
                // Unsubscribing from the old tracker keeps its state changes from clearing this
                // entity's parent; assigning null is allowed, and the next read creates a fresh
                // tracker.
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
            // Entering Deleted clears the parent reference, which through fixup removes this
            // parameter from the parent's Parametros.
            if (e.NewState == ObjectState.Deleted)
            {
                ClearNavigationProperties();
            }
        }

        /// <summary>
        /// True between OnDeserializingMethod and OnDeserializedMethod; the data-contract
        /// serializer calls methods marked with these attributes before and after it fills the
        /// members.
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
            // Tracking is switched on after every deserialization, whatever the serialized tracker
            // held.
            ChangeTracker.ChangeTrackingEnabled = true;
        }

        protected virtual void ClearNavigationProperties()
        {
            ConsultaSQL = null;
        }

        #endregion

        #region Association Fixup

        private void FixupConsultaSQL(ConsultaSQL previousValue)
        {
            // During deserialization the method returns at once: no collection edits, no key copy
            // and no original value.
            if (IsDeserializing)
            {
                return;
            }
            // The previous parent loses this parameter before the new one gains it, so a move from
            // A to B leaves it only in B.Parametros.
            if (previousValue != null && previousValue.Parametros.Contains(this))
            {
                previousValue.Parametros.Remove(this);
            }
            if (ConsultaSQL != null)
            {
                if (!ConsultaSQL.Parametros.Contains(this))
                {
                    ConsultaSQL.Parametros.Add(this);
                }
                // The copy goes through the IDConsultaSQL setter; its check finds the keys equal
                // and does not null the parent again.
                IDConsultaSQL = ConsultaSQL.IDConsultaSQL;
            }
            if (ChangeTracker.ChangeTrackingEnabled)
            {
                // Restoring the original parent erases the entry: changing A to B records A, and
                // changing B back to A finds A under that key and removes it, leaving no pending
                // change.
                if (ChangeTracker.OriginalValues.ContainsKey("ConsultaSQL")
                    && (((ConsultaSQL)ChangeTracker.OriginalValues["ConsultaSQL"]) == ConsultaSQL))
                {
                    ChangeTracker.OriginalValues.Remove("ConsultaSQL");
                }
                else
                {
                    ChangeTracker.RecordOriginalValue("ConsultaSQL", previousValue);
                }
                // A parent that is not yet tracking is made to start, so both ends of the relation
                // are tracked together.
                if (ConsultaSQL != null && !ConsultaSQL.ChangeTracker.ChangeTrackingEnabled)
                {
                    ConsultaSQL.StartTracking();
                }
            }
        }

        #endregion

        public override int GetHashCode()
        {
            // A positive ID is the hash, so ID 42 gives 42; an unsaved entity with ID 0 falls back
            // to the reference-based object hash.
            if (ID > 0) return (int)ID; else return base.GetHashCode();
        }
    }
}
