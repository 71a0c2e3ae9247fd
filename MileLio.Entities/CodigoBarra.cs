/*
 * Holds one barcode record, its audit fields and a reference to its owning SKUEmpresa, and reports
 * every change to an ObjectChangeTracker that travels with the object when it is serialized. Each
 * scalar setter passes the old value to the tracker, stores the new one and calls
 * OnPropertyChanged, which marks the entity Modified unless it is Added or Deleted and then raises
 * PropertyChanged. Assigning SKUEmpresa runs FixupSKUEmpresa, which keeps the parent's
 * CodigosBarras collection and IDSKUEmpresa in step with the reference. Setting IDSKUEmpresa to a
 * different key drops a reference that no longer matches. Deserialization callbacks suspend this
 * cross-object work while members are read, and a move to Deleted clears the reference.
 */
namespace MileLio.Entities
{
    using System;
    using System.Collections.Specialized;
    using System.ComponentModel;
    using System.Runtime.Serialization;
    using MileLio.Commons.Interfaces;

    [DataContract(IsReference=true)]
    [KnownType(typeof(SKUEmpresa))]
    public partial class CodigoBarra : IObjectWithChangeTracker, INotifyPropertyChanged, ISTAuditableEntity
    {
        #region Primitive Properties

        /// <summary>
        /// ID always reads the key field, and its private setter discards whatever it is given, so
        /// a serialized ID value can never diverge from IDCodigoBarra.
        /// </summary>
        [DataMember]
        public long ID
        {
            get { return _iDCodigoBarra; }
            private set { }
        }

        /// <summary>
        /// The key property's name as text, given both statically and per instance so generic code
        /// can find the key with or without an object at hand.
        /// </summary>
        [DataMember]
        public static string StaticIDPropertyName
        {
            get { return "IDCodigoBarra"; }
        }

        [DataMember]
        public string IDPropertyName
        {
            get { return "IDCodigoBarra"; }
            private set { }
        }

        /// <summary>
        /// True because the key is the single property IDCodigoBarra rather than a composite of
        /// several.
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
        public long IDCodigoBarra
        {
            get { return _iDCodigoBarra; }
            set
            {
                if (_iDCodigoBarra != value)
                {
                    // Key guard: once tracking is on, the key can change only while the entity is
                    // Added. Example: setting a tracked Unchanged barcode with key 10 to 11 throws
                    // here, while an Added one takes 11.
                    if (ChangeTracker.ChangeTrackingEnabled && ChangeTracker.State != ObjectState.Added)
                    {
                        throw new InvalidOperationException("The property 'IDCodigoBarra' is part of the object's key and cannot be changed. Changes to key properties can only be made when the object is not being tracked or is in the Added state.");
                    }
                    _iDCodigoBarra = value;
                    OnPropertyChanged("IDCodigoBarra");
                }
            }
        }

        private long _iDCodigoBarra;

        [DataMember]
        public string CodigoBarras
        {
            get { return _codigoBarras; }
            set
            {
                if (_codigoBarras != value)
                {
                    // The old value goes to the tracker before it is overwritten. Assigning the
                    // value already held skips this and raises no event.
                    ChangeTracker.RecordOriginalValue("CodigoBarras", _codigoBarras);
                    _codigoBarras = value;
                    OnPropertyChanged("CodigoBarras");
                }
            }
        }

        private string _codigoBarras;

        [DataMember]
        public bool EsInterno
        {
            get { return _esInterno; }
            set
            {
                if (_esInterno != value)
                {
                    ChangeTracker.RecordOriginalValue("EsInterno", _esInterno);
                    _esInterno = value;
                    OnPropertyChanged("EsInterno");
                }
            }
        }

        private bool _esInterno;

        [DataMember]
        public long IDSKUEmpresa
        {
            get { return _iDSKUEmpresa; }
            set
            {
                if (_iDSKUEmpresa != value)
                {
                    ChangeTracker.RecordOriginalValue("IDSKUEmpresa", _iDSKUEmpresa);
                    // While data is being read, the reference and the key arrive separately, so
                    // the mismatch check is skipped to avoid dropping a reference that was just
                    // deserialized. Otherwise, a loaded SKUEmpresa whose IDSKUEmpresa is 7 is set
                    // to null when this key becomes 9, because the reference would no longer
                    // match.
                    if (!IsDeserializing)
                    {
                        if (SKUEmpresa != null && SKUEmpresa.IDSKUEmpresa != value)
                        {
                            SKUEmpresa = null;
                        }
                    }
                    _iDSKUEmpresa = value;
                    OnPropertyChanged("IDSKUEmpresa");
                }
            }
        }

        private long _iDSKUEmpresa;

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
                // The nullable comparison is lifted: null against null counts as equal and records
                // nothing, while null against a value counts as a change.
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
        public SKUEmpresa SKUEmpresa
        {
            get { return _sKUEmpresa; }
            set
            {
                // Only a different instance counts as a change, so assigning the same object does
                // nothing. With ManualPropertySet on, the field is stored with no fixup, no
                // original value and no event.
                if (!ReferenceEquals(_sKUEmpresa, value))
                {
                    var previousValue = ChangeTracker.ManualPropertySet ? null : _sKUEmpresa;
                    _sKUEmpresa = value;
                    if (!ChangeTracker.ManualPropertySet)
                    {
                        FixupSKUEmpresa(previousValue);
                        OnNavigationPropertyChanged("SKUEmpresa");
                    }
                }
            }
        }

        private SKUEmpresa _sKUEmpresa;

        #endregion

        #region Change Tracking

        /// <summary>
        /// Added and Deleted are left as they are, so an insert or a delete is not turned into an
        /// update. Any other state becomes Modified before listeners hear of the change.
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
        /// Reference changes only raise the event here; their state bookkeeping happens in
        /// FixupSKUEmpresa.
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
        /// The event is exposed only through the interface, so subscribers must go through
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
            // Created on first read, so this never returns null and setters can use it freely. The
            // new tracker is hooked to HandleObjectStateChanging at once.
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
                // The outgoing tracker is unhooked before the new one is hooked, so a replaced
                // tracker no longer drives this entity's delete handling.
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
            // Deleting the barcode clears SKUEmpresa, which through the fixup removes the barcode
            // from the parent's CodigosBarras.
            if (e.NewState == ObjectState.Deleted)
            {
                ClearNavigationProperties();
            }
        }

        protected bool IsDeserializing { get; private set; }

        /// <summary>
        /// IsDeserializing stays true from before the first member is read until
        /// OnDeserializedMethod, and the setters and fixup check it to skip cross-object work.
        /// Tracking is switched on only after the last member is in.
        /// </summary>
        [OnDeserializing]
        public void OnDeserializingMethod(StreamingContext context)
        {
            IsDeserializing = true;
        }

        [OnDeserialized]
        public void OnDeserializedMethod(StreamingContext context)
        {
            IsDeserializing = false;
            ChangeTracker.ChangeTrackingEnabled = true;
        }

        protected virtual void ClearNavigationProperties()
        {
            SKUEmpresa = null;
        }

        #endregion

        #region Association Fixup

        private void FixupSKUEmpresa(SKUEmpresa previousValue)
        {
            if (IsDeserializing)
            {
                return;
            }
            // The barcode is detached from the old parent first; previousValue is null when there
            // was no parent, and this step is then skipped.
            if (previousValue != null && previousValue.CodigosBarras.Contains(this))
            {
                previousValue.CodigosBarras.Remove(this);
            }
            if (SKUEmpresa != null)
            {
                if (!SKUEmpresa.CodigosBarras.Contains(this))
                {
                    SKUEmpresa.CodigosBarras.Add(this);
                }
                // The parent's key is copied into the foreign key. Because the values now match,
                // the IDSKUEmpresa setter does not clear the reference again.
                IDSKUEmpresa = SKUEmpresa.IDSKUEmpresa;
            }
            if (ChangeTracker.ChangeTrackingEnabled)
            {
                // Example: the barcode starts with parent A. Moving it to B passes A to
                // RecordOriginalValue. If the tracker stored A, moving the barcode back to A finds
                // A under SKUEmpresa and removes the entry, leaving no recorded change for the
                // reference.
                if (ChangeTracker.OriginalValues.ContainsKey("SKUEmpresa")
                    && (((SKUEmpresa)ChangeTracker.OriginalValues["SKUEmpresa"]) == SKUEmpresa))
                {
                    ChangeTracker.OriginalValues.Remove("SKUEmpresa");
                }
                else
                {
                    ChangeTracker.RecordOriginalValue("SKUEmpresa", previousValue);
                }
                // A newly attached parent that is not yet tracked has StartTracking called, so
                // edits on both ends of the link are recorded.
                if (SKUEmpresa != null && !SKUEmpresa.ChangeTracker.ChangeTrackingEnabled)
                {
                    SKUEmpresa.StartTracking();
                }
            }
        }

        #endregion

        /// <summary>
        /// A positive key is its own hash; for example, ID 42 hashes to 42. A zero or negative key,
        /// as on an entity without one, falls back to the instance's default hash, so the hash
        /// changes once a key is assigned.
        /// </summary>
        public override int GetHashCode()
        {
            if (ID > 0) return (int)ID; else return base.GetHashCode();
        }
    }
}
