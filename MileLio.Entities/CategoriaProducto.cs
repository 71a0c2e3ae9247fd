/*
 * Holds a product category with code, name, deletion flag and audit fields, owning the child
 * collections EstructurasUnidadGestion and Valores, as a self-tracking data-contract entity.
 * Scalar setters record the old value in the ObjectChangeTracker and call OnPropertyChanged, which
 * marks the entity Modified. Each collection is created on first read and wired to a fixup
 * handler. On each reported add or remove, that handler sets or clears the child's back-reference
 * and records the change in the tracker. IsDeserializing, set by the serialization callbacks,
 * suppresses that fixup while the graph is being read, after which tracking is turned on.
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
    [KnownType(typeof(ValorCategoria))]
    public partial class CategoriaProducto : IObjectWithChangeTracker, INotifyPropertyChanged, ISTAuditableEntity
    {
        #region Primitive Properties

        /// <summary>
        /// Read-only alias of IDCategoriaProducto; anything assigned through the private setter,
        /// including by the serializer, is dropped.
        /// </summary>
        [DataMember]
        public long ID
        {
            get { return _iDCategoriaProducto; }
            private set { }
        }

        /// <summary>
        /// Key property name available from the type without an instance; IDPropertyName gives the
        /// same string per instance.
        /// </summary>
        [DataMember]
        public static string StaticIDPropertyName
        {
            get { return "IDCategoriaProducto"; }
        }

        [DataMember]
        public string IDPropertyName
        {
            get { return "IDCategoriaProducto"; }
            private set { }
        }

        /// <summary>
        /// Constant true for the type and for instances: the key is the one property
        /// IDCategoriaProducto.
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
        /// Key. It can change only while untracked or Added; otherwise a different value throws
        /// InvalidOperationException. No original value is recorded for it.
        /// </summary>
        [DataMember]
        public long IDCategoriaProducto
        {
            get { return _iDCategoriaProducto; }
            set
            {
                if (_iDCategoriaProducto != value)
                {
                    if (ChangeTracker.ChangeTrackingEnabled && ChangeTracker.State != ObjectState.Added)
                    {
                        throw new InvalidOperationException("The property 'IDCategoriaProducto' is part of the object's key and cannot be changed. Changes to key properties can only be made when the object is not being tracked or is in the Added state.");
                    }
                    _iDCategoriaProducto = value;
                    OnPropertyChanged("IDCategoriaProducto");
                }
            }
        }

        private long _iDCategoriaProducto;

        /// <summary>
        /// Strings compare by value, so assigning an equal string, even another instance, records
        /// nothing and leaves the state as it is.
        /// </summary>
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

        /// <summary>
        /// Stored as data only; it neither sets the Deleted state nor empties the collections.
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

        /// <summary>
        /// Audit stamps use the tracked path too, so writing them on an unmodified tracked category
        /// makes it Modified.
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

        #endregion

        #region Navigation Properties

        /// <summary>
        /// Never null on read: the first read creates an empty collection hooked to
        /// FixupEstructurasUnidadGestion.
        /// </summary>
        [DataMember]
        public TrackableCollection<EstructuraUnidadGestion> EstructurasUnidadGestion
        {
            get
            {
                if (_estructurasUnidadGestion == null)
                {
                    _estructurasUnidadGestion = new TrackableCollection<EstructuraUnidadGestion>();
                    _estructurasUnidadGestion.CollectionChanged += FixupEstructurasUnidadGestion;
                }
                return _estructurasUnidadGestion;
            }
            // Replacing the whole collection is refused while tracking is on, unless
            // ManualPropertySet is set; otherwise the handler moves from the old collection to the
            // new one. Items already inside the new collection raise no CollectionChanged, so they
            // get no back-reference or tracking records from this swap.
            set
            {
                if (!ReferenceEquals(_estructurasUnidadGestion, value))
                {
                    if (ChangeTracker.ChangeTrackingEnabled && !ChangeTracker.ManualPropertySet)
                    {
                        throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled");
                    }
                    if (_estructurasUnidadGestion != null)
                    {
                        _estructurasUnidadGestion.CollectionChanged -= FixupEstructurasUnidadGestion;
                    }
                    _estructurasUnidadGestion = value;
                    if (_estructurasUnidadGestion != null)
                    {
                        _estructurasUnidadGestion.CollectionChanged += FixupEstructurasUnidadGestion;
                    }
                    // Manual mode also skips the notification.
                    if (!ChangeTracker.ManualPropertySet) OnNavigationPropertyChanged("EstructurasUnidadGestion");
                }
            }
        }

        private TrackableCollection<EstructuraUnidadGestion> _estructurasUnidadGestion;

        /// <summary>
        /// Same lazy creation for Valores, hooked to FixupValores.
        /// </summary>
        [DataMember]
        public TrackableCollection<ValorCategoria> Valores
        {
            get
            {
                if (_valores == null)
                {
                    _valores = new TrackableCollection<ValorCategoria>();
                    _valores.CollectionChanged += FixupValores;
                }
                return _valores;
            }
            // Same replacement rules as EstructurasUnidadGestion.
            set
            {
                if (!ReferenceEquals(_valores, value))
                {
                    if (ChangeTracker.ChangeTrackingEnabled && !ChangeTracker.ManualPropertySet)
                    {
                        throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled");
                    }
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
        /// Any state other than Added or Deleted becomes Modified, so a new row stays an insert and
        /// a deleted row stays a delete; collection edits do not pass through here.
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
        /// Notifies without touching the state; collection swaps are reported here.
        /// </summary>
        protected virtual void OnNavigationPropertyChanged(String propertyName)
        {
            if (_propertyChanged != null)
            {
                _propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }

        /// <summary>
        /// Reachable only through the explicit INotifyPropertyChanged implementation.
        /// </summary>
        private event PropertyChangedEventHandler _propertyChanged;
        event PropertyChangedEventHandler INotifyPropertyChanged.PropertyChanged
        {
            add { _propertyChanged += value; }
            remove { _propertyChanged -= value; }
        }

        /// <summary>
        /// Created on first read. The lazy path and the setter both attach
        /// HandleObjectStateChanging, and the setter detaches it from a replaced tracker.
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
        /// When the category moves to Deleted, both child collections are emptied.
        /// </summary>
        private void HandleObjectStateChanging(object sender, ObjectStateChangingEventArgs e)
        {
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

        /// <summary>
        /// Enables tracking after each deserialization, which also makes the key read-only unless
        /// the state is Added.
        /// </summary>
        [OnDeserialized]
        public void OnDeserializedMethod(StreamingContext context)
        {
            IsDeserializing = false;
            ChangeTracker.ChangeTrackingEnabled = true;
        }

        /// <summary>
        /// Empties both collections with Clear; children are detached only through the
        /// CollectionChanged handlers, which act on the items the event lists.
        /// </summary>
        protected virtual void ClearNavigationProperties()
        {
            EstructurasUnidadGestion.Clear();
            Valores.Clear();
        }

        #endregion

        #region Association Fixup

        /// <summary>
        /// Keeps each EstructuraUnidadGestion pointing at the category whose collection holds it.
        /// Each added item gets its back-reference set. If this category is tracked, the item is
        /// also tracked and the addition recorded.
        /// </summary>
        private void FixupEstructurasUnidadGestion(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }
            if (e.NewItems != null)
            {
                foreach (EstructuraUnidadGestion item in e.NewItems)
                {
                    item.CategoriaProducto = this;
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        if (!item.ChangeTracker.ChangeTrackingEnabled)
                        {
                            // An untracked child is switched to tracking so its own changes are
                            // captured alongside this addition.
                            item.StartTracking();
                        }
                        ChangeTracker.RecordAdditionToCollectionProperties("EstructurasUnidadGestion", item);
                    }
                }
            }
            if (e.OldItems != null)
            {
                foreach (EstructuraUnidadGestion item in e.OldItems)
                {
                    // The back-reference is cleared only if it still points here, so a child
                    // already moved to another category keeps its new parent; the removal is
                    // recorded either way when tracking is on.
                    if (ReferenceEquals(item.CategoriaProducto, this))
                    {
                        item.CategoriaProducto = null;
                    }
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        ChangeTracker.RecordRemovalFromCollectionProperties("EstructurasUnidadGestion", item);
                    }
                }
            }
        }

        /// <summary>
        /// Same handling for Valores, whose back-reference property is Categoria.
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
                    item.Categoria = this;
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
                    // Only a child still pointing at this category is detached.
                    if (ReferenceEquals(item.Categoria, this))
                    {
                        item.Categoria = null;
                    }
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        ChangeTracker.RecordRemovalFromCollectionProperties("Valores", item);
                    }
                }
            }
        }

        #endregion

        /// <summary>
        /// A positive key becomes the hash, e.g. ID 42 hashes to 42. Rows with key 0 or below use
        /// the reference-based hash.
        /// </summary>
        public override int GetHashCode()
        {
            if (ID > 0) return (int)ID; else return base.GetHashCode();
        }
    }
}
