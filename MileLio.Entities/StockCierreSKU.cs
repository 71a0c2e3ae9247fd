/*
 * Holds one line of a stock closing (SKU id, quantity, closing date and audit fields), linked to
 * its StockCierre both by the IDStockCierre foreign key and by the StockCierre reference.
 * Primitive setters record the old value in the ObjectChangeTracker and mark the object Modified.
 * Setting the reference runs FixupStockCierre, which moves the line between the closings' SKUs
 * collections, copies the closing's key into IDStockCierre and records the previous reference.
 * Setting IDStockCierre to a key that disagrees with the current reference drops the reference.
 * Deserialization suspends this fixup and then turns tracking on.
 */
namespace MileLio.Entities
{
    using System;
    using System.Collections.Specialized;
    using System.ComponentModel;
    using System.Runtime.Serialization;
    using MileLio.Commons.Interfaces;

    [DataContract(IsReference=true)]
    [KnownType(typeof(StockCierre))]
    public partial class StockCierreSKU : IObjectWithChangeTracker, INotifyPropertyChanged, ISTAuditableEntity
    {
        #region Primitive Properties

        /// <summary>
        /// Read-only alias of IDStockCierreSKU; the empty setter discards any assigned value.
        /// </summary>
        [DataMember]
        public long ID
        {
            get { return _iDStockCierreSKU; }
            private set { }
        }

        [DataMember]
        public static string StaticIDPropertyName
        {
            get { return "IDStockCierreSKU"; }
        }

        [DataMember]
        public string IDPropertyName
        {
            get { return "IDStockCierreSKU"; }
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
        public long IDStockCierreSKU
        {
            get { return _iDStockCierreSKU; }
            set
            {
                // Equal values return early, so assigning the same key again neither throws nor
                // marks the line Modified.
                if (_iDStockCierreSKU != value)
                {
                    // Example: a tracked line in Unchanged state throws on any key change, while
                    // one in Added state, or with tracking off, accepts it.
                    if (ChangeTracker.ChangeTrackingEnabled && ChangeTracker.State != ObjectState.Added)
                    {
                        throw new InvalidOperationException("The property 'IDStockCierreSKU' is part of the object's key and cannot be changed. Changes to key properties can only be made when the object is not being tracked or is in the Added state.");
                    }
                    _iDStockCierreSKU = value;
                    OnPropertyChanged("IDStockCierreSKU");
                }
            }
        }

        private long _iDStockCierreSKU;

        [DataMember]
        public long IDStockCierre
        {
            get { return _iDStockCierre; }
            set
            {
                if (_iDStockCierre != value)
                {
                    // The old key is recorded first, before the reference may be dropped below.
                    ChangeTracker.RecordOriginalValue("IDStockCierre", _iDStockCierre);
                    // Skipped while deserializing, so filling the key from data never drops a
                    // reference.
                    if (!IsDeserializing)
                    {
                        // Example: the line points to closing 7 and IDStockCierre is set to 9. The
                        // reference is cleared, which through FixupStockCierre removes the line
                        // from closing 7's SKUs, and the key then becomes 9. Setting the key to 7
                        // instead would keep the reference.
                        if (StockCierre != null && StockCierre.IDStockCierre != value)
                        {
                            StockCierre = null;
                        }
                    }
                    _iDStockCierre = value;
                    OnPropertyChanged("IDStockCierre");
                }
            }
        }

        private long _iDStockCierre;

        [DataMember]
        public long IDSKUEmpresa
        {
            get { return _iDSKUEmpresa; }
            set
            {
                if (_iDSKUEmpresa != value)
                {
                    ChangeTracker.RecordOriginalValue("IDSKUEmpresa", _iDSKUEmpresa);
                    _iDSKUEmpresa = value;
                    OnPropertyChanged("IDSKUEmpresa");
                }
            }
        }

        private long _iDSKUEmpresa;

        [DataMember]
        public global::System.DateTime FechaCierre
        {
            get { return _fechaCierre; }
            set
            {
                if (_fechaCierre != value)
                {
                    ChangeTracker.RecordOriginalValue("FechaCierre", _fechaCierre);
                    _fechaCierre = value;
                    OnPropertyChanged("FechaCierre");
                }
            }
        }

        private global::System.DateTime _fechaCierre;

        [DataMember]
        public double Cantidad
        {
            get { return _cantidad; }
            set
            {
                // The comparison is exact, so any difference counts as a change. NaN never equals
                // itself, so assigning NaN always records a change and marks the line Modified.
                if (_cantidad != value)
                {
                    ChangeTracker.RecordOriginalValue("Cantidad", _cantidad);
                    _cantidad = value;
                    OnPropertyChanged("Cantidad");
                }
            }
        }

        private double _cantidad;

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
        public StockCierre StockCierre
        {
            get { return _stockCierre; }
            set
            {
                // The same reference returns early. This also ends the loop between this setter
                // and the closing's FixupSKUs, which assigns the reference again after an add.
                if (!ReferenceEquals(_stockCierre, value))
                {
                    // With ManualPropertySet on, only the field changes: there is no fixup, no
                    // notification, and no previous value is kept.
                    var previousValue = ChangeTracker.ManualPropertySet ? null : _stockCierre;
                    _stockCierre = value;
                    if (!ChangeTracker.ManualPropertySet)
                    {
                        FixupStockCierre(previousValue);
                        OnNavigationPropertyChanged("StockCierre");
                    }
                }
            }
        }

        private StockCierre _stockCierre;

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
            // Raises PropertyChanged only; moving the line to another closing does not by itself
            // change the tracker state.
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
                // can no longer clear this line's reference.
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
            // Every deserialized line comes back with tracking on, so from then on reference
            // changes are recorded and key changes throw unless the state is Added.
            ChangeTracker.ChangeTrackingEnabled = true;
        }

        protected virtual void ClearNavigationProperties()
        {
            // Clearing the reference runs the fixup, so a deleted line also leaves its closing's
            // SKUs.
            StockCierre = null;
        }

        #endregion

        #region Association Fixup

        private void FixupStockCierre(StockCierre previousValue)
        {
            // Skipped while deserializing, so the rebuilt graph is not altered and no original
            // values are recorded.
            if (IsDeserializing)
            {
                return;
            }
            // The Contains guard matters when the old closing's FixupSKUs started this change: the
            // line is already gone from that collection, so Remove is not called a second time.
            if (previousValue != null && previousValue.SKUs.Contains(this))
            {
                previousValue.SKUs.Remove(this);
            }
            if (StockCierre != null)
            {
                // When the closing's FixupSKUs set this reference, the line is already in the
                // collection, so it is not added twice.
                if (!StockCierre.SKUs.Contains(this))
                {
                    StockCierre.SKUs.Add(this);
                }
                IDStockCierre = StockCierre.IDStockCierre;
            }
            if (ChangeTracker.ChangeTrackingEnabled)
            {
                // If the recorded original reference equals the new one, the change has been
                // undone and the record is removed; otherwise the previous reference is recorded.
                // Example: moving from closing A to B records A, and moving back to A finds A and
                // drops the record.
                if (ChangeTracker.OriginalValues.ContainsKey("StockCierre")
                    && (((StockCierre)ChangeTracker.OriginalValues["StockCierre"]) == StockCierre))
                {
                    ChangeTracker.OriginalValues.Remove("StockCierre");
                }
                else
                {
                    ChangeTracker.RecordOriginalValue("StockCierre", previousValue);
                }
                // The new closing starts tracking as well, so both sides of the link are tracked
                // together.
                if (StockCierre != null && !StockCierre.ChangeTracker.ChangeTrackingEnabled)
                {
                    StockCierre.StartTracking();
                }
            }
        }

        #endregion

        public override int GetHashCode()
        {
            // A positive key hashes to its truncated int value; a key of 0 or below uses the
            // reference-based hash.
            if (ID > 0) return (int)ID; else return base.GetHashCode();
        }
    }
}
