/*
 * Holds one stock movement with date, Cantidad, Observaciones, branch and responsible-user IDs,
 * audit fields and five foreign keys, each paired with a navigation reference, as a self-tracking
 * entity serialized by data contract. The pairs are kept in step in both directions. Setting a
 * reference runs its Fixup method, which copies the referenced key into the ID property. Setting
 * an ID to a value that differs from the attached reference's key drops that reference.
 * IsDeserializing turns off both directions while loading, so members can arrive in any order.
 * Tracking starts after loading, and a move to Deleted nulls all references.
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
    [KnownType(typeof(Documento))]
    [KnownType(typeof(RemitoLinea))]
    [KnownType(typeof(SKUEmpresa))]
    [KnownType(typeof(TipoMovimientoStock))]
    public partial class MovimientoStock : IObjectWithChangeTracker, INotifyPropertyChanged, ISTAuditableEntity
    {
        #region Primitive Properties

        /// <summary>
        /// The private setter discards any value, including one read during deserialization, so ID
        /// always mirrors IDMovimientoStock.
        /// </summary>
        [DataMember]
        public long ID
        {
            get { return _iDMovimientoStock; }
            private set { }
        }

        [DataMember]
        public static string StaticIDPropertyName
        {
            get { return "IDMovimientoStock"; }
        }

        [DataMember]
        public string IDPropertyName
        {
            get { return "IDMovimientoStock"; }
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
        /// The key records no original value and may change only while tracking is off or the
        /// entity is Added.
        /// </summary>
        [DataMember]
        public long IDMovimientoStock
        {
            get { return _iDMovimientoStock; }
            set
            {
                if (_iDMovimientoStock != value)
                {
                    // Example: a tracked row in the Unchanged state with key 5 throws when set to
                    // 6, while a new Added row can still receive its key.
                    if (ChangeTracker.ChangeTrackingEnabled && ChangeTracker.State != ObjectState.Added)
                    {
                        throw new InvalidOperationException("The property 'IDMovimientoStock' is part of the object's key and cannot be changed. Changes to key properties can only be made when the object is not being tracked or is in the Added state.");
                    }
                    _iDMovimientoStock = value;
                    OnPropertyChanged("IDMovimientoStock");
                }
            }
        }

        private long _iDMovimientoStock;

        [DataMember]
        public global::System.DateTime Fecha
        {
            get { return _fecha; }
            set
            {
                // Setting the current value is a no-op, so no state change and no event follow.
                if (_fecha != value)
                {
                    ChangeTracker.RecordOriginalValue("Fecha", _fecha);
                    _fecha = value;
                    OnPropertyChanged("Fecha");
                }
            }
        }

        private global::System.DateTime _fecha;

        [DataMember]
        public long IDSKUEmpresa
        {
            get { return _iDSKUEmpresa; }
            set
            {
                // Unlike IDSucursal or IDUsrResponsable, this ID has a paired reference that must
                // agree with it.
                if (_iDSKUEmpresa != value)
                {
                    // The original ID is recorded before the reference is touched, so it is
                    // captured even when the reference is then dropped.
                    ChangeTracker.RecordOriginalValue("IDSKUEmpresa", _iDSKUEmpresa);
                    // Skipped while loading, so reading an ID never discards a reference that was
                    // read first.
                    if (!IsDeserializing)
                    {
                        // Example: with SKUEmpresa.IDSKUEmpresa at 7, setting 9 nulls SKUEmpresa
                        // first. Its Fixup records the old reference and leaves this ID alone
                        // because the reference is now null. Then 9 is stored.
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
        public double Cantidad
        {
            get { return _cantidad; }
            set
            {
                if (_cantidad != value)
                {
                    ChangeTracker.RecordOriginalValue("Cantidad", _cantidad);
                    _cantidad = value;
                    OnPropertyChanged("Cantidad");
                }
            }
        }

        private double _cantidad;

        [DataMember]
        public long IDUbicacion
        {
            get { return _iDUbicacion; }
            set
            {
                if (_iDUbicacion != value)
                {
                    ChangeTracker.RecordOriginalValue("IDUbicacion", _iDUbicacion);
                    if (!IsDeserializing)
                    {
                        // Compares with Ubicacion.IDDepositoUbicacion, the same key FixupUbicacion
                        // copies into IDUbicacion, so a matching pair is never split.
                        if (Ubicacion != null && Ubicacion.IDDepositoUbicacion != value)
                        {
                            Ubicacion = null;
                        }
                    }
                    _iDUbicacion = value;
                    OnPropertyChanged("IDUbicacion");
                }
            }
        }

        private long _iDUbicacion;

        [DataMember]
        public Nullable<long> IDDocumento
        {
            get { return _iDDocumento; }
            set
            {
                if (_iDDocumento != value)
                {
                    ChangeTracker.RecordOriginalValue("IDDocumento", _iDDocumento);
                    if (!IsDeserializing)
                    {
                        // With a Documento attached, setting IDDocumento to null or to another key
                        // drops the reference.
                        if (Documento != null && Documento.IDDocumento != value)
                        {
                            Documento = null;
                        }
                    }
                    _iDDocumento = value;
                    OnPropertyChanged("IDDocumento");
                }
            }
        }

        private Nullable<long> _iDDocumento;

        [DataMember]
        public string Observaciones
        {
            get { return _observaciones; }
            set
            {
                if (_observaciones != value)
                {
                    ChangeTracker.RecordOriginalValue("Observaciones", _observaciones);
                    _observaciones = value;
                    OnPropertyChanged("Observaciones");
                }
            }
        }

        private string _observaciones;

        [DataMember]
        public Nullable<long> IDSucursal
        {
            get { return _iDSucursal; }
            set
            {
                // No paired reference, so only the value, the tracker and the event are involved;
                // IDUsrResponsable behaves the same way.
                if (_iDSucursal != value)
                {
                    ChangeTracker.RecordOriginalValue("IDSucursal", _iDSucursal);
                    _iDSucursal = value;
                    OnPropertyChanged("IDSucursal");
                }
            }
        }

        private Nullable<long> _iDSucursal;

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
        public long IDTipoMovimiento
        {
            get { return _iDTipoMovimiento; }
            set
            {
                if (_iDTipoMovimiento != value)
                {
                    ChangeTracker.RecordOriginalValue("IDTipoMovimiento", _iDTipoMovimiento);
                    if (!IsDeserializing)
                    {
                        // Matched against TipoMovimiento.IDTipoMovimientoStock, the key
                        // FixupTipoMovimiento copies into this property.
                        if (TipoMovimiento != null && TipoMovimiento.IDTipoMovimientoStock != value)
                        {
                            TipoMovimiento = null;
                        }
                    }
                    _iDTipoMovimiento = value;
                    OnPropertyChanged("IDTipoMovimiento");
                }
            }
        }

        private long _iDTipoMovimiento;

        [DataMember]
        public Nullable<long> IDUsrResponsable
        {
            get { return _iDUsrResponsable; }
            set
            {
                if (_iDUsrResponsable != value)
                {
                    ChangeTracker.RecordOriginalValue("IDUsrResponsable", _iDUsrResponsable);
                    _iDUsrResponsable = value;
                    OnPropertyChanged("IDUsrResponsable");
                }
            }
        }

        private Nullable<long> _iDUsrResponsable;

        [DataMember]
        public Nullable<long> IDRemitoLinea
        {
            get { return _iDRemitoLinea; }
            set
            {
                if (_iDRemitoLinea != value)
                {
                    ChangeTracker.RecordOriginalValue("IDRemitoLinea", _iDRemitoLinea);
                    if (!IsDeserializing)
                    {
                        // Same rule for RemitoLinea, keyed by RemitoLinea.IDRemitoLinea.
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

        private Nullable<long> _iDRemitoLinea;

        #endregion

        #region Navigation Properties

        /// <summary>
        /// Compared by reference, so a different instance with the same key still counts as a
        /// change. When ChangeTracker.ManualPropertySet is true, the reference is only stored: no
        /// Fixup runs, no event is raised and no original value is recorded. Otherwise the previous
        /// reference goes to FixupUbicacion and listeners are notified afterwards.
        /// </summary>
        [DataMember]
        public DepositoUbicacion Ubicacion
        {
            get { return _ubicacion; }
            set
            {
                if (!ReferenceEquals(_ubicacion, value))
                {
                    // The previous reference is only needed when Fixup will run, so it is null in
                    // the manual path.
                    var previousValue = ChangeTracker.ManualPropertySet ? null : _ubicacion;
                    // The field is assigned before Fixup, so Fixup and the ID setter it calls both
                    // see the new reference.
                    _ubicacion = value;
                    if (!ChangeTracker.ManualPropertySet)
                    {
                        FixupUbicacion(previousValue);
                        OnNavigationPropertyChanged("Ubicacion");
                    }
                }
            }
        }

        private DepositoUbicacion _ubicacion;

        /// <summary>
        /// Same setter pattern as Ubicacion; FixupTipoMovimiento keeps IDTipoMovimiento in step.
        /// </summary>
        [DataMember]
        public TipoMovimientoStock TipoMovimiento
        {
            get { return _tipoMovimiento; }
            set
            {
                if (!ReferenceEquals(_tipoMovimiento, value))
                {
                    var previousValue = ChangeTracker.ManualPropertySet ? null : _tipoMovimiento;
                    _tipoMovimiento = value;
                    if (!ChangeTracker.ManualPropertySet)
                    {
                        FixupTipoMovimiento(previousValue);
                        OnNavigationPropertyChanged("TipoMovimiento");
                    }
                }
            }
        }

        private TipoMovimientoStock _tipoMovimiento;

        /// <summary>
        /// Same pattern; FixupSKUEmpresa keeps IDSKUEmpresa in step.
        /// </summary>
        [DataMember]
        public SKUEmpresa SKUEmpresa
        {
            get { return _sKUEmpresa; }
            set
            {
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

        /// <summary>
        /// Same pattern; FixupRemitoLinea keeps IDRemitoLinea in step.
        /// </summary>
        [DataMember]
        public RemitoLinea RemitoLinea
        {
            get { return _remitoLinea; }
            set
            {
                if (!ReferenceEquals(_remitoLinea, value))
                {
                    var previousValue = ChangeTracker.ManualPropertySet ? null : _remitoLinea;
                    _remitoLinea = value;
                    if (!ChangeTracker.ManualPropertySet)
                    {
                        FixupRemitoLinea(previousValue);
                        OnNavigationPropertyChanged("RemitoLinea");
                    }
                }
            }
        }

        private RemitoLinea _remitoLinea;

        /// <summary>
        /// Same pattern; FixupDocumento keeps IDDocumento in step.
        /// </summary>
        [DataMember]
        public Documento Documento
        {
            get { return _documento; }
            set
            {
                if (!ReferenceEquals(_documento, value))
                {
                    var previousValue = ChangeTracker.ManualPropertySet ? null : _documento;
                    _documento = value;
                    if (!ChangeTracker.ManualPropertySet)
                    {
                        FixupDocumento(previousValue);
                        OnNavigationPropertyChanged("Documento");
                    }
                }
            }
        }

        private Documento _documento;

        #endregion

        #region Change Tracking

        /// <summary>
        /// Added and Deleted survive later edits; any other state becomes Modified, for example
        /// Unchanged to Modified.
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
        /// Leaves State alone. A reference change marks the entity Modified only through the ID
        /// setter its Fixup calls, and only if the key differs. Swapping in another location
        /// instance whose IDDepositoUbicacion already equals IDUbicacion changes no state.
        /// </summary>
        protected virtual void OnNavigationPropertyChanged(String propertyName)
        {
            if (_propertyChanged != null)
            {
                _propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }

        /// <summary>
        /// Backing delegate for the explicitly implemented PropertyChanged, which callers reach
        /// only through an INotifyPropertyChanged reference.
        /// </summary>
        private event PropertyChangedEventHandler _propertyChanged;
        event PropertyChangedEventHandler INotifyPropertyChanged.PropertyChanged
        {
            add { _propertyChanged += value; }
            remove { _propertyChanged -= value; }
        }

        /// <summary>
        /// Created lazily, so setters and Fixup methods never see null. The setter moves the
        /// ObjectStateChanging subscription from the old tracker to the new one. Assigning null
        /// leaves no subscription until the next read creates a new tracker.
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
        /// Runs before each state change, but acts only when the new state is Deleted.
        /// </summary>
        private void HandleObjectStateChanging(object sender, ObjectStateChangingEventArgs e)
        {
            if (e.NewState == ObjectState.Deleted)
            {
                ClearNavigationProperties();
            }
        }

        /// <summary>
        /// True only between the OnDeserializing and OnDeserialized callbacks; the ID setters and
        /// every Fixup check it.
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
            // Clears the flag before enabling tracking, so later reference changes go through
            // Fixup and are recorded.
            IsDeserializing = false;
            ChangeTracker.ChangeTrackingEnabled = true;
        }

        /// <summary>
        /// Each null goes through its setter. Unless ManualPropertySet is on, every Fixup records
        /// the dropped reference and raises an event, while the ID values keep their keys because a
        /// null reference copies nothing.
        /// </summary>
        protected virtual void ClearNavigationProperties()
        {
            Ubicacion = null;
            TipoMovimiento = null;
            SKUEmpresa = null;
            RemitoLinea = null;
            Documento = null;
        }

        #endregion

        #region Association Fixup

        /// <summary>
        /// Copying the key first keeps the pair consistent: attaching a location with
        /// IDDepositoUbicacion 12 sets IDUbicacion to 12 through its setter. That setter leaves the
        /// reference alone because the keys now match. Detaching with null leaves IDUbicacion
        /// unchanged.
        /// </summary>
        private void FixupUbicacion(DepositoUbicacion previousValue)
        {
            // No key copy and no original-value bookkeeping while references are being loaded.
            if (IsDeserializing)
            {
                return;
            }
            if (Ubicacion != null)
            {
                IDUbicacion = Ubicacion.IDDepositoUbicacion;
            }
            if (ChangeTracker.ChangeTrackingEnabled)
            {
                // Compared with ==. If the recorded original is the reference now set, the change
                // is undone and the entry is removed; otherwise the previous reference is
                // recorded. Example: A to B records A, then B back to A finds A and removes the
                // entry.
                if (ChangeTracker.OriginalValues.ContainsKey("Ubicacion")
                    && (((DepositoUbicacion)ChangeTracker.OriginalValues["Ubicacion"]) == Ubicacion))
                {
                    ChangeTracker.OriginalValues.Remove("Ubicacion");
                }
                else
                {
                    ChangeTracker.RecordOriginalValue("Ubicacion", previousValue);
                }
                // A newly attached entity that is not tracking gets StartTracking called on it, so
                // its own edits are recorded from here on.
                if (Ubicacion != null && !Ubicacion.ChangeTracker.ChangeTrackingEnabled)
                {
                    Ubicacion.StartTracking();
                }
            }
        }

        /// <summary>
        /// Same sequence as FixupUbicacion: copy IDTipoMovimientoStock into IDTipoMovimiento,
        /// update the original-value entry, then start tracking the new reference.
        /// </summary>
        private void FixupTipoMovimiento(TipoMovimientoStock previousValue)
        {
            if (IsDeserializing)
            {
                return;
            }
            if (TipoMovimiento != null)
            {
                IDTipoMovimiento = TipoMovimiento.IDTipoMovimientoStock;
            }
            if (ChangeTracker.ChangeTrackingEnabled)
            {
                if (ChangeTracker.OriginalValues.ContainsKey("TipoMovimiento")
                    && (((TipoMovimientoStock)ChangeTracker.OriginalValues["TipoMovimiento"]) == TipoMovimiento))
                {
                    ChangeTracker.OriginalValues.Remove("TipoMovimiento");
                }
                else
                {
                    ChangeTracker.RecordOriginalValue("TipoMovimiento", previousValue);
                }
                if (TipoMovimiento != null && !TipoMovimiento.ChangeTracker.ChangeTrackingEnabled)
                {
                    TipoMovimiento.StartTracking();
                }
            }
        }

        /// <summary>
        /// Same sequence for SKUEmpresa and IDSKUEmpresa.
        /// </summary>
        private void FixupSKUEmpresa(SKUEmpresa previousValue)
        {
            if (IsDeserializing)
            {
                return;
            }
            if (SKUEmpresa != null)
            {
                IDSKUEmpresa = SKUEmpresa.IDSKUEmpresa;
            }
            if (ChangeTracker.ChangeTrackingEnabled)
            {
                if (ChangeTracker.OriginalValues.ContainsKey("SKUEmpresa")
                    && (((SKUEmpresa)ChangeTracker.OriginalValues["SKUEmpresa"]) == SKUEmpresa))
                {
                    ChangeTracker.OriginalValues.Remove("SKUEmpresa");
                }
                else
                {
                    ChangeTracker.RecordOriginalValue("SKUEmpresa", previousValue);
                }
                if (SKUEmpresa != null && !SKUEmpresa.ChangeTracker.ChangeTrackingEnabled)
                {
                    SKUEmpresa.StartTracking();
                }
            }
        }

        /// <summary>
        /// Same sequence for RemitoLinea and IDRemitoLinea.
        /// </summary>
        private void FixupRemitoLinea(RemitoLinea previousValue)
        {
            if (IsDeserializing)
            {
                return;
            }
            if (RemitoLinea != null)
            {
                IDRemitoLinea = RemitoLinea.IDRemitoLinea;
            }
            if (ChangeTracker.ChangeTrackingEnabled)
            {
                if (ChangeTracker.OriginalValues.ContainsKey("RemitoLinea")
                    && (((RemitoLinea)ChangeTracker.OriginalValues["RemitoLinea"]) == RemitoLinea))
                {
                    ChangeTracker.OriginalValues.Remove("RemitoLinea");
                }
                else
                {
                    ChangeTracker.RecordOriginalValue("RemitoLinea", previousValue);
                }
                if (RemitoLinea != null && !RemitoLinea.ChangeTracker.ChangeTrackingEnabled)
                {
                    RemitoLinea.StartTracking();
                }
            }
        }

        /// <summary>
        /// Same sequence for Documento; only a non-null reference copies its key into IDDocumento.
        /// </summary>
        private void FixupDocumento(Documento previousValue)
        {
            if (IsDeserializing)
            {
                return;
            }
            if (Documento != null)
            {
                IDDocumento = Documento.IDDocumento;
            }
            if (ChangeTracker.ChangeTrackingEnabled)
            {
                if (ChangeTracker.OriginalValues.ContainsKey("Documento")
                    && (((Documento)ChangeTracker.OriginalValues["Documento"]) == Documento))
                {
                    ChangeTracker.OriginalValues.Remove("Documento");
                }
                else
                {
                    ChangeTracker.RecordOriginalValue("Documento", previousValue);
                }
                if (Documento != null && !Documento.ChangeTracker.ChangeTrackingEnabled)
                {
                    Documento.StartTracking();
                }
            }
        }

        #endregion

        /// <summary>
        /// A positive key is cast to int, so in an unchecked context keys above int.MaxValue wrap.
        /// The hash also changes when a 0 key becomes real, so entities in hash-based collections
        /// across that change are lost.
        /// </summary>
        public override int GetHashCode()
        {
            if (ID > 0) return (int)ID; else return base.GetHashCode();
        }
    }
}
