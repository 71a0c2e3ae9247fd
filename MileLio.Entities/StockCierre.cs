/*
 * Holds a stock-closing header (closing date, deposit id, comments and audit fields) and its
 * StockCierreSKU lines as a serializable self-tracking entity. Primitive setters store the
 * previous value in the ObjectChangeTracker and mark the object Modified through
 * OnPropertyChanged. The SKUs collection is created lazily with FixupSKUs attached. Adding or
 * removing a line sets or clears that line's StockCierre back-reference and, while tracking is on,
 * records the addition or removal under "SKUs". The line's own fixup completes the other side, so
 * the pair stays in step whichever side is changed, and deserialization suspends fixup and then
 * turns tracking on.
 */
namespace MileLio.Entities
{
    using System;
    using System.Collections.Specialized;
    using System.ComponentModel;
    using System.Runtime.Serialization;
    using MileLio.Commons.Interfaces;

    [DataContract(IsReference=true)]
    [KnownType(typeof(StockCierreSKU))]
    public partial class StockCierre : IObjectWithChangeTracker, INotifyPropertyChanged, ISTAuditableEntity
    {
        #region Primitive Properties

        /// <summary>
        /// Read-only alias of IDStockCierre. The empty setter discards any assigned value, so the
        /// key arrives only through IDStockCierre.
        /// </summary>
        [DataMember]
        public long ID
        {
            get { return _iDStockCierre; }
            private set { }
        }

        [DataMember]
        public static string StaticIDPropertyName
        {
            get { return "IDStockCierre"; }
        }

        [DataMember]
        public string IDPropertyName
        {
            // Returns the key property's name as text; the empty setter discards any assigned
            // value.
            get { return "IDStockCierre"; }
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
        public long IDStockCierre
        {
            get { return _iDStockCierre; }
            set
            {
                // Equal values return early, so assigning the same key again neither throws nor
                // marks the object Modified.
                if (_iDStockCierre != value)
                {
                    // Example: a tracked closing in Unchanged state with key 3 throws when set to
                    // 4, while one in Added state, or with tracking off, accepts the new key.
                    if (ChangeTracker.ChangeTrackingEnabled && ChangeTracker.State != ObjectState.Added)
                    {
                        throw new InvalidOperationException("The property 'IDStockCierre' is part of the object's key and cannot be changed. Changes to key properties can only be made when the object is not being tracked or is in the Added state.");
                    }
                    _iDStockCierre = value;
                    OnPropertyChanged("IDStockCierre");
                }
            }
        }

        private long _iDStockCierre;

        [DataMember]
        public global::System.DateTime FechaCierre
        {
            get { return _fechaCierre; }
            set
            {
                if (_fechaCierre != value)
                {
                    // The old value is recorded before the field is overwritten, so the tracker
                    // receives the value from before this change.
                    ChangeTracker.RecordOriginalValue("FechaCierre", _fechaCierre);
                    _fechaCierre = value;
                    OnPropertyChanged("FechaCierre");
                }
            }
        }

        private global::System.DateTime _fechaCierre;

        [DataMember]
        public long IDDeposito
        {
            get { return _iDDeposito; }
            set
            {
                if (_iDDeposito != value)
                {
                    ChangeTracker.RecordOriginalValue("IDDeposito", _iDDeposito);
                    _iDDeposito = value;
                    OnPropertyChanged("IDDeposito");
                }
            }
        }

        private long _iDDeposito;

        [DataMember]
        public string Comentarios
        {
            get { return _comentarios; }
            set
            {
                if (_comentarios != value)
                {
                    ChangeTracker.RecordOriginalValue("Comentarios", _comentarios);
                    _comentarios = value;
                    OnPropertyChanged("Comentarios");
                }
            }
        }

        private string _comentarios;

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
        public TrackableCollection<StockCierreSKU> SKUs
        {
            get
            {
                // FixupSKUs is attached before the collection is handed out, so items added
                // through this getter are always linked back to this closing.
                if (_sKUs == null)
                {
                    _sKUs = new TrackableCollection<StockCierreSKU>();
                    _sKUs.CollectionChanged += FixupSKUs;
                }
                return _sKUs;
            }
            set
            {
                if (!ReferenceEquals(_sKUs, value))
                {
                    // Replacing the whole collection is refused while tracking is on, since a swap
                    // does not pass the items involved through FixupSKUs. Only code running with
                    // ManualPropertySet on, or on an untracked closing, can swap it.
                    if (ChangeTracker.ChangeTrackingEnabled && !ChangeTracker.ManualPropertySet)
                    {
                        throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled");
                    }
                    // The handler moves to the new collection, so later edits to the old one no
                    // longer touch this closing. Items already in either collection are not
                    // relinked by the swap.
                    if (_sKUs != null)
                    {
                        _sKUs.CollectionChanged -= FixupSKUs;
                    }
                    _sKUs = value;
                    if (_sKUs != null)
                    {
                        _sKUs.CollectionChanged += FixupSKUs;
                    }
                    // With ManualPropertySet on, no change notification is raised for the swap.
                    if (!ChangeTracker.ManualPropertySet) OnNavigationPropertyChanged("SKUs");
                }
            }
        }

        private TrackableCollection<StockCierreSKU> _sKUs;

        #endregion

        #region Change Tracking

        protected virtual void OnPropertyChanged(string propertyName)
        {
            // Added and Deleted are kept so a pending insert or delete is not turned into an
            // update; every other state becomes Modified, even with tracking off.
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
            // Raises PropertyChanged only; a relationship change alone leaves the tracker state as
            // it was.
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
                // Created on first access and wired to HandleObjectStateChanging, so setters never
                // meet a null tracker.
                if (_changeTracker == null)
                {
                    _changeTracker = new ObjectChangeTracker();
                    _changeTracker.ObjectStateChanging += HandleObjectStateChanging;
                }
                return _changeTracker;
            }
            set
            {
                // The handler moves from the old tracker to the new one, so a discarded tracker
                // can no longer clear this closing's lines.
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
            // Moving to Deleted empties SKUs, which unlinks each line that the collection reports
            // through FixupSKUs as removed.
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

        [OnDeserialized]
        public void OnDeserializedMethod(StreamingContext context)
        {
            IsDeserializing = false;
            // Every deserialized closing comes back with tracking on, so from then on replacing
            // SKUs throws and additions and removals are recorded.
            ChangeTracker.ChangeTrackingEnabled = true;
        }

        protected virtual void ClearNavigationProperties()
        {
            SKUs.Clear();
        }

        #endregion

        #region Association Fixup

        private void FixupSKUs(object sender, NotifyCollectionChangedEventArgs e)
        {
            // Skipped while deserializing, so filling the collection from data neither sets
            // back-references nor records additions.
            if (IsDeserializing)
            {
                return;
            }
            if (e.NewItems != null)
            {
                foreach (StockCierreSKU item in e.NewItems)
                {
                    // Setting the back-reference runs the line's FixupStockCierre. That removes
                    // the line from any previous closing, finds it already here so it is not added
                    // again, and copies IDStockCierre into the line. Example: a line in closing A
                    // (ID 3) that is added to closing B (ID 8) leaves A's SKUs and ends with
                    // IDStockCierre 8.
                    item.StockCierre = this;
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        // A line joining a tracked closing starts tracking too, so its later edits
                        // are recorded.
                        if (!item.ChangeTracker.ChangeTrackingEnabled)
                        {
                            item.StartTracking();
                        }
                        ChangeTracker.RecordAdditionToCollectionProperties("SKUs", item);
                    }
                }
            }
            if (e.OldItems != null)
            {
                foreach (StockCierreSKU item in e.OldItems)
                {
                    // The back-reference is cleared only if it still points here. When a line
                    // moves from A to B, B's fixup has already pointed it to B before A's
                    // collection reports the removal, and nulling it would undo the move.
                    if (ReferenceEquals(item.StockCierre, this))
                    {
                        item.StockCierre = null;
                    }
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        ChangeTracker.RecordRemovalFromCollectionProperties("SKUs", item);
                    }
                }
            }
        }

        #endregion

        public override int GetHashCode()
        {
            // A positive key hashes to its truncated int value, for example 8 gives 8; a key of 0
            // or below uses the reference-based hash.
            if (ID > 0) return (int)ID; else return base.GetHashCode();
        }
    }
}
