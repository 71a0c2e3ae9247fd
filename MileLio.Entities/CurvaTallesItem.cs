/*
 * Defines a serializable, change-tracked entity that links one CurvaTalles to one Talle through a
 * two-part key, with a quantity and audit fields. Scalar setters ignore equal values. The non-key
 * setters record the old value on the shared ObjectChangeTracker. Every scalar setter then calls
 * OnPropertyChanged, which marks the tracker Modified and raises PropertyChanged. The navigation
 * setters call fixup methods that copy the related entity's key into the matching key field, keep
 * CurvaTalles.Items in step and track the previous reference as an original value. While
 * data-contract deserialization runs, IsDeserializing turns off navigation clearing and fixup, and
 * tracking is enabled once it ends.
 */
namespace MileLio.Entities
{
    using System;
    using System.Collections.Specialized;
    using System.ComponentModel;
    using System.Runtime.Serialization;
    using MileLio.Commons.Interfaces;

    [DataContract(IsReference=true)]
    [KnownType(typeof(CurvaTalles))]
    [KnownType(typeof(Talle))]
    public partial class CurvaTallesItem : IObjectWithChangeTracker, INotifyPropertyChanged, ISTAuditableEntity
    {
        #region Primitive Properties

        /// <summary>
        /// Mirrors IDCurvaTalles. The setter is empty, so any value written to it, including one
        /// the serializer reads back, is discarded.
        /// </summary>
        [DataMember]
        public long ID
        {
            get { return _iDCurvaTalles; }
            private set { }
        }

        [DataMember]
        public static string StaticIDPropertyName
        {
            get { return "IDCurvaTalles"; }
        }

        [DataMember]
        public string IDPropertyName
        {
            get { return "IDCurvaTalles"; }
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
        public long IDCurvaTalles
        {
            get { return _iDCurvaTalles; }
            set
            {
                if (_iDCurvaTalles != value)
                {
                    // This is a key part: once tracking is on, it may change only while the entity
                    // is Added. In any other tracked state a different value throws before
                    // anything changes.
                    if (ChangeTracker.ChangeTrackingEnabled && ChangeTracker.State != ObjectState.Added)
                    {
                        throw new InvalidOperationException("The property 'IDCurvaTalles' is part of the object's key and cannot be changed. Changes to key properties can only be made when the object is not being tracked or is in the Added state.");
                    }
                    if (!IsDeserializing)
                    {
                        // A loaded parent whose own key no longer matches is detached through the
                        // navigation setter. That lets FixupCurvaTalles remove this item from the
                        // old parent's Items and note the old reference. This is skipped during
                        // deserialization.
                        if (CurvaTalles != null && CurvaTalles.IDCurvaTalles != value)
                        {
                            CurvaTalles = null;
                        }
                    }
                    // Unlike the non-key properties, the old key is not passed to
                    // RecordOriginalValue.
                    _iDCurvaTalles = value;
                    OnPropertyChanged("IDCurvaTalles");
                }
            }
        }

        private long _iDCurvaTalles;

        [DataMember]
        public long IDTalle
        {
            get { return _iDTalle; }
            set
            {
                if (_iDTalle != value)
                {
                    if (ChangeTracker.ChangeTrackingEnabled && ChangeTracker.State != ObjectState.Added)
                    {
                        throw new InvalidOperationException("The property 'IDTalle' is part of the object's key and cannot be changed. Changes to key properties can only be made when the object is not being tracked or is in the Added state.");
                    }
                    // Same detach rule as IDCurvaTalles, but FixupTalle keeps no collection on the
                    // Talle side.
                    if (!IsDeserializing)
                    {
                        if (Talle != null && Talle.IDTalle != value)
                        {
                            Talle = null;
                        }
                    }
                    _iDTalle = value;
                    OnPropertyChanged("IDTalle");
                }
            }
        }

        private long _iDTalle;

        [DataMember]
        public int Cantidad
        {
            get { return _cantidad; }
            set
            {
                if (_cantidad != value)
                {
                    // The old value is recorded before the field changes. For example, when
                    // Cantidad goes from 3 to 5, the tracker receives 3.
                    ChangeTracker.RecordOriginalValue("Cantidad", _cantidad);
                    _cantidad = value;
                    OnPropertyChanged("Cantidad");
                }
            }
        }

        private int _cantidad;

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
                // Lifted Nullable comparison: null to null is no change, while null to 7 records
                // null as the original value.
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
        public CurvaTalles CurvaTalles
        {
            get { return _curvaTalles; }
            set
            {
                // Reference comparison, so a different instance with the same key still runs
                // fixup.
                if (!ReferenceEquals(_curvaTalles, value))
                {
                    // With ManualPropertySet on, the field is swapped without fixup or
                    // notification, so nothing here updates IDCurvaTalles or the parent's Items.
                    var previousValue = ChangeTracker.ManualPropertySet ? null : _curvaTalles;
                    _curvaTalles = value;
                    if (!ChangeTracker.ManualPropertySet)
                    {
                        // The field is assigned first because fixup reads the new value through
                        // the property. Listeners receive IDCurvaTalles (from fixup) before
                        // CurvaTalles.
                        FixupCurvaTalles(previousValue);
                        OnNavigationPropertyChanged("CurvaTalles");
                    }
                }
            }
        }

        private CurvaTalles _curvaTalles;

        [DataMember]
        public Talle Talle
        {
            get { return _talle; }
            set
            {
                if (!ReferenceEquals(_talle, value))
                {
                    var previousValue = ChangeTracker.ManualPropertySet ? null : _talle;
                    _talle = value;
                    if (!ChangeTracker.ManualPropertySet)
                    {
                        FixupTalle(previousValue);
                        OnNavigationPropertyChanged("Talle");
                    }
                }
            }
        }

        private Talle _talle;

        #endregion

        #region Change Tracking

        protected virtual void OnPropertyChanged(string propertyName)
        {
            // Added and Deleted stay as they are; any other state, including Unchanged, becomes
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
        /// Raises the event only. A bare reference swap does not mark the entity Modified, though a
        /// differing key copied by fixup does.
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
        /// Explicit implementation: subscribers must go through INotifyPropertyChanged.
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
                // Created lazily and hooked to HandleObjectStateChanging, so the setters above
                // never see a null tracker.
                if (_changeTracker == null)
                {
                    _changeTracker = new ObjectChangeTracker();
                    _changeTracker.ObjectStateChanging += HandleObjectStateChanging;
                }
                return _changeTracker;
            }
            set
            {
                // The old tracker is unhooked so it can no longer clear this entity's references.
                // Assigning null leaves no tracker until the next read creates one.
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
            // Entering Deleted nulls both references through their setters, so this item also
            // leaves the parent's Items.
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
            // Tracking is enabled only after every member has been read back.
            IsDeserializing = false;
            ChangeTracker.ChangeTrackingEnabled = true;
        }

        protected virtual void ClearNavigationProperties()
        {
            CurvaTalles = null;
            Talle = null;
        }

        #endregion

        #region Association Fixup

        private void FixupCurvaTalles(CurvaTalles previousValue)
        {
            if (IsDeserializing)
            {
                return;
            }
            // The Contains checks make the removal and the later Add no-ops when the collection
            // already reflects the change.
            if (previousValue != null && previousValue.Items.Contains(this))
            {
                previousValue.Items.Remove(this);
            }
            // Setting CurvaTalles to null leaves IDCurvaTalles unchanged.
            if (CurvaTalles != null)
            {
                if (!CurvaTalles.Items.Contains(this))
                {
                    CurvaTalles.Items.Add(this);
                }
                // This copy goes through the key setter. On a tracked item outside the Added
                // state, a parent with a different key makes it throw.
                IDCurvaTalles = CurvaTalles.IDCurvaTalles;
            }
            if (ChangeTracker.ChangeTrackingEnabled)
            {
                // With original A, setting B records A; setting A again removes the entry, so the
                // reference counts as unchanged.
                if (ChangeTracker.OriginalValues.ContainsKey("CurvaTalles")
                    && (((CurvaTalles)ChangeTracker.OriginalValues["CurvaTalles"]) == CurvaTalles))
                {
                    ChangeTracker.OriginalValues.Remove("CurvaTalles");
                }
                else
                {
                    ChangeTracker.RecordOriginalValue("CurvaTalles", previousValue);
                }
                // A newly attached parent whose tracker is off has StartTracking called on it.
                if (CurvaTalles != null && !CurvaTalles.ChangeTracker.ChangeTrackingEnabled)
                {
                    CurvaTalles.StartTracking();
                }
            }
        }

        private void FixupTalle(Talle previousValue)
        {
            if (IsDeserializing)
            {
                return;
            }
            // Clearing Talle leaves IDTalle as it was.
            if (Talle != null)
            {
                IDTalle = Talle.IDTalle;
            }
            if (ChangeTracker.ChangeTrackingEnabled)
            {
                if (ChangeTracker.OriginalValues.ContainsKey("Talle")
                    && (((Talle)ChangeTracker.OriginalValues["Talle"]) == Talle))
                {
                    ChangeTracker.OriginalValues.Remove("Talle");
                }
                else
                {
                    ChangeTracker.RecordOriginalValue("Talle", previousValue);
                }
                if (Talle != null && !Talle.ChangeTracker.ChangeTrackingEnabled)
                {
                    Talle.StartTracking();
                }
            }
        }

        #endregion

        public override int GetHashCode()
        {
            // An ID of 42 hashes to 42, and the cast narrows IDs beyond int range. With 0 or a
            // negative ID the base hash is used, so a new entity's hash changes once it gets a
            // positive key.
            if (ID > 0) return (int)ID; else return base.GetHashCode();
        }
    }
}
