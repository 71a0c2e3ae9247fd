/*
 * Links a promotion to a promotion group, with an order, PtajeComision, an employee-type id and
 * creation and modification users and dates, as a self-tracking entity that can be serialized as a
 * data contract. Scalar setters record the old value with the ChangeTracker and mark the entity
 * Modified. The IDPromocion and IDPromocionesGrupo setters drop a loaded parent whose key no
 * longer matches. Setting Promocion or PromocionesGrupo runs a fixup that copies the parent key,
 * keeps the group's Promociones collection in step and records the original reference. The three
 * lazily created collections have no inverse side; their handlers only start tracking on added
 * items and log additions and removals. Deserialization turns every fixup off and enables tracking
 * at the end.
 */
namespace MileLio.Entities
{
    using System;
    using System.Collections.Specialized;
    using System.ComponentModel;
    using System.Runtime.Serialization;
    using MileLio.Commons.Interfaces;

    [DataContract(IsReference=true)]
    [KnownType(typeof(PlanPagos))]
    [KnownType(typeof(Promocion))]
    [KnownType(typeof(PromocionEnGrupo))]
    [KnownType(typeof(PromocionFinanciera))]
    [KnownType(typeof(PromocionesGrupo))]
    public partial class PromocionEnGrupo : IObjectWithChangeTracker, INotifyPropertyChanged, ISTAuditableEntity
    {
        #region Primitive Properties

        /// <summary>
        /// Read-only alias of IDPromocionEnGrupo. The empty private setter accepts a value during
        /// deserialization and ignores it, so the key comes only from IDPromocionEnGrupo.
        /// </summary>
        [DataMember]
        public long ID
        {
            get { return _iDPromocionEnGrupo; }
            private set { }
        }

        /// <summary>
        /// Names the key property, matching IDPropertyName, so callers can find the key by name
        /// with or without an instance.
        /// </summary>
        [DataMember]
        public static string StaticIDPropertyName
        {
            get { return "IDPromocionEnGrupo"; }
        }

        [DataMember]
        public string IDPropertyName
        {
            get { return "IDPromocionEnGrupo"; }
            private set { }
        }

        /// <summary>
        /// Always true because IDPromocionEnGrupo alone forms the key.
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
        /// With tracking enabled, a different key is accepted only in the Added state; any other
        /// state throws InvalidOperationException. No original value is recorded for the key.
        /// </summary>
        [DataMember]
        public long IDPromocionEnGrupo
        {
            get { return _iDPromocionEnGrupo; }
            set
            {
                if (_iDPromocionEnGrupo != value)
                {
                    if (ChangeTracker.ChangeTrackingEnabled && ChangeTracker.State != ObjectState.Added)
                    {
                        throw new InvalidOperationException("The property 'IDPromocionEnGrupo' is part of the object's key and cannot be changed. Changes to key properties can only be made when the object is not being tracked or is in the Added state.");
                    }
                    _iDPromocionEnGrupo = value;
                    OnPropertyChanged("IDPromocionEnGrupo");
                }
            }
        }

        private long _iDPromocionEnGrupo;

        [DataMember]
        public int Orden
        {
            get { return _orden; }
            set
            {
                // Any int is accepted with no range or uniqueness check, so negative values or
                // repeated values within one group pass through unchanged. An equal value is a
                // no-op.
                if (_orden != value)
                {
                    ChangeTracker.RecordOriginalValue("Orden", _orden);
                    _orden = value;
                    OnPropertyChanged("Orden");
                }
            }
        }

        private int _orden;

        [DataMember]
        public long IDPromocion
        {
            get { return _iDPromocion; }
            set
            {
                if (_iDPromocion != value)
                {
                    ChangeTracker.RecordOriginalValue("IDPromocion", _iDPromocion);
                    // Skipped while deserializing so that members read in any order do not clear a
                    // Promocion reference already restored. Otherwise, for example, if
                    // Promocion.IDPromocion is 4 and the value is 9, Promocion is set to null
                    // first and the field then becomes 9.
                    if (!IsDeserializing)
                    {
                        if (Promocion != null && Promocion.IDPromocion != value)
                        {
                            Promocion = null;
                        }
                    }
                    _iDPromocion = value;
                    OnPropertyChanged("IDPromocion");
                }
            }
        }

        private long _iDPromocion;

        [DataMember]
        public long IDPromocionesGrupo
        {
            get { return _iDPromocionesGrupo; }
            set
            {
                if (_iDPromocionesGrupo != value)
                {
                    ChangeTracker.RecordOriginalValue("IDPromocionesGrupo", _iDPromocionesGrupo);
                    // Outside deserialization, a loaded group with a different key is detached,
                    // and through FixupPromocionesGrupo this entry leaves that group's
                    // Promociones. For example, with group 3 loaded and value 8, PromocionesGrupo
                    // becomes null, the entry is removed from group 3's collection, and then the
                    // field becomes 8.
                    if (!IsDeserializing)
                    {
                        if (PromocionesGrupo != null && PromocionesGrupo.IDPromocionesGrupo != value)
                        {
                            PromocionesGrupo = null;
                        }
                    }
                    _iDPromocionesGrupo = value;
                    OnPropertyChanged("IDPromocionesGrupo");
                }
            }
        }

        private long _iDPromocionesGrupo;

        [DataMember]
        public Nullable<double> PtajeComision
        {
            get { return _ptajeComision; }
            set
            {
                // Uses the lifted != operator: null to null is a no-op, null to 0 counts as a
                // change, and NaN compares unequal even to itself, so each NaN assignment records
                // a change.
                if (_ptajeComision != value)
                {
                    ChangeTracker.RecordOriginalValue("PtajeComision", _ptajeComision);
                    _ptajeComision = value;
                    OnPropertyChanged("PtajeComision");
                }
            }
        }

        private Nullable<double> _ptajeComision;

        [DataMember]
        public Nullable<long> IDTipoEmpleado
        {
            get { return _iDTipoEmpleado; }
            set
            {
                if (_iDTipoEmpleado != value)
                {
                    ChangeTracker.RecordOriginalValue("IDTipoEmpleado", _iDTipoEmpleado);
                    _iDTipoEmpleado = value;
                    OnPropertyChanged("IDTipoEmpleado");
                }
            }
        }

        private Nullable<long> _iDTipoEmpleado;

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
        public Promocion Promocion
        {
            get { return _promocion; }
            set
            {
                // Compares references, so re-assigning the same instance is ignored, while a
                // different instance with the same key is treated as a new parent.
                if (!ReferenceEquals(_promocion, value))
                {
                    // With ManualPropertySet on, only the field changes: previousValue stays null,
                    // and no fixup or event runs.
                    var previousValue = ChangeTracker.ManualPropertySet ? null : _promocion;
                    _promocion = value;
                    if (!ChangeTracker.ManualPropertySet)
                    {
                        FixupPromocion(previousValue);
                        OnNavigationPropertyChanged("Promocion");
                    }
                }
            }
        }

        private Promocion _promocion;

        [DataMember]
        public PromocionesGrupo PromocionesGrupo
        {
            get { return _promocionesGrupo; }
            set
            {
                if (!ReferenceEquals(_promocionesGrupo, value))
                {
                    var previousValue = ChangeTracker.ManualPropertySet ? null : _promocionesGrupo;
                    _promocionesGrupo = value;
                    if (!ChangeTracker.ManualPropertySet)
                    {
                        // The fixup must run after the field is stored because it reads
                        // PromocionesGrupo to add this entry and copy the group key.
                        FixupPromocionesGrupo(previousValue);
                        OnNavigationPropertyChanged("PromocionesGrupo");
                    }
                }
            }
        }

        private PromocionesGrupo _promocionesGrupo;

        [DataMember]
        public TrackableCollection<PlanPagos> PlanesPagosDeshabilita
        {
            // Created on first read and hooked to its handler, so the getter never returns null
            // and every list it returns reports its changes.
            get
            {
                if (_planesPagosDeshabilita == null)
                {
                    _planesPagosDeshabilita = new TrackableCollection<PlanPagos>();
                    _planesPagosDeshabilita.CollectionChanged += FixupPlanesPagosDeshabilita;
                }
                return _planesPagosDeshabilita;
            }
            set
            {
                if (!ReferenceEquals(_planesPagosDeshabilita, value))
                {
                    // While tracking is on, the list may be replaced only under ManualPropertySet.
                    // Otherwise items must be added to or removed from the existing list so that
                    // each change passes through FixupPlanesPagosDeshabilita.
                    if (ChangeTracker.ChangeTrackingEnabled && !ChangeTracker.ManualPropertySet)
                    {
                        throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled");
                    }
                    // The handler moves from the old list to the new one, so edits to a list that
                    // has been replaced are no longer recorded.
                    if (_planesPagosDeshabilita != null)
                    {
                        _planesPagosDeshabilita.CollectionChanged -= FixupPlanesPagosDeshabilita;
                    }
                    _planesPagosDeshabilita = value;
                    if (_planesPagosDeshabilita != null)
                    {
                        _planesPagosDeshabilita.CollectionChanged += FixupPlanesPagosDeshabilita;
                    }
                    // Replacing the whole list only raises PropertyChanged. It does not record the
                    // items it contains or change State.
                    if (!ChangeTracker.ManualPropertySet) OnNavigationPropertyChanged("PlanesPagosDeshabilita");
                }
            }
        }

        private TrackableCollection<PlanPagos> _planesPagosDeshabilita;

        /// <summary>
        /// Items are entities of this same type, and the handler treats them like any other item.
        /// </summary>
        [DataMember]
        public TrackableCollection<PromocionEnGrupo> PromocionesDeshabilita
        {
            get
            {
                if (_promocionesDeshabilita == null)
                {
                    _promocionesDeshabilita = new TrackableCollection<PromocionEnGrupo>();
                    _promocionesDeshabilita.CollectionChanged += FixupPromocionesDeshabilita;
                }
                return _promocionesDeshabilita;
            }
            set
            {
                if (!ReferenceEquals(_promocionesDeshabilita, value))
                {
                    if (ChangeTracker.ChangeTrackingEnabled && !ChangeTracker.ManualPropertySet)
                    {
                        throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled");
                    }
                    if (_promocionesDeshabilita != null)
                    {
                        _promocionesDeshabilita.CollectionChanged -= FixupPromocionesDeshabilita;
                    }
                    _promocionesDeshabilita = value;
                    if (_promocionesDeshabilita != null)
                    {
                        _promocionesDeshabilita.CollectionChanged += FixupPromocionesDeshabilita;
                    }
                    if (!ChangeTracker.ManualPropertySet) OnNavigationPropertyChanged("PromocionesDeshabilita");
                }
            }
        }

        private TrackableCollection<PromocionEnGrupo> _promocionesDeshabilita;

        /// <summary>
        /// Same lazy creation and replacement rules as PlanesPagosDeshabilita, keyed under
        /// PromocionesFinancieraDeshabilita.
        /// </summary>
        [DataMember]
        public TrackableCollection<PromocionFinanciera> PromocionesFinancieraDeshabilita
        {
            get
            {
                if (_promocionesFinancieraDeshabilita == null)
                {
                    _promocionesFinancieraDeshabilita = new TrackableCollection<PromocionFinanciera>();
                    _promocionesFinancieraDeshabilita.CollectionChanged += FixupPromocionesFinancieraDeshabilita;
                }
                return _promocionesFinancieraDeshabilita;
            }
            set
            {
                if (!ReferenceEquals(_promocionesFinancieraDeshabilita, value))
                {
                    if (ChangeTracker.ChangeTrackingEnabled && !ChangeTracker.ManualPropertySet)
                    {
                        throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled");
                    }
                    if (_promocionesFinancieraDeshabilita != null)
                    {
                        _promocionesFinancieraDeshabilita.CollectionChanged -= FixupPromocionesFinancieraDeshabilita;
                    }
                    _promocionesFinancieraDeshabilita = value;
                    if (_promocionesFinancieraDeshabilita != null)
                    {
                        _promocionesFinancieraDeshabilita.CollectionChanged += FixupPromocionesFinancieraDeshabilita;
                    }
                    if (!ChangeTracker.ManualPropertySet) OnNavigationPropertyChanged("PromocionesFinancieraDeshabilita");
                }
            }
        }

        private TrackableCollection<PromocionFinanciera> _promocionesFinancieraDeshabilita;

        #endregion

        #region Change Tracking

        /// <summary>
        /// Called only by scalar setters. Unchanged or Modified becomes Modified, while Added and
        /// Deleted are kept so a pending insert or delete stays as it is. This happens whether or
        /// not tracking is enabled.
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
        /// Leaves State alone, so reference and collection swaps mark nothing as Modified; only a
        /// foreign-key change made by a fixup does.
        /// </summary>
        protected virtual void OnNavigationPropertyChanged(String propertyName)
        {
            if (_propertyChanged != null)
            {
                _propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }

        /// <summary>
        /// Backing delegate for the explicitly implemented PropertyChanged, so subscribers need an
        /// INotifyPropertyChanged reference.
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
            // Lazily creates the tracker, so this getter never returns null, and each new tracker
            // is hooked to HandleObjectStateChanging.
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
                // Unhooking the previous tracker means it stops clearing this entity's references
                // when its state moves to Deleted.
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
            // When the entity becomes Deleted, both parents are detached, which removes this entry
            // from the group's Promociones. The three lists are also emptied in place.
            if (e.NewState == ObjectState.Deleted)
            {
                ClearNavigationProperties();
            }
        }

        /// <summary>
        /// True only between OnDeserializingMethod and OnDeserializedMethod. During that window,
        /// every fixup and collection handler returns at once, and the foreign-key setters keep
        /// their references.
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
            // Enabling tracking only after all members have been read means the deserialized
            // entity always starts tracked, whatever its tracker carried.
            ChangeTracker.ChangeTrackingEnabled = true;
        }

        protected virtual void ClearNavigationProperties()
        {
            Promocion = null;
            PromocionesGrupo = null;
            // Clear is called on the existing lists rather than assigning new ones, because the
            // collection setters throw while tracking is enabled. The getters create an empty list
            // first if none exists.
            PlanesPagosDeshabilita.Clear();
            PromocionesDeshabilita.Clear();
            PromocionesFinancieraDeshabilita.Clear();
        }

        #endregion

        #region Association Fixup

        private void FixupPromocion(Promocion previousValue)
        {
            if (IsDeserializing)
            {
                return;
            }
            // There is no inverse collection on Promocion to update. Setting Promocion to null
            // leaves IDPromocion unchanged.
            if (Promocion != null)
            {
                IDPromocion = Promocion.IDPromocion;
            }
            if (ChangeTracker.ChangeTrackingEnabled)
            {
                // Returning to the instance recorded as the original drops the entry; any other
                // change records previousValue. For example, going from original P1 to P2 records
                // P1, and going back to P1 removes the record.
                if (ChangeTracker.OriginalValues.ContainsKey("Promocion")
                    && (((Promocion)ChangeTracker.OriginalValues["Promocion"]) == Promocion))
                {
                    ChangeTracker.OriginalValues.Remove("Promocion");
                }
                else
                {
                    ChangeTracker.RecordOriginalValue("Promocion", previousValue);
                }
                // A newly attached promotion that is not yet tracking is started, so later edits
                // to it are recorded.
                if (Promocion != null && !Promocion.ChangeTracker.ChangeTrackingEnabled)
                {
                    Promocion.StartTracking();
                }
            }
        }

        private void FixupPromocionesGrupo(PromocionesGrupo previousValue)
        {
            if (IsDeserializing)
            {
                return;
            }
            // Leaves the old group's Promociones before joining the new one. The Contains checks
            // mean this entry is never added twice and a missing entry is not removed.
            if (previousValue != null && previousValue.Promociones.Contains(this))
            {
                previousValue.Promociones.Remove(this);
            }
            if (PromocionesGrupo != null)
            {
                if (!PromocionesGrupo.Promociones.Contains(this))
                {
                    PromocionesGrupo.Promociones.Add(this);
                }
                // Copies the key only when a group is set. Setting PromocionesGrupo to null keeps
                // the old IDPromocionesGrupo, and the setter it calls sees matching keys, so the
                // reference stays in place.
                IDPromocionesGrupo = PromocionesGrupo.IDPromocionesGrupo;
            }
            if (ChangeTracker.ChangeTrackingEnabled)
            {
                if (ChangeTracker.OriginalValues.ContainsKey("PromocionesGrupo")
                    && (((PromocionesGrupo)ChangeTracker.OriginalValues["PromocionesGrupo"]) == PromocionesGrupo))
                {
                    ChangeTracker.OriginalValues.Remove("PromocionesGrupo");
                }
                else
                {
                    ChangeTracker.RecordOriginalValue("PromocionesGrupo", previousValue);
                }
                // A newly attached group that is not yet tracking is started as well.
                if (PromocionesGrupo != null && !PromocionesGrupo.ChangeTracker.ChangeTrackingEnabled)
                {
                    PromocionesGrupo.StartTracking();
                }
            }
        }

        /// <summary>
        /// Nothing on the items themselves is changed: there is no inverse reference to set and no
        /// key to copy. When tracking is off, additions and removals go unrecorded and added items
        /// are not started.
        /// </summary>
        private void FixupPlanesPagosDeshabilita(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }
            // NewItems and OldItems are checked independently. A replace fills both, a move lists
            // the items in both, so it logs an addition and a removal, and a reset fills neither,
            // so it records nothing.
            if (e.NewItems != null)
            {
                foreach (PlanPagos item in e.NewItems)
                {
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        // An added item's tracking is started before its addition is recorded, so
                        // later edits to that item are tracked too.
                        if (!item.ChangeTracker.ChangeTrackingEnabled)
                        {
                            item.StartTracking();
                        }
                        ChangeTracker.RecordAdditionToCollectionProperties("PlanesPagosDeshabilita", item);
                    }
                }
            }
            if (e.OldItems != null)
            {
                foreach (PlanPagos item in e.OldItems)
                {
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        ChangeTracker.RecordRemovalFromCollectionProperties("PlanesPagosDeshabilita", item);
                    }
                }
            }
        }

        /// <summary>
        /// Same steps as FixupPlanesPagosDeshabilita, with PromocionEnGrupo items recorded under
        /// PromocionesDeshabilita.
        /// </summary>
        private void FixupPromocionesDeshabilita(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }
            if (e.NewItems != null)
            {
                foreach (PromocionEnGrupo item in e.NewItems)
                {
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        if (!item.ChangeTracker.ChangeTrackingEnabled)
                        {
                            item.StartTracking();
                        }
                        ChangeTracker.RecordAdditionToCollectionProperties("PromocionesDeshabilita", item);
                    }
                }
            }
            if (e.OldItems != null)
            {
                foreach (PromocionEnGrupo item in e.OldItems)
                {
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        ChangeTracker.RecordRemovalFromCollectionProperties("PromocionesDeshabilita", item);
                    }
                }
            }
        }

        /// <summary>
        /// Same steps as FixupPlanesPagosDeshabilita, with PromocionFinanciera items recorded under
        /// PromocionesFinancieraDeshabilita.
        /// </summary>
        private void FixupPromocionesFinancieraDeshabilita(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }
            if (e.NewItems != null)
            {
                foreach (PromocionFinanciera item in e.NewItems)
                {
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        if (!item.ChangeTracker.ChangeTrackingEnabled)
                        {
                            item.StartTracking();
                        }
                        ChangeTracker.RecordAdditionToCollectionProperties("PromocionesFinancieraDeshabilita", item);
                    }
                }
            }
            if (e.OldItems != null)
            {
                foreach (PromocionFinanciera item in e.OldItems)
                {
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        ChangeTracker.RecordRemovalFromCollectionProperties("PromocionesFinancieraDeshabilita", item);
                    }
                }
            }
        }

        #endregion

        /// <summary>
        /// A positive key is used as the hash; for example, ID 15 gives 15. An unsaved entity with
        /// ID 0 uses the reference-based object hash, so its hash changes when a positive key is
        /// first assigned.
        /// </summary>
        public override int GetHashCode()
        {
            if (ID > 0) return (int)ID; else return base.GetHashCode();
        }
    }
}
