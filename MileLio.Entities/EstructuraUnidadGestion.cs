/*
 * Holds one row tying a CategoriaProducto to a UnidadGestion, with audit fields, two flags, a
 * display order and a Valores collection, and records every change for its ChangeTracker. Scalar
 * setters ignore equal values, record the old value and call OnPropertyChanged, which moves an
 * unchanged entity to Modified. Reference setters run a Fixup method. That method moves this
 * object from the old parent's back collection to the new one, copies the parent's ID into the
 * foreign key, and records or cancels the original reference. While IsDeserializing is true all
 * fixups and key checks stay inert, and tracking is switched on when deserialization ends.
 */
namespace MileLio.Entities
{
    using System;
    using System.Collections.Specialized;
    using System.ComponentModel;
    using System.Runtime.Serialization;
    using MileLio.Commons.Interfaces;

    [DataContract(IsReference=true)]
    [KnownType(typeof(CategoriaProducto))]
    [KnownType(typeof(UnidadGestion))]
    [KnownType(typeof(ValorCategoria))]
    public partial class EstructuraUnidadGestion : IObjectWithChangeTracker, INotifyPropertyChanged, ISTAuditableEntity
    {
        #region Primitive Properties

        /// <summary>
        /// Read-only alias of the key. The empty setter gives the serializer a member it can write,
        /// but any incoming value is discarded, so the key is only set through
        /// IDEstructuraUnidadGestion.
        /// </summary>
        [DataMember]
        public long ID
        {
            get { return _iDEstructuraUnidadGestion; }
            private set { }
        }

        /// <summary>
        /// Gives the key property's name without an instance; IDPropertyName returns the same text
        /// for callers holding an instance.
        /// </summary>
        [DataMember]
        public static string StaticIDPropertyName
        {
            get { return "IDEstructuraUnidadGestion"; }
        }

        [DataMember]
        public string IDPropertyName
        {
            get { return "IDEstructuraUnidadGestion"; }
            private set { }
        }

        /// <summary>
        /// Hard-wired to true, matching the single key property named by IDPropertyName.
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

        [DataMember]
        public long IDEstructuraUnidadGestion
        {
            get { return _iDEstructuraUnidadGestion; }
            set
            {
                // Assigning the current value is a no-op, so nothing is recorded and the state is
                // left alone.
                if (_iDEstructuraUnidadGestion != value)
                {
                    // Once tracking is on, the key may change only while the entity is Added;
                    // Unchanged, Modified or Deleted entities throw. Unlike the other scalar
                    // setters, no original value is recorded for the key.
                    if (ChangeTracker.ChangeTrackingEnabled && ChangeTracker.State != ObjectState.Added)
                    {
                        throw new InvalidOperationException("The property 'IDEstructuraUnidadGestion' is part of the object's key and cannot be changed. Changes to key properties can only be made when the object is not being tracked or is in the Added state.");
                    }
                    _iDEstructuraUnidadGestion = value;
                    OnPropertyChanged("IDEstructuraUnidadGestion");
                }
            }
        }

        private long _iDEstructuraUnidadGestion;

        [DataMember]
        public long IDCategoria
        {
            get { return _iDCategoria; }
            set
            {
                if (_iDCategoria != value)
                {
                    // The old value is recorded before the field changes, so the tracker sees the
                    // value from before this edit.
                    ChangeTracker.RecordOriginalValue("IDCategoria", _iDCategoria);
                    // Skipped during deserialization, when members are filled in one by one and a
                    // reference read earlier must not be cleared by its key.
                    if (!IsDeserializing)
                    {
                        // Keeps key and reference from disagreeing: with category 5 loaded,
                        // setting IDCategoria to 7 drops CategoriaProducto, whose fixup takes this
                        // row out of category 5's collection. When FixupCategoriaProducto writes
                        // the parent's own ID here, the IDs match and the reference survives.
                        if (CategoriaProducto != null && CategoriaProducto.IDCategoriaProducto != value)
                        {
                            CategoriaProducto = null;
                        }
                    }
                    _iDCategoria = value;
                    OnPropertyChanged("IDCategoria");
                }
            }
        }

        private long _iDCategoria;

        /// <summary>
        /// Audit fields are plain tracked scalars: each real change records the old value and marks
        /// the entity Modified.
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

        /// <summary>
        /// Null and a value compare as different through lifted !=, so clearing UsrModificacion
        /// from 3 to null is a tracked change.
        /// </summary>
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
        public bool DefineSKU
        {
            get { return _defineSKU; }
            set
            {
                if (_defineSKU != value)
                {
                    ChangeTracker.RecordOriginalValue("DefineSKU", _defineSKU);
                    _defineSKU = value;
                    OnPropertyChanged("DefineSKU");
                }
            }
        }

        private bool _defineSKU;

        [DataMember]
        public bool TodosValores
        {
            get { return _todosValores; }
            set
            {
                if (_todosValores != value)
                {
                    ChangeTracker.RecordOriginalValue("TodosValores", _todosValores);
                    _todosValores = value;
                    OnPropertyChanged("TodosValores");
                }
            }
        }

        private bool _todosValores;

        [DataMember]
        public int OrdenDespliegue
        {
            get { return _ordenDespliegue; }
            set
            {
                if (_ordenDespliegue != value)
                {
                    ChangeTracker.RecordOriginalValue("OrdenDespliegue", _ordenDespliegue);
                    _ordenDespliegue = value;
                    OnPropertyChanged("OrdenDespliegue");
                }
            }
        }

        private int _ordenDespliegue;

        [DataMember]
        public long IDUnidadGestion
        {
            get { return _iDUnidadGestion; }
            set
            {
                if (_iDUnidadGestion != value)
                {
                    ChangeTracker.RecordOriginalValue("IDUnidadGestion", _iDUnidadGestion);
                    // Same guard as IDCategoria: a loaded UnidadGestion with another ID is dropped
                    // unless deserializing.
                    if (!IsDeserializing)
                    {
                        if (UnidadGestion != null && UnidadGestion.IDUnidadGestion != value)
                        {
                            UnidadGestion = null;
                        }
                    }
                    _iDUnidadGestion = value;
                    OnPropertyChanged("IDUnidadGestion");
                }
            }
        }

        private long _iDUnidadGestion;

        #endregion

        #region Navigation Properties

        /// <summary>
        /// With ChangeTracker.ManualPropertySet on, only the field is assigned: previousValue is
        /// null and neither fixup nor notification runs. Otherwise FixupCategoriaProducto keeps the
        /// parent's collection and IDCategoria in step.
        /// </summary>
        [DataMember]
        public CategoriaProducto CategoriaProducto
        {
            get { return _categoriaProducto; }
            set
            {
                // Compared by reference, so assigning another instance with the same ID still runs
                // the fixup.
                if (!ReferenceEquals(_categoriaProducto, value))
                {
                    var previousValue = ChangeTracker.ManualPropertySet ? null : _categoriaProducto;
                    _categoriaProducto = value;
                    if (!ChangeTracker.ManualPropertySet)
                    {
                        FixupCategoriaProducto(previousValue);
                        OnNavigationPropertyChanged("CategoriaProducto");
                    }
                }
            }
        }

        private CategoriaProducto _categoriaProducto;

        [DataMember]
        public UnidadGestion UnidadGestion
        {
            get { return _unidadGestion; }
            set
            {
                if (!ReferenceEquals(_unidadGestion, value))
                {
                    // Same protocol as CategoriaProducto, with FixupUnidadGestion maintaining
                    // UnidadGestion.Estructuras and IDUnidadGestion.
                    var previousValue = ChangeTracker.ManualPropertySet ? null : _unidadGestion;
                    _unidadGestion = value;
                    if (!ChangeTracker.ManualPropertySet)
                    {
                        FixupUnidadGestion(previousValue);
                        OnNavigationPropertyChanged("UnidadGestion");
                    }
                }
            }
        }

        private UnidadGestion _unidadGestion;

        [DataMember]
        public TrackableCollection<ValorCategoria> Valores
        {
            get
            {
                // Created on first read and hooked to FixupValores, so callers never get null and
                // each add or remove passes through the fixup.
                if (_valores == null)
                {
                    _valores = new TrackableCollection<ValorCategoria>();
                    _valores.CollectionChanged += FixupValores;
                }
                return _valores;
            }
            set
            {
                if (!ReferenceEquals(_valores, value))
                {
                    // Swapping the whole collection is refused while tracking is on unless
                    // ManualPropertySet is set, since items arriving with a new collection would
                    // not be recorded one by one.
                    if (ChangeTracker.ChangeTrackingEnabled && !ChangeTracker.ManualPropertySet)
                    {
                        throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled");
                    }
                    // The handler moves from the old collection to the new one, so a detached
                    // collection no longer drives this entity's records.
                    if (_valores != null)
                    {
                        _valores.CollectionChanged -= FixupValores;
                    }
                    _valores = value;
                    if (_valores != null)
                    {
                        _valores.CollectionChanged += FixupValores;
                    }
                    if (!ChangeTracker.ManualPropertySet) OnNavigationPropertyChanged("Valores");
                }
            }
        }

        private TrackableCollection<ValorCategoria> _valores;

        #endregion

        #region Change Tracking

        /// <summary>
        /// A scalar change marks an Unchanged or Modified entity Modified; Added and Deleted keep
        /// their state, so a pending insert stays an insert and a pending delete stays a delete.
        /// PropertyChanged is raised afterwards.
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
        /// Used for references and collections: raises PropertyChanged without touching the state,
        /// since those changes go into OriginalValues and the collection records instead.
        /// </summary>
        protected virtual void OnNavigationPropertyChanged(String propertyName)
        {
            if (_propertyChanged != null)
            {
                _propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }

        /// <summary>
        /// Backed privately and exposed only through the explicit INotifyPropertyChanged
        /// implementation, so subscribers must go through the interface.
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
            get
            {
                // Created on first read and hooked to HandleObjectStateChanging; the setter
                // unhooks a replaced tracker so it can no longer clear this entity's relations.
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

        private void HandleObjectStateChanging(object sender, ObjectStateChangingEventArgs e)
        {
            // Moving to Deleted detaches every relation, letting each fixup take this row out of
            // its parents' collections.
            if (e.NewState == ObjectState.Deleted)
            {
                ClearNavigationProperties();
            }
        }

        /// <summary>
        /// True from the OnDeserializing callback until OnDeserialized; every fixup and
        /// key-to-reference check reads it.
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
            // A freshly deserialized entity starts tracking at once, so later edits are recorded.
            ChangeTracker.ChangeTrackingEnabled = true;
        }

        /// <summary>
        /// Nulling each reference runs its fixup, and Valores.Clear goes through FixupValores.
        /// </summary>
        protected virtual void ClearNavigationProperties()
        {
            CategoriaProducto = null;
            UnidadGestion = null;
            Valores.Clear();
        }

        #endregion

        #region Association Fixup

        private void FixupCategoriaProducto(CategoriaProducto previousValue)
        {
            if (IsDeserializing)
            {
                return;
            }
            // Order matters: leave the old parent's collection first, then join the new one
            // without duplicating, copy its ID, and only then settle the original-value record.
            if (previousValue != null && previousValue.EstructurasUnidadGestion.Contains(this))
            {
                previousValue.EstructurasUnidadGestion.Remove(this);
            }
            if (CategoriaProducto != null)
            {
                if (!CategoriaProducto.EstructurasUnidadGestion.Contains(this))
                {
                    CategoriaProducto.EstructurasUnidadGestion.Add(this);
                }
                // The copied ID equals CategoriaProducto.IDCategoriaProducto, so the IDCategoria
                // setter keeps the reference. Setting the reference to null leaves IDCategoria at
                // its old value.
                IDCategoria = CategoriaProducto.IDCategoriaProducto;
            }
            if (ChangeTracker.ChangeTrackingEnabled)
            {
                // Returning to the recorded original cancels the record: going from A to B records
                // A, and going back to A removes the entry. Any other change hands previousValue
                // to RecordOriginalValue.
                if (ChangeTracker.OriginalValues.ContainsKey("CategoriaProducto")
                    && (((CategoriaProducto)ChangeTracker.OriginalValues["CategoriaProducto"]) == CategoriaProducto))
                {
                    ChangeTracker.OriginalValues.Remove("CategoriaProducto");
                }
                else
                {
                    ChangeTracker.RecordOriginalValue("CategoriaProducto", previousValue);
                }
                // A parent attached to a tracked entity is started too, so the tracked graph grows
                // along the new reference.
                if (CategoriaProducto != null && !CategoriaProducto.ChangeTracker.ChangeTrackingEnabled)
                {
                    CategoriaProducto.StartTracking();
                }
            }
        }

        /// <summary>
        /// Same steps as FixupCategoriaProducto, applied to UnidadGestion.Estructuras and
        /// IDUnidadGestion.
        /// </summary>
        private void FixupUnidadGestion(UnidadGestion previousValue)
        {
            if (IsDeserializing)
            {
                return;
            }
            if (previousValue != null && previousValue.Estructuras.Contains(this))
            {
                previousValue.Estructuras.Remove(this);
            }
            if (UnidadGestion != null)
            {
                if (!UnidadGestion.Estructuras.Contains(this))
                {
                    UnidadGestion.Estructuras.Add(this);
                }
                IDUnidadGestion = UnidadGestion.IDUnidadGestion;
            }
            if (ChangeTracker.ChangeTrackingEnabled)
            {
                if (ChangeTracker.OriginalValues.ContainsKey("UnidadGestion")
                    && (((UnidadGestion)ChangeTracker.OriginalValues["UnidadGestion"]) == UnidadGestion))
                {
                    ChangeTracker.OriginalValues.Remove("UnidadGestion");
                }
                else
                {
                    ChangeTracker.RecordOriginalValue("UnidadGestion", previousValue);
                }
                if (UnidadGestion != null && !UnidadGestion.ChangeTracker.ChangeTrackingEnabled)
                {
                    UnidadGestion.StartTracking();
                }
            }
        }

        /// <summary>
        /// Only records: an added ValorCategoria has its tracking started and is recorded under
        /// "Valores", and a removed one is recorded as removed. No back reference is set on the
        /// item, and nothing is recorded while tracking is off.
        /// </summary>
        private void FixupValores(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }
            if (e.NewItems != null)
            {
                foreach (ValorCategoria item in e.NewItems)
                {
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        if (!item.ChangeTracker.ChangeTrackingEnabled)
                        {
                            item.StartTracking();
                        }
                        ChangeTracker.RecordAdditionToCollectionProperties("Valores", item);
                    }
                }
            }
            if (e.OldItems != null)
            {
                foreach (ValorCategoria item in e.OldItems)
                {
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        ChangeTracker.RecordRemovalFromCollectionProperties("Valores", item);
                    }
                }
            }
        }

        #endregion

        /// <summary>
        /// A stored row with ID above zero hashes by its key, so ID 42 gives 42. A new row with ID
        /// 0 uses the reference hash, so the value differs before and after the key is assigned.
        /// </summary>
        public override int GetHashCode()
        {
            if (ID > 0) return (int)ID; else return base.GetHashCode();
        }
    }
}
