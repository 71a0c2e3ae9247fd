/*
 * Represents one row linking a RemitoLinea key to an IDUnidadFisica value, with Enviada and
 * Recibida flags and creation and modification audit fields, and tracks its own changes. Each
 * scalar setter ignores an unchanged value, hands the old value to
 * ChangeTracker.RecordOriginalValue and calls OnPropertyChanged, which moves the tracker to
 * Modified unless it is Added or Deleted. The two key setters skip RecordOriginalValue and throw
 * once tracking is on outside the Added state. The RemitoLinea reference, the IDRemitoLinea key
 * and the parent's RemitoLineaUnidadFisica collection are kept in step by the key setter and
 * FixupRemitoLinea. Deserialization suspends that fixup and turns tracking on when it ends.
 */
namespace MileLio.Entities
{
    using System;
    using System.Collections.Specialized;
    using System.ComponentModel;
    using System.Runtime.Serialization;
    using MileLio.Commons.Interfaces;

    [DataContract(IsReference=true)]
    [KnownType(typeof(RemitoLinea))]
    public partial class RemitoLineaUF : IObjectWithChangeTracker, INotifyPropertyChanged, ISTAuditableEntity
    {
        #region Primitive Properties

        /// <summary>
        /// ID returns the same value as IDRemitoLinea, and its setter discards what it is given, so
        /// the key can only be changed through IDRemitoLinea.
        /// </summary>
        [DataMember]
        public long ID
        {
            get { return _iDRemitoLinea; }
            private set { }
        }

        /// <summary>
        /// This is the key property's name as fixed text, readable without an instance, and
        /// IDPropertyName returns the same text.
        /// </summary>
        [DataMember]
        public static string StaticIDPropertyName
        {
            get { return "IDRemitoLinea"; }
        }

        [DataMember]
        public string IDPropertyName
        {
            get { return "IDRemitoLinea"; }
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
        public long IDRemitoLinea
        {
            get { return _iDRemitoLinea; }
            set
            {
                // Assigning the current value does nothing, so it never throws, even when tracking
                // is on.
                if (_iDRemitoLinea != value)
                {
                    // Once tracked, the key may only change while the entity is still Added. In
                    // any other state the assignment throws before any field or reference is
                    // touched.
                    if (ChangeTracker.ChangeTrackingEnabled && ChangeTracker.State != ObjectState.Added)
                    {
                        throw new InvalidOperationException("The property 'IDRemitoLinea' is part of the object's key and cannot be changed. Changes to key properties can only be made when the object is not being tracked or is in the Added state.");
                    }
                    // Outside deserialization, a new key that no longer matches the attached
                    // RemitoLinea detaches it, and setting the reference to null runs
                    // FixupRemitoLinea, which removes this row from that parent's collection.
                    // Example: with RemitoLinea holding key 7, setting IDRemitoLinea to 9 clears
                    // RemitoLinea and then stores 9. During deserialization the reference is left
                    // alone, so loading the key does not clear a reference set from the same data.
                    if (!IsDeserializing)
                    {
                        if (RemitoLinea != null && RemitoLinea.IDRemitoLinea != value)
                        {
                            RemitoLinea = null;
                        }
                    }
                    _iDRemitoLinea = value;
                    OnPropertyChanged("IDRemitoLinea");
                }
            }
        }

        private long _iDRemitoLinea;

        [DataMember]
        public long IDUnidadFisica
        {
            get { return _iDUnidadFisica; }
            set
            {
                if (_iDUnidadFisica != value)
                {
                    // Same key rule as IDRemitoLinea, but this key has no reference to keep in
                    // step.
                    if (ChangeTracker.ChangeTrackingEnabled && ChangeTracker.State != ObjectState.Added)
                    {
                        throw new InvalidOperationException("The property 'IDUnidadFisica' is part of the object's key and cannot be changed. Changes to key properties can only be made when the object is not being tracked or is in the Added state.");
                    }
                    _iDUnidadFisica = value;
                    OnPropertyChanged("IDUnidadFisica");
                }
            }
        }

        private long _iDUnidadFisica;

        [DataMember]
        public bool Enviada
        {
            get { return _enviada; }
            set
            {
                if (_enviada != value)
                {
                    // The old value goes to the tracker before the field is overwritten, so the
                    // tracker can see what the value was before the change.
                    ChangeTracker.RecordOriginalValue("Enviada", _enviada);
                    _enviada = value;
                    OnPropertyChanged("Enviada");
                }
            }
        }

        private bool _enviada;

        [DataMember]
        public bool Recibida
        {
            get { return _recibida; }
            set
            {
                if (_recibida != value)
                {
                    ChangeTracker.RecordOriginalValue("Recibida", _recibida);
                    _recibida = value;
                    OnPropertyChanged("Recibida");
                }
            }
        }

        private bool _recibida;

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
                    // The nullable != treats null and a number as different and two nulls as
                    // equal, so clearing an already null field records nothing and raises no
                    // event.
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
        public RemitoLinea RemitoLinea
        {
            get { return _remitoLinea; }
            set
            {
                // The comparison is by reference, so assigning a different object that carries the
                // same key still runs the fixup.
                if (!ReferenceEquals(_remitoLinea, value))
                {
                    // With ChangeTracker.ManualPropertySet on, only the field is stored: no
                    // collection or key fixup runs and no event is raised, and previousValue stays
                    // null and unused.
                    var previousValue = ChangeTracker.ManualPropertySet ? null : _remitoLinea;
                    _remitoLinea = value;
                    if (!ChangeTracker.ManualPropertySet)
                    {
                        // The fixup runs before the notification, so listeners see the key and
                        // both parents' collections already updated.
                        FixupRemitoLinea(previousValue);
                        OnNavigationPropertyChanged("RemitoLinea");
                    }
                }
            }
        }

        private RemitoLinea _remitoLinea;

        #endregion

        #region Change Tracking

        /// <summary>
        /// Every scalar setter lands here, the key setters included. Added and Deleted states are
        /// left as they are, and any other state is set to Modified before listeners are told which
        /// property changed.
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
        /// Raises the event without changing the tracker state itself. The state only moves to
        /// Modified if the fixup ends up changing IDRemitoLinea.
        /// </summary>
        protected virtual void OnNavigationPropertyChanged(String propertyName)
        {
            if (_propertyChanged != null)
            {
                _propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }

        /// <summary>
        /// PropertyChanged is implemented explicitly, so subscribers must go through an
        /// INotifyPropertyChanged reference; the handlers are held in this private event.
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
            // The tracker is created on first read, so every setter can use ChangeTracker without
            // a null check, and the new tracker is hooked to HandleObjectStateChanging at once.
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
                // The old tracker is unhooked before it is replaced, so a tracker that is no
                // longer used cannot still clear this row's reference. A null value is accepted,
                // and the getter then creates a fresh tracker on the next read.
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
        /// When the tracker reports a change to Deleted, RemitoLinea is cleared, and through the
        /// fixup this takes the row out of the parent's RemitoLineaUnidadFisica collection.
        /// </summary>
        private void HandleObjectStateChanging(object sender, ObjectStateChangingEventArgs e)
        {
            if (e.NewState == ObjectState.Deleted)
            {
                ClearNavigationProperties();
            }
        }

        /// <summary>
        /// This is true only between OnDeserializingMethod and OnDeserializedMethod. The key setter
        /// and FixupRemitoLinea check it to skip reference and collection fixup.
        /// </summary>
        protected bool IsDeserializing { get; private set; }

        [OnDeserializing]
        public void OnDeserializingMethod(StreamingContext context)
        {
            IsDeserializing = true;
        }

        /// <summary>
        /// Tracking is switched on after every deserialization, so a received row enforces the key
        /// rule and records original values from then on.
        /// </summary>
        [OnDeserialized]
        public void OnDeserializedMethod(StreamingContext context)
        {
            IsDeserializing = false;
            ChangeTracker.ChangeTrackingEnabled = true;
        }

        protected virtual void ClearNavigationProperties()
        {
            RemitoLinea = null;
        }

        #endregion

        #region Association Fixup

        /// <summary>
        /// Keeps both sides of the RemitoLinea link consistent after the reference changes, then
        /// updates the tracker's record of the original reference.
        /// </summary>
        private void FixupRemitoLinea(RemitoLinea previousValue)
        {
            if (IsDeserializing)
            {
                return;
            }
            // The Contains checks prevent removing a row that is not there and adding the same row
            // twice.
            if (previousValue != null && previousValue.RemitoLineaUnidadFisica.Contains(this))
            {
                previousValue.RemitoLineaUnidadFisica.Remove(this);
            }
            if (RemitoLinea != null)
            {
                if (!RemitoLinea.RemitoLineaUnidadFisica.Contains(this))
                {
                    RemitoLinea.RemitoLineaUnidadFisica.Add(this);
                }
                // The parent's key is copied through the key setter, so the key rule applies here
                // as well. With tracking on and a state other than Added, a parent whose key
                // differs makes this assignment throw.
                IDRemitoLinea = RemitoLinea.IDRemitoLinea;
            }
            if (ChangeTracker.ChangeTrackingEnabled)
            {
                // If the reference is back to the value first recorded, the change is undone and
                // the original entry is dropped; otherwise previousValue is recorded. Example:
                // changing reference A to B records A, and changing it back to A finds A equal to
                // the current value and removes the entry.
                if (ChangeTracker.OriginalValues.ContainsKey("RemitoLinea")
                    && (((RemitoLinea)ChangeTracker.OriginalValues["RemitoLinea"]) == RemitoLinea))
                {
                    ChangeTracker.OriginalValues.Remove("RemitoLinea");
                }
                else
                {
                    ChangeTracker.RecordOriginalValue("RemitoLinea", previousValue);
                }
                // A parent attached to a tracked row is made to track as well, through
                // RemitoLinea.StartTracking.
                if (RemitoLinea != null && !RemitoLinea.ChangeTracker.ChangeTrackingEnabled)
                {
                    RemitoLinea.StartTracking();
                }
            }
        }

        #endregion

        /// <summary>
        /// Rows with a positive key hash by that key cast to int, so ID 42 hashes to 42. Rows with
        /// ID 0 or below fall back to base.GetHashCode().
        /// </summary>
        public override int GetHashCode()
        {
            if (ID > 0) return (int)ID; else return base.GetHashCode();
        }
    }
}
