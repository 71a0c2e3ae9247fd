/*
 * Defines a serializable line entity that tracks its own changes, linking one parent invoice, one
 * company SKU and a collection of partial-delivery SKU records. Scalar setters skip equal values;
 * otherwise all but the key setter store the old value in the shared ObjectChangeTracker, and then
 * OnPropertyChanged marks the entity Modified and notifies listeners. Assigning a reference runs a
 * fixup that moves this line between the inverse collections (Lineas, FacturasTercerosLineas) and
 * copies the referenced key into the matching foreign-key property. Fixups are skipped while the
 * deserializing flag is set, and tracking is switched on once deserialization ends.
 */
namespace MileLio.Entities
{
    #region Clases Base
    
    /// <summary>
    /// The KnownType attributes declare the related entity types that data-contract serialization
    /// has to accept in the navigation members. IsReference=true keeps object identity, so the
    /// cycles between a line, its parent and its children are written as references instead of
    /// endlessly nested copies.
    /// </summary>
    [global::System.Runtime.Serialization.KnownTypeAttribute(typeof(global::MileLio.Entities.FacturaTerceros))]
    [global::System.Runtime.Serialization.KnownTypeAttribute(typeof(global::MileLio.Entities.OrdenEntregaParcialSKU))]
    [global::System.Runtime.Serialization.KnownTypeAttribute(typeof(global::MileLio.Entities.SKUEmpresa))]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    public class FacturaTercerosLinea : global::System.ComponentModel.INotifyPropertyChanged, global::MileLio.Commons.Interfaces.ISTAuditableEntity, global::MileLio.Entities.IObjectWithChangeTracker
    {
        #region Primitive Properties
    
        /// <summary>
        /// ID reads the same field as IDFacturaTercerosLinea. Its private setter discards any
        /// value, so assigning ID, including during deserialization, never changes the key.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public long ID
        {
            get { return _iDFacturaTercerosLinea; }
            private set { }
        }

        /// <summary>
        /// Report, in static and instance form, the key's property name and that the key is a
        /// single property. The instance setters ignore what is assigned.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public static string StaticIDPropertyName { get { return "IDFacturaTercerosLinea"; } }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string IDPropertyName { get { return "IDFacturaTercerosLinea"; } private set { } }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public static bool StaticHasOnePropertyID { get { return true; } }

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public bool HasOnePropertyID { get { return true; } private set { } }

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public long IDFacturaTercerosLinea
        {
            get
            {
                return _iDFacturaTercerosLinea;
            }
            // Unlike the other scalar setters, the key setter stores no original value. It only
            // guards against edits once the entity is tracked.
            set
            {
                if (_iDFacturaTercerosLinea != value)
                {
                    // While tracking is on, the key may change only in the Added state. For
                    // example, a tracked Unchanged line with key 10 throws if set to 11, but an
                    // untracked line or a newly added one accepts the new key.
                    if (ChangeTracker.ChangeTrackingEnabled && ChangeTracker.State != ObjectState.Added)
                    {
                        throw new global::System.InvalidOperationException("The property 'IDFacturaTercerosLinea' is part of the object's key and cannot be changed. Changes to key properties can only be made when the object is not being tracked or is in the Added state.");
                    }
                    _iDFacturaTercerosLinea = value;
                    OnPropertyChanged("IDFacturaTercerosLinea");
                }
            }
        }
        private long _iDFacturaTercerosLinea;
    
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public long IDFacturaTerceros
        {
            get
            {
                return _iDFacturaTerceros;
            }
            set
            {
                if (_iDFacturaTerceros != value)
                {
                    // The old foreign key is stored before it is overwritten, so the tracker keeps
                    // the value the entity was loaded with.
                    ChangeTracker.RecordOriginalValue("IDFacturaTerceros", _iDFacturaTerceros);
                    // During deserialization members arrive in arbitrary order, so the reference
                    // is left alone here to keep a freshly read FacturaTerceros from being
                    // dropped.
                    if (!IsDeserializing)
                    {
                        // A loaded parent whose key no longer matches is dropped so the reference
                        // and the foreign key cannot disagree. For example, with a parent whose
                        // IDFacturaTerceros is 5 attached, setting this property to 7 nulls
                        // FacturaTerceros (its fixup removes this line from the parent's Lineas),
                        // and then 7 is stored.
                        if (this.FacturaTerceros != null && this.FacturaTerceros.IDFacturaTerceros != value)
                        {
                            this.FacturaTerceros = null;
                        }
                    }
                    _iDFacturaTerceros = value;
                    OnPropertyChanged("IDFacturaTerceros");
                }
            }
        }
        private long _iDFacturaTerceros;
    
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<double> Cantidad
        {
            get
            {
                return _cantidad;
            }
            set
            {
                // Nullable comparison treats null and null as equal, so assigning the same value,
                // null included, records nothing, raises nothing and leaves the state unchanged.
                if (_cantidad != value)
                {
                    ChangeTracker.RecordOriginalValue("Cantidad", _cantidad);
                    _cantidad = value;
                    OnPropertyChanged("Cantidad");
                }
            }
        }
        private global::System.Nullable<double> _cantidad;
    
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<decimal> Preciounitario
        {
            get
            {
                return _preciounitario;
            }
            set
            {
                if (_preciounitario != value)
                {
                    ChangeTracker.RecordOriginalValue("Preciounitario", _preciounitario);
                    _preciounitario = value;
                    OnPropertyChanged("Preciounitario");
                }
            }
        }
        private global::System.Nullable<decimal> _preciounitario;
    
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public long IDSKUEmpresa
        {
            get
            {
                return _iDSKUEmpresa;
            }
            set
            {
                if (_iDSKUEmpresa != value)
                {
                    ChangeTracker.RecordOriginalValue("IDSKUEmpresa", _iDSKUEmpresa);
                    // Same rule as IDFacturaTerceros: a loaded SKUEmpresa with a different
                    // IDSKUEmpresa is detached before the new foreign key is stored, except during
                    // deserialization.
                    if (!IsDeserializing)
                    {
                        if (this.SKUEmpresa != null && this.SKUEmpresa.IDSKUEmpresa != value)
                        {
                            this.SKUEmpresa = null;
                        }
                    }
                    _iDSKUEmpresa = value;
                    OnPropertyChanged("IDSKUEmpresa");
                }
            }
        }
        private long _iDSKUEmpresa;
    
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public long UsrCreacion
        {
            get
            {
                return _usrCreacion;
            }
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
    
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.DateTime FechaCreacion
        {
            get
            {
                return _fechaCreacion;
            }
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
    
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<long> UsrModificacion
        {
            get
            {
                return _usrModificacion;
            }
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
        private global::System.Nullable<long> _usrModificacion;
    
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<global::System.DateTime> FechaModificacion
        {
            get
            {
                return _fechaModificacion;
            }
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
        private global::System.Nullable<global::System.DateTime> _fechaModificacion;
    
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<double> Dato1
        {
            get
            {
                return _dato1;
            }
            set
            {
                if (_dato1 != value)
                {
                    ChangeTracker.RecordOriginalValue("Dato1", _dato1);
                    _dato1 = value;
                    OnPropertyChanged("Dato1");
                }
            }
        }
        private global::System.Nullable<double> _dato1;
    
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<double> Dato2
        {
            get
            {
                return _dato2;
            }
            set
            {
                if (_dato2 != value)
                {
                    ChangeTracker.RecordOriginalValue("Dato2", _dato2);
                    _dato2 = value;
                    OnPropertyChanged("Dato2");
                }
            }
        }
        private global::System.Nullable<double> _dato2;
    
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<double> Dato3
        {
            get
            {
                return _dato3;
            }
            set
            {
                if (_dato3 != value)
                {
                    ChangeTracker.RecordOriginalValue("Dato3", _dato3);
                    _dato3 = value;
                    OnPropertyChanged("Dato3");
                }
            }
        }
        private global::System.Nullable<double> _dato3;
    
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Dato4
        {
            get
            {
                return _dato4;
            }
            set
            {
                // String inequality compares contents, so assigning an equal string held in a
                // different instance counts as no change.
                if (_dato4 != value)
                {
                    ChangeTracker.RecordOriginalValue("Dato4", _dato4);
                    _dato4 = value;
                    OnPropertyChanged("Dato4");
                }
            }
        }
        private string _dato4;
    
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Dato5
        {
            get
            {
                return _dato5;
            }
            set
            {
                if (_dato5 != value)
                {
                    ChangeTracker.RecordOriginalValue("Dato5", _dato5);
                    _dato5 = value;
                    OnPropertyChanged("Dato5");
                }
            }
        }
        private string _dato5;
    
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Dato6
        {
            get
            {
                return _dato6;
            }
            set
            {
                if (_dato6 != value)
                {
                    ChangeTracker.RecordOriginalValue("Dato6", _dato6);
                    _dato6 = value;
                    OnPropertyChanged("Dato6");
                }
            }
        }
        private string _dato6;
    
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public byte[] RowVersion
        {
            get
            {
                return _rowVersion;
            }
            set
            {
                // Array inequality compares references, not bytes. Assigning a new array with
                // identical contents still records an original value and marks the entity
                // Modified.
                if (_rowVersion != value)
                {
                    ChangeTracker.RecordOriginalValue("RowVersion", _rowVersion);
                    _rowVersion = value;
                    OnPropertyChanged("RowVersion");
                }
            }
        }
        private byte[] _rowVersion;

        #endregion

        #region Navigation Properties
    
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::MileLio.Entities.FacturaTerceros FacturaTerceros
        {
            get
            {
                return _facturaTerceros;
            }
            set
            {
                // Only a different instance counts as a change. Reassigning the same parent skips
                // fixup and notification.
                if (!object.ReferenceEquals(_facturaTerceros, value))
                {
                    // The previous parent is captured before the field is overwritten, so the
                    // fixup can take this line out of that parent's Lineas.
                    var previousValue = _facturaTerceros;
                    _facturaTerceros = value;
                    // When ManualPropertySet is on, the field alone is replaced. No inverse
                    // collection, foreign key or original value is touched, and no notification is
                    // raised.
                    if (!ChangeTracker.ManualPropertySet)
                    {
                        FixupFacturaTerceros(previousValue);
                    }

                    if (!ChangeTracker.ManualPropertySet)
                    {
                        // Navigation changes notify listeners through OnNavigationPropertyChanged,
                        // which does not set the state to Modified. The state change comes from
                        // the foreign-key setter that the fixup calls.
                        OnNavigationPropertyChanged("FacturaTerceros");
                    }
                }
            }
        }
        private global::MileLio.Entities.FacturaTerceros _facturaTerceros;
    
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::MileLio.Entities.SKUEmpresa SKUEmpresa
        {
            get
            {
                return _sKUEmpresa;
            }
            set
            {
                if (!object.ReferenceEquals(_sKUEmpresa, value))
                {
                    // Mirrors FacturaTerceros. The previous SKU is kept so FixupSKUEmpresa can
                    // remove this line from its FacturasTercerosLineas.
                    var previousValue = _sKUEmpresa;
                    _sKUEmpresa = value;
                    if (!ChangeTracker.ManualPropertySet)
                    {
                        FixupSKUEmpresa(previousValue);
                    }

                    if (!ChangeTracker.ManualPropertySet)
                    {
                        OnNavigationPropertyChanged("SKUEmpresa");
                    }
                }
            }
        }
        private global::MileLio.Entities.SKUEmpresa _sKUEmpresa;
    
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::MileLio.Entities.TrackableCollection<global::MileLio.Entities.OrdenEntregaParcialSKU> EntregasParcialesSKUs
        {
            get
            {
                // The collection is created lazily and wired to the fixup handler in the same
                // step, so every item added through it gets its back-reference set.
                if (_entregasParcialesSKUs == null)
                {
                    _entregasParcialesSKUs = new global::MileLio.Entities.TrackableCollection<global::MileLio.Entities.OrdenEntregaParcialSKU>();
                    _entregasParcialesSKUs.CollectionChanged += FixupEntregasParcialesSKUs;
                }
                return _entregasParcialesSKUs;
            }
            set
            {
                if (!object.ReferenceEquals(_entregasParcialesSKUs, value))
                {
                    // Replacing the whole collection is refused while tracking is on, unless
                    // ManualPropertySet is set, because a swap would bypass the recorded additions
                    // and removals.
                    if (ChangeTracker.ChangeTrackingEnabled && !ChangeTracker.ManualPropertySet)
                    {
                        throw new global::System.InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled");
                    }
                    // The handler is moved from the old collection to the new one, so events from
                    // a discarded collection no longer reach this line's fixup.
                    if (_entregasParcialesSKUs != null)
                    {
                        _entregasParcialesSKUs.CollectionChanged -= FixupEntregasParcialesSKUs;
                    }
                    _entregasParcialesSKUs = value;
                    if (_entregasParcialesSKUs != null)
                    {
                        _entregasParcialesSKUs.CollectionChanged += FixupEntregasParcialesSKUs;
                    }
                    if (!ChangeTracker.ManualPropertySet)
                        OnNavigationPropertyChanged("EntregasParcialesSKUs");
                }
            }
        }
        private global::MileLio.Entities.TrackableCollection<global::MileLio.Entities.OrdenEntregaParcialSKU> _entregasParcialesSKUs;

        #endregion

        #region ChangeTracking
    
        /// <summary>
        /// Only an Unchanged or Modified entity becomes Modified. An Added entity stays Added and a
        /// Deleted one stays Deleted, so editing a new line still leads to an insert.
        /// </summary>
        protected virtual void OnPropertyChanged(string propertyName)
        {
            if (ChangeTracker.State != ObjectState.Added && ChangeTracker.State != ObjectState.Deleted)
            {
                ChangeTracker.State = ObjectState.Modified;
            }
            if (_propertyChanged != null)
            {
                _propertyChanged(this, new global::System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }

        protected virtual void OnNavigationPropertyChanged(string propertyName)
        {
            if (_propertyChanged != null)
            {
                _propertyChanged(this, new global::System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }

        /// <summary>
        /// The interface event is implemented explicitly over the private _propertyChanged
        /// delegate, so listeners subscribe only through an INotifyPropertyChanged reference.
        /// </summary>
        event global::System.ComponentModel.PropertyChangedEventHandler global::System.ComponentModel.INotifyPropertyChanged.PropertyChanged
        {
            add
            {
                _propertyChanged += value;
            }
            remove
            {
                _propertyChanged -= value;
            }
        }

        private event global::System.ComponentModel.PropertyChangedEventHandler _propertyChanged;
        private ObjectChangeTracker _changeTracker;

        /// <summary>
        /// The tracker is created on first read and subscribed to HandleObjectStateChanging.
        /// Replacing it moves that subscription, so the old tracker no longer clears this line's
        /// references.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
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

        /// <summary>
        /// Marking the line Deleted detaches it from its parent, its SKU and its partial deliveries
        /// before the state change takes effect.
        /// </summary>
        private void HandleObjectStateChanging(object sender, ObjectStateChangingEventArgs e)
        {
            if (e.NewState == ObjectState.Deleted)
            {
                ClearNavigationProperties();
            }
        }

        /// <summary>
        /// Handler for cascading deletes. When the object it is subscribed to moves to Deleted,
        /// this line marks itself deleted too, which in turn clears its navigation properties.
        /// </summary>
        internal void HandleCascadeDelete(object sender, ObjectStateChangingEventArgs e)
        {
            if (e.NewState == ObjectState.Deleted)
            {
                this.MarkAsDeleted();
            }
        }
        bool _isDeserializing;

        protected bool IsDeserializing
        {
            get { return _isDeserializing; }
            private set { _isDeserializing = value; }
        }

        /// <summary>
        /// Setting the flag before members are read keeps setters and fixups from rewriting
        /// references and inverse collections while the graph is half built.
        /// </summary>
        [global::System.Runtime.Serialization.OnDeserializing()]
        public void OnDeserializingMethod(global::System.Runtime.Serialization.StreamingContext context)
        {
            IsDeserializing = true;
        }

        [global::System.Runtime.Serialization.OnDeserialized()]
        public void OnDeserializedMethod(global::System.Runtime.Serialization.StreamingContext context)
        {
            // After deserialization the flag is cleared and tracking is switched on, so later
            // edits on the received copy are recorded.
            IsDeserializing = false;
            ChangeTracker.ChangeTrackingEnabled = true;
        }

        #endregion

        #region Association Fixup
    
        protected virtual void ClearNavigationProperties()
        {
            // Assigning null runs the reference fixups, which remove this line from the old
            // parent's and SKU's collections. The foreign-key values stay as they were, because a
            // fixup copies keys only when the new reference is non-null.
            this.FacturaTerceros = null;
            this.SKUEmpresa = null;
            this.EntregasParcialesSKUs.Clear();
        }

        private void FixupFacturaTerceros(global::MileLio.Entities.FacturaTerceros previousValue)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            // The Contains checks make the step idempotent. A re-entrant call coming from the
            // inverse collection neither removes twice nor adds a duplicate.
            if (previousValue != null && previousValue.Lineas.Contains(this))
            {
                previousValue.Lineas.Remove(this);
            }
            if (this.FacturaTerceros != null)
            {
                if (!this.FacturaTerceros.Lineas.Contains(this))
                {
                    this.FacturaTerceros.Lineas.Add(this);
                }
                // Copying the parent's key makes the foreign key match, so the IDFacturaTerceros
                // setter keeps the reference instead of nulling it.
                this.IDFacturaTerceros = this.FacturaTerceros.IDFacturaTerceros;
            }
            if (ChangeTracker.ChangeTrackingEnabled)
            {
                // An original value equal to the current reference is removed, so changing the
                // parent from A to B and back to A leaves nothing pending. The first change (A to
                // B) finds no entry and records A, and the return to A finds A and removes it.
                if (ChangeTracker.OriginalValues.ContainsKey("FacturaTerceros")
                    && (ChangeTracker.OriginalValues["FacturaTerceros"] == this.FacturaTerceros))
                {
                    ChangeTracker.OriginalValues.Remove("FacturaTerceros");
                }
                else
                {
                    ChangeTracker.RecordOriginalValue("FacturaTerceros", previousValue);
                }
                // A newly attached parent that is not yet tracked starts tracking, so the whole
                // graph reached from this line records changes together.
                if (this.FacturaTerceros != null && !this.FacturaTerceros.ChangeTracker.ChangeTrackingEnabled)
                {
                    this.FacturaTerceros.StartTracking();
                }
            }
        }

        /// <summary>
        /// Same steps as FixupFacturaTerceros, applied to the SKU, its FacturasTercerosLineas
        /// collection and IDSKUEmpresa.
        /// </summary>
        private void FixupSKUEmpresa(global::MileLio.Entities.SKUEmpresa previousValue)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            if (previousValue != null && previousValue.FacturasTercerosLineas.Contains(this))
            {
                previousValue.FacturasTercerosLineas.Remove(this);
            }
            if (this.SKUEmpresa != null)
            {
                if (!this.SKUEmpresa.FacturasTercerosLineas.Contains(this))
                {
                    this.SKUEmpresa.FacturasTercerosLineas.Add(this);
                }
                this.IDSKUEmpresa = this.SKUEmpresa.IDSKUEmpresa;
            }
            if (ChangeTracker.ChangeTrackingEnabled)
            {
                if (ChangeTracker.OriginalValues.ContainsKey("SKUEmpresa")
                    && (ChangeTracker.OriginalValues["SKUEmpresa"] == this.SKUEmpresa))
                {
                    ChangeTracker.OriginalValues.Remove("SKUEmpresa");
                }
                else
                {
                    ChangeTracker.RecordOriginalValue("SKUEmpresa", previousValue);
                }
                if (this.SKUEmpresa != null && !this.SKUEmpresa.ChangeTracker.ChangeTrackingEnabled)
                {
                    this.SKUEmpresa.StartTracking();
                }
            }
        }

        /// <summary>
        /// Keeps the partial-delivery items' back-reference in step with the collection's
        /// membership and records each addition and removal while tracking is on.
        /// </summary>
        private void FixupEntregasParcialesSKUs(object sender, global::System.Collections.Specialized.NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            if (e.NewItems != null)
            {
                foreach (global::MileLio.Entities.OrdenEntregaParcialSKU item in e.NewItems)
                {
                    // An added item always points back to this line, even if it pointed to another
                    // line before.
                    item.FacturaTercerosLinea = this;
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        // Untracked items start tracking before the addition is recorded, so later
                        // edits on them are captured too.
                        if (!item.ChangeTracker.ChangeTrackingEnabled)
                        {
                            item.StartTracking();
                        }
                        ChangeTracker.RecordAdditionToCollectionProperties("EntregasParcialesSKUs", item);
                    }
                }
            }
            if (e.OldItems != null)
            {
                foreach (global::MileLio.Entities.OrdenEntregaParcialSKU item in e.OldItems)
                {
                    // The back-reference is cleared only if it still points here. An item that has
                    // already been moved to another line keeps its new owner.
                    if (ReferenceEquals(item.FacturaTercerosLinea, this))
                    {
                        item.FacturaTercerosLinea = null;
                    }
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        ChangeTracker.RecordRemovalFromCollectionProperties("EntregasParcialesSKUs", item);
                    }
                }
            }
        }

        #endregion

        /// <summary>
        /// A positive ID gives the hash, truncated to int: an ID of 4294967297 yields 1. When ID is
        /// zero or negative the reference-based hash is used, so the hash of a new line changes
        /// once a positive key is assigned.
        /// </summary>
        public override int GetHashCode()
        {
            if (ID > 0)
                return (int)ID;
            else
                return base.GetHashCode();
        }
    }
        #endregion
}
