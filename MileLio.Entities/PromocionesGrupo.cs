/*
 * Holds a group of promotions as a self-tracking, data-contract entity with validity dates, an
 * optional company key, audit fields and two navigation collections, Promociones and Sucursales.
 * Primitive setters pass the old value to the ChangeTracker, store the new one and call
 * OnPropertyChanged, which marks the entity Modified unless it is Added or Deleted. Each
 * collection is created lazily and wired to a fixup handler. On every add or remove, that handler
 * starts tracking the item when needed and records the change with the group's tracker; for
 * Promociones it also sets or clears the item's PromocionesGrupo back-reference. Fixups are
 * skipped while deserializing, and tracking is switched on once deserialization ends. When the
 * tracker moves to Deleted, both collections are emptied.
 */
namespace MileLio.Entities
{
    using System;
    using System.Collections.Specialized;
    using System.ComponentModel;
    using System.Runtime.Serialization;
    using MileLio.Commons.Interfaces;

    [DataContract(IsReference=true)]
    [KnownType(typeof(PromocionEnGrupo))]
    [KnownType(typeof(Sucursal))]
    public partial class PromocionesGrupo : IObjectWithChangeTracker, INotifyPropertyChanged, ISTAuditableEntity
    {
        #region Primitive Properties

        /// <summary>
        /// Reads the IDPromocionesGrupo backing field. The setter ignores its value, so the key
        /// changes only through IDPromocionesGrupo.
        /// </summary>
        [DataMember]
        public long ID
        {
            get { return _iDPromocionesGrupo; }
            private set { }
        }

        [DataMember]
        public static string StaticIDPropertyName
        {
            get { return "IDPromocionesGrupo"; }
        }

        [DataMember]
        public string IDPropertyName
        {
            get { return "IDPromocionesGrupo"; }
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
        public long IDPromocionesGrupo
        {
            get { return _iDPromocionesGrupo; }
            set
            {
                if (_iDPromocionesGrupo != value)
                {
                    // Once tracking is on, only an Added entity may get a new key, and a tracked
                    // Unchanged or Modified instance throws here. Assigning the current value
                    // again exits at the equality check and never throws. No original value is
                    // recorded for the key.
                    if (ChangeTracker.ChangeTrackingEnabled && ChangeTracker.State != ObjectState.Added)
                    {
                        throw new InvalidOperationException("The property 'IDPromocionesGrupo' is part of the object's key and cannot be changed. Changes to key properties can only be made when the object is not being tracked or is in the Added state.");
                    }
                    _iDPromocionesGrupo = value;
                    OnPropertyChanged("IDPromocionesGrupo");
                }
            }
        }

        private long _iDPromocionesGrupo;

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
        public global::System.DateTime VigenciaDesde
        {
            get { return _vigenciaDesde; }
            set
            {
                if (_vigenciaDesde != value)
                {
                    // The old value reaches the tracker before the field is overwritten, so the
                    // tracker receives the value being replaced, not the new one.
                    ChangeTracker.RecordOriginalValue("VigenciaDesde", _vigenciaDesde);
                    _vigenciaDesde = value;
                    OnPropertyChanged("VigenciaDesde");
                }
            }
        }

        private global::System.DateTime _vigenciaDesde;

        [DataMember]
        public Nullable<global::System.DateTime> VigenciaHasta
        {
            get { return _vigenciaHasta; }
            set
            {
                if (_vigenciaHasta != value)
                {
                    ChangeTracker.RecordOriginalValue("VigenciaHasta", _vigenciaHasta);
                    _vigenciaHasta = value;
                    OnPropertyChanged("VigenciaHasta");
                }
            }
        }

        private Nullable<global::System.DateTime> _vigenciaHasta;

        [DataMember]
        public Nullable<long> IDEmpresa
        {
            get { return _iDEmpresa; }
            set
            {
                if (_iDEmpresa != value)
                {
                    ChangeTracker.RecordOriginalValue("IDEmpresa", _iDEmpresa);
                    _iDEmpresa = value;
                    OnPropertyChanged("IDEmpresa");
                }
            }
        }

        private Nullable<long> _iDEmpresa;

        [DataMember]
        public int tTipoPromocionComision
        {
            get { return _tTipoPromocionComision; }
            set
            {
                if (_tTipoPromocionComision != value)
                {
                    ChangeTracker.RecordOriginalValue("tTipoPromocionComision", _tTipoPromocionComision);
                    _tTipoPromocionComision = value;
                    OnPropertyChanged("tTipoPromocionComision");
                }
            }
        }

        private int _tTipoPromocionComision;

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
        public TrackableCollection<PromocionEnGrupo> Promociones
        {
            get
            {
                // The getter never returns null. The first read creates an empty collection and
                // subscribes FixupPromociones, so items added through this getter are fixed up.
                if (_promociones == null)
                {
                    _promociones = new TrackableCollection<PromocionEnGrupo>();
                    _promociones.CollectionChanged += FixupPromociones;
                }
                return _promociones;
            }
            set
            {
                if (!ReferenceEquals(_promociones, value))
                {
                    // Replacing the whole collection is refused while tracking is on, unless
                    // ManualPropertySet is true. With tracking off, or with that flag set, the
                    // replacement goes ahead.
                    if (ChangeTracker.ChangeTrackingEnabled && !ChangeTracker.ManualPropertySet)
                    {
                        throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled");
                    }
                    // The handler moves from the old collection to the new one, so edits to a
                    // discarded collection no longer reach FixupPromociones.
                    if (_promociones != null)
                    {
                        _promociones.CollectionChanged -= FixupPromociones;
                    }
                    _promociones = value;
                    if (_promociones != null)
                    {
                        _promociones.CollectionChanged += FixupPromociones;
                    }
                    // Listeners hear of the replacement only when ManualPropertySet is false; the
                    // tracker state is not changed either way.
                    if (!ChangeTracker.ManualPropertySet) OnNavigationPropertyChanged("Promociones");
                }
            }
        }

        private TrackableCollection<PromocionEnGrupo> _promociones;

        [DataMember]
        public TrackableCollection<Sucursal> Sucursales
        {
            get
            {
                // Uses the same lazy creation as Promociones, wired to FixupSucursales instead.
                if (_sucursales == null)
                {
                    _sucursales = new TrackableCollection<Sucursal>();
                    _sucursales.CollectionChanged += FixupSucursales;
                }
                return _sucursales;
            }
            set
            {
                if (!ReferenceEquals(_sucursales, value))
                {
                    // Uses the same guard as the Promociones setter, followed by the same handler
                    // move and notification rule.
                    if (ChangeTracker.ChangeTrackingEnabled && !ChangeTracker.ManualPropertySet)
                    {
                        throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled");
                    }
                    if (_sucursales != null)
                    {
                        _sucursales.CollectionChanged -= FixupSucursales;
                    }
                    _sucursales = value;
                    if (_sucursales != null)
                    {
                        _sucursales.CollectionChanged += FixupSucursales;
                    }
                    if (!ChangeTracker.ManualPropertySet) OnNavigationPropertyChanged("Sucursales");
                }
            }
        }

        private TrackableCollection<Sucursal> _sucursales;

        #endregion

        #region Change Tracking

        protected virtual void OnPropertyChanged(string propertyName)
        {
            // Keeps Added and Deleted and turns every other state into Modified before listeners
            // hear of the change.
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
        /// Notifies without changing the tracker state, so replacing a collection does not by
        /// itself mark the group Modified.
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
        /// The event is implemented explicitly, so subscribers need an INotifyPropertyChanged
        /// reference.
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
                // The tracker is lazily created and subscribed. Assigning null through the setter
                // leaves the field null only until the next read recreates a tracker.
                if (_changeTracker == null)
                {
                    _changeTracker = new ObjectChangeTracker();
                    _changeTracker.ObjectStateChanging += HandleObjectStateChanging;
                }
                return _changeTracker;
            }
            set
            {
                // Unsubscribing first keeps HandleObjectStateChanging attached to the current
                // tracker only, so a replaced tracker can no longer clear this group's
                // collections.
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
            // Moving to Deleted empties both collections; any other state change is ignored.
            if (e.NewState == ObjectState.Deleted)
            {
                ClearNavigationProperties();
            }
        }

        protected bool IsDeserializing { get; private set; }

        [OnDeserializing]
        public void OnDeserializingMethod(StreamingContext context)
        {
            // While this is true, FixupPromociones and FixupSucursales return at once. Items the
            // serializer adds are then neither given back-references nor recorded as additions.
            IsDeserializing = true;
        }

        [OnDeserialized]
        public void OnDeserializedMethod(StreamingContext context)
        {
            IsDeserializing = false;
            // Tracking is switched on after the members are read, so additions made afterwards
            // pass through the fixup handlers with tracking on.
            ChangeTracker.ChangeTrackingEnabled = true;
        }

        protected virtual void ClearNavigationProperties()
        {
            // Both collections are cleared through their getters, which first create them if they
            // were null.
            Promociones.Clear();
            Sucursales.Clear();
        }

        #endregion

        #region Association Fixup

        private void FixupPromociones(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }
            if (e.NewItems != null)
            {
                foreach (PromocionEnGrupo item in e.NewItems)
                {
                    // The back-reference is set on every added item, whether or not tracking is
                    // on. For example, adding a PromocionEnGrupo to group A makes its
                    // PromocionesGrupo point to A.
                    item.PromocionesGrupo = this;
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        // An untracked item is started before its addition is recorded, so items
                        // added to a tracking group end up tracked too.
                        if (!item.ChangeTracker.ChangeTrackingEnabled)
                        {
                            item.StartTracking();
                        }
                        ChangeTracker.RecordAdditionToCollectionProperties("Promociones", item);
                    }
                }
            }
            if (e.OldItems != null)
            {
                foreach (PromocionEnGrupo item in e.OldItems)
                {
                    // The back-reference is cleared only if it still points here. If the item's
                    // PromocionesGrupo already refers to another group, removing it from this
                    // collection leaves that link intact.
                    if (ReferenceEquals(item.PromocionesGrupo, this))
                    {
                        item.PromocionesGrupo = null;
                    }
                    // The removal is recorded only while this group is tracking; otherwise only
                    // the back-reference is touched.
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        ChangeTracker.RecordRemovalFromCollectionProperties("Promociones", item);
                    }
                }
            }
        }

        private void FixupSucursales(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }
            if (e.NewItems != null)
            {
                // Unlike in Promociones, added Sucursal items get no back-reference. Only tracking
                // and recording happen, and only while this group is tracking.
                foreach (Sucursal item in e.NewItems)
                {
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        if (!item.ChangeTracker.ChangeTrackingEnabled)
                        {
                            item.StartTracking();
                        }
                        ChangeTracker.RecordAdditionToCollectionProperties("Sucursales", item);
                    }
                }
            }
            if (e.OldItems != null)
            {
                // Removed Sucursal items are only recorded as removals, and only while tracking is
                // on.
                foreach (Sucursal item in e.OldItems)
                {
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        ChangeTracker.RecordRemovalFromCollectionProperties("Sucursales", item);
                    }
                }
            }
        }

        #endregion

        public override int GetHashCode()
        {
            // A positive ID becomes the hash through a truncating int cast, so an ID of 7 hashes
            // to 7. Zero or a negative value, as on an unsaved group, falls back to the default
            // object hash.
            if (ID > 0) return (int)ID; else return base.GetHashCode();
        }
    }
}
