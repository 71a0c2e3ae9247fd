/*
 * Represents an SKU with creation and modification fields, a Borrado flag, foreign keys IDProducto
 * and IDTalle, two references (Producto, Talle) and three collections (Imagenes, SKUsEmpresa,
 * Valores). Each setter records the old value in the ObjectChangeTracker and marks the object
 * Modified. Navigation setters call Fixup methods, which keep both ends consistent. Setting
 * Producto adds this SKU to Producto.SKUs and copies the key into IDProducto. Setting IDProducto
 * to a key that differs from the loaded Producto detaches that Producto. Adding to SKUsEmpresa or
 * Imagenes sets the matching back reference on the item. Fixup is skipped while IsDeserializing is
 * set, and a move to Deleted detaches every navigation property.
 */
namespace MileLio.Entities
{
    using System;
    using System.Collections.Specialized;
    using System.ComponentModel;
    using System.Runtime.Serialization;
    using MileLio.Commons.Interfaces;

    [DataContract(IsReference=true)]
    [KnownType(typeof(Imagen))]
    [KnownType(typeof(Producto))]
    [KnownType(typeof(SKUEmpresa))]
    [KnownType(typeof(Talle))]
    [KnownType(typeof(ValorCategoria))]
    public partial class SKU : IObjectWithChangeTracker, INotifyPropertyChanged, ISTAuditableEntity
    {
        #region Primitive Properties

        /// <summary>
        /// The setter discards its value, so ID always mirrors _iDSKU.
        /// </summary>
        [DataMember]
        public long ID
        {
            get { return _iDSKU; }
            private set { }
        }

        [DataMember]
        public static string StaticIDPropertyName
        {
            get { return "IDSKU"; }
        }

        [DataMember]
        public string IDPropertyName
        {
            get { return "IDSKU"; }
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
        /// Key property: once tracking is enabled it may change only in the Added state; otherwise
        /// it throws before the field is changed.
        /// </summary>
        [DataMember]
        public long IDSKU
        {
            get { return _iDSKU; }
            set
            {
                if (_iDSKU != value)
                {
                    if (ChangeTracker.ChangeTrackingEnabled && ChangeTracker.State != ObjectState.Added)
                    {
                        throw new InvalidOperationException("The property 'IDSKU' is part of the object's key and cannot be changed. Changes to key properties can only be made when the object is not being tracked or is in the Added state.");
                    }
                    _iDSKU = value;
                    OnPropertyChanged("IDSKU");
                }
            }
        }

        private long _iDSKU;

        /// <summary>
        /// Each audit setter follows one order: compare, record the old value, assign, then notify.
        /// Recording first is what keeps the pre-edit value as the original.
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
        /// A plain flag with ordinary change tracking; this class does not act on it anywhere else.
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
        /// Keeps the foreign key and the loaded Producto in agreement. Example: Producto has
        /// IDProducto 5 and IDProducto is set to 9. Because 5 differs from 9, Producto is set to
        /// null, which removes this SKU from the old Producto.SKUs. The field then becomes 9 and
        /// the object becomes Modified.
        /// </summary>
        [DataMember]
        public long IDProducto
        {
            get { return _iDProducto; }
            set
            {
                if (_iDProducto != value)
                {
                    ChangeTracker.RecordOriginalValue("IDProducto", _iDProducto);
                    // During deserialization the key and the Producto reference arrive separately
                    // and in no fixed order, so the check is skipped to avoid discarding a
                    // Producto that was just read.
                    if (!IsDeserializing)
                    {
                        // When the new key equals Producto.IDProducto the reference stays; this is
                        // the case when FixupProducto copies the key back.
                        if (Producto != null && Producto.IDProducto != value)
                        {
                            Producto = null;
                        }
                    }
                    _iDProducto = value;
                    OnPropertyChanged("IDProducto");
                }
            }
        }

        private long _iDProducto;

        /// <summary>
        /// Nullable counterpart of IDProducto: setting IDTalle to null while a Talle is loaded
        /// clears Talle, because the loaded key and null compare unequal. Setting it to the Talle's
        /// own key keeps the reference.
        /// </summary>
        [DataMember]
        public Nullable<long> IDTalle
        {
            get { return _iDTalle; }
            set
            {
                if (_iDTalle != value)
                {
                    ChangeTracker.RecordOriginalValue("IDTalle", _iDTalle);
                    if (!IsDeserializing)
                    {
                        if (Talle != null && Talle.IDTalle != value)
                        {
                            Talle = null;
                        }
                    }
                    _iDTalle = value;
                    OnPropertyChanged("IDTalle");
                }
            }
        }

        private Nullable<long> _iDTalle;

        #endregion

        #region Navigation Properties

        /// <summary>
        /// Created on first read with FixupImagenes attached, so adds and removes always update
        /// Imagen.SKUs and the tracker.
        /// </summary>
        [DataMember]
        public TrackableCollection<Imagen> Imagenes
        {
            get
            {
                if (_imagenes == null)
                {
                    _imagenes = new TrackableCollection<Imagen>();
                    _imagenes.CollectionChanged += FixupImagenes;
                }
                return _imagenes;
            }
            // Whole-collection replacement is refused under active tracking unless
            // ManualPropertySet is on; the handler is moved from the old collection to the new
            // one.
            set
            {
                if (!ReferenceEquals(_imagenes, value))
                {
                    if (ChangeTracker.ChangeTrackingEnabled && !ChangeTracker.ManualPropertySet)
                    {
                        throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled");
                    }
                    if (_imagenes != null)
                    {
                        _imagenes.CollectionChanged -= FixupImagenes;
                    }
                    _imagenes = value;
                    if (_imagenes != null)
                    {
                        _imagenes.CollectionChanged += FixupImagenes;
                    }
                    if (!ChangeTracker.ManualPropertySet) OnNavigationPropertyChanged("Imagenes");
                }
            }
        }

        private TrackableCollection<Imagen> _imagenes;

        /// <summary>
        /// Created on first read and routed to FixupSKUsEmpresa, which points each added
        /// SKUEmpresa's SKU property at this object.
        /// </summary>
        [DataMember]
        public TrackableCollection<SKUEmpresa> SKUsEmpresa
        {
            get
            {
                if (_sKUsEmpresa == null)
                {
                    _sKUsEmpresa = new TrackableCollection<SKUEmpresa>();
                    _sKUsEmpresa.CollectionChanged += FixupSKUsEmpresa;
                }
                return _sKUsEmpresa;
            }
            // The same guard as Imagenes applies: it throws while tracking is enabled, except when
            // ManualPropertySet is on.
            set
            {
                if (!ReferenceEquals(_sKUsEmpresa, value))
                {
                    if (ChangeTracker.ChangeTrackingEnabled && !ChangeTracker.ManualPropertySet)
                    {
                        throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled");
                    }
                    if (_sKUsEmpresa != null)
                    {
                        _sKUsEmpresa.CollectionChanged -= FixupSKUsEmpresa;
                    }
                    _sKUsEmpresa = value;
                    if (_sKUsEmpresa != null)
                    {
                        _sKUsEmpresa.CollectionChanged += FixupSKUsEmpresa;
                    }
                    if (!ChangeTracker.ManualPropertySet) OnNavigationPropertyChanged("SKUsEmpresa");
                }
            }
        }

        private TrackableCollection<SKUEmpresa> _sKUsEmpresa;

        /// <summary>
        /// Reference equality decides whether anything changed, so assigning the same Producto
        /// instance does nothing. With ManualPropertySet on, only the field is set: no fixup runs,
        /// the key is not synced and no event is raised.
        /// </summary>
        [DataMember]
        public Producto Producto
        {
            get { return _producto; }
            set
            {
                if (!ReferenceEquals(_producto, value))
                {
                    // The previous value is captured before the field is overwritten, so
                    // FixupProducto can remove this SKU from the old Producto.SKUs and record it
                    // as the original.
                    var previousValue = ChangeTracker.ManualPropertySet ? null : _producto;
                    _producto = value;
                    if (!ChangeTracker.ManualPropertySet)
                    {
                        FixupProducto(previousValue);
                        OnNavigationPropertyChanged("Producto");
                    }
                }
            }
        }

        private Producto _producto;

        /// <summary>
        /// Works like Producto, but Talle has no collection pointing back here, so FixupTalle only
        /// syncs IDTalle and the tracker.
        /// </summary>
        [DataMember]
        public Talle Talle
        {
            get { return _talle; }
            set
            {
                if (!ReferenceEquals(_talle, value))
                {
                    var previousValue = ChangeTracker.ManualPropertySet ? null : _talle;
                    _talle = value;
                    if (!ChangeTracker.ManualPropertySet)
                    {
                        FixupTalle(previousValue);
                        OnNavigationPropertyChanged("Talle");
                    }
                }
            }
        }

        private Talle _talle;

        /// <summary>
        /// Created on first read and hooked to FixupValores, which records changes with the tracker
        /// but sets nothing on ValorCategoria.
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
            // Replacing the collection follows the same ManualPropertySet rule as the other
            // collections on this class.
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
        /// Added and Deleted states are kept; any other state becomes Modified before
        /// PropertyChanged is raised.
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
        /// Raises the event only, leaving the tracker state untouched; navigation edits are
        /// recorded by the Fixup methods instead.
        /// </summary>
        protected virtual void OnNavigationPropertyChanged(String propertyName)
        {
            if (_propertyChanged != null)
            {
                _propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }

        /// <summary>
        /// Private backing event behind the explicit INotifyPropertyChanged implementation; both
        /// raise methods invoke it.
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
            // The tracker is created on demand with HandleObjectStateChanging attached, so every
            // setter can reach it without a null check.
            get
            {
                if (_changeTracker == null)
                {
                    _changeTracker = new ObjectChangeTracker();
                    _changeTracker.ObjectStateChanging += HandleObjectStateChanging;
                }
                return _changeTracker;
            }
            // Swapping trackers moves the state handler with it; assigning null removes the
            // handler until the next read builds a new tracker.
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
        /// A move to Deleted detaches this SKU from every related object through
        /// ClearNavigationProperties.
        /// </summary>
        private void HandleObjectStateChanging(object sender, ObjectStateChangingEventArgs e)
        {
            if (e.NewState == ObjectState.Deleted)
            {
                ClearNavigationProperties();
            }
        }

        protected bool IsDeserializing { get; private set; }

        /// <summary>
        /// While the flag is set, every Fixup method returns at once and the IDProducto and IDTalle
        /// setters keep their loaded references, so the serializer can fill fields in any order.
        /// </summary>
        [OnDeserializing]
        public void OnDeserializingMethod(StreamingContext context)
        {
            IsDeserializing = true;
        }

        [OnDeserialized]
        public void OnDeserializedMethod(StreamingContext context)
        {
            // Clearing the flag before enabling tracking means later edits run the normal fixups
            // and are recorded against the loaded state.
            IsDeserializing = false;
            ChangeTracker.ChangeTrackingEnabled = true;
        }

        /// <summary>
        /// Each step goes through the public property, so its fixup runs. Setting Producto to null
        /// removes this SKU from Producto.SKUs. Setting Talle to null records the old Talle. The
        /// collection clears pass through each collection's change event.
        /// </summary>
        protected virtual void ClearNavigationProperties()
        {
            Imagenes.Clear();
            SKUsEmpresa.Clear();
            Producto = null;
            Talle = null;
            Valores.Clear();
        }

        #endregion

        #region Association Fixup

        /// <summary>
        /// Keeps the Imagen side in step: an added Imagen gains this SKU in its SKUs collection,
        /// and a removed one loses it.
        /// </summary>
        private void FixupImagenes(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }
            if (e.NewItems != null)
            {
                foreach (Imagen item in e.NewItems)
                {
                    // The Contains check keeps the other side free of duplicates, including when
                    // that side's own fixup adds this SKU first and then triggers this one.
                    if (!item.SKUs.Contains(this))
                    {
                        item.SKUs.Add(this);
                    }
                    // Recording happens only when this SKU is tracked; an untracked Imagen is
                    // started first so both ends are tracked.
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        if (!item.ChangeTracker.ChangeTrackingEnabled)
                        {
                            item.StartTracking();
                        }
                        ChangeTracker.RecordAdditionToCollectionProperties("Imagenes", item);
                    }
                }
            }
            if (e.OldItems != null)
            {
                foreach (Imagen item in e.OldItems)
                {
                    // Removal is symmetric: this SKU is taken out of Imagen.SKUs only when it is
                    // still there, so a removal already made from the other side is not repeated.
                    if (item.SKUs.Contains(this))
                    {
                        item.SKUs.Remove(this);
                    }
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        ChangeTracker.RecordRemovalFromCollectionProperties("Imagenes", item);
                    }
                }
            }
        }

        /// <summary>
        /// Makes this SKU the owner of each added SKUEmpresa by setting item.SKU, whatever it
        /// pointed to before.
        /// </summary>
        private void FixupSKUsEmpresa(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }
            if (e.NewItems != null)
            {
                foreach (SKUEmpresa item in e.NewItems)
                {
                    item.SKU = this;
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        if (!item.ChangeTracker.ChangeTrackingEnabled)
                        {
                            item.StartTracking();
                        }
                        ChangeTracker.RecordAdditionToCollectionProperties("SKUsEmpresa", item);
                    }
                }
            }
            if (e.OldItems != null)
            {
                foreach (SKUEmpresa item in e.OldItems)
                {
                    // The back reference is cleared only when it still points here; if the item
                    // has already been moved to another SKU, that link is left intact.
                    if (ReferenceEquals(item.SKU, this))
                    {
                        item.SKU = null;
                    }
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        ChangeTracker.RecordRemovalFromCollectionProperties("SKUsEmpresa", item);
                    }
                }
            }
        }

        /// <summary>
        /// Runs after Producto has changed. It removes this SKU from the previous Producto.SKUs,
        /// adds it to the new one and copies the key into IDProducto. Setting Producto to null
        /// leaves IDProducto unchanged.
        /// </summary>
        private void FixupProducto(Producto previousValue)
        {
            if (IsDeserializing)
            {
                return;
            }
            if (previousValue != null && previousValue.SKUs.Contains(this))
            {
                previousValue.SKUs.Remove(this);
            }
            if (Producto != null)
            {
                if (!Producto.SKUs.Contains(this))
                {
                    Producto.SKUs.Add(this);
                }
                // Assigning the key goes through the IDProducto setter; because the key now
                // matches Producto.IDProducto, that setter leaves Producto in place.
                IDProducto = Producto.IDProducto;
            }
            if (ChangeTracker.ChangeTrackingEnabled)
            {
                // Restoring the original Producto cancels the recorded change. For example, with
                // original A, setting B records A; setting A again matches the stored A and
                // deletes the entry instead of recording B.
                if (ChangeTracker.OriginalValues.ContainsKey("Producto")
                    && (((Producto)ChangeTracker.OriginalValues["Producto"]) == Producto))
                {
                    ChangeTracker.OriginalValues.Remove("Producto");
                }
                else
                {
                    ChangeTracker.RecordOriginalValue("Producto", previousValue);
                }
                // A newly attached Producto that is not yet tracked is started, so changes on both
                // sides are recorded.
                if (Producto != null && !Producto.ChangeTracker.ChangeTrackingEnabled)
                {
                    Producto.StartTracking();
                }
            }
        }

        /// <summary>
        /// Same shape as FixupProducto but without a back collection: it copies Talle.IDTalle into
        /// IDTalle and updates the tracker. Setting Talle to null leaves IDTalle unchanged.
        /// </summary>
        private void FixupTalle(Talle previousValue)
        {
            if (IsDeserializing)
            {
                return;
            }
            if (Talle != null)
            {
                IDTalle = Talle.IDTalle;
            }
            if (ChangeTracker.ChangeTrackingEnabled)
            {
                // Setting Talle back to its recorded original removes the entry, so an undone
                // change leaves no trace; any other value records the previous Talle.
                if (ChangeTracker.OriginalValues.ContainsKey("Talle")
                    && (((Talle)ChangeTracker.OriginalValues["Talle"]) == Talle))
                {
                    ChangeTracker.OriginalValues.Remove("Talle");
                }
                else
                {
                    ChangeTracker.RecordOriginalValue("Talle", previousValue);
                }
                if (Talle != null && !Talle.ChangeTracker.ChangeTrackingEnabled)
                {
                    Talle.StartTracking();
                }
            }
        }

        /// <summary>
        /// Only the tracker is updated: additions and removals are logged, and an added
        /// ValorCategoria that is not tracked yet is started, but no reference back to this SKU is
        /// set.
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
        /// The hash is the ID when positive, so IDSKU 300 hashes to 300. A zero or negative ID uses
        /// the default reference hash.
        /// </summary>
        public override int GetHashCode()
        {
            if (ID > 0) return (int)ID; else return base.GetHashCode();
        }
    }
}
