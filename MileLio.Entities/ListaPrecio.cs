/*
 * A price-list entity whose setters report each change to a change tracker, created on first use,
 * and to PropertyChanged listeners. Scalar setters record the old value and mark the entity
 * Modified. Foreign-key setters also drop a loaded reference that no longer matches, and reference
 * setters run a fixup that copies the related key back and records the old reference. The Precios
 * collection is watched, so added or removed PrecioSKU items get their back-reference set or
 * cleared. During data-contract deserialization all fixups are skipped, and tracking is switched
 * on once the object is complete.
 */
namespace MileLio.Entities
{
    using System;
    using System.Collections.Specialized;
    using System.ComponentModel;
    using System.Runtime.Serialization;
    using MileLio.Commons.Interfaces;

    [DataContract(IsReference=true)]
    [KnownType(typeof(ListaPrecio))]
    [KnownType(typeof(Moneda))]
    [KnownType(typeof(PrecioSKU))]
    public partial class ListaPrecio : IObjectWithChangeTracker, INotifyPropertyChanged, ISTAuditableEntity
    {
        #region Primitive Properties

        /// <summary>
        /// Mirror of IDListaPrecio. The private setter discards whatever it is given, so the key
        /// changes only through IDListaPrecio and its guard.
        /// </summary>
        [DataMember]
        public long ID
        {
            get { return _iDListaPrecio; }
            private set { }
        }

        [DataMember]
        public static string StaticIDPropertyName
        {
            get { return "IDListaPrecio"; }
        }

        /// <summary>
        /// Name of the key member, the same text as StaticIDPropertyName. HasOnePropertyID below
        /// reports that this single member forms the key.
        /// </summary>
        [DataMember]
        public string IDPropertyName
        {
            get { return "IDListaPrecio"; }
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
        /// Primary key. Assigning a different value throws once tracking is on and the entity is
        /// anything but Added, so keys can be set only on new or untracked objects. Repeating the
        /// current value never throws, because of the equality check.
        /// </summary>
        [DataMember]
        public long IDListaPrecio
        {
            get { return _iDListaPrecio; }
            set
            {
                if (_iDListaPrecio != value)
                {
                    if (ChangeTracker.ChangeTrackingEnabled && ChangeTracker.State != ObjectState.Added)
                    {
                        throw new InvalidOperationException("The property 'IDListaPrecio' is part of the object's key and cannot be changed. Changes to key properties can only be made when the object is not being tracked or is in the Added state.");
                    }
                    _iDListaPrecio = value;
                    OnPropertyChanged("IDListaPrecio");
                }
            }
        }

        private long _iDListaPrecio;

        [DataMember]
        public string Nombre
        {
            get { return _nombre; }
            set
            {
                // Every scalar setter below has this shape. An equal value is ignored, so nothing
                // is recorded and the state stays as it is. Otherwise the old value goes to
                // RecordOriginalValue first, because after the assignment it would be lost, and
                // OnPropertyChanged then raises the event and may set Modified.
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
        /// For Nullable values, != treats null and null as equal, so clearing an already empty
        /// value records nothing.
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
        public long IDEmpresa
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

        private long _iDEmpresa;

        /// <summary>
        /// Integer behind the TipoPrecios enum property in the other part of this class. Changes
        /// made through either property are tracked under this name.
        /// </summary>
        [DataMember]
        public int tTipoPrecios
        {
            get { return _tTipoPrecios; }
            set
            {
                if (_tTipoPrecios != value)
                {
                    ChangeTracker.RecordOriginalValue("tTipoPrecios", _tTipoPrecios);
                    _tTipoPrecios = value;
                    OnPropertyChanged("tTipoPrecios");
                }
            }
        }

        private int _tTipoPrecios;

        [DataMember]
        public Nullable<long> IDListaBase
        {
            get { return _iDListaBase; }
            set
            {
                if (_iDListaBase != value)
                {
                    ChangeTracker.RecordOriginalValue("IDListaBase", _iDListaBase);
                    // While deserializing, the loaded ListaBase is left alone, because the
                    // serializer may fill the reference before or after its key.
                    if (!IsDeserializing)
                    {
                        // A loaded base list with a different key is detached, so the reference
                        // and the key cannot disagree. Its setter runs FixupListaBase, which
                        // leaves IDListaBase alone because ListaBase is then null. When the keys
                        // already match, as when FixupListaBase itself assigns this property,
                        // nothing is cleared and no loop starts.
                        if (ListaBase != null && ListaBase.IDListaPrecio != value)
                        {
                            ListaBase = null;
                        }
                    }
                    _iDListaBase = value;
                    OnPropertyChanged("IDListaBase");
                }
            }
        }

        private Nullable<long> _iDListaBase;

        [DataMember]
        public long IDMoneda
        {
            get { return _iDMoneda; }
            set
            {
                if (_iDMoneda != value)
                {
                    ChangeTracker.RecordOriginalValue("IDMoneda", _iDMoneda);
                    // Same rule as IDListaBase, applied to the currency. With Moneda loaded at
                    // IDMoneda 5, setting IDMoneda to 7 first sets Moneda to null and then stores
                    // 7. Setting 5 again changes nothing.
                    if (!IsDeserializing)
                    {
                        if (Moneda != null && Moneda.IDMoneda != value)
                        {
                            Moneda = null;
                        }
                    }
                    _iDMoneda = value;
                    OnPropertyChanged("IDMoneda");
                }
            }
        }

        private long _iDMoneda;

        [DataMember]
        public bool Activa
        {
            get { return _activa; }
            set
            {
                if (_activa != value)
                {
                    ChangeTracker.RecordOriginalValue("Activa", _activa);
                    _activa = value;
                    OnPropertyChanged("Activa");
                }
            }
        }

        private bool _activa;

        #endregion

        #region Navigation Properties

        [DataMember]
        public TrackableCollection<PrecioSKU> Precios
        {
            get
            {
                // Created on first read and wired to FixupPrecios, so Precios never returns null
                // and each later add or remove passes through the fixup.
                if (_precios == null)
                {
                    _precios = new TrackableCollection<PrecioSKU>();
                    _precios.CollectionChanged += FixupPrecios;
                }
                return _precios;
            }
            set
            {
                if (!ReferenceEquals(_precios, value))
                {
                    // With tracking on, replacing the whole collection throws unless
                    // ManualPropertySet is raised, so items have to be added to the current
                    // collection instead. A manual set also skips the notification.
                    if (ChangeTracker.ChangeTrackingEnabled && !ChangeTracker.ManualPropertySet)
                    {
                        throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled");
                    }
                    // The handler moves from the old collection to the new one, so edits to a
                    // detached collection no longer touch this list's prices.
                    if (_precios != null)
                    {
                        _precios.CollectionChanged -= FixupPrecios;
                    }
                    _precios = value;
                    if (_precios != null)
                    {
                        _precios.CollectionChanged += FixupPrecios;
                    }
                    if (!ChangeTracker.ManualPropertySet) OnNavigationPropertyChanged("Precios");
                }
            }
        }

        private TrackableCollection<PrecioSKU> _precios;

        [DataMember]
        public ListaPrecio ListaBase
        {
            get { return _listaBase; }
            set
            {
                if (!ReferenceEquals(_listaBase, value))
                {
                    // Under ManualPropertySet only the field changes: no fixup runs, the old
                    // reference is not recorded and no event is raised.
                    var previousValue = ChangeTracker.ManualPropertySet ? null : _listaBase;
                    _listaBase = value;
                    if (!ChangeTracker.ManualPropertySet)
                    {
                        // The fixup runs after the field is stored, because it reads ListaBase to
                        // copy its key into IDListaBase.
                        FixupListaBase(previousValue);
                        OnNavigationPropertyChanged("ListaBase");
                    }
                }
            }
        }

        private ListaPrecio _listaBase;

        [DataMember]
        public Moneda Moneda
        {
            get { return _moneda; }
            set
            {
                if (!ReferenceEquals(_moneda, value))
                {
                    // Same order as ListaBase: the reference is stored first, then FixupMoneda
                    // copies IDMoneda from it and records the previous currency.
                    var previousValue = ChangeTracker.ManualPropertySet ? null : _moneda;
                    _moneda = value;
                    if (!ChangeTracker.ManualPropertySet)
                    {
                        FixupMoneda(previousValue);
                        OnNavigationPropertyChanged("Moneda");
                    }
                }
            }
        }

        private Moneda _moneda;

        #endregion

        #region Change Tracking

        protected virtual void OnPropertyChanged(string propertyName)
        {
            // Added and Deleted are kept, so an edit never turns a new or removed entity into
            // Modified. Any other state becomes Modified on the first real change.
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
        /// Reference changes raise the event without touching the state. If the related key
        /// differs, the fixup's write to the key property marks the entity Modified.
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
        /// Listeners can subscribe only through the INotifyPropertyChanged interface. The class
        /// raises the private event directly, after a null check.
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
                // Created on first access and subscribed to HandleObjectStateChanging. Every
                // setter reads ChangeTracker, so any assignment creates it.
                if (_changeTracker == null)
                {
                    _changeTracker = new ObjectChangeTracker();
                    _changeTracker.ObjectStateChanging += HandleObjectStateChanging;
                }
                return _changeTracker;
            }
            // Replacing the tracker moves the subscription, so only the current tracker's state
            // changes can clear the references.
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
            // Moving to Deleted detaches the prices, the base list and the currency through
            // ClearNavigationProperties.
            if (e.NewState == ObjectState.Deleted)
            {
                ClearNavigationProperties();
            }
        }

        protected bool IsDeserializing { get; private set; }

        /// <summary>
        /// Runs before the serializer fills members. While IsDeserializing is true, key setters
        /// keep their references and every fixup returns at once, so members filled one after
        /// another do not overwrite or detach each other.
        /// </summary>
        [OnDeserializing]
        public void OnDeserializingMethod(StreamingContext context)
        {
            IsDeserializing = true;
        }

        [OnDeserialized]
        public void OnDeserializedMethod(StreamingContext context)
        {
            IsDeserializing = false;
            // A deserialized list always ends with tracking on, whatever its tracking state was
            // before serialization.
            ChangeTracker.ChangeTrackingEnabled = true;
        }

        protected virtual void ClearNavigationProperties()
        {
            // The assignments go through the public setters, so FixupListaBase and FixupMoneda
            // record the dropped references while tracking is on.
            Precios.Clear();
            ListaBase = null;
            Moneda = null;
        }

        #endregion

        #region Association Fixup

        private void FixupPrecios(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }
            if (e.NewItems != null)
            {
                // Each added price is pointed at this list. With tracking on, it is also brought
                // under tracking if needed and recorded as an addition to Precios.
                foreach (PrecioSKU item in e.NewItems)
                {
                    item.ListaPrecio = this;
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        if (!item.ChangeTracker.ChangeTrackingEnabled)
                        {
                            item.StartTracking();
                        }
                        ChangeTracker.RecordAdditionToCollectionProperties("Precios", item);
                    }
                }
            }
            if (e.OldItems != null)
            {
                foreach (PrecioSKU item in e.OldItems)
                {
                    // The back-reference is cleared only if it still points here, so a price
                    // already assigned to another list keeps its new owner. The removal is
                    // recorded either way when tracking is on.
                    if (ReferenceEquals(item.ListaPrecio, this))
                    {
                        item.ListaPrecio = null;
                    }
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        ChangeTracker.RecordRemovalFromCollectionProperties("Precios", item);
                    }
                }
            }
        }

        /// <summary>
        /// Copies the base list's key into IDListaBase and records the old reference. No collection
        /// on the base list is updated.
        /// </summary>
        private void FixupListaBase(ListaPrecio previousValue)
        {
            if (IsDeserializing)
            {
                return;
            }
            if (ListaBase != null)
            {
                // Clearing ListaBase to null leaves IDListaBase as it was; only a non-null base
                // rewrites the key.
                IDListaBase = ListaBase.IDListaPrecio;
            }
            if (ChangeTracker.ChangeTrackingEnabled)
            {
                // If the recorded original equals the new reference, the change has been undone
                // and the entry is dropped. For example, a list whose base was A is set to B,
                // which records A, and then back to A; on that second step the stored A matches,
                // so the entry is removed.
                if (ChangeTracker.OriginalValues.ContainsKey("ListaBase")
                    && (((ListaPrecio)ChangeTracker.OriginalValues["ListaBase"]) == ListaBase))
                {
                    ChangeTracker.OriginalValues.Remove("ListaBase");
                }
                else
                {
                    ChangeTracker.RecordOriginalValue("ListaBase", previousValue);
                }
                // A base list that is not yet tracked starts tracking, so it joins the tracked
                // graph along with this one.
                if (ListaBase != null && !ListaBase.ChangeTracker.ChangeTrackingEnabled)
                {
                    ListaBase.StartTracking();
                }
            }
        }

        private void FixupMoneda(Moneda previousValue)
        {
            if (IsDeserializing)
            {
                return;
            }
            if (Moneda != null)
            {
                // As with ListaBase, a non-null currency rewrites IDMoneda and a null one leaves
                // it unchanged.
                IDMoneda = Moneda.IDMoneda;
            }
            if (ChangeTracker.ChangeTrackingEnabled)
            {
                if (ChangeTracker.OriginalValues.ContainsKey("Moneda")
                    && (((Moneda)ChangeTracker.OriginalValues["Moneda"]) == Moneda))
                {
                    ChangeTracker.OriginalValues.Remove("Moneda");
                }
                else
                {
                    ChangeTracker.RecordOriginalValue("Moneda", previousValue);
                }
                if (Moneda != null && !Moneda.ChangeTracker.ChangeTrackingEnabled)
                {
                    Moneda.StartTracking();
                }
            }
        }

        #endregion

        /// <summary>
        /// A saved list hashes by its key cast to int, so ID 42 hashes to 42. An ID of 0 or below
        /// falls back to the default reference-based hash, so two unsaved lists hash apart.
        /// </summary>
        public override int GetHashCode()
        {
            if (ID > 0) return (int)ID; else return base.GetHashCode();
        }
    }
}
