/*
 * Keeps a stored query record, with Nombre, Descripcion, Query text, Grupo and SubGrupo, three
 * flags and audit fields, plus three child collections: Views, Parametros and RolesAutorizados.
 * Scalar setters report their old values to an ObjectChangeTracker and mark the entity Modified
 * through OnPropertyChanged. Each collection is created lazily and wired to a Fixup handler. When
 * items are added or removed, the handler adjusts the item's ConsultaSQL back-reference for views
 * and parameters, starts the child's tracking and records the addition or removal with this
 * entity's tracker. A move into the Deleted state empties all three collections, and the Fixup
 * handlers stay idle while the serializer is filling the object.
 */
namespace MileLio.Entities
{
    using System;
    using System.Collections.Specialized;
    using System.ComponentModel;
    using System.Runtime.Serialization;
    using MileLio.Commons.Interfaces;

    [DataContract(IsReference=true)]
    [KnownType(typeof(ConsultaSQLParam))]
    [KnownType(typeof(ConsultaSQLView))]
    [KnownType(typeof(Rol))]
    public partial class ConsultaSQL : IObjectWithChangeTracker, INotifyPropertyChanged, ISTAuditableEntity
    {
        #region Primitive Properties

        /// <summary>
        /// The empty private setter gives the serializer a set accessor but discards what it
        /// receives, so ID always reads the IDConsultaSQL field.
        /// </summary>
        [DataMember]
        public long ID
        {
            get { return _iDConsultaSQL; }
            private set { }
        }

        /// <summary>
        /// The key property name is exposed both statically and per instance, with identical text.
        /// </summary>
        [DataMember]
        public static string StaticIDPropertyName
        {
            get { return "IDConsultaSQL"; }
        }

        [DataMember]
        public string IDPropertyName
        {
            get { return "IDConsultaSQL"; }
            private set { }
        }

        [DataMember]
        public static bool StaticHasOnePropertyID
        {
            // True because IDConsultaSQL alone is the key.
            get { return true; }
        }

        [DataMember]
        public bool HasOnePropertyID
        {
            get { return true; }
            private set { }
        }

        [DataMember]
        public long IDConsultaSQL
        {
            get { return _iDConsultaSQL; }
            set
            {
                // Writing the current value exits early, so it never throws.
                if (_iDConsultaSQL != value)
                {
                    // A key change on a tracked instance is allowed only in the Added state. For
                    // example, a tracked entity in the Modified state throws when its key goes
                    // from 10 to 11.
                    if (ChangeTracker.ChangeTrackingEnabled && ChangeTracker.State != ObjectState.Added)
                    {
                        throw new InvalidOperationException("The property 'IDConsultaSQL' is part of the object's key and cannot be changed. Changes to key properties can only be made when the object is not being tracked or is in the Added state.");
                    }
                    // The key does not go through RecordOriginalValue like the other fields.
                    _iDConsultaSQL = value;
                    OnPropertyChanged("IDConsultaSQL");
                }
            }
        }

        private long _iDConsultaSQL;

        [DataMember]
        public string Nombre
        {
            get { return _nombre; }
            set
            {
                // String != compares contents, not references, so assigning an equal string from
                // another source records nothing. Null to "" counts as a change.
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
        public string Descripcion
        {
            get { return _descripcion; }
            set
            {
                if (_descripcion != value)
                {
                    ChangeTracker.RecordOriginalValue("Descripcion", _descripcion);
                    _descripcion = value;
                    OnPropertyChanged("Descripcion");
                }
            }
        }

        private string _descripcion;

        [DataMember]
        public string Query
        {
            get { return _query; }
            set
            {
                if (_query != value)
                {
                    // The previous Query text is recorded before it is replaced, so the tracker
                    // holds the value from before this edit.
                    ChangeTracker.RecordOriginalValue("Query", _query);
                    _query = value;
                    OnPropertyChanged("Query");
                }
            }
        }

        private string _query;

        [DataMember]
        public string Grupo
        {
            get { return _grupo; }
            set
            {
                if (_grupo != value)
                {
                    ChangeTracker.RecordOriginalValue("Grupo", _grupo);
                    _grupo = value;
                    OnPropertyChanged("Grupo");
                }
            }
        }

        private string _grupo;

        [DataMember]
        public string SubGrupo
        {
            get { return _subGrupo; }
            set
            {
                if (_subGrupo != value)
                {
                    ChangeTracker.RecordOriginalValue("SubGrupo", _subGrupo);
                    _subGrupo = value;
                    OnPropertyChanged("SubGrupo");
                }
            }
        }

        private string _subGrupo;

        [DataMember]
        public bool HabilitadaSales
        {
            get { return _habilitadaSales; }
            set
            {
                // A bool setter fires only on an actual flip. Setting true twice records once.
                if (_habilitadaSales != value)
                {
                    ChangeTracker.RecordOriginalValue("HabilitadaSales", _habilitadaSales);
                    _habilitadaSales = value;
                    OnPropertyChanged("HabilitadaSales");
                }
            }
        }

        private bool _habilitadaSales;

        [DataMember]
        public bool EsPrincipal
        {
            get { return _esPrincipal; }
            set
            {
                if (_esPrincipal != value)
                {
                    ChangeTracker.RecordOriginalValue("EsPrincipal", _esPrincipal);
                    _esPrincipal = value;
                    OnPropertyChanged("EsPrincipal");
                }
            }
        }

        private bool _esPrincipal;

        [DataMember]
        public bool EsReadonly
        {
            get { return _esReadonly; }
            set
            {
                if (_esReadonly != value)
                {
                    ChangeTracker.RecordOriginalValue("EsReadonly", _esReadonly);
                    _esReadonly = value;
                    OnPropertyChanged("EsReadonly");
                }
            }
        }

        private bool _esReadonly;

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
                // DateTime comparison uses ticks, so a value that differs only in Kind is ignored.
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
        public TrackableCollection<ConsultaSQLView> Views
        {
            get
            {
                // Creating the collection on first read and wiring FixupViews at once means no
                // addition escapes the fixup handler.
                if (_views == null)
                {
                    _views = new TrackableCollection<ConsultaSQLView>();
                    _views.CollectionChanged += FixupViews;
                }
                return _views;
            }
            set
            {
                // Assigning the same collection instance does nothing. Only a different reference,
                // including null, goes through the checks below.
                if (!ReferenceEquals(_views, value))
                {
                    // Replacing the whole collection while tracking is on is refused unless the
                    // tracker's ManualPropertySet flag allows it. Otherwise additions and removals
                    // are meant to go through the existing collection.
                    if (ChangeTracker.ChangeTrackingEnabled && !ChangeTracker.ManualPropertySet)
                    {
                        throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled");
                    }
                    if (_views != null)
                    {
                        // The handler is detached from the outgoing collection, so later edits to
                        // it no longer touch this entity's tracker or back-references.
                        _views.CollectionChanged -= FixupViews;
                    }
                    _views = value;
                    if (_views != null)
                    {
                        _views.CollectionChanged += FixupViews;
                    }
                    // The notification is suppressed when ManualPropertySet is on. Like any
                    // navigation change, it does not alter the tracker state.
                    if (!ChangeTracker.ManualPropertySet) OnNavigationPropertyChanged("Views");
                }
            }
        }

        private TrackableCollection<ConsultaSQLView> _views;

        [DataMember]
        public TrackableCollection<ConsultaSQLParam> Parametros
        {
            get
            {
                if (_parametros == null)
                {
                    _parametros = new TrackableCollection<ConsultaSQLParam>();
                    _parametros.CollectionChanged += FixupParametros;
                }
                return _parametros;
            }
            set
            {
                // Same swap rules as Views: equal references are ignored, and a different
                // collection needs tracking off or ManualPropertySet on.
                if (!ReferenceEquals(_parametros, value))
                {
                    if (ChangeTracker.ChangeTrackingEnabled && !ChangeTracker.ManualPropertySet)
                    {
                        throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled");
                    }
                    if (_parametros != null)
                    {
                        _parametros.CollectionChanged -= FixupParametros;
                    }
                    _parametros = value;
                    if (_parametros != null)
                    {
                        _parametros.CollectionChanged += FixupParametros;
                    }
                    if (!ChangeTracker.ManualPropertySet) OnNavigationPropertyChanged("Parametros");
                }
            }
        }

        private TrackableCollection<ConsultaSQLParam> _parametros;

        [DataMember]
        public TrackableCollection<Rol> RolesAutorizados
        {
            get
            {
                if (_rolesAutorizados == null)
                {
                    _rolesAutorizados = new TrackableCollection<Rol>();
                    _rolesAutorizados.CollectionChanged += FixupRolesAutorizados;
                }
                return _rolesAutorizados;
            }
            set
            {
                // The same reference check, tracking guard and handler rewiring apply to the roles
                // collection.
                if (!ReferenceEquals(_rolesAutorizados, value))
                {
                    if (ChangeTracker.ChangeTrackingEnabled && !ChangeTracker.ManualPropertySet)
                    {
                        throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled");
                    }
                    if (_rolesAutorizados != null)
                    {
                        _rolesAutorizados.CollectionChanged -= FixupRolesAutorizados;
                    }
                    _rolesAutorizados = value;
                    if (_rolesAutorizados != null)
                    {
                        _rolesAutorizados.CollectionChanged += FixupRolesAutorizados;
                    }
                    if (!ChangeTracker.ManualPropertySet) OnNavigationPropertyChanged("RolesAutorizados");
                }
            }
        }

        private TrackableCollection<Rol> _rolesAutorizados;

        #endregion

        #region Change Tracking

        protected virtual void OnPropertyChanged(string propertyName)
        {
            // Added and Deleted states stay as they are, and any other state becomes Modified.
            // This happens even with tracking disabled.
            if (ChangeTracker.State != ObjectState.Added && ChangeTracker.State != ObjectState.Deleted)
            {
                ChangeTracker.State = ObjectState.Modified;
            }
            // Listeners are called after the state update, so they see Modified.
            if (_propertyChanged != null)
            {
                _propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }

        /// <summary>
        /// Collection swaps only raise the event. They never move the entity to Modified.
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
        /// The event is implemented explicitly, so it is reachable only through an
        /// INotifyPropertyChanged reference.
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
                // The first read creates the tracker and subscribes, so the Fixup handlers and
                // setters can always dereference ChangeTracker.
                if (_changeTracker == null)
                {
                    _changeTracker = new ObjectChangeTracker();
                    _changeTracker.ObjectStateChanging += HandleObjectStateChanging;
                }
                return _changeTracker;
            }
            set
            {
                // Detaching first keeps exactly one tracker able to trigger
                // ClearNavigationProperties. A null assignment is replaced by a new tracker on the
                // next read.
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
            // Only the transition into Deleted empties the collections.
            if (e.NewState == ObjectState.Deleted)
            {
                ClearNavigationProperties();
            }
        }

        protected bool IsDeserializing { get; private set; }

        [OnDeserializing]
        public void OnDeserializingMethod(StreamingContext context)
        {
            // While this flag is set, the three Fixup handlers return at once, so items the
            // serializer adds are neither re-parented nor recorded as new additions.
            IsDeserializing = true;
        }

        [OnDeserialized]
        public void OnDeserializedMethod(StreamingContext context)
        {
            IsDeserializing = false;
            // The flag is cleared before tracking is enabled. Edits made to the collections after
            // this point go through full fixup and are recorded.
            ChangeTracker.ChangeTrackingEnabled = true;
        }

        protected virtual void ClearNavigationProperties()
        {
            // Each Clear goes through the collection's own change notification, so any removals it
            // reports reach the Fixup handlers while this entity is moving to Deleted.
            Views.Clear();
            Parametros.Clear();
            RolesAutorizados.Clear();
        }

        #endregion

        #region Association Fixup

        private void FixupViews(object sender, NotifyCollectionChangedEventArgs e)
        {
            // The serializer already restores both sides of each link, so fixup is skipped while
            // it runs.
            if (IsDeserializing)
            {
                return;
            }
            if (e.NewItems != null)
            {
                foreach (ConsultaSQLView item in e.NewItems)
                {
                    // The back-reference is set for every added view, whether or not tracking is
                    // on.
                    item.ConsultaSQL = this;
                    // A child that joins a tracked parent has its own tracking started first, then
                    // the addition is recorded under the "Views" name. With tracking off, neither
                    // step happens.
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        if (!item.ChangeTracker.ChangeTrackingEnabled)
                        {
                            item.StartTracking();
                        }
                        ChangeTracker.RecordAdditionToCollectionProperties("Views", item);
                    }
                }
            }
            if (e.OldItems != null)
            {
                foreach (ConsultaSQLView item in e.OldItems)
                {
                    // The back-reference is cleared only if it still points here. A view already
                    // reassigned to another ConsultaSQL keeps its new owner.
                    if (ReferenceEquals(item.ConsultaSQL, this))
                    {
                        item.ConsultaSQL = null;
                    }
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        // The removal is recorded only while tracking is on. Removals made with
                        // tracking off leave no trace in the tracker.
                        ChangeTracker.RecordRemovalFromCollectionProperties("Views", item);
                    }
                }
            }
        }

        private void FixupParametros(object sender, NotifyCollectionChangedEventArgs e)
        {
            // Skipped during deserialization for the same reason as FixupViews.
            if (IsDeserializing)
            {
                return;
            }
            if (e.NewItems != null)
            {
                foreach (ConsultaSQLParam item in e.NewItems)
                {
                    // Each added parameter is pointed back at this ConsultaSQL before tracking is
                    // considered.
                    item.ConsultaSQL = this;
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        // The child's own tracking starts before the parent records the addition
                        // under "Parametros".
                        if (!item.ChangeTracker.ChangeTrackingEnabled)
                        {
                            item.StartTracking();
                        }
                        ChangeTracker.RecordAdditionToCollectionProperties("Parametros", item);
                    }
                }
            }
            if (e.OldItems != null)
            {
                foreach (ConsultaSQLParam item in e.OldItems)
                {
                    // The guard leaves a parameter that now belongs to another ConsultaSQL
                    // untouched. Only a back-reference still aimed here is nulled.
                    if (ReferenceEquals(item.ConsultaSQL, this))
                    {
                        item.ConsultaSQL = null;
                    }
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        ChangeTracker.RecordRemovalFromCollectionProperties("Parametros", item);
                    }
                }
            }
        }

        private void FixupRolesAutorizados(object sender, NotifyCollectionChangedEventArgs e)
        {
            // Deserialization bypasses role fixup as well.
            if (IsDeserializing)
            {
                return;
            }
            if (e.NewItems != null)
            {
                foreach (Rol item in e.NewItems)
                {
                    // Rol items get no back-reference. Adding a role only starts its tracking if
                    // needed and records it under "RolesAutorizados", and only while this entity
                    // is tracked.
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        if (!item.ChangeTracker.ChangeTrackingEnabled)
                        {
                            item.StartTracking();
                        }
                        ChangeTracker.RecordAdditionToCollectionProperties("RolesAutorizados", item);
                    }
                }
            }
            if (e.OldItems != null)
            {
                foreach (Rol item in e.OldItems)
                {
                    // Removing a role only records the removal, and only when tracking is on. The
                    // Rol object itself is not modified.
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        ChangeTracker.RecordRemovalFromCollectionProperties("RolesAutorizados", item);
                    }
                }
            }
        }

        #endregion

        public override int GetHashCode()
        {
            // A positive key is used directly as the hash, so ID 15 hashes to 15. Zero, the
            // default for a new instance, or a negative ID falls back to object's reference hash.
            if (ID > 0) return (int)ID; else return base.GetHashCode();
        }
    }
}
