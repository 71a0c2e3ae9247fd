/*
 * Represents a directed link from an origin product to a destination product as a serializable
 * entity that records its own changes. Each scalar setter compares the old and new values before
 * writing, passes the old value to the change tracker, and raises PropertyChanged. Raising
 * PropertyChanged also marks the entity Modified. Setting ProductoOrigen or ProductoDestino runs a
 * fixup. The fixup moves this object between the products' ProductosRelacionadosOrigen or
 * ProductosRelacionadosDestino collections and copies the product's IDProducto into the matching
 * key. The deserialization callbacks open a window in which fixups and navigation nulling are
 * skipped, and they switch tracking on when it closes.
 */
namespace MileLio.Entities
{
    using System;
    using System.Collections.Specialized;
    using System.ComponentModel;
    using System.Runtime.Serialization;
    using MileLio.Commons.Interfaces;

    [DataContract(IsReference=true)]
    [KnownType(typeof(Producto))]
    public partial class ProductoRelacionado : IObjectWithChangeTracker, INotifyPropertyChanged, ISTAuditableEntity
    {
        #region Primitive Properties

        /// <summary>
        /// ID reads the same field as IDProductoOrigen, and the empty private setter discards
        /// anything assigned. So ID reflects only the origin key and never IDProductoDestino, and
        /// GetHashCode is built on it.
        /// </summary>
        [DataMember]
        public long ID
        {
            get { return _iDProductoOrigen; }
            private set { }
        }

        /// <summary>
        /// Names the property that ID mirrors; the static and instance forms return the same text.
        /// </summary>
        [DataMember]
        public static string StaticIDPropertyName
        {
            get { return "IDProductoOrigen"; }
        }

        [DataMember]
        public string IDPropertyName
        {
            get { return "IDProductoOrigen"; }
            private set { }
        }

        /// <summary>
        /// Both the static and the instance flag return true, even though both IDProductoOrigen and
        /// IDProductoDestino reject changes as key properties.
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
        /// This is a key property: once tracking is on, only an Added entity may change it. Unlike
        /// the audit fields, its old value is never passed to RecordOriginalValue.
        /// </summary>
        [DataMember]
        public long IDProductoOrigen
        {
            get { return _iDProductoOrigen; }
            set
            {
                if (_iDProductoOrigen != value)
                {
                    // Throws for any tracked state other than Added; with tracking off, any value
                    // is accepted.
                    if (ChangeTracker.ChangeTrackingEnabled && ChangeTracker.State != ObjectState.Added)
                    {
                        throw new InvalidOperationException("The property 'IDProductoOrigen' is part of the object's key and cannot be changed. Changes to key properties can only be made when the object is not being tracked or is in the Added state.");
                    }
                    // Outside deserialization, a loaded ProductoOrigen whose IDProducto disagrees
                    // with the new key is dropped, so the key and the reference cannot name
                    // different products. While deserializing, the reference is kept as read.
                    if (!IsDeserializing)
                    {
                        if (ProductoOrigen != null && ProductoOrigen.IDProducto != value)
                        {
                            ProductoOrigen = null;
                        }
                    }
                    // The field is written only after the checks, so a throw leaves the old key in
                    // place.
                    _iDProductoOrigen = value;
                    OnPropertyChanged("IDProductoOrigen");
                }
            }
        }

        private long _iDProductoOrigen;

        /// <summary>
        /// Follows the same rules as IDProductoOrigen, applied to the destination key and
        /// ProductoDestino.
        /// </summary>
        [DataMember]
        public long IDProductoDestino
        {
            get { return _iDProductoDestino; }
            set
            {
                if (_iDProductoDestino != value)
                {
                    if (ChangeTracker.ChangeTrackingEnabled && ChangeTracker.State != ObjectState.Added)
                    {
                        throw new InvalidOperationException("The property 'IDProductoDestino' is part of the object's key and cannot be changed. Changes to key properties can only be made when the object is not being tracked or is in the Added state.");
                    }
                    if (!IsDeserializing)
                    {
                        if (ProductoDestino != null && ProductoDestino.IDProducto != value)
                        {
                            ProductoDestino = null;
                        }
                    }
                    _iDProductoDestino = value;
                    OnPropertyChanged("IDProductoDestino");
                }
            }
        }

        private long _iDProductoDestino;

        [DataMember]
        public string Descripcion
        {
            get { return _descripcion; }
            set
            {
                // Strings compare by value, so assigning equal text records nothing and raises no
                // event.
                if (_descripcion != value)
                {
                    // The old value must reach the tracker before the field is overwritten;
                    // swapping these two lines would record the new value as the original.
                    ChangeTracker.RecordOriginalValue("Descripcion", _descripcion);
                    _descripcion = value;
                    OnPropertyChanged("Descripcion");
                }
            }
        }

        private string _descripcion;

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
        /// The lifted != treats null and a number as different, so null to 5 and 5 to null both
        /// count as changes, while null to null does not.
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

        #endregion

        #region Navigation Properties

        /// <summary>
        /// Compared by reference, so a different Producto instance with the same IDProducto still
        /// triggers a fixup.
        /// </summary>
        [DataMember]
        public Producto ProductoOrigen
        {
            get { return _productoOrigen; }
            set
            {
                if (!ReferenceEquals(_productoOrigen, value))
                {
                    // With ManualPropertySet on, the field is written raw: no previous value is
                    // kept, no fixup runs and no event is raised.
                    var previousValue = ChangeTracker.ManualPropertySet ? null : _productoOrigen;
                    _productoOrigen = value;
                    if (!ChangeTracker.ManualPropertySet)
                    {
                        // The fixup runs before the event, so listeners already see the updated
                        // collections and IDProductoOrigen.
                        FixupProductoOrigen(previousValue);
                        OnNavigationPropertyChanged("ProductoOrigen");
                    }
                }
            }
        }

        private Producto _productoOrigen;

        [DataMember]
        public Producto ProductoDestino
        {
            get { return _productoDestino; }
            set
            {
                if (!ReferenceEquals(_productoDestino, value))
                {
                    // Mirrors ProductoOrigen for the destination side, going through
                    // FixupProductoDestino.
                    var previousValue = ChangeTracker.ManualPropertySet ? null : _productoDestino;
                    _productoDestino = value;
                    if (!ChangeTracker.ManualPropertySet)
                    {
                        FixupProductoDestino(previousValue);
                        OnNavigationPropertyChanged("ProductoDestino");
                    }
                }
            }
        }

        private Producto _productoDestino;

        #endregion

        #region Change Tracking

        protected virtual void OnPropertyChanged(string propertyName)
        {
            // Any state other than Added or Deleted becomes Modified; Added and Deleted are left
            // as they are.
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
        /// Leaves State untouched. A navigation change reaches State only through the key setter
        /// that the fixup calls, and only when the key value actually changes.
        /// </summary>
        protected virtual void OnNavigationPropertyChanged(String propertyName)
        {
            if (_propertyChanged != null)
            {
                _propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }

        /// <summary>
        /// Backing delegate for the explicitly implemented interface event, so subscribers must
        /// attach through an INotifyPropertyChanged reference.
        /// </summary>
        private event PropertyChangedEventHandler _propertyChanged;
        event PropertyChangedEventHandler INotifyPropertyChanged.PropertyChanged
        {
            add { _propertyChanged += value; }
            remove { _propertyChanged -= value; }
        }

        /// <summary>
        /// The getter never returns null: a missing tracker, including a null stored through the
        /// setter, is replaced by a new one wired to HandleObjectStateChanging.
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
                // Detaches from the old tracker before the swap, so the old tracker's state
                // changes no longer clear this entity's references.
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
        /// A move to Deleted nulls both references. Through the fixups, this removes the object
        /// from both products' collections.
        /// </summary>
        private void HandleObjectStateChanging(object sender, ObjectStateChangingEventArgs e)
        {
            if (e.NewState == ObjectState.Deleted)
            {
                ClearNavigationProperties();
            }
        }

        /// <summary>
        /// True only between the OnDeserializing and OnDeserialized callbacks.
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
            // Tracking is switched on only after every member has been read, whatever value the
            // deserialized tracker carried.
            ChangeTracker.ChangeTrackingEnabled = true;
        }

        /// <summary>
        /// Goes through the public setters, so each null assignment runs its fixup and unlinks this
        /// object from the former product.
        /// </summary>
        protected virtual void ClearNavigationProperties()
        {
            ProductoOrigen = null;
            ProductoDestino = null;
        }

        #endregion

        #region Association Fixup

        /// <summary>
        /// Keeps the origin association consistent on both ends: it takes this object out of the
        /// old product's collection, puts it into the new one and copies the key. With tracking on,
        /// it also maintains the original value.
        /// </summary>
        private void FixupProductoOrigen(Producto previousValue)
        {
            if (IsDeserializing)
            {
                return;
            }
            // Contains is checked first, so an object that the old product's collection no longer
            // holds is skipped.
            if (previousValue != null && previousValue.ProductosRelacionadosOrigen.Contains(this))
            {
                previousValue.ProductosRelacionadosOrigen.Remove(this);
            }
            if (ProductoOrigen != null)
            {
                // Guards against adding this object twice when the collection already lists it.
                if (!ProductoOrigen.ProductosRelacionadosOrigen.Contains(this))
                {
                    ProductoOrigen.ProductosRelacionadosOrigen.Add(this);
                }
                // Goes through the key setter. For example, a tracked Modified link with
                // IDProductoOrigen 3 that is given a ProductoOrigen with IDProducto 7 throws
                // InvalidOperationException. When the IDs match, nothing changes.
                IDProductoOrigen = ProductoOrigen.IDProducto;
            }
            if (ChangeTracker.ChangeTrackingEnabled)
            {
                // Example: with original A, setting B records A. Setting A again finds the stored
                // A equal to the current reference and removes the entry, so the association reads
                // as unchanged.
                if (ChangeTracker.OriginalValues.ContainsKey("ProductoOrigen")
                    && (((Producto)ChangeTracker.OriginalValues["ProductoOrigen"]) == ProductoOrigen))
                {
                    ChangeTracker.OriginalValues.Remove("ProductoOrigen");
                }
                else
                {
                    ChangeTracker.RecordOriginalValue("ProductoOrigen", previousValue);
                }
                // A product newly attached to a tracked relation gets its own tracking started.
                if (ProductoOrigen != null && !ProductoOrigen.ChangeTracker.ChangeTrackingEnabled)
                {
                    ProductoOrigen.StartTracking();
                }
            }
        }

        /// <summary>
        /// Same steps as FixupProductoOrigen, applied to ProductosRelacionadosDestino and
        /// IDProductoDestino.
        /// </summary>
        private void FixupProductoDestino(Producto previousValue)
        {
            if (IsDeserializing)
            {
                return;
            }
            if (previousValue != null && previousValue.ProductosRelacionadosDestino.Contains(this))
            {
                previousValue.ProductosRelacionadosDestino.Remove(this);
            }
            if (ProductoDestino != null)
            {
                if (!ProductoDestino.ProductosRelacionadosDestino.Contains(this))
                {
                    ProductoDestino.ProductosRelacionadosDestino.Add(this);
                }
                IDProductoDestino = ProductoDestino.IDProducto;
            }
            if (ChangeTracker.ChangeTrackingEnabled)
            {
                if (ChangeTracker.OriginalValues.ContainsKey("ProductoDestino")
                    && (((Producto)ChangeTracker.OriginalValues["ProductoDestino"]) == ProductoDestino))
                {
                    ChangeTracker.OriginalValues.Remove("ProductoDestino");
                }
                else
                {
                    ChangeTracker.RecordOriginalValue("ProductoDestino", previousValue);
                }
                if (ProductoDestino != null && !ProductoDestino.ChangeTracker.ChangeTrackingEnabled)
                {
                    ProductoDestino.StartTracking();
                }
            }
        }

        #endregion

        public override int GetHashCode()
        {
            // Hashes only the origin key, so two relations that share an origin collide. The cast
            // keeps only the low 32 bits of a large key. With ID 0 or below, the identity hash is
            // used instead, so the hash changes once a positive key is assigned.
            if (ID > 0) return (int)ID; else return base.GetHashCode();
        }
    }
}
