/*
 * Holds a cost amount in a currency as a serializable self-tracking entity. Each primitive setter
 * passes the old value to ChangeTracker.RecordOriginalValue, stores the new value and calls
 * OnPropertyChanged, which marks the entity Modified and raises PropertyChanged. The Moneda
 * reference and the IDMoneda key are kept in step: setting Moneda copies its key through
 * FixupMoneda, and setting a different IDMoneda drops the reference. Deserialization raises
 * IsDeserializing so that fixups are skipped, then turns tracking on when it ends.
 */
namespace MileLio.Entities
{
    using System;
    using System.Collections.Specialized;
    using System.ComponentModel;
    using System.Runtime.Serialization;
    using MileLio.Commons.Interfaces;

    [DataContract(IsReference=true)]
    [KnownType(typeof(Moneda))]
    public partial class Costo : IObjectWithChangeTracker, INotifyPropertyChanged, ISTAuditableEntity
    {
        #region Primitive Properties

        /// <summary>
        /// Reads the key field. The empty private setter discards any value written to it,
        /// including during deserialization.
        /// </summary>
        [DataMember]
        public long ID
        {
            get { return _iDCosto; }
            private set { }
        }

        [DataMember]
        public static string StaticIDPropertyName
        {
            get { return "IDCosto"; }
        }

        [DataMember]
        public string IDPropertyName
        {
            get { return "IDCosto"; }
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
        public long IDCosto
        {
            get { return _iDCosto; }
            set
            {
                // The key can change only while tracking is off or the entity is Added; otherwise
                // the setter throws before writing. Unlike the other setters, it passes no
                // original value to the tracker.
                if (_iDCosto != value)
                {
                    if (ChangeTracker.ChangeTrackingEnabled && ChangeTracker.State != ObjectState.Added)
                    {
                        throw new InvalidOperationException("The property 'IDCosto' is part of the object's key and cannot be changed. Changes to key properties can only be made when the object is not being tracked or is in the Added state.");
                    }
                    _iDCosto = value;
                    OnPropertyChanged("IDCosto");
                }
            }
        }

        private long _iDCosto;

        [DataMember]
        public long IDMoneda
        {
            get { return _iDMoneda; }
            set
            {
                if (_iDMoneda != value)
                {
                    // The old value is recorded before anything else changes. Example: Moneda has
                    // IDMoneda 5 and IDMoneda is set to 7, so Moneda is set to null (its fixup
                    // records the old reference), and then _iDMoneda becomes 7.
                    ChangeTracker.RecordOriginalValue("IDMoneda", _iDMoneda);
                    // While deserializing, this check is skipped, so a restored Moneda stays even
                    // if its key does not match.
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
        public decimal CostoValor
        {
            get { return _costoValor; }
            set
            {
                // Decimals compare by value, so changing 1.0 to 1.00 is not a change and records
                // nothing.
                if (_costoValor != value)
                {
                    ChangeTracker.RecordOriginalValue("CostoValor", _costoValor);
                    _costoValor = value;
                    OnPropertyChanged("CostoValor");
                }
            }
        }

        private decimal _costoValor;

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
                // With the lifted comparison, going from null to a value or from a value to null
                // counts as a change.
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
        public Moneda Moneda
        {
            get { return _moneda; }
            set
            {
                // Assigning the same instance does nothing. A different instance with equal data
                // still counts as a change.
                if (!ReferenceEquals(_moneda, value))
                {
                    // With ManualPropertySet on, only the field is written: there is no previous
                    // value, no fixup and no event.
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
            // A primitive change moves an Unchanged entity to Modified. Added and Deleted entities
            // keep their state.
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
        /// Reference changes raise the event but leave the state alone; FixupMoneda keeps their old
        /// values instead.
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
        /// The event is implemented explicitly, so handlers can be attached only through
        /// INotifyPropertyChanged.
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
                // The tracker is created on first read and hooked to HandleObjectStateChanging, so
                // the getter never returns null.
                if (_changeTracker == null)
                {
                    _changeTracker = new ObjectChangeTracker();
                    _changeTracker.ObjectStateChanging += HandleObjectStateChanging;
                }
                return _changeTracker;
            }
            set
            {
                // A replaced tracker is unhooked, so its state changes no longer clear this
                // entity's reference. Assigning null leaves the next read to create a fresh
                // tracker.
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
            // Moving to Deleted clears Moneda. That goes through FixupMoneda, which records the
            // reference that was held.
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
            // Tracking is switched on once deserialization ends, whatever setting it had before.
            ChangeTracker.ChangeTrackingEnabled = true;
        }

        protected virtual void ClearNavigationProperties()
        {
            Moneda = null;
        }

        #endregion

        #region Association Fixup

        private void FixupMoneda(Moneda previousValue)
        {
            // A reference restored during deserialization is kept exactly as it arrives; no key
            // copy or original value is recorded.
            if (IsDeserializing)
            {
                return;
            }
            if (Moneda != null)
            {
                // Goes through the IDMoneda setter. Because the IDs now match, that setter keeps
                // Moneda.
                IDMoneda = Moneda.IDMoneda;
            }
            if (ChangeTracker.ChangeTrackingEnabled)
            {
                // If the reference is back to its recorded original, the entry is removed because
                // nothing is left changed. Example: the original is A; setting B records A, and
                // setting A again removes the entry.
                if (ChangeTracker.OriginalValues.ContainsKey("Moneda")
                    && (((Moneda)ChangeTracker.OriginalValues["Moneda"]) == Moneda))
                {
                    ChangeTracker.OriginalValues.Remove("Moneda");
                }
                else
                {
                    ChangeTracker.RecordOriginalValue("Moneda", previousValue);
                }
                // A newly assigned Moneda also starts tracking, so its own edits are recorded.
                if (Moneda != null && !Moneda.ChangeTracker.ChangeTrackingEnabled)
                {
                    Moneda.StartTracking();
                }
            }
        }

        #endregion

        public override int GetHashCode()
        {
            // A positive ID is cast to int, which keeps only the low 32 bits of larger values.
            // Unsaved entities with ID 0 use the reference hash, so the hash changes once a key is
            // assigned.
            if (ID > 0) return (int)ID; else return base.GetHashCode();
        }
    }
}
