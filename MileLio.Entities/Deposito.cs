/*
 * Represents a warehouse (code, name, flag Borrado and audit fields) that belongs to a branch,
 * owns a collection of locations and points to one of them as its default. Scalar setters record
 * old values and mark the tracker Modified. The Sucursal and UbicacionDefault setters run fixups
 * that copy the referenced ID into IDSucursal or IDUbicacionDefault and record the previous
 * reference. FixupSucursal also keeps Sucursal.Depositos in step. The Ubicaciones collection is
 * watched through CollectionChanged, so each added or removed location gets its Deposito
 * back-reference set or cleared and the change recorded. All fixups stand down during
 * deserialization, and tracking starts once it ends.
 */
namespace MileLio.Entities
{
    using System;
    using System.Collections.Specialized;
    using System.ComponentModel;
    using System.Runtime.Serialization;
    using MileLio.Commons.Interfaces;

    [DataContract(IsReference=true)]
    [KnownType(typeof(DepositoUbicacion))]
    [KnownType(typeof(Sucursal))]
    public partial class Deposito : IObjectWithChangeTracker, INotifyPropertyChanged, ISTAuditableEntity
    {
        #region Primitive Properties

        /// <summary>
        /// Reads IDDeposito; the empty private setter only lets the serializer assign the member.
        /// </summary>
        [DataMember]
        public long ID
        {
            get { return _iDDeposito; }
            private set { }
        }

        /// <summary>
        /// Key name without an instance; the same text IDPropertyName returns.
        /// </summary>
        [DataMember]
        public static string StaticIDPropertyName
        {
            get { return "IDDeposito"; }
        }

        [DataMember]
        public string IDPropertyName
        {
            get { return "IDDeposito"; }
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
        public long IDDeposito
        {
            get { return _iDDeposito; }
            set
            {
                // Equal values pass untouched; a different value throws once tracking is on,
                // unless the object is Added.
                if (_iDDeposito != value)
                {
                    if (ChangeTracker.ChangeTrackingEnabled && ChangeTracker.State != ObjectState.Added)
                    {
                        throw new InvalidOperationException("The property 'IDDeposito' is part of the object's key and cannot be changed. Changes to key properties can only be made when the object is not being tracked or is in the Added state.");
                    }
                    // No original value is recorded for the key, unlike the other columns.
                    _iDDeposito = value;
                    OnPropertyChanged("IDDeposito");
                }
            }
        }

        private long _iDDeposito;

        [DataMember]
        public string Codigo
        {
            get { return _codigo; }
            set
            {
                // Records the previous code before overwriting, then marks the object through
                // OnPropertyChanged.
                if (_codigo != value)
                {
                    ChangeTracker.RecordOriginalValue("Codigo", _codigo);
                    _codigo = value;
                    OnPropertyChanged("Codigo");
                }
            }
        }

        private string _codigo;

        [DataMember]
        public string Nombre
        {
            get { return _nombre; }
            set
            {
                if (_nombre != value)
                {
                    ChangeTracker.RecordOriginalValue("Nombre", _nombre);
                    _nombre = value;
                    OnPropertyChanged("Nombre");
                }
            }
        }

        private string _nombre;

        [DataMember]
        public long IDSucursal
        {
            get { return _iDSucursal; }
            set
            {
                if (_iDSucursal != value)
                {
                    // The old branch ID is recorded before the reference check and the write.
                    ChangeTracker.RecordOriginalValue("IDSucursal", _iDSucursal);
                    // Outside deserialization, a loaded Sucursal whose IDSucursal differs is
                    // dropped, and its fixup removes this warehouse from that branch's Depositos.
                    // With Sucursal.IDSucursal 3, setting 4 clears Sucursal.
                    if (!IsDeserializing)
                    {
                        if (Sucursal != null && Sucursal.IDSucursal != value)
                        {
                            Sucursal = null;
                        }
                    }
                    _iDSucursal = value;
                    OnPropertyChanged("IDSucursal");
                }
            }
        }

        private long _iDSucursal;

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
                // Stored like any column: a change is an ordinary modification and never moves the
                // tracker to Deleted.
                if (_borrado != value)
                {
                    ChangeTracker.RecordOriginalValue("Borrado", _borrado);
                    _borrado = value;
                    OnPropertyChanged("Borrado");
                }
            }
        }

        private bool _borrado;

        [DataMember]
        public Nullable<long> IDDireccion
        {
            get { return _iDDireccion; }
            set
            {
                // No reference property is tied to IDDireccion here, so a change only records the
                // old value and marks the object.
                if (_iDDireccion != value)
                {
                    ChangeTracker.RecordOriginalValue("IDDireccion", _iDDireccion);
                    _iDDireccion = value;
                    OnPropertyChanged("IDDireccion");
                }
            }
        }

        private Nullable<long> _iDDireccion;

        [DataMember]
        public Nullable<long> IDUbicacionDefault
        {
            get { return _iDUbicacionDefault; }
            set
            {
                if (_iDUbicacionDefault != value)
                {
                    ChangeTracker.RecordOriginalValue("IDUbicacionDefault", _iDUbicacionDefault);
                    // Skipped during deserialization, so a loaded default location is not cleared
                    // by the incoming ID.
                    if (!IsDeserializing)
                    {
                        // Lifted comparison on long?: setting null while UbicacionDefault is
                        // loaded counts as a mismatch and drops the reference. Setting the
                        // location's own ID keeps it.
                        if (UbicacionDefault != null && UbicacionDefault.IDDepositoUbicacion != value)
                        {
                            UbicacionDefault = null;
                        }
                    }
                    _iDUbicacionDefault = value;
                    OnPropertyChanged("IDUbicacionDefault");
                }
            }
        }

        private Nullable<long> _iDUbicacionDefault;

        #endregion

        #region Navigation Properties

        [DataMember]
        public Sucursal Sucursal
        {
            get { return _sucursal; }
            set
            {
                // Reference comparison; with ManualPropertySet on, the branch is stored without
                // fixup, previous value or event.
                if (!ReferenceEquals(_sucursal, value))
                {
                    var previousValue = ChangeTracker.ManualPropertySet ? null : _sucursal;
                    _sucursal = value;
                    if (!ChangeTracker.ManualPropertySet)
                    {
                        // The fixup runs after the field write, so the IDSucursal copy it makes
                        // matches and does not clear the new branch.
                        FixupSucursal(previousValue);
                        OnNavigationPropertyChanged("Sucursal");
                    }
                }
            }
        }

        private Sucursal _sucursal;

        [DataMember]
        public TrackableCollection<DepositoUbicacion> Ubicaciones
        {
            // Created lazily and subscribed to FixupUbicaciones, so items added to a fresh
            // collection are fixed up like any others.
            get
            {
                if (_ubicaciones == null)
                {
                    _ubicaciones = new TrackableCollection<DepositoUbicacion>();
                    _ubicaciones.CollectionChanged += FixupUbicaciones;
                }
                return _ubicaciones;
            }
            set
            {
                if (!ReferenceEquals(_ubicaciones, value))
                {
                    // Replacing the whole collection is refused while tracking is on unless
                    // ManualPropertySet is set; on a tracked object, change the items instead.
                    if (ChangeTracker.ChangeTrackingEnabled && !ChangeTracker.ManualPropertySet)
                    {
                        throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled");
                    }
                    // The handler moves from the old collection to the new one. Edits to the
                    // discarded collection no longer touch this warehouse, and items already
                    // inside the new collection are not fixed up by this assignment.
                    if (_ubicaciones != null)
                    {
                        _ubicaciones.CollectionChanged -= FixupUbicaciones;
                    }
                    _ubicaciones = value;
                    if (_ubicaciones != null)
                    {
                        _ubicaciones.CollectionChanged += FixupUbicaciones;
                    }
                    if (!ChangeTracker.ManualPropertySet) OnNavigationPropertyChanged("Ubicaciones");
                }
            }
        }

        private TrackableCollection<DepositoUbicacion> _ubicaciones;

        [DataMember]
        public DepositoUbicacion UbicacionDefault
        {
            get { return _ubicacionDefault; }
            set
            {
                if (!ReferenceEquals(_ubicacionDefault, value))
                {
                    // Same bare-store path under ManualPropertySet as the other references.
                    var previousValue = ChangeTracker.ManualPropertySet ? null : _ubicacionDefault;
                    _ubicacionDefault = value;
                    if (!ChangeTracker.ManualPropertySet)
                    {
                        // Fixup after the write, so the IDUbicacionDefault copy matches the new
                        // location and keeps it.
                        FixupUbicacionDefault(previousValue);
                        OnNavigationPropertyChanged("UbicacionDefault");
                    }
                }
            }
        }

        private DepositoUbicacion _ubicacionDefault;

        #endregion

        #region Change Tracking

        /// <summary>
        /// Marks Modified only when the state is neither Added nor Deleted, then raises
        /// PropertyChanged.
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
        /// For references and the collection: listeners are notified, but the tracker state is not
        /// changed.
        /// </summary>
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

        [DataMember]
        public ObjectChangeTracker ChangeTracker
        {
            get
            {
                // Lazily created so every setter can reach a tracker; the deletion handler is
                // attached immediately.
                if (_changeTracker == null)
                {
                    _changeTracker = new ObjectChangeTracker();
                    _changeTracker.ObjectStateChanging += HandleObjectStateChanging;
                }
                return _changeTracker;
            }
            set
            {
                // Moves the ObjectStateChanging subscription from the replaced tracker to the new
                // one.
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
            // Entering Deleted first releases the references and empties the location collection.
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
            // Tracking starts only after loading, so serialized values are not logged as edits.
            IsDeserializing = false;
            ChangeTracker.ChangeTrackingEnabled = true;
        }

        /// <summary>
        /// Runs before deletion. Branch and default location are cleared through their setters, so
        /// their fixups record the old references. Reading Ubicaciones creates an empty collection
        /// if none exists before clearing it.
        /// </summary>
        protected virtual void ClearNavigationProperties()
        {
            Sucursal = null;
            Ubicaciones.Clear();
            UbicacionDefault = null;
        }

        #endregion

        #region Association Fixup

        /// <summary>
        /// Keeps Sucursal.Depositos and IDSucursal in step with the branch reference.
        /// </summary>
        private void FixupSucursal(Sucursal previousValue)
        {
            if (IsDeserializing)
            {
                return;
            }
            // Leaves the former branch's list, checking Contains first.
            if (previousValue != null && previousValue.Depositos.Contains(this))
            {
                previousValue.Depositos.Remove(this);
            }
            // Joins the new branch's list only if not yet present, then copies its ID. Setting
            // null leaves IDSucursal as it is.
            if (Sucursal != null)
            {
                if (!Sucursal.Depositos.Contains(this))
                {
                    Sucursal.Depositos.Add(this);
                }
                IDSucursal = Sucursal.IDSucursal;
            }
            if (ChangeTracker.ChangeTrackingEnabled)
            {
                // Revert rule: going back to the recorded branch removes the entry, otherwise
                // previousValue is recorded.
                if (ChangeTracker.OriginalValues.ContainsKey("Sucursal")
                    && (((Sucursal)ChangeTracker.OriginalValues["Sucursal"]) == Sucursal))
                {
                    ChangeTracker.OriginalValues.Remove("Sucursal");
                }
                else
                {
                    ChangeTracker.RecordOriginalValue("Sucursal", previousValue);
                }
                // Starts tracking a newly attached branch that is not tracked yet.
                if (Sucursal != null && !Sucursal.ChangeTracker.ChangeTrackingEnabled)
                {
                    Sucursal.StartTracking();
                }
            }
        }

        /// <summary>
        /// Handles every change to Ubicaciones; ignored during deserialization so loaded locations
        /// keep their serialized back-references.
        /// </summary>
        private void FixupUbicaciones(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }
            // NewItems and OldItems are checked separately, since a change event may carry only
            // one of them.
            if (e.NewItems != null)
            {
                foreach (DepositoUbicacion item in e.NewItems)
                {
                    // Each added location gets this warehouse as its Deposito.
                    item.Deposito = this;
                    // With tracking on, an untracked location is brought into tracking and the
                    // addition is logged under Ubicaciones.
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        if (!item.ChangeTracker.ChangeTrackingEnabled)
                        {
                            item.StartTracking();
                        }
                        ChangeTracker.RecordAdditionToCollectionProperties("Ubicaciones", item);
                    }
                }
            }
            if (e.OldItems != null)
            {
                foreach (DepositoUbicacion item in e.OldItems)
                {
                    // The back-reference is cleared only if it still points here, so a location
                    // already moved to another warehouse keeps its new owner.
                    if (ReferenceEquals(item.Deposito, this))
                    {
                        item.Deposito = null;
                    }
                    // The removal is logged whether or not the back-reference was cleared.
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        ChangeTracker.RecordRemovalFromCollectionProperties("Ubicaciones", item);
                    }
                }
            }
        }

        /// <summary>
        /// Only the ID copy and original-value bookkeeping apply; no collection on the location
        /// side is touched.
        /// </summary>
        private void FixupUbicacionDefault(DepositoUbicacion previousValue)
        {
            if (IsDeserializing)
            {
                return;
            }
            // Setting null leaves IDUbicacionDefault unchanged; only a non-null location copies
            // its IDDepositoUbicacion.
            if (UbicacionDefault != null)
            {
                IDUbicacionDefault = UbicacionDefault.IDDepositoUbicacion;
            }
            if (ChangeTracker.ChangeTrackingEnabled)
            {
                // Same revert rule as FixupSucursal: returning to the recorded location removes
                // the entry.
                if (ChangeTracker.OriginalValues.ContainsKey("UbicacionDefault")
                    && (((DepositoUbicacion)ChangeTracker.OriginalValues["UbicacionDefault"]) == UbicacionDefault))
                {
                    ChangeTracker.OriginalValues.Remove("UbicacionDefault");
                }
                else
                {
                    ChangeTracker.RecordOriginalValue("UbicacionDefault", previousValue);
                }
                // Starts tracking a default location that was attached while untracked.
                if (UbicacionDefault != null && !UbicacionDefault.ChangeTracker.ChangeTrackingEnabled)
                {
                    UbicacionDefault.StartTracking();
                }
            }
        }

        #endregion

        public override int GetHashCode()
        {
            // Positive keys hash to their int-cast value (key 15 gives 15); a key of zero or below
            // uses the reference hash from object.
            if (ID > 0) return (int)ID; else return base.GetHashCode();
        }
    }
}
