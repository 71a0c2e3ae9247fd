/*
 * ArqueoValorCaja is a self-tracking entity for one line of an ArqueoCaja. It holds MontoTeorico
 * and MontoReal for an IDMoneda and an optional IDTipoMedioPago, and it follows the same setter,
 * tracker and deserialization pattern as its parent. It links to its parent through ArqueoCaja and
 * to a Moneda, and each link stays in step with its foreign key: setting the reference copies its
 * ID, and setting a mismatched ID drops the reference. FixupArqueoCaja also moves the item between
 * the parents' Valores collections, while ArqueoCaja.FixupValores sets the back-reference when
 * items are added there, so either side can be used to link the two.
 */
namespace MileLio.Entities
{
    using System;
    using System.Collections.Specialized;
    using System.ComponentModel;
    using System.Runtime.Serialization;
    using MileLio.Commons.Interfaces;

    [DataContract(IsReference=true)]
    [KnownType(typeof(ArqueoCaja))]
    [KnownType(typeof(Moneda))]
    public partial class ArqueoValorCaja : IObjectWithChangeTracker, INotifyPropertyChanged, ISTAuditableEntity
    {
        #region Primitive Properties

        /// <summary>
        /// ID mirrors IDValorCaja. The empty private setter ignores any assigned value.
        /// </summary>
        [DataMember]
        public long ID
        {
            get { return _iDValorCaja; }
            private set { }
        }

        [DataMember]
        public static string StaticIDPropertyName
        {
            get { return "IDValorCaja"; }
        }

        [DataMember]
        public string IDPropertyName
        {
            get { return "IDValorCaja"; }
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
        public long IDValorCaja
        {
            get { return _iDValorCaja; }
            set
            {
                if (_iDValorCaja != value)
                {
                    // Changing the key throws once tracking is on, unless the object is Added.
                    // Nothing is passed to the tracker for the key.
                    if (ChangeTracker.ChangeTrackingEnabled && ChangeTracker.State != ObjectState.Added)
                    {
                        throw new InvalidOperationException("The property 'IDValorCaja' is part of the object's key and cannot be changed. Changes to key properties can only be made when the object is not being tracked or is in the Added state.");
                    }
                    _iDValorCaja = value;
                    OnPropertyChanged("IDValorCaja");
                }
            }
        }

        private long _iDValorCaja;

        [DataMember]
        public Nullable<long> IDTipoMedioPago
        {
            get { return _iDTipoMedioPago; }
            set
            {
                if (_iDTipoMedioPago != value)
                {
                    ChangeTracker.RecordOriginalValue("IDTipoMedioPago", _iDTipoMedioPago);
                    _iDTipoMedioPago = value;
                    OnPropertyChanged("IDTipoMedioPago");
                }
            }
        }

        private Nullable<long> _iDTipoMedioPago;

        [DataMember]
        public long IDArqueoCaja
        {
            get { return _iDArqueoCaja; }
            set
            {
                if (_iDArqueoCaja != value)
                {
                    ChangeTracker.RecordOriginalValue("IDArqueoCaja", _iDArqueoCaja);
                    if (!IsDeserializing)
                    {
                        // Example: with parent 10 loaded, assigning IDArqueoCaja 12 first sets
                        // ArqueoCaja to null. Through FixupArqueoCaja, that removes this item from
                        // parent 10's Valores, and then 12 is stored. The check is skipped while
                        // deserializing.
                        if (ArqueoCaja != null && ArqueoCaja.IDArqueoCaja != value)
                        {
                            ArqueoCaja = null;
                        }
                    }
                    _iDArqueoCaja = value;
                    OnPropertyChanged("IDArqueoCaja");
                }
            }
        }

        private long _iDArqueoCaja;

        [DataMember]
        public long IDMoneda
        {
            get { return _iDMoneda; }
            set
            {
                if (_iDMoneda != value)
                {
                    ChangeTracker.RecordOriginalValue("IDMoneda", _iDMoneda);
                    if (!IsDeserializing)
                    {
                        // Same check for Moneda: a reference whose IDMoneda differs from the new
                        // value is dropped before the field changes.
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

        [DataMember]
        public decimal MontoTeorico
        {
            get { return _montoTeorico; }
            set
            {
                if (_montoTeorico != value)
                {
                    ChangeTracker.RecordOriginalValue("MontoTeorico", _montoTeorico);
                    _montoTeorico = value;
                    OnPropertyChanged("MontoTeorico");
                }
            }
        }

        private decimal _montoTeorico;

        [DataMember]
        public decimal MontoReal
        {
            get { return _montoReal; }
            set
            {
                if (_montoReal != value)
                {
                    ChangeTracker.RecordOriginalValue("MontoReal", _montoReal);
                    _montoReal = value;
                    OnPropertyChanged("MontoReal");
                }
            }
        }

        private decimal _montoReal;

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
        public ArqueoCaja ArqueoCaja
        {
            get { return _arqueoCaja; }
            set
            {
                // ReferenceEquals means assigning the same instance does nothing at all, so a
                // fixup that reassigns the current parent ends here.
                if (!ReferenceEquals(_arqueoCaja, value))
                {
                    // Under ManualPropertySet only the field changes: no previous value, fixup, ID
                    // copy or notification.
                    var previousValue = ChangeTracker.ManualPropertySet ? null : _arqueoCaja;
                    _arqueoCaja = value;
                    if (!ChangeTracker.ManualPropertySet)
                    {
                        FixupArqueoCaja(previousValue);
                        OnNavigationPropertyChanged("ArqueoCaja");
                    }
                }
            }
        }

        private ArqueoCaja _arqueoCaja;

        [DataMember]
        public Moneda Moneda
        {
            get { return _moneda; }
            set
            {
                if (!ReferenceEquals(_moneda, value))
                {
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

        /// <summary>
        /// Primitive and foreign-key edits mark an Unchanged object Modified, while Added and
        /// Deleted keep their state.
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
        /// Reference changes only notify listeners and leave the tracker state alone.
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
            // Never returns null: a tracker is created on first read and wired to
            // HandleObjectStateChanging.
            get
            {
                if (_changeTracker == null)
                {
                    _changeTracker = new ObjectChangeTracker();
                    _changeTracker.ObjectStateChanging += HandleObjectStateChanging;
                }
                return _changeTracker;
            }
            // The handler moves from the old tracker to the new one, so only the current tracker
            // reacts to a move to Deleted.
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
        /// Tracking starts once loading ends. Fixups skipped while IsDeserializing was true are not
        /// replayed.
        /// </summary>
        [OnDeserialized]
        public void OnDeserializedMethod(StreamingContext context)
        {
            IsDeserializing = false;
            ChangeTracker.ChangeTrackingEnabled = true;
        }

        /// <summary>
        /// On Deleted, both references are set to null through their setters, so FixupArqueoCaja
        /// also takes this item out of the parent's Valores.
        /// </summary>
        protected virtual void ClearNavigationProperties()
        {
            ArqueoCaja = null;
            Moneda = null;
        }

        #endregion

        #region Association Fixup

        private void FixupArqueoCaja(ArqueoCaja previousValue)
        {
            if (IsDeserializing)
            {
                return;
            }
            // Example: moving the item from parent A to B removes it from A.Valores. Because the
            // item's ArqueoCaja is already B at this point, A's FixupValores sees a different
            // back-reference and leaves it pointing at B.
            if (previousValue != null && previousValue.Valores.Contains(this))
            {
                previousValue.Valores.Remove(this);
            }
            if (ArqueoCaja != null)
            {
                // The Contains check stops a loop: when this call came from B.FixupValores, the
                // item is already in B.Valores and is not added twice.
                if (!ArqueoCaja.Valores.Contains(this))
                {
                    ArqueoCaja.Valores.Add(this);
                }
                // The parent key is copied through the IDArqueoCaja setter, which finds the IDs
                // equal and keeps the reference.
                IDArqueoCaja = ArqueoCaja.IDArqueoCaja;
            }
            if (ChangeTracker.ChangeTrackingEnabled)
            {
                // If the reference returns to the stored original, that entry is removed.
                // Otherwise the previous parent is passed to RecordOriginalValue.
                if (ChangeTracker.OriginalValues.ContainsKey("ArqueoCaja")
                    && (((ArqueoCaja)ChangeTracker.OriginalValues["ArqueoCaja"]) == ArqueoCaja))
                {
                    ChangeTracker.OriginalValues.Remove("ArqueoCaja");
                }
                else
                {
                    ChangeTracker.RecordOriginalValue("ArqueoCaja", previousValue);
                }
                // A tracked item brings its new parent into tracking.
                if (ArqueoCaja != null && !ArqueoCaja.ChangeTracker.ChangeTrackingEnabled)
                {
                    ArqueoCaja.StartTracking();
                }
            }
        }

        private void FixupMoneda(Moneda previousValue)
        {
            if (IsDeserializing)
            {
                return;
            }
            // Moneda has no collection on this side, so only the key is copied and tracking
            // updated.
            if (Moneda != null)
            {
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
        /// Positive IDs hash to their low 32 bits, and zero or negative IDs fall back to the
        /// reference-based hash.
        /// </summary>
        public override int GetHashCode()
        {
            if (ID > 0) return (int)ID; else return base.GetHashCode();
        }
    }
}
