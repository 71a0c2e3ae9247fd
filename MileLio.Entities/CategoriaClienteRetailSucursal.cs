/*
 * Links a CategoriaClienteRetail to an IDSucursal value, with an optional Descuento, an optional
 * ListaPrecio and audit fields, as a self-tracking entity that serializes through data contracts.
 * Every scalar setter follows the same steps: it skips unchanged values, records the old value in
 * the ObjectChangeTracker, then calls OnPropertyChanged, which marks the entity Modified and
 * raises PropertyChanged. The two navigation properties keep their foreign keys in step through
 * the Fixup methods. In turn, the foreign key setters drop a navigation object whose key no longer
 * matches. While a data contract deserialization runs, IsDeserializing suppresses that fixup, and
 * tracking is switched on once it ends.
 */
namespace MileLio.Entities
{
    using System;
    using System.Collections.Specialized;
    using System.ComponentModel;
    using System.Runtime.Serialization;
    using MileLio.Commons.Interfaces;

    [DataContract(IsReference=true)]
    [KnownType(typeof(CategoriaClienteRetail))]
    [KnownType(typeof(ListaPrecio))]
    public partial class CategoriaClienteRetailSucursal : IObjectWithChangeTracker, INotifyPropertyChanged, ISTAuditableEntity
    {
        #region Primitive Properties

        /// <summary>
        /// Alias of the key IDCategoriaClienteRetailSucursal; the private setter discards whatever
        /// is assigned, so a deserialized ID value never changes the key.
        /// </summary>
        [DataMember]
        public long ID
        {
            get { return _iDCategoriaClienteRetailSucursal; }
            private set { }
        }

        /// <summary>
        /// Key property name available from the type without an instance; it is the same string
        /// IDPropertyName returns per instance.
        /// </summary>
        [DataMember]
        public static string StaticIDPropertyName
        {
            get { return "IDCategoriaClienteRetailSucursal"; }
        }

        [DataMember]
        public string IDPropertyName
        {
            get { return "IDCategoriaClienteRetailSucursal"; }
            private set { }
        }

        /// <summary>
        /// Constant true for the type and for instances: the key is the single property
        /// IDCategoriaClienteRetailSucursal.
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
        /// Primary key. It can change freely before tracking starts or while the entity is Added.
        /// For example, on a tracked Unchanged entity, going from 5 to 6 throws, while an Added one
        /// accepts it and calls OnPropertyChanged. Unlike the other scalars, no original value is
        /// recorded for it.
        /// </summary>
        [DataMember]
        public long IDCategoriaClienteRetailSucursal
        {
            get { return _iDCategoriaClienteRetailSucursal; }
            set
            {
                if (_iDCategoriaClienteRetailSucursal != value)
                {
                    if (ChangeTracker.ChangeTrackingEnabled && ChangeTracker.State != ObjectState.Added)
                    {
                        throw new InvalidOperationException("The property 'IDCategoriaClienteRetailSucursal' is part of the object's key and cannot be changed. Changes to key properties can only be made when the object is not being tracked or is in the Added state.");
                    }
                    _iDCategoriaClienteRetailSucursal = value;
                    OnPropertyChanged("IDCategoriaClienteRetailSucursal");
                }
            }
        }

        private long _iDCategoriaClienteRetailSucursal;

        /// <summary>
        /// Foreign key of CategoriaClienteRetail. A loaded navigation object with a different key
        /// is cleared before the field changes. Example: with
        /// CategoriaClienteRetail.IDCategoriaClienteRetail equal to 7, setting 9 nulls the
        /// navigation, whose fixup removes this row from the old parent's Sucursales, and then
        /// stores 9; setting 7 keeps it.
        /// </summary>
        [DataMember]
        public long IDCategoriaClienteRetail
        {
            get { return _iDCategoriaClienteRetail; }
            set
            {
                if (_iDCategoriaClienteRetail != value)
                {
                    ChangeTracker.RecordOriginalValue("IDCategoriaClienteRetail", _iDCategoriaClienteRetail);
                    // During deserialization the navigation is left in place, whatever key value
                    // arrives.
                    if (!IsDeserializing)
                    {
                        if (CategoriaClienteRetail != null && CategoriaClienteRetail.IDCategoriaClienteRetail != value)
                        {
                            CategoriaClienteRetail = null;
                        }
                    }
                    // Assigned only after the navigation is cleared. The clearing fixup copies no
                    // key because the navigation is then null, so the new value is what remains.
                    _iDCategoriaClienteRetail = value;
                    OnPropertyChanged("IDCategoriaClienteRetail");
                }
            }
        }

        private long _iDCategoriaClienteRetail;

        /// <summary>
        /// Plain tracked scalar; no navigation property in this class depends on it, so no
        /// consistency check is made.
        /// </summary>
        [DataMember]
        public long IDSucursal
        {
            get { return _iDSucursal; }
            set
            {
                if (_iDSucursal != value)
                {
                    ChangeTracker.RecordOriginalValue("IDSucursal", _iDSucursal);
                    _iDSucursal = value;
                    OnPropertyChanged("IDSucursal");
                }
            }
        }

        private long _iDSucursal;

        /// <summary>
        /// Lifted comparison treats null and any number as different, so going from null to 0
        /// records null as the original and marks the entity Modified.
        /// </summary>
        [DataMember]
        public Nullable<double> Descuento
        {
            get { return _descuento; }
            set
            {
                if (_descuento != value)
                {
                    ChangeTracker.RecordOriginalValue("Descuento", _descuento);
                    _descuento = value;
                    OnPropertyChanged("Descuento");
                }
            }
        }

        private Nullable<double> _descuento;

        /// <summary>
        /// Optional foreign key of ListaPrecio, kept consistent like IDCategoriaClienteRetail;
        /// setting null while a ListaPrecio is loaded also clears it, since its key then differs.
        /// </summary>
        [DataMember]
        public Nullable<long> IDListaPrecio
        {
            get { return _iDListaPrecio; }
            set
            {
                if (_iDListaPrecio != value)
                {
                    ChangeTracker.RecordOriginalValue("IDListaPrecio", _iDListaPrecio);
                    if (!IsDeserializing)
                    {
                        if (ListaPrecio != null && ListaPrecio.IDListaPrecio != value)
                        {
                            ListaPrecio = null;
                        }
                    }
                    _iDListaPrecio = value;
                    OnPropertyChanged("IDListaPrecio");
                }
            }
        }

        private Nullable<long> _iDListaPrecio;

        /// <summary>
        /// Audit fields take the same recording path as business data, so stamping them on an
        /// unmodified tracked entity also turns it Modified.
        /// </summary>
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

        /// <summary>
        /// A flag only. Setting it neither moves the tracker to Deleted nor clears navigations;
        /// HandleObjectStateChanging does the clearing when the state becomes Deleted.
        /// </summary>
        [DataMember]
        public bool Borrado
        {
            get { return _borrado; }
            set
            {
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

        /// <summary>
        /// Navigation to the parent category. With ChangeTracker.ManualPropertySet on, only the
        /// field is replaced. No fixup runs, no original value is recorded and no notification is
        /// raised, so the parent's Sucursales and the foreign key stay as they were.
        /// </summary>
        [DataMember]
        public CategoriaClienteRetail CategoriaClienteRetail
        {
            get { return _categoriaClienteRetail; }
            set
            {
                if (!ReferenceEquals(_categoriaClienteRetail, value))
                {
                    // The previous object is kept only for the fixup path; in manual mode it would
                    // never be used.
                    var previousValue = ChangeTracker.ManualPropertySet ? null : _categoriaClienteRetail;
                    _categoriaClienteRetail = value;
                    if (!ChangeTracker.ManualPropertySet)
                    {
                        FixupCategoriaClienteRetail(previousValue);
                        OnNavigationPropertyChanged("CategoriaClienteRetail");
                    }
                }
            }
        }

        private CategoriaClienteRetail _categoriaClienteRetail;

        /// <summary>
        /// Navigation to the price list, same pattern as CategoriaClienteRetail, except that
        /// ListaPrecio keeps no collection of these rows.
        /// </summary>
        [DataMember]
        public ListaPrecio ListaPrecio
        {
            get { return _listaPrecio; }
            set
            {
                if (!ReferenceEquals(_listaPrecio, value))
                {
                    var previousValue = ChangeTracker.ManualPropertySet ? null : _listaPrecio;
                    _listaPrecio = value;
                    if (!ChangeTracker.ManualPropertySet)
                    {
                        FixupListaPrecio(previousValue);
                        OnNavigationPropertyChanged("ListaPrecio");
                    }
                }
            }
        }

        private ListaPrecio _listaPrecio;

        #endregion

        #region Change Tracking

        /// <summary>
        /// Called by every scalar setter. Any state other than Added or Deleted becomes Modified,
        /// so editing a new row keeps it an insert and editing a deleted row keeps it a delete.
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
        /// Raises the notification without touching the state; navigation changes are tracked
        /// through original values instead.
        /// </summary>
        protected virtual void OnNavigationPropertyChanged(String propertyName)
        {
            if (_propertyChanged != null)
            {
                _propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }

        /// <summary>
        /// Exposed only through the explicit INotifyPropertyChanged implementation, so subscribers
        /// must reach the event through that interface.
        /// </summary>
        private event PropertyChangedEventHandler _propertyChanged;
        event PropertyChangedEventHandler INotifyPropertyChanged.PropertyChanged
        {
            add { _propertyChanged += value; }
            remove { _propertyChanged -= value; }
        }

        /// <summary>
        /// Created on first read, so a fresh instance needs no setup. Both paths attach
        /// HandleObjectStateChanging. The setter also detaches it from a replaced tracker, so the
        /// old tracker no longer clears this entity's navigations.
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
        /// Entering Deleted drops both navigations, whose fixup takes this row out of the parent's
        /// Sucursales. The foreign key values stay, because fixup copies keys only from non-null
        /// navigations.
        /// </summary>
        private void HandleObjectStateChanging(object sender, ObjectStateChangingEventArgs e)
        {
            if (e.NewState == ObjectState.Deleted)
            {
                ClearNavigationProperties();
            }
        }

        /// <summary>
        /// True between the OnDeserializing and OnDeserialized callbacks; while set, the foreign
        /// key setters and fixup methods leave associations alone.
        /// </summary>
        protected bool IsDeserializing { get; private set; }

        [OnDeserializing]
        public void OnDeserializingMethod(StreamingContext context)
        {
            IsDeserializing = true;
        }

        /// <summary>
        /// Turns tracking on after each deserialization, so a received entity records changes at
        /// once; from then on its key is read-only unless the state is Added.
        /// </summary>
        [OnDeserialized]
        public void OnDeserializedMethod(StreamingContext context)
        {
            IsDeserializing = false;
            ChangeTracker.ChangeTrackingEnabled = true;
        }

        protected virtual void ClearNavigationProperties()
        {
            CategoriaClienteRetail = null;
            ListaPrecio = null;
        }

        #endregion

        #region Association Fixup

        /// <summary>
        /// Runs after the CategoriaClienteRetail field has already been replaced, receiving the old
        /// parent, or null in manual mode.
        /// </summary>
        private void FixupCategoriaClienteRetail(CategoriaClienteRetail previousValue)
        {
            if (IsDeserializing)
            {
                return;
            }
            // Moves this row between parent collections, out of the old parent's Sucursales and
            // into the new one's; the Contains checks keep it from being added twice or removed
            // when absent.
            if (previousValue != null && previousValue.Sucursales.Contains(this))
            {
                previousValue.Sucursales.Remove(this);
            }
            if (CategoriaClienteRetail != null)
            {
                if (!CategoriaClienteRetail.Sucursales.Contains(this))
                {
                    CategoriaClienteRetail.Sucursales.Add(this);
                }
                // Goes through the foreign key setter. Because the navigation already holds an
                // object with that same key, the setter does not clear it again. Example: a new
                // parent with key 7 sets IDCategoriaClienteRetail to 7.
                IDCategoriaClienteRetail = CategoriaClienteRetail.IDCategoriaClienteRetail;
            }
            if (ChangeTracker.ChangeTrackingEnabled)
            {
                // Reverts rather than stacks changes. If the recorded original is the object now
                // assigned, the entry is removed; otherwise the old parent is recorded. Example: A
                // to B records A, then B back to A removes the entry.
                if (ChangeTracker.OriginalValues.ContainsKey("CategoriaClienteRetail")
                    && (((CategoriaClienteRetail)ChangeTracker.OriginalValues["CategoriaClienteRetail"]) == CategoriaClienteRetail))
                {
                    ChangeTracker.OriginalValues.Remove("CategoriaClienteRetail");
                }
                else
                {
                    ChangeTracker.RecordOriginalValue("CategoriaClienteRetail", previousValue);
                }
                // A parent attached to a tracked row is made to track too, so its own later edits
                // are captured.
                if (CategoriaClienteRetail != null && !CategoriaClienteRetail.ChangeTracker.ChangeTrackingEnabled)
                {
                    CategoriaClienteRetail.StartTracking();
                }
            }
        }

        /// <summary>
        /// Same steps as FixupCategoriaClienteRetail without the collection move. Setting
        /// ListaPrecio to null leaves IDListaPrecio unchanged.
        /// </summary>
        private void FixupListaPrecio(ListaPrecio previousValue)
        {
            if (IsDeserializing)
            {
                return;
            }
            if (ListaPrecio != null)
            {
                IDListaPrecio = ListaPrecio.IDListaPrecio;
            }
            if (ChangeTracker.ChangeTrackingEnabled)
            {
                if (ChangeTracker.OriginalValues.ContainsKey("ListaPrecio")
                    && (((ListaPrecio)ChangeTracker.OriginalValues["ListaPrecio"]) == ListaPrecio))
                {
                    ChangeTracker.OriginalValues.Remove("ListaPrecio");
                }
                else
                {
                    ChangeTracker.RecordOriginalValue("ListaPrecio", previousValue);
                }
                if (ListaPrecio != null && !ListaPrecio.ChangeTracker.ChangeTrackingEnabled)
                {
                    ListaPrecio.StartTracking();
                }
            }
        }

        #endregion

        /// <summary>
        /// A positive key becomes the hash, e.g. ID 42 hashes to 42. A key beyond int range is
        /// truncated by the cast in the default unchecked context. Rows with key 0 or below use the
        /// reference-based hash.
        /// </summary>
        public override int GetHashCode()
        {
            if (ID > 0) return (int)ID; else return base.GetHashCode();
        }
    }
}
