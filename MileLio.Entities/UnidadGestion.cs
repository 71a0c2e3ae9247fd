/*
 * Models a node in a tree of management units that carries its parent both as the
 * IDUnidadGestionPadre key and as the UnidadGestionPadre reference, lists its children in
 * UnidadesGestionHijas and owns EstructuraUnidadGestion items. Primitive setters log old values
 * with the ChangeTracker and mark the entity Modified. Navigation setters and collection events
 * run fixup methods that keep both ends of each link in step, such as adding this node to a new
 * parent's children and copying the parent's key. Fixups stop while IsDeserializing is true, and
 * navigation setters skip them while ManualPropertySet is on.
 */
namespace MileLio.Entities
{
    using System;
    using System.Collections.Specialized;
    using System.ComponentModel;
    using System.Runtime.Serialization;
    using MileLio.Commons.Interfaces;

    [DataContract(IsReference=true)]
    [KnownType(typeof(EstructuraUnidadGestion))]
    [KnownType(typeof(UnidadGestion))]
    public partial class UnidadGestion : IObjectWithChangeTracker, INotifyPropertyChanged, ISTAuditableEntity
    {
        #region Primitive Properties

        /// <summary>
        /// ID mirrors _iDUnidadGestion; the setter ignores any value, so a serialized ID never
        /// overrides the key set through IDUnidadGestion.
        /// </summary>
        [DataMember]
        public long ID
        {
            get { return _iDUnidadGestion; }
            private set { }
        }

        /// <summary>
        /// The static and instance name properties return the same key name, letting code find the
        /// key by name with or without an instance.
        /// </summary>
        [DataMember]
        public static string StaticIDPropertyName
        {
            get { return "IDUnidadGestion"; }
        }

        [DataMember]
        public string IDPropertyName
        {
            get { return "IDUnidadGestion"; }
            private set { }
        }

        [DataMember]
        public static bool StaticHasOnePropertyID
        {
            get { return true; }
        }

        /// <summary>
        /// Both forms return the constant true, reporting a single-property key.
        /// </summary>
        [DataMember]
        public bool HasOnePropertyID
        {
            get { return true; }
            private set { }
        }

        [DataMember]
        public long IDUnidadGestion
        {
            get { return _iDUnidadGestion; }
            set
            {
                if (_iDUnidadGestion != value)
                {
                    // The key can change only while tracking is off or the entity is Added; an
                    // Unchanged tracked node with key 3 throws if given 4.
                    if (ChangeTracker.ChangeTrackingEnabled && ChangeTracker.State != ObjectState.Added)
                    {
                        throw new InvalidOperationException("The property 'IDUnidadGestion' is part of the object's key and cannot be changed. Changes to key properties can only be made when the object is not being tracked or is in the Added state.");
                    }
                    _iDUnidadGestion = value;
                    OnPropertyChanged("IDUnidadGestion");
                }
            }
        }

        private long _iDUnidadGestion;

        [DataMember]
        public string Codigo
        {
            get { return _codigo; }
            set
            {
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
        public Nullable<long> IDUnidadGestionPadre
        {
            get { return _iDUnidadGestionPadre; }
            set
            {
                // Equal values return early, so copying the parent's own key back in from
                // FixupUnidadGestionPadre ends without further work.
                if (_iDUnidadGestionPadre != value)
                {
                    ChangeTracker.RecordOriginalValue("IDUnidadGestionPadre", _iDUnidadGestionPadre);
                    // While deserializing, the reference is left alone because the parent object
                    // may not have been read yet.
                    if (!IsDeserializing)
                    {
                        // A parent object whose key disagrees with the new value is dropped: with
                        // a parent whose key is 7, assigning 9 sets UnidadGestionPadre to null,
                        // whose fixup removes this node from that parent's children, and then 9 is
                        // stored.
                        if (UnidadGestionPadre != null && UnidadGestionPadre.IDUnidadGestion != value)
                        {
                            UnidadGestionPadre = null;
                        }
                    }
                    // The field is stored after the reference is cleared, and clearing the
                    // reference never writes this key, because FixupUnidadGestionPadre copies a
                    // key only when the parent is not null.
                    _iDUnidadGestionPadre = value;
                    OnPropertyChanged("IDUnidadGestionPadre");
                }
            }
        }

        private Nullable<long> _iDUnidadGestionPadre;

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
        /// Nivel and EsAbstracta follow the same record-then-notify pattern; nothing in this class
        /// derives Nivel from the node's place in the tree.
        /// </summary>
        [DataMember]
        public int Nivel
        {
            get { return _nivel; }
            set
            {
                if (_nivel != value)
                {
                    ChangeTracker.RecordOriginalValue("Nivel", _nivel);
                    _nivel = value;
                    OnPropertyChanged("Nivel");
                }
            }
        }

        private int _nivel;

        [DataMember]
        public bool EsAbstracta
        {
            get { return _esAbstracta; }
            set
            {
                if (_esAbstracta != value)
                {
                    ChangeTracker.RecordOriginalValue("EsAbstracta", _esAbstracta);
                    _esAbstracta = value;
                    OnPropertyChanged("EsAbstracta");
                }
            }
        }

        private bool _esAbstracta;

        #endregion

        #region Navigation Properties

        [DataMember]
        public TrackableCollection<EstructuraUnidadGestion> Estructuras
        {
            get
            {
                // Created on first read and wired to FixupEstructuras, so adding or removing items
                // always reaches the fixup and the getter never returns null.
                if (_estructuras == null)
                {
                    _estructuras = new TrackableCollection<EstructuraUnidadGestion>();
                    _estructuras.CollectionChanged += FixupEstructuras;
                }
                return _estructuras;
            }
            set
            {
                if (!ReferenceEquals(_estructuras, value))
                {
                    // Replacing the whole collection is refused while tracking is on unless
                    // ManualPropertySet is set, since items in a swapped-in collection would
                    // bypass the fixup and the change log.
                    if (ChangeTracker.ChangeTrackingEnabled && !ChangeTracker.ManualPropertySet)
                    {
                        throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled");
                    }
                    if (_estructuras != null)
                    {
                        // The handler is moved from the old collection to the new one, so edits to
                        // a discarded collection no longer touch this node.
                        _estructuras.CollectionChanged -= FixupEstructuras;
                    }
                    _estructuras = value;
                    if (_estructuras != null)
                    {
                        _estructuras.CollectionChanged += FixupEstructuras;
                    }
                    // With ManualPropertySet on, the collection is swapped silently without
                    // raising PropertyChanged.
                    if (!ChangeTracker.ManualPropertySet) OnNavigationPropertyChanged("Estructuras");
                }
            }
        }

        private TrackableCollection<EstructuraUnidadGestion> _estructuras;

        [DataMember]
        public UnidadGestion UnidadGestionPadre
        {
            get { return _unidadGestionPadre; }
            set
            {
                if (!ReferenceEquals(_unidadGestionPadre, value))
                {
                    // Under ManualPropertySet the reference is stored with no fixup and no event,
                    // so neither the old parent's children, the key nor the change log is updated.
                    var previousValue = ChangeTracker.ManualPropertySet ? null : _unidadGestionPadre;
                    _unidadGestionPadre = value;
                    if (!ChangeTracker.ManualPropertySet)
                    {
                        // The fixup runs after the field is written, because it reads
                        // UnidadGestionPadre to find the new parent.
                        FixupUnidadGestionPadre(previousValue);
                        OnNavigationPropertyChanged("UnidadGestionPadre");
                    }
                }
            }
        }

        private UnidadGestion _unidadGestionPadre;

        [DataMember]
        public TrackableCollection<UnidadGestion> UnidadesGestionHijas
        {
            get
            {
                // Created on first read and wired to FixupUnidadesGestionHijas, so every add or
                // remove of a child sets or clears that child's parent reference.
                if (_unidadesGestionHijas == null)
                {
                    _unidadesGestionHijas = new TrackableCollection<UnidadGestion>();
                    _unidadesGestionHijas.CollectionChanged += FixupUnidadesGestionHijas;
                }
                return _unidadesGestionHijas;
            }
            set
            {
                if (!ReferenceEquals(_unidadesGestionHijas, value))
                {
                    // Same rule as Estructuras: a new children collection can be assigned only
                    // while tracking is off or under ManualPropertySet.
                    if (ChangeTracker.ChangeTrackingEnabled && !ChangeTracker.ManualPropertySet)
                    {
                        throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled");
                    }
                    if (_unidadesGestionHijas != null)
                    {
                        _unidadesGestionHijas.CollectionChanged -= FixupUnidadesGestionHijas;
                    }
                    _unidadesGestionHijas = value;
                    if (_unidadesGestionHijas != null)
                    {
                        _unidadesGestionHijas.CollectionChanged += FixupUnidadesGestionHijas;
                    }
                    if (!ChangeTracker.ManualPropertySet) OnNavigationPropertyChanged("UnidadesGestionHijas");
                }
            }
        }

        private TrackableCollection<UnidadGestion> _unidadesGestionHijas;

        #endregion

        #region Change Tracking

        protected virtual void OnPropertyChanged(string propertyName)
        {
            // Added and Deleted states are kept, and any other state becomes Modified, so editing
            // a freshly Added node leaves it Added.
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
            // Navigation changes raise PropertyChanged but leave ChangeTracker.State untouched;
            // the fixups record them in the change log instead.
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
                // Lazy creation guarantees a tracker, and with it the Deleted handler, on first
                // access.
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
                    // Unhooking the replaced tracker keeps its later state changes from clearing
                    // this node's links.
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
            // Moving to Deleted unlinks the node from its parent, children and structures so no
            // related object keeps pointing to it.
            if (e.NewState == ObjectState.Deleted)
            {
                ClearNavigationProperties();
            }
        }

        /// <summary>
        /// Checked by every fixup method, which return at once while it is true, so references set
        /// piece by piece during deserialization do not rewrite each other.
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
            // Runs after every member has been read, so each deserialized node leaves this
            // callback with tracking enabled.
            ChangeTracker.ChangeTrackingEnabled = true;
        }

        /// <summary>
        /// Each step goes through the property or collection rather than the backing field, so the
        /// fixup handlers can unlink the other side of each link; clearing the parent does not
        /// reset IDUnidadGestionPadre.
        /// </summary>
        protected virtual void ClearNavigationProperties()
        {
            Estructuras.Clear();
            UnidadGestionPadre = null;
            UnidadesGestionHijas.Clear();
        }

        #endregion

        #region Association Fixup

        private void FixupEstructuras(object sender, NotifyCollectionChangedEventArgs e)
        {
            // Items read during deserialization already carry their own back reference, so nothing
            // is linked or logged then.
            if (IsDeserializing)
            {
                return;
            }
            if (e.NewItems != null)
            {
                foreach (EstructuraUnidadGestion item in e.NewItems)
                {
                    // Each added structure is pointed back at this node, keeping both ends of the
                    // link in step.
                    item.UnidadGestion = this;
                    // Only a tracked node starts tracking on the new item and logs the addition,
                    // so changes made before tracking starts are not logged.
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        if (!item.ChangeTracker.ChangeTrackingEnabled)
                        {
                            item.StartTracking();
                        }
                        ChangeTracker.RecordAdditionToCollectionProperties("Estructuras", item);
                    }
                }
            }
            if (e.OldItems != null)
            {
                foreach (EstructuraUnidadGestion item in e.OldItems)
                {
                    // The back reference is cleared only if it still points here, so an item
                    // already moved to another node is left attached to that node.
                    if (ReferenceEquals(item.UnidadGestion, this))
                    {
                        item.UnidadGestion = null;
                    }
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        ChangeTracker.RecordRemovalFromCollectionProperties("Estructuras", item);
                    }
                }
            }
        }

        /// <summary>
        /// Keeps the parent's children list, the IDUnidadGestionPadre key and the change log
        /// consistent after UnidadGestionPadre changes.
        /// </summary>
        private void FixupUnidadGestionPadre(UnidadGestion previousValue)
        {
            if (IsDeserializing)
            {
                return;
            }
            // This node leaves the old parent's children first, so it never appears under two
            // parents at once.
            if (previousValue != null && previousValue.UnidadesGestionHijas.Contains(this))
            {
                previousValue.UnidadesGestionHijas.Remove(this);
            }
            if (UnidadGestionPadre != null)
            {
                // The Contains check stops a duplicate entry; the parent's collection fixup then
                // sets this node's parent to the same object, which the setter's ReferenceEquals
                // guard ignores, ending the round trip.
                if (!UnidadGestionPadre.UnidadesGestionHijas.Contains(this))
                {
                    UnidadGestionPadre.UnidadesGestionHijas.Add(this);
                }
                // Copying the key keeps the foreign key in step, for example a parent with key 12
                // gives IDUnidadGestionPadre 12; a null parent leaves the key unchanged.
                IDUnidadGestionPadre = UnidadGestionPadre.IDUnidadGestion;
            }
            if (ChangeTracker.ChangeTrackingEnabled)
            {
                // Moving back to the recorded original parent removes the stored entry because the
                // change has been undone; otherwise the previous parent is recorded as the
                // original.
                if (ChangeTracker.OriginalValues.ContainsKey("UnidadGestionPadre")
                    && (((UnidadGestion)ChangeTracker.OriginalValues["UnidadGestionPadre"]) == UnidadGestionPadre))
                {
                    ChangeTracker.OriginalValues.Remove("UnidadGestionPadre");
                }
                else
                {
                    ChangeTracker.RecordOriginalValue("UnidadGestionPadre", previousValue);
                }
                // A newly attached parent starts tracking if it was not tracking yet.
                if (UnidadGestionPadre != null && !UnidadGestionPadre.ChangeTracker.ChangeTrackingEnabled)
                {
                    UnidadGestionPadre.StartTracking();
                }
            }
        }

        private void FixupUnidadesGestionHijas(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }
            if (e.NewItems != null)
            {
                foreach (UnidadGestion item in e.NewItems)
                {
                    // Setting each new child's parent runs that child's FixupUnidadGestionPadre,
                    // which also copies this node's key into the child.
                    item.UnidadGestionPadre = this;
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        if (!item.ChangeTracker.ChangeTrackingEnabled)
                        {
                            item.StartTracking();
                        }
                        // The addition is logged under the collection's name only while this node
                        // is tracking.
                        ChangeTracker.RecordAdditionToCollectionProperties("UnidadesGestionHijas", item);
                    }
                }
            }
            if (e.OldItems != null)
            {
                foreach (UnidadGestion item in e.OldItems)
                {
                    // A removed child is detached only if it still names this node as parent, so a
                    // child already moved elsewhere keeps its new parent.
                    if (ReferenceEquals(item.UnidadGestionPadre, this))
                    {
                        item.UnidadGestionPadre = null;
                    }
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        ChangeTracker.RecordRemovalFromCollectionProperties("UnidadesGestionHijas", item);
                    }
                }
            }
        }

        #endregion

        public override int GetHashCode()
        {
            // A positive key is used as the hash, so key 7 hashes to 7; a node with key 0 uses the
            // reference-based hash from object.
            if (ID > 0) return (int)ID; else return base.GetHashCode();
        }
    }
}
