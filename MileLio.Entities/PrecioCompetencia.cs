/*
 * Holds a decimal Precio with audit fields and an optional ProductoEmpresa, and reports each edit
 * to PropertyChanged listeners and to its ObjectChangeTracker. Scalar setters skip equal values,
 * record the old value, store the new one and mark the object Modified unless it is Added or
 * Deleted. Setting ProductoEmpresa runs FixupProductoEmpresa, which moves this object between the
 * old and new product's PreciosCompetencia collections and copies the product key into
 * IDProductoEmpresa; setting a key that disagrees with the loaded product drops the product.
 * Deserialization callbacks pause that syncing and switch tracking on when done.
 */
namespace MileLio.Entities
{
    using System;
    using System.Collections.Specialized;
    using System.ComponentModel;
    using System.Runtime.Serialization;
    using MileLio.Commons.Interfaces;

    [DataContract(IsReference=true)]
    [KnownType(typeof(ProductoEmpresa))]
    public partial class PrecioCompetencia : IObjectWithChangeTracker, INotifyPropertyChanged, ISTAuditableEntity
    {
        #region Primitive Properties

        /// <summary>
        /// Key alias with a no-op setter: values written to ID are lost, so the key must come in
        /// through IDPrecioCompetencia.
        /// </summary>
        [DataMember]
        public long ID
        {
            get { return _iDPrecioCompetencia; }
            private set { }
        }

        [DataMember]
        public static string StaticIDPropertyName
        {
            get { return "IDPrecioCompetencia"; }
        }

        [DataMember]
        public string IDPropertyName
        {
            get { return "IDPrecioCompetencia"; }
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
        public long IDPrecioCompetencia
        {
            get { return _iDPrecioCompetencia; }
            set
            {
                if (_iDPrecioCompetencia != value)
                {
                    // Re-assigning the same key passes silently; a new key throws while tracking
                    // is enabled and the object is not Added.
                    if (ChangeTracker.ChangeTrackingEnabled && ChangeTracker.State != ObjectState.Added)
                    {
                        throw new InvalidOperationException("The property 'IDPrecioCompetencia' is part of the object's key and cannot be changed. Changes to key properties can only be made when the object is not being tracked or is in the Added state.");
                    }
                    _iDPrecioCompetencia = value;
                    OnPropertyChanged("IDPrecioCompetencia");
                }
            }
        }

        private long _iDPrecioCompetencia;

        [DataMember]
        public decimal Precio
        {
            get { return _precio; }
            set
            {
                // Decimal equality compares values, not scale, so 1.0m and 1.00m are equal, and
                // replacing one with the other records nothing and raises no event.
                if (_precio != value)
                {
                    ChangeTracker.RecordOriginalValue("Precio", _precio);
                    _precio = value;
                    OnPropertyChanged("Precio");
                }
            }
        }

        private decimal _precio;

        [DataMember]
        public Nullable<long> IDProductoEmpresa
        {
            get { return _iDProductoEmpresa; }
            set
            {
                if (_iDProductoEmpresa != value)
                {
                    ChangeTracker.RecordOriginalValue("IDProductoEmpresa", _iDProductoEmpresa);
                    // When not deserializing, a loaded ProductoEmpresa with a different key is set
                    // to null first, which through the fixup also removes this object from that
                    // product's PreciosCompetencia unless ManualPropertySet is on. Example: with a
                    // product key of 3, a new value of 8 detaches the product, while a new value
                    // of 3 keeps it.
                    if (!IsDeserializing)
                    {
                        if (ProductoEmpresa != null && ProductoEmpresa.IDProductoEmpresa != value)
                        {
                            ProductoEmpresa = null;
                        }
                    }
                    _iDProductoEmpresa = value;
                    OnPropertyChanged("IDProductoEmpresa");
                }
            }
        }

        private Nullable<long> _iDProductoEmpresa;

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
        public ProductoEmpresa ProductoEmpresa
        {
            get { return _productoEmpresa; }
            set
            {
                // Only a different instance triggers work. Under ManualPropertySet the field
                // changes silently, and the inverse collection and original values are not
                // updated.
                if (!ReferenceEquals(_productoEmpresa, value))
                {
                    var previousValue = ChangeTracker.ManualPropertySet ? null : _productoEmpresa;
                    _productoEmpresa = value;
                    if (!ChangeTracker.ManualPropertySet)
                    {
                        FixupProductoEmpresa(previousValue);
                        OnNavigationPropertyChanged("ProductoEmpresa");
                    }
                }
            }
        }

        private ProductoEmpresa _productoEmpresa;

        #endregion

        #region Change Tracking

        protected virtual void OnPropertyChanged(string propertyName)
        {
            // Added and Deleted states survive a scalar edit; any other state becomes Modified.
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
            // Raises the event without touching the state; the fixup handles tracking for
            // references.
            if (_propertyChanged != null)
            {
                _propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }

        /// <summary>
        /// Private delegate behind the explicit PropertyChanged; subscribers must go through
        /// INotifyPropertyChanged.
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
                // The tracker is created lazily with the deletion handler attached, so reading
                // ChangeTracker always yields a tracker.
                if (_changeTracker == null)
                {
                    _changeTracker = new ObjectChangeTracker();
                    _changeTracker.ObjectStateChanging += HandleObjectStateChanging;
                }
                return _changeTracker;
            }
            set
            {
                // The handler moves with the tracker: the old one is unhooked, and the new one is
                // hooked unless it is null.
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
            // On the move to Deleted, the product reference is dropped, which also takes this
            // object out of the product's PreciosCompetencia.
            if (e.NewState == ObjectState.Deleted)
            {
                ClearNavigationProperties();
            }
        }

        /// <summary>
        /// Set only by the callbacks below; while it is true, setters and the fixup store values
        /// without cross-syncing.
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
            // Ends with tracking on for every deserialized instance, creating a tracker if none
            // was serialized.
            ChangeTracker.ChangeTrackingEnabled = true;
        }

        protected virtual void ClearNavigationProperties()
        {
            // Assigning null goes through the full setter, so the fixup and original-value
            // handling apply.
            ProductoEmpresa = null;
        }

        #endregion

        #region Association Fixup

        private void FixupProductoEmpresa(ProductoEmpresa previousValue)
        {
            // During deserialization, the collections and the key are left as the serializer
            // builds them.
            if (IsDeserializing)
            {
                return;
            }
            // Contains guards both the Remove and the Add, so this path never adds the object
            // twice. Example: moving from product P to Q removes it from P.PreciosCompetencia,
            // adds it to Q's collection and sets IDProductoEmpresa to Q's key.
            if (previousValue != null && previousValue.PreciosCompetencia.Contains(this))
            {
                previousValue.PreciosCompetencia.Remove(this);
            }
            if (ProductoEmpresa != null)
            {
                if (!ProductoEmpresa.PreciosCompetencia.Contains(this))
                {
                    ProductoEmpresa.PreciosCompetencia.Add(this);
                }
                // Goes through the key setter; because the product's key matches, the reference is
                // kept.
                IDProductoEmpresa = ProductoEmpresa.IDProductoEmpresa;
            }
            if (ChangeTracker.ChangeTrackingEnabled)
            {
                // Restoring the originally recorded product removes the entry, so an undo leaves
                // no pending change; any other move records the previous product.
                if (ChangeTracker.OriginalValues.ContainsKey("ProductoEmpresa")
                    && (((ProductoEmpresa)ChangeTracker.OriginalValues["ProductoEmpresa"]) == ProductoEmpresa))
                {
                    ChangeTracker.OriginalValues.Remove("ProductoEmpresa");
                }
                else
                {
                    ChangeTracker.RecordOriginalValue("ProductoEmpresa", previousValue);
                }
                // A product that is still untracked is started once attached.
                if (ProductoEmpresa != null && !ProductoEmpresa.ChangeTracker.ChangeTrackingEnabled)
                {
                    ProductoEmpresa.StartTracking();
                }
            }
        }

        #endregion

        public override int GetHashCode()
        {
            // Positive IDs hash as (int)ID, wrapping above int.MaxValue in the default unchecked
            // context; ID 7 gives 7. An ID of 0 or less defers to base.GetHashCode(), so a new
            // object's hash shifts once it gets a key.
            if (ID > 0) return (int)ID; else return base.GetHashCode();
        }
    }
}
