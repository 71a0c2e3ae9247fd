/*
 * Holds one saved view of a ConsultaSQL, with its type code and layout text, as a data-contract
 * entity whose setters feed a change tracker and raise PropertyChanged. Scalar setters skip equal
 * values, record the old value, assign, and call OnPropertyChanged, which marks an unchanged
 * entity Modified. Assigning the ConsultaSQL reference runs FixupConsultaSQL, which moves the view
 * between the parents' Views collections and copies the parent key into IDConsultaSQL.
 * IsDeserializing suppresses that fixup while the serializer fills the object, and a move to
 * Deleted detaches the view from its parent.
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
    public partial class ConsultaSQLView : IObjectWithChangeTracker, INotifyPropertyChanged, ISTAuditableEntity
    {
        #region Primitive Properties

        /// <summary>
        /// Mirrors IDConsultaSQLView; the private setter ignores any assigned value, so the key
        /// changes only through IDConsultaSQLView.
        /// </summary>
        [DataMember]
        public long ID
        {
            get { return _iDConsultaSQLView; }
            private set { }
        }

        /// <summary>
        /// Key property name, identical to what the instance IDPropertyName returns.
        /// </summary>
        [DataMember]
        public static string StaticIDPropertyName
        {
            get { return "IDConsultaSQLView"; }
        }

        [DataMember]
        public string IDPropertyName
        {
            get { return "IDConsultaSQLView"; }
            private set { }
        }

        /// <summary>
        /// Constant true, static and instance alike: the view is keyed by IDConsultaSQLView alone.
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
        public long IDConsultaSQLView
        {
            get { return _iDConsultaSQLView; }
            set
            {
                if (_iDConsultaSQLView != value)
                {
                    // With tracking on, the key can change only in the Added state; untracked or
                    // newly added views accept any key, and every other state throws without
                    // touching the field.
                    if (ChangeTracker.ChangeTrackingEnabled && ChangeTracker.State != ObjectState.Added)
                    {
                        throw new InvalidOperationException("The property 'IDConsultaSQLView' is part of the object's key and cannot be changed. Changes to key properties can only be made when the object is not being tracked or is in the Added state.");
                    }
                    _iDConsultaSQLView = value;
                    OnPropertyChanged("IDConsultaSQLView");
                }
            }
        }

        private long _iDConsultaSQLView;

        [DataMember]
        public string Nombre
        {
            get { return _nombre; }
            set
            {
                if (_nombre != value)
                {
                    // Record, assign, notify: the tracker receives the old value first, and every
                    // scalar setter here keeps that order.
                    ChangeTracker.RecordOriginalValue("Nombre", _nombre);
                    _nombre = value;
                    OnPropertyChanged("Nombre");
                }
            }
        }

        private string _nombre;

        [DataMember]
        public long IDConsultaSQL
        {
            get { return _iDConsultaSQL; }
            set
            {
                if (_iDConsultaSQL != value)
                {
                    ChangeTracker.RecordOriginalValue("IDConsultaSQL", _iDConsultaSQL);
                    // Not checked during deserialization, so members arriving in any order cannot
                    // detach the parent.
                    if (!IsDeserializing)
                    {
                        // A key that differs from the attached parent's detaches it: parent 7 and
                        // value 9 set ConsultaSQL to null, which takes the view out of that
                        // parent's Views, then store 9. Value 7 keeps the parent.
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
                // Nullable != counts null as a value, so null to a user id, or a user id to null,
                // is recorded as a change.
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

        /// <summary>
        /// Integer store behind the TipoView enum property in the other part of this class, so
        /// TipoView changes are recorded and notified here.
        /// </summary>
        [DataMember]
        public int tTipoVista
        {
            get { return _tTipoVista; }
            set
            {
                if (_tTipoVista != value)
                {
                    ChangeTracker.RecordOriginalValue("tTipoVista", _tTipoVista);
                    _tTipoVista = value;
                    OnPropertyChanged("tTipoVista");
                }
            }
        }

        private int _tTipoVista;

        [DataMember]
        public string Layout
        {
            get { return _layout; }
            set
            {
                // For strings != compares contents, so assigning an equal copy of the current
                // layout records and raises nothing.
                if (_layout != value)
                {
                    ChangeTracker.RecordOriginalValue("Layout", _layout);
                    _layout = value;
                    OnPropertyChanged("Layout");
                }
            }
        }

        private string _layout;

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
                    // With ManualPropertySet on, only the field changes: no fixup, no original
                    // value and no notification.
                    var previousValue = ChangeTracker.ManualPropertySet ? null : _consultaSQL;
                    _consultaSQL = value;
                    if (!ChangeTracker.ManualPropertySet)
                    {
                        // Fixup comes first, so handlers of the notification see Views and
                        // IDConsultaSQL already updated.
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
            // Added and Deleted are left alone; any other state, Unchanged included, turns
            // Modified.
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
        /// Leaves State as it is, so a new parent alone does not mark the view Modified; the
        /// IDConsultaSQL copy done during fixup does.
        /// </summary>
        protected virtual void OnNavigationPropertyChanged(String propertyName)
        {
            if (_propertyChanged != null)
            {
                _propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }

        /// <summary>
        /// Exposed only through the explicit interface event below, so handlers must subscribe via
        /// INotifyPropertyChanged.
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
                // Lazy creation means ChangeTracker is never null when read.
                if (_changeTracker == null)
                {
                    _changeTracker = new ObjectChangeTracker();
                    _changeTracker.ObjectStateChanging += HandleObjectStateChanging;
                }
                return _changeTracker;
            }
            set
            {
                // The handler is detached from the replaced tracker so its state changes no longer
                // clear this view's parent; null may be assigned, and the next read builds a new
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
            // A move to Deleted clears the parent reference, and fixup then removes the view from
            // the parent's Views.
            if (e.NewState == ObjectState.Deleted)
            {
                ClearNavigationProperties();
            }
        }

        /// <summary>
        /// Set only between the OnDeserializing and OnDeserialized callbacks, which the
        /// data-contract serializer invokes around member population.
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
            // Tracking is forced on after every deserialization, regardless of the serialized
            // tracker's setting.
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
            // Nothing is adjusted during deserialization: no Views edits, no key copy, no original
            // value.
            if (IsDeserializing)
            {
                return;
            }
            // Leaving the old parent's Views before joining the new one means a move from A to B
            // leaves the view only in B.Views.
            if (previousValue != null && previousValue.Views.Contains(this))
            {
                previousValue.Views.Remove(this);
            }
            if (ConsultaSQL != null)
            {
                if (!ConsultaSQL.Views.Contains(this))
                {
                    ConsultaSQL.Views.Add(this);
                }
                // This runs through the IDConsultaSQL setter, whose check sees matching keys and
                // keeps the parent.
                IDConsultaSQL = ConsultaSQL.IDConsultaSQL;
            }
            if (ChangeTracker.ChangeTrackingEnabled)
            {
                // Going back to the original parent drops the entry: A to B records A, and B back
                // to A finds A stored and removes it, so nothing is pending.
                if (ChangeTracker.OriginalValues.ContainsKey("ConsultaSQL")
                    && (((ConsultaSQL)ChangeTracker.OriginalValues["ConsultaSQL"]) == ConsultaSQL))
                {
                    ChangeTracker.OriginalValues.Remove("ConsultaSQL");
                }
                else
                {
                    ChangeTracker.RecordOriginalValue("ConsultaSQL", previousValue);
                }
                // A parent not yet tracking is started, so both sides of the relation are tracked
                // together.
                if (ConsultaSQL != null && !ConsultaSQL.ChangeTracker.ChangeTrackingEnabled)
                {
                    ConsultaSQL.StartTracking();
                }
            }
        }

        #endregion

        public override int GetHashCode()
        {
            // Positive IDs hash to themselves, for example 42 to 42; a view with ID 0 uses the
            // reference-based object hash.
            if (ID > 0) return (int)ID; else return base.GetHashCode();
        }
    }
}
