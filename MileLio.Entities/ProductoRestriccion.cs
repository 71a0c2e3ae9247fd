/*
 * Represents a restriction attached to a single product, optionally tied to an IDSucursal, as a
 * serializable entity that records its own changes. Scalar setters pass old values to the change
 * tracker and mark the entity Modified through OnPropertyChanged. The Producto reference and the
 * IDProducto foreign key are kept in step both ways. Setting the reference copies its key and
 * moves this object into the product's Restricciones collection, and changing the key drops a
 * mismatched reference. Deserialization suspends that fixup and enables tracking once it finishes.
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
    public partial class ProductoRestriccion : IObjectWithChangeTracker, INotifyPropertyChanged, ISTAuditableEntity
    {
        #region Primitive Properties

        /// <summary>
        /// The empty private setter ignores input; ID always mirrors IDProdRestriccion.
        /// </summary>
        [DataMember]
        public long ID
        {
            get { return _iDProdRestriccion; }
            private set { }
        }

        /// <summary>
        /// Both forms name IDProdRestriccion, the single key behind ID.
        /// </summary>
        [DataMember]
        public static string StaticIDPropertyName
        {
            get { return "IDProdRestriccion"; }
        }

        [DataMember]
        public string IDPropertyName
        {
            get { return "IDProdRestriccion"; }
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
        /// The key may change freely while tracking is off, or while the entity is Added; any other
        /// tracked state throws.
        /// </summary>
        [DataMember]
        public long IDProdRestriccion
        {
            get { return _iDProdRestriccion; }
            set
            {
                if (_iDProdRestriccion != value)
                {
                    if (ChangeTracker.ChangeTrackingEnabled && ChangeTracker.State != ObjectState.Added)
                    {
                        throw new InvalidOperationException("The property 'IDProdRestriccion' is part of the object's key and cannot be changed. Changes to key properties can only be made when the object is not being tracked or is in the Added state.");
                    }
                    _iDProdRestriccion = value;
                    OnPropertyChanged("IDProdRestriccion");
                }
            }
        }

        private long _iDProdRestriccion;

        /// <summary>
        /// A plain foreign key, not part of the key: changing it is never rejected, and the old
        /// value is always recorded.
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
                    // Outside deserialization, a loaded Producto with a different IDProducto is
                    // released. For example, switching IDProducto from 4 to 9 while Producto has
                    // IDProducto 4 sets Producto to null, which removes this object from that
                    // product's Restricciones.
                    if (!IsDeserializing)
                    {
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
        /// A nullable reference with no matching navigation property here, so changing it triggers
        /// no fixup.
        /// </summary>
        [DataMember]
        public Nullable<long> IDSucursal
        {
            get { return _iDSucursal; }
            set
            {
                if (_iDSucursal != value)
                {
                    ChangeTracker.RecordOriginalValue("IDSucursal", _iDSucursal);
                    _iDSucursal = value;
                    OnPropertyChanged("IDSucursal");
                }
            }
        }

        private Nullable<long> _iDSucursal;

        [DataMember]
        public long UsrCreacion
        {
            get { return _usrCreacion; }
            // The audit fields follow the common pattern: compare, record the old value, write,
            // then notify.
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
        /// Compared by reference; assigning the same instance again does nothing.
        /// </summary>
        [DataMember]
        public Producto Producto
        {
            get { return _producto; }
            set
            {
                if (!ReferenceEquals(_producto, value))
                {
                    // With ManualPropertySet on, the reference is stored without a fixup or an
                    // event.
                    var previousValue = ChangeTracker.ManualPropertySet ? null : _producto;
                    _producto = value;
                    if (!ChangeTracker.ManualPropertySet)
                    {
                        // The fixup runs before the event, so listeners already see IDProducto and
                        // Restricciones updated.
                        FixupProducto(previousValue);
                        OnNavigationPropertyChanged("Producto");
                    }
                }
            }
        }

        private Producto _producto;

        #endregion

        #region Change Tracking

        protected virtual void OnPropertyChanged(string propertyName)
        {
            // States Added and Deleted survive a property change; every other state becomes
            // Modified.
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
        /// Only notifies; State changes indirectly when the fixup writes a different IDProducto.
        /// </summary>
        protected virtual void OnNavigationPropertyChanged(String propertyName)
        {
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
                // Created lazily and subscribed at once, so HandleObjectStateChanging is wired to
                // whatever tracker the getter returns.
                if (_changeTracker == null)
                {
                    _changeTracker = new ObjectChangeTracker();
                    _changeTracker.ObjectStateChanging += HandleObjectStateChanging;
                }
                return _changeTracker;
            }
            set
            {
                // Unsubscribes before replacing the tracker, so only the current tracker can clear
                // Producto.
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
            // On a move to Deleted, Producto is set to null, which takes this object out of that
            // product's Restricciones.
            if (e.NewState == ObjectState.Deleted)
            {
                ClearNavigationProperties();
            }
        }

        protected bool IsDeserializing { get; private set; }

        /// <summary>
        /// Opens the window in which the IDProducto setter and FixupProducto skip navigation work.
        /// </summary>
        [OnDeserializing]
        public void OnDeserializingMethod(StreamingContext context)
        {
            IsDeserializing = true;
        }

        [OnDeserialized]
        public void OnDeserializedMethod(StreamingContext context)
        {
            // Tracking starts only after every member has been read.
            IsDeserializing = false;
            ChangeTracker.ChangeTrackingEnabled = true;
        }

        protected virtual void ClearNavigationProperties()
        {
            Producto = null;
        }

        #endregion

        #region Association Fixup

        /// <summary>
        /// Moves this object from the old product's Restricciones to the new one's, then copies
        /// IDProducto. With tracking on, it records or clears the original reference and starts
        /// tracking on the new product.
        /// </summary>
        private void FixupProducto(Producto previousValue)
        {
            if (IsDeserializing)
            {
                return;
            }
            if (previousValue != null && previousValue.Restricciones.Contains(this))
            {
                previousValue.Restricciones.Remove(this);
            }
            if (Producto != null)
            {
                if (!Producto.Restricciones.Contains(this))
                {
                    Producto.Restricciones.Add(this);
                }
                // IDProducto is not a key, so this never throws. Because the values already match,
                // the setter's mismatch check does not null Producto again.
                IDProducto = Producto.IDProducto;
            }
            if (ChangeTracker.ChangeTrackingEnabled)
            {
                // Setting the reference back to the value stored as original removes the entry
                // instead of recording it a second time.
                if (ChangeTracker.OriginalValues.ContainsKey("Producto")
                    && (((Producto)ChangeTracker.OriginalValues["Producto"]) == Producto))
                {
                    ChangeTracker.OriginalValues.Remove("Producto");
                }
                else
                {
                    ChangeTracker.RecordOriginalValue("Producto", previousValue);
                }
                // The attached product begins tracking if it was not tracking yet.
                if (Producto != null && !Producto.ChangeTracker.ChangeTrackingEnabled)
                {
                    Producto.StartTracking();
                }
            }
        }

        #endregion

        public override int GetHashCode()
        {
            // A positive key, truncated to int, becomes the hash; for example, ID 42 hashes to 42.
            // A key of 0 or below falls back to object identity.
            if (ID > 0) return (int)ID; else return base.GetHashCode();
        }
    }
}
