/*
 * Defines a serializable, change-tracked company-data entity that holds an optional reference to
 * one contact and a collection of addresses, plus audit fields. Scalar setters ignore equal
 * values, record the old value (except the key) and call OnPropertyChanged, which marks the
 * tracker Modified and raises PropertyChanged. Setting Contacto runs FixupContacto, which copies
 * the contact's key into IDContacto and notes the old reference. Adding to or removing from
 * Direcciones raises CollectionChanged, whose handler sets or clears each address's back-reference
 * and records the change. While deserializing, IsDeserializing suppresses this fixup, and tracking
 * starts when it ends.
 */
namespace MileLio.Entities
{
    using System;
    using System.Collections.Specialized;
    using System.ComponentModel;
    using System.Runtime.Serialization;
    using MileLio.Commons.Interfaces;

    [DataContract(IsReference=true)]
    [KnownType(typeof(DatosEmpresaContacto))]
    [KnownType(typeof(DatosEmpresaDireccion))]
    public partial class DatosEmpresa : IObjectWithChangeTracker, INotifyPropertyChanged, ISTAuditableEntity
    {
        #region Primitive Properties

        /// <summary>
        /// Mirrors IDDatosEmpresa; the empty setter throws away written values, including
        /// deserialized ones.
        /// </summary>
        [DataMember]
        public long ID
        {
            get { return _iDDatosEmpresa; }
            private set { }
        }

        [DataMember]
        public static string StaticIDPropertyName
        {
            get { return "IDDatosEmpresa"; }
        }

        [DataMember]
        public string IDPropertyName
        {
            get { return "IDDatosEmpresa"; }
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
        public long IDDatosEmpresa
        {
            get { return _iDDatosEmpresa; }
            set
            {
                if (_iDDatosEmpresa != value)
                {
                    // Key rule: with tracking on, only an Added entity may take a new key;
                    // otherwise a differing value throws.
                    if (ChangeTracker.ChangeTrackingEnabled && ChangeTracker.State != ObjectState.Added)
                    {
                        throw new InvalidOperationException("The property 'IDDatosEmpresa' is part of the object's key and cannot be changed. Changes to key properties can only be made when the object is not being tracked or is in the Added state.");
                    }
                    _iDDatosEmpresa = value;
                    OnPropertyChanged("IDDatosEmpresa");
                }
            }
        }

        private long _iDDatosEmpresa;

        [DataMember]
        public Nullable<long> IDContacto
        {
            get { return _iDContacto; }
            set
            {
                if (_iDContacto != value)
                {
                    // Unlike the key, this foreign key is recorded as an original value and may
                    // change in any state.
                    ChangeTracker.RecordOriginalValue("IDContacto", _iDContacto);
                    if (!IsDeserializing)
                    {
                        // A loaded contact with a different key is detached through the Contacto
                        // setter, which records the old reference. For example, going from 4 to 5
                        // drops a contact whose IDContacto is 4. Skipped while deserializing.
                        if (Contacto != null && Contacto.IDContacto != value)
                        {
                            Contacto = null;
                        }
                    }
                    _iDContacto = value;
                    OnPropertyChanged("IDContacto");
                }
            }
        }

        private Nullable<long> _iDContacto;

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

        #endregion

        #region Navigation Properties

        [DataMember]
        public DatosEmpresaContacto Contacto
        {
            get { return _contacto; }
            set
            {
                if (!ReferenceEquals(_contacto, value))
                {
                    // With ManualPropertySet on, only the field changes; IDContacto and the
                    // original-value record are left as they were.
                    var previousValue = ChangeTracker.ManualPropertySet ? null : _contacto;
                    _contacto = value;
                    if (!ChangeTracker.ManualPropertySet)
                    {
                        // Fixup reads the new contact through the property, so the field must be
                        // set first. Listeners see IDContacto change before Contacto.
                        FixupContacto(previousValue);
                        OnNavigationPropertyChanged("Contacto");
                    }
                }
            }
        }

        private DatosEmpresaContacto _contacto;

        [DataMember]
        public TrackableCollection<DatosEmpresaDireccion> Direcciones
        {
            get
            {
                // Built on first read and hooked to FixupDirecciones, so additions made through
                // this getter are always fixed up.
                if (_direcciones == null)
                {
                    _direcciones = new TrackableCollection<DatosEmpresaDireccion>();
                    _direcciones.CollectionChanged += FixupDirecciones;
                }
                return _direcciones;
            }
            set
            {
                if (!ReferenceEquals(_direcciones, value))
                {
                    // Replacing the whole collection is rejected while tracking is on, unless
                    // ManualPropertySet is active. Otherwise the handler moves from the old
                    // collection to the new one.
                    if (ChangeTracker.ChangeTrackingEnabled && !ChangeTracker.ManualPropertySet)
                    {
                        throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled");
                    }
                    if (_direcciones != null)
                    {
                        _direcciones.CollectionChanged -= FixupDirecciones;
                    }
                    _direcciones = value;
                    if (_direcciones != null)
                    {
                        _direcciones.CollectionChanged += FixupDirecciones;
                    }
                    // Items already inside the new collection are not fixed up, because no
                    // CollectionChanged is raised for them.
                    if (!ChangeTracker.ManualPropertySet) OnNavigationPropertyChanged("Direcciones");
                }
            }
        }

        private TrackableCollection<DatosEmpresaDireccion> _direcciones;

        #endregion

        #region Change Tracking

        protected virtual void OnPropertyChanged(string propertyName)
        {
            // Added and Deleted are kept; any other state becomes Modified.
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
        /// Raises the event only; replacing Contacto or Direcciones does not by itself mark the
        /// entity Modified.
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
        /// Reachable only through an INotifyPropertyChanged reference.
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
                // Lazily created and hooked to HandleObjectStateChanging, so the setters never
                // meet a null tracker.
                if (_changeTracker == null)
                {
                    _changeTracker = new ObjectChangeTracker();
                    _changeTracker.ObjectStateChanging += HandleObjectStateChanging;
                }
                return _changeTracker;
            }
            set
            {
                // Moves the state-change handler to the new tracker; a null tracker is replaced on
                // the next read.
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
            if (e.NewState == ObjectState.Deleted)
            {
                // Entering Deleted drops the contact and empties Direcciones through the normal
                // setters and collection events.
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
            IsDeserializing = false;
            // Tracking is switched on only after all members have been restored.
            ChangeTracker.ChangeTrackingEnabled = true;
        }

        protected virtual void ClearNavigationProperties()
        {
            Contacto = null;
            // Reading Direcciones creates an empty collection if none exists, so this call never
            // meets null.
            Direcciones.Clear();
        }

        #endregion

        #region Association Fixup

        private void FixupContacto(DatosEmpresaContacto previousValue)
        {
            if (IsDeserializing)
            {
                return;
            }
            // Clearing Contacto leaves IDContacto as it was; only a non-null contact updates the
            // key.
            if (Contacto != null)
            {
                IDContacto = Contacto.IDContacto;
            }
            if (ChangeTracker.ChangeTrackingEnabled)
            {
                // When the contact returns to its recorded original, the entry is removed. For
                // example, original C1 then C2 records C1; going back to C1 removes it.
                if (ChangeTracker.OriginalValues.ContainsKey("Contacto")
                    && (((DatosEmpresaContacto)ChangeTracker.OriginalValues["Contacto"]) == Contacto))
                {
                    ChangeTracker.OriginalValues.Remove("Contacto");
                }
                else
                {
                    ChangeTracker.RecordOriginalValue("Contacto", previousValue);
                }
                // StartTracking is called on a newly linked contact whose tracker is off.
                if (Contacto != null && !Contacto.ChangeTracker.ChangeTrackingEnabled)
                {
                    Contacto.StartTracking();
                }
            }
        }

        private void FixupDirecciones(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }
            if (e.NewItems != null)
            {
                foreach (DatosEmpresaDireccion item in e.NewItems)
                {
                    // Each added address gets its back-reference set to this entity, whether or
                    // not tracking is on.
                    item.DatosEmpresa = this;
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        // An untracked address is brought into tracking before the addition is
                        // recorded against Direcciones.
                        if (!item.ChangeTracker.ChangeTrackingEnabled)
                        {
                            item.StartTracking();
                        }
                        ChangeTracker.RecordAdditionToCollectionProperties("Direcciones", item);
                    }
                }
            }
            if (e.OldItems != null)
            {
                foreach (DatosEmpresaDireccion item in e.OldItems)
                {
                    // The back-reference is cleared only if it still points here, so an address
                    // already moved to another entity keeps its new owner.
                    if (ReferenceEquals(item.DatosEmpresa, this))
                    {
                        item.DatosEmpresa = null;
                    }
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        // Removals are recorded only while tracking is on, mirroring how additions
                        // are handled above.
                        ChangeTracker.RecordRemovalFromCollectionProperties("Direcciones", item);
                    }
                }
            }
        }

        #endregion

        public override int GetHashCode()
        {
            // An ID of 15 hashes to 15; without a positive key the base hash is used, which
            // changes once the key is assigned.
            if (ID > 0) return (int)ID; else return base.GetHashCode();
        }
    }
}
