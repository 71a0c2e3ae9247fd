/*
 * Links one branch name (NombreSucursal) to a company record and to an address entity, using
 * IDDireccion both as its own key and as the reference to Direccion. Scalar setters record old
 * values and mark the tracker Modified through OnPropertyChanged. The two reference setters
 * instead call Fixup methods, which keep each foreign key equal to the referenced entity's ID,
 * keep DatosEmpresa.Direcciones in step, and record the previous reference as an original value.
 * Setting a foreign key by hand drops a loaded reference whose ID no longer matches. During
 * deserialization all fixups are skipped, and tracking is enabled once loading ends.
 */
namespace MileLio.Entities
{
    using System;
    using System.Collections.Specialized;
    using System.ComponentModel;
    using System.Runtime.Serialization;
    using MileLio.Commons.Interfaces;

    [DataContract(IsReference=true)]
    [KnownType(typeof(DatosEmpresa))]
    [KnownType(typeof(Direccion))]
    public partial class DatosEmpresaDireccion : IObjectWithChangeTracker, INotifyPropertyChanged, ISTAuditableEntity
    {
        #region Primitive Properties

        /// <summary>
        /// Reads the key through IDDireccion; the empty setter only lets the serializer assign the
        /// member.
        /// </summary>
        [DataMember]
        public long ID
        {
            get { return _iDDireccion; }
            private set { }
        }

        [DataMember]
        public static string StaticIDPropertyName
        {
            get { return "IDDireccion"; }
        }

        [DataMember]
        public string IDPropertyName
        {
            get { return "IDDireccion"; }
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
        /// IDDireccion is both the key and the foreign key to Direccion, so both the key guard and
        /// the reference check below apply to it.
        /// </summary>
        [DataMember]
        public long IDDireccion
        {
            get { return _iDDireccion; }
            set
            {
                if (_iDDireccion != value)
                {
                    // Only Added or untracked objects may change the key; this also applies when
                    // FixupDireccion copies a different address ID into this property.
                    if (ChangeTracker.ChangeTrackingEnabled && ChangeTracker.State != ObjectState.Added)
                    {
                        throw new InvalidOperationException("The property 'IDDireccion' is part of the object's key and cannot be changed. Changes to key properties can only be made when the object is not being tracked or is in the Added state.");
                    }
                    // Outside deserialization, a loaded Direccion with a different ID is dropped,
                    // so reference and key never disagree: with Direccion.IDDireccion 7, setting 9
                    // clears Direccion. That assignment runs FixupDireccion, which records the old
                    // reference.
                    if (!IsDeserializing)
                    {
                        if (Direccion != null && Direccion.IDDireccion != value)
                        {
                            Direccion = null;
                        }
                    }
                    _iDDireccion = value;
                    OnPropertyChanged("IDDireccion");
                }
            }
        }

        private long _iDDireccion;

        [DataMember]
        public long IDDatosEmpresa
        {
            get { return _iDDatosEmpresa; }
            set
            {
                if (_iDDatosEmpresa != value)
                {
                    // The old company ID is recorded before the reference check and the field
                    // write.
                    ChangeTracker.RecordOriginalValue("IDDatosEmpresa", _iDDatosEmpresa);
                    // Skipped while deserializing, so the incoming ID does not clear a company
                    // reference that has already been loaded.
                    if (!IsDeserializing)
                    {
                        // A loaded DatosEmpresa whose ID differs from the new value is detached;
                        // its fixup then removes this row from that company's Direcciones.
                        if (DatosEmpresa != null && DatosEmpresa.IDDatosEmpresa != value)
                        {
                            DatosEmpresa = null;
                        }
                    }
                    _iDDatosEmpresa = value;
                    OnPropertyChanged("IDDatosEmpresa");
                }
            }
        }

        private long _iDDatosEmpresa;

        [DataMember]
        public string NombreSucursal
        {
            get { return _nombreSucursal; }
            set
            {
                if (_nombreSucursal != value)
                {
                    ChangeTracker.RecordOriginalValue("NombreSucursal", _nombreSucursal);
                    _nombreSucursal = value;
                    OnPropertyChanged("NombreSucursal");
                }
            }
        }

        private string _nombreSucursal;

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
        public DatosEmpresa DatosEmpresa
        {
            get { return _datosEmpresa; }
            set
            {
                // Compared by reference, so assigning an equal but distinct instance still counts
                // as a change.
                if (!ReferenceEquals(_datosEmpresa, value))
                {
                    // With ManualPropertySet on, the value is stored bare: no previous value is
                    // kept, no fixup runs and no event is raised.
                    var previousValue = ChangeTracker.ManualPropertySet ? null : _datosEmpresa;
                    _datosEmpresa = value;
                    if (!ChangeTracker.ManualPropertySet)
                    {
                        // The fixup runs after the field is written, so when it copies
                        // IDDatosEmpresa the setter sees a matching DatosEmpresa and does not
                        // clear it again.
                        FixupDatosEmpresa(previousValue);
                        OnNavigationPropertyChanged("DatosEmpresa");
                    }
                }
            }
        }

        private DatosEmpresa _datosEmpresa;

        [DataMember]
        public Direccion Direccion
        {
            get { return _direccion; }
            set
            {
                // Same reference comparison and ManualPropertySet bypass as DatosEmpresa.
                if (!ReferenceEquals(_direccion, value))
                {
                    var previousValue = ChangeTracker.ManualPropertySet ? null : _direccion;
                    _direccion = value;
                    if (!ChangeTracker.ManualPropertySet)
                    {
                        // Runs after the field write so the IDDireccion copy finds a matching
                        // Direccion and keeps it.
                        FixupDireccion(previousValue);
                        OnNavigationPropertyChanged("Direccion");
                    }
                }
            }
        }

        private Direccion _direccion;

        #endregion

        #region Change Tracking

        /// <summary>
        /// Marks Modified only from states other than Added and Deleted, then notifies listeners.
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
        /// Reference changes notify listeners without touching the tracker state.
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
                // Lazily created so setters can always reach a tracker; the state-change handler
                // is attached at creation.
                if (_changeTracker == null)
                {
                    _changeTracker = new ObjectChangeTracker();
                    _changeTracker.ObjectStateChanging += HandleObjectStateChanging;
                }
                return _changeTracker;
            }
            // Moves the ObjectStateChanging subscription from the replaced tracker to the new one.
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

        private void HandleObjectStateChanging(object sender, ObjectStateChangingEventArgs e)
        {
            // Entering Deleted first releases both references through their setters.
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
            IsDeserializing = false;
            // Tracking starts only after loading, so serialized values are not logged as edits.
            ChangeTracker.ChangeTrackingEnabled = true;
        }

        /// <summary>
        /// Called before deletion. Each assignment goes through its setter, so this row also leaves
        /// its former company's Direcciones, and both old references are recorded as original
        /// values.
        /// </summary>
        protected virtual void ClearNavigationProperties()
        {
            DatosEmpresa = null;
            Direccion = null;
        }

        #endregion

        #region Association Fixup

        /// <summary>
        /// Keeps both sides of the company link consistent and logs the previous reference.
        /// </summary>
        private void FixupDatosEmpresa(DatosEmpresa previousValue)
        {
            if (IsDeserializing)
            {
                return;
            }
            // Leaves the former company's collection, checking Contains first so a missing entry
            // is not an error.
            if (previousValue != null && previousValue.Direcciones.Contains(this))
            {
                previousValue.Direcciones.Remove(this);
            }
            // Joins the new company's collection only if absent, so repeated fixups do not
            // duplicate the row, then copies its ID. Setting null leaves IDDatosEmpresa unchanged.
            if (DatosEmpresa != null)
            {
                if (!DatosEmpresa.Direcciones.Contains(this))
                {
                    DatosEmpresa.Direcciones.Add(this);
                }
                IDDatosEmpresa = DatosEmpresa.IDDatosEmpresa;
            }
            if (ChangeTracker.ChangeTrackingEnabled)
            {
                // Setting the reference back to its recorded original cancels the entry. For
                // example, company A to B records A, and B back to A removes the record. Any other
                // change records previousValue.
                if (ChangeTracker.OriginalValues.ContainsKey("DatosEmpresa")
                    && (((DatosEmpresa)ChangeTracker.OriginalValues["DatosEmpresa"]) == DatosEmpresa))
                {
                    ChangeTracker.OriginalValues.Remove("DatosEmpresa");
                }
                else
                {
                    ChangeTracker.RecordOriginalValue("DatosEmpresa", previousValue);
                }
                // A newly linked company that is not yet tracked starts tracking, so its own edits
                // are captured too.
                if (DatosEmpresa != null && !DatosEmpresa.ChangeTracker.ChangeTrackingEnabled)
                {
                    DatosEmpresa.StartTracking();
                }
            }
        }

        /// <summary>
        /// Only the key copy and original-value bookkeeping happen here; no collection on the
        /// address side is touched.
        /// </summary>
        private void FixupDireccion(Direccion previousValue)
        {
            if (IsDeserializing)
            {
                return;
            }
            // Copies the address ID into IDDireccion, which is the key. On a tracked object that
            // is not Added, assigning an address with a different ID throws from the key setter.
            // Setting null leaves the key as it is.
            if (Direccion != null)
            {
                IDDireccion = Direccion.IDDireccion;
            }
            if (ChangeTracker.ChangeTrackingEnabled)
            {
                // Same revert rule as for DatosEmpresa: returning to the recorded original removes
                // the entry, any other change records previousValue.
                if (ChangeTracker.OriginalValues.ContainsKey("Direccion")
                    && (((Direccion)ChangeTracker.OriginalValues["Direccion"]) == Direccion))
                {
                    ChangeTracker.OriginalValues.Remove("Direccion");
                }
                else
                {
                    ChangeTracker.RecordOriginalValue("Direccion", previousValue);
                }
                // Starts tracking an address that was attached while untracked.
                if (Direccion != null && !Direccion.ChangeTracker.ChangeTrackingEnabled)
                {
                    Direccion.StartTracking();
                }
            }
        }

        #endregion

        public override int GetHashCode()
        {
            // Hash from the int-cast key when it is positive, otherwise the object's reference
            // hash.
            if (ID > 0) return (int)ID; else return base.GetHashCode();
        }
    }
}
