/*
 * Represents a user account with a barcode, a user name, a password, audit fields and a Borrado
 * flag, linked to a photo, an employee and a collection of minutiae records. Primitive setters
 * hand old values to the ChangeTracker and mark the entity Modified. Setting Foto or Empleado, or
 * changing Minutiaes, runs a fixup that updates the other side: the photo's Usuarios list, the
 * employee's User reference or each record's Usuario. IDFoto and Foto are kept consistent in both
 * directions, and fixups pause during deserialization and under ManualPropertySet.
 */
namespace MileLio.Entities
{
    using System;
    using System.Collections.Specialized;
    using System.ComponentModel;
    using System.Runtime.Serialization;
    using MileLio.Commons.Interfaces;

    [DataContract(IsReference=true)]
    [KnownType(typeof(Empleado))]
    [KnownType(typeof(Imagen))]
    [KnownType(typeof(UsuarioMinutiae))]
    public partial class Usuario : IObjectWithChangeTracker, INotifyPropertyChanged, ISTAuditableEntity
    {
        #region Primitive Properties

        /// <summary>
        /// ID mirrors _iDUsuario; the setter drops any value, so only IDUsuario can change the key.
        /// </summary>
        [DataMember]
        public long ID
        {
            get { return _iDUsuario; }
            private set { }
        }

        /// <summary>
        /// The static and instance name properties return the same key name for callers with or
        /// without an instance.
        /// </summary>
        [DataMember]
        public static string StaticIDPropertyName
        {
            get { return "IDUsuario"; }
        }

        [DataMember]
        public string IDPropertyName
        {
            get { return "IDUsuario"; }
            private set { }
        }

        [DataMember]
        public static bool StaticHasOnePropertyID
        {
            get { return true; }
        }

        /// <summary>
        /// Both forms always report a key made of one property.
        /// </summary>
        [DataMember]
        public bool HasOnePropertyID
        {
            get { return true; }
            private set { }
        }

        [DataMember]
        public long IDUsuario
        {
            get { return _iDUsuario; }
            set
            {
                if (_iDUsuario != value)
                {
                    // Key changes are allowed only while untracked or Added; changing the key of
                    // an Unchanged tracked user, say from 4 to 5, throws
                    // InvalidOperationException.
                    if (ChangeTracker.ChangeTrackingEnabled && ChangeTracker.State != ObjectState.Added)
                    {
                        throw new InvalidOperationException("The property 'IDUsuario' is part of the object's key and cannot be changed. Changes to key properties can only be made when the object is not being tracked or is in the Added state.");
                    }
                    _iDUsuario = value;
                    OnPropertyChanged("IDUsuario");
                }
            }
        }

        private long _iDUsuario;

        [DataMember]
        public Nullable<long> IDFoto
        {
            get { return _iDFoto; }
            set
            {
                // An equal value returns early, so the copy of the photo's key that FixupFoto
                // writes back causes no further work.
                if (_iDFoto != value)
                {
                    ChangeTracker.RecordOriginalValue("IDFoto", _iDFoto);
                    // During deserialization the Foto reference is not checked, since the photo
                    // may not have been read yet.
                    if (!IsDeserializing)
                    {
                        // A photo whose key disagrees with the new value is detached: with a photo
                        // whose key is 20, setting IDFoto to 21 sets Foto to null, whose fixup
                        // removes this user from that photo's Usuarios, and then 21 is stored.
                        if (Foto != null && Foto.IDImagen != value)
                        {
                            Foto = null;
                        }
                    }
                    _iDFoto = value;
                    OnPropertyChanged("IDFoto");
                }
            }
        }

        private Nullable<long> _iDFoto;

        [DataMember]
        public string CodigoBarras
        {
            get { return _codigoBarras; }
            set
            {
                if (_codigoBarras != value)
                {
                    // Recording the old value before the write lets the tracker see the value
                    // being replaced; the same order holds in every primitive setter below.
                    ChangeTracker.RecordOriginalValue("CodigoBarras", _codigoBarras);
                    _codigoBarras = value;
                    OnPropertyChanged("CodigoBarras");
                }
            }
        }

        private string _codigoBarras;

        [DataMember]
        public string NombreUsuario
        {
            get { return _nombreUsuario; }
            set
            {
                if (_nombreUsuario != value)
                {
                    ChangeTracker.RecordOriginalValue("NombreUsuario", _nombreUsuario);
                    _nombreUsuario = value;
                    OnPropertyChanged("NombreUsuario");
                }
            }
        }

        private string _nombreUsuario;

        [DataMember]
        public string Password
        {
            get { return _password; }
            set
            {
                if (_password != value)
                {
                    ChangeTracker.RecordOriginalValue("Password", _password);
                    _password = value;
                    OnPropertyChanged("Password");
                }
            }
        }

        private string _password;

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
        public bool Borrado
        {
            get { return _borrado; }
            set
            {
                // Borrado is an ordinary tracked column here; setting it changes no navigation
                // property or tracker state beyond marking the entity Modified.
                if (_borrado != value)
                {
                    ChangeTracker.RecordOriginalValue("Borrado", _borrado);
                    _borrado = value;
                    OnPropertyChanged("Borrado");
                }
            }
        }

        private bool _borrado;

        #endregion

        #region Navigation Properties

        [DataMember]
        public Imagen Foto
        {
            get { return _foto; }
            set
            {
                if (!ReferenceEquals(_foto, value))
                {
                    // With ManualPropertySet on, the photo is stored without a fixup or event, so
                    // IDFoto and the photo's Usuarios are not updated.
                    var previousValue = ChangeTracker.ManualPropertySet ? null : _foto;
                    _foto = value;
                    if (!ChangeTracker.ManualPropertySet)
                    {
                        // The fixup runs after the field is written because it reads Foto to find
                        // the new photo.
                        FixupFoto(previousValue);
                        OnNavigationPropertyChanged("Foto");
                    }
                }
            }
        }

        private Imagen _foto;

        [DataMember]
        public Empleado Empleado
        {
            get { return _empleado; }
            set
            {
                if (!ReferenceEquals(_empleado, value))
                {
                    // Re-assigning the same Empleado reference is a no-op because of the
                    // ReferenceEquals guard, which ends any back-and-forth between the two sides.
                    var previousValue = ChangeTracker.ManualPropertySet ? null : _empleado;
                    _empleado = value;
                    if (!ChangeTracker.ManualPropertySet)
                    {
                        FixupEmpleado(previousValue);
                        OnNavigationPropertyChanged("Empleado");
                    }
                }
            }
        }

        private Empleado _empleado;

        [DataMember]
        public TrackableCollection<UsuarioMinutiae> Minutiaes
        {
            get
            {
                // The lazy collection is wired to FixupMinutiaes, so each record added or removed
                // gets its Usuario set or cleared.
                if (_minutiaes == null)
                {
                    _minutiaes = new TrackableCollection<UsuarioMinutiae>();
                    _minutiaes.CollectionChanged += FixupMinutiaes;
                }
                return _minutiaes;
            }
            set
            {
                if (!ReferenceEquals(_minutiaes, value))
                {
                    // The whole collection can be replaced only while tracking is off or under
                    // ManualPropertySet, since records in a swapped-in collection would not pass
                    // through the fixup.
                    if (ChangeTracker.ChangeTrackingEnabled && !ChangeTracker.ManualPropertySet)
                    {
                        throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled");
                    }
                    if (_minutiaes != null)
                    {
                        // The handler moves from the old collection to the new one, so a discarded
                        // collection no longer links records to this user.
                        _minutiaes.CollectionChanged -= FixupMinutiaes;
                    }
                    _minutiaes = value;
                    if (_minutiaes != null)
                    {
                        _minutiaes.CollectionChanged += FixupMinutiaes;
                    }
                    if (!ChangeTracker.ManualPropertySet) OnNavigationPropertyChanged("Minutiaes");
                }
            }
        }

        private TrackableCollection<UsuarioMinutiae> _minutiaes;

        #endregion

        #region Change Tracking

        protected virtual void OnPropertyChanged(string propertyName)
        {
            // Added and Deleted are left as they are and any other state becomes Modified, so the
            // first edit of an Unchanged user turns it Modified.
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
            // Used for navigation properties, this raises PropertyChanged without changing
            // ChangeTracker.State.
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

        [DataMember]
        public ObjectChangeTracker ChangeTracker
        {
            get
            {
                // The tracker is created on demand and hooked to HandleObjectStateChanging, so the
                // Deleted handling is in place from first use.
                if (_changeTracker == null)
                {
                    _changeTracker = new ObjectChangeTracker();
                    _changeTracker.ObjectStateChanging += HandleObjectStateChanging;
                }
                return _changeTracker;
            }
            set
            {
                // Unhooking the old tracker keeps its later state changes from clearing this
                // user's links.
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
            // On a move to Deleted, the links to the photo, the employee and the minutiae records
            // are all cleared.
            if (e.NewState == ObjectState.Deleted)
            {
                ClearNavigationProperties();
            }
        }

        /// <summary>
        /// Read by the setters and fixups, which skip their link work while it is true.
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
            // After all members have been read, every deserialized user has tracking enabled.
            ChangeTracker.ChangeTrackingEnabled = true;
        }

        protected virtual void ClearNavigationProperties()
        {
            // Each step goes through the property or collection, not the field, so the fixups can
            // detach this user from the photo's Usuarios, the employee's User and each record;
            // clearing Foto leaves IDFoto as it was.
            Foto = null;
            Empleado = null;
            Minutiaes.Clear();
        }

        #endregion

        #region Association Fixup

        private void FixupFoto(Imagen previousValue)
        {
            if (IsDeserializing)
            {
                return;
            }
            // This user leaves the old photo's Usuarios first, so it is never listed under two
            // photos.
            if (previousValue != null && previousValue.Usuarios.Contains(this))
            {
                previousValue.Usuarios.Remove(this);
            }
            if (Foto != null)
            {
                // The Contains check prevents a duplicate entry in the photo's Usuarios.
                if (!Foto.Usuarios.Contains(this))
                {
                    Foto.Usuarios.Add(this);
                }
                // Copying the key keeps IDFoto in step, for example a photo with key 30 gives
                // IDFoto 30; a null photo leaves IDFoto unchanged.
                IDFoto = Foto.IDImagen;
            }
            if (ChangeTracker.ChangeTrackingEnabled)
            {
                // Returning to the recorded original photo drops the stored entry because the
                // change has been undone; otherwise the previous photo is recorded as the
                // original.
                if (ChangeTracker.OriginalValues.ContainsKey("Foto")
                    && (((Imagen)ChangeTracker.OriginalValues["Foto"]) == Foto))
                {
                    ChangeTracker.OriginalValues.Remove("Foto");
                }
                else
                {
                    ChangeTracker.RecordOriginalValue("Foto", previousValue);
                }
                // A newly attached photo starts tracking if it was not tracking yet.
                if (Foto != null && !Foto.ChangeTracker.ChangeTrackingEnabled)
                {
                    Foto.StartTracking();
                }
            }
        }

        /// <summary>
        /// Unlike Foto, the employee link has no key on this side, so the fixup only sets the
        /// employee's User and logs the change.
        /// </summary>
        private void FixupEmpleado(Empleado previousValue)
        {
            if (IsDeserializing)
            {
                return;
            }
            // The old employee's User is cleared only if it still points to this user, so an
            // employee already given to another user keeps that link.
            if (previousValue != null && ReferenceEquals(previousValue.User, this))
            {
                previousValue.User = null;
            }
            if (Empleado != null)
            {
                // Pointing the new employee back at this user keeps the one-to-one link consistent
                // from both ends.
                Empleado.User = this;
            }
            if (ChangeTracker.ChangeTrackingEnabled)
            {
                // Moving back to the recorded original employee drops the entry; any other change
                // records the previous employee as the original.
                if (ChangeTracker.OriginalValues.ContainsKey("Empleado")
                    && (((Empleado)ChangeTracker.OriginalValues["Empleado"]) == Empleado))
                {
                    ChangeTracker.OriginalValues.Remove("Empleado");
                }
                else
                {
                    ChangeTracker.RecordOriginalValue("Empleado", previousValue);
                }
                if (Empleado != null && !Empleado.ChangeTracker.ChangeTrackingEnabled)
                {
                    Empleado.StartTracking();
                }
            }
        }

        private void FixupMinutiaes(object sender, NotifyCollectionChangedEventArgs e)
        {
            // While deserializing, each record already carries its Usuario, so nothing is relinked
            // or logged.
            if (IsDeserializing)
            {
                return;
            }
            if (e.NewItems != null)
            {
                foreach (UsuarioMinutiae item in e.NewItems)
                {
                    // Each added record is pointed back at this user, and only while tracking is
                    // on does it start tracking and get logged as an addition.
                    item.Usuario = this;
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        if (!item.ChangeTracker.ChangeTrackingEnabled)
                        {
                            item.StartTracking();
                        }
                        ChangeTracker.RecordAdditionToCollectionProperties("Minutiaes", item);
                    }
                }
            }
            if (e.OldItems != null)
            {
                foreach (UsuarioMinutiae item in e.OldItems)
                {
                    // A removed record is detached only if it still points to this user, so one
                    // already moved to another user is left alone.
                    if (ReferenceEquals(item.Usuario, this))
                    {
                        item.Usuario = null;
                    }
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        ChangeTracker.RecordRemovalFromCollectionProperties("Minutiaes", item);
                    }
                }
            }
        }

        #endregion

        public override int GetHashCode()
        {
            // A positive key is the hash, so key 9 hashes to 9; a user with key 0 uses the
            // reference-based hash from object.
            if (ID > 0) return (int)ID; else return base.GetHashCode();
        }
    }
}
