/*
 * Keeps one InventarioSKU row: two double quantities, CantidadContada and CantidadTeorica, the
 * number IDSKUempresa, and a parent Inventario whose key is held again in IDInventario. Setting
 * IDInventario to a value that disagrees with the loaded Inventario drops it. Assigning an
 * Inventario copies its IDInventario into the key property, which records the old number with the
 * ObjectChangeTracker, marks the entity Modified unless it is Added or Deleted, and notifies. Both
 * directions are suspended while deserializing and tracking is on afterwards. A move to Deleted
 * sets Inventario to null but leaves IDInventario as it was.
 */
namespace MileLio.Entities
{
    using System;
    using System.Collections.Specialized;
    using System.ComponentModel;
    using System.Runtime.Serialization;
    using MileLio.Commons.Interfaces;

    [DataContract(IsReference=true)]
    [KnownType(typeof(Inventario))]
    public partial class InventarioSKU : IObjectWithChangeTracker, INotifyPropertyChanged, ISTAuditableEntity
    {
        #region Primitive Properties

        [DataMember]
        public long ID
        {
            get { return _iDInventarioSKU; }
            private set { }
        }

        [DataMember]
        public static string StaticIDPropertyName
        {
            get { return "IDInventarioSKU"; }
        }

        [DataMember]
        public string IDPropertyName
        {
            get { return "IDInventarioSKU"; }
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
        public long IDInventarioSKU
        {
            get { return _iDInventarioSKU; }
            set
            {
                if (_iDInventarioSKU != value)
                {
                    // On a tracked entity that is not Added, changing IDInventarioSKU throws;
                    // equal values never reach this check.
                    if (ChangeTracker.ChangeTrackingEnabled && ChangeTracker.State != ObjectState.Added)
                    {
                        throw new InvalidOperationException("The property 'IDInventarioSKU' is part of the object's key and cannot be changed. Changes to key properties can only be made when the object is not being tracked or is in the Added state.");
                    }
                    _iDInventarioSKU = value;
                    OnPropertyChanged("IDInventarioSKU");
                }
            }
        }

        private long _iDInventarioSKU;

        [DataMember]
        public double CantidadContada
        {
            get { return _cantidadContada; }
            set
            {
                // Plain double comparison: 2.5 over 2.5 returns early, while NaN over NaN counts
                // as a change. Nothing here relates this value to CantidadTeorica.
                if (_cantidadContada != value)
                {
                    ChangeTracker.RecordOriginalValue("CantidadContada", _cantidadContada);
                    _cantidadContada = value;
                    OnPropertyChanged("CantidadContada");
                }
            }
        }

        private double _cantidadContada;

        [DataMember]
        public double CantidadTeorica
        {
            get { return _cantidadTeorica; }
            set
            {
                if (_cantidadTeorica != value)
                {
                    ChangeTracker.RecordOriginalValue("CantidadTeorica", _cantidadTeorica);
                    _cantidadTeorica = value;
                    OnPropertyChanged("CantidadTeorica");
                }
            }
        }

        private double _cantidadTeorica;

        [DataMember]
        public long IDInventario
        {
            get { return _iDInventario; }
            set
            {
                if (_iDInventario != value)
                {
                    ChangeTracker.RecordOriginalValue("IDInventario", _iDInventario);
                    // Outside deserialization, a loaded Inventario with another key is dropped.
                    // Example: with an Inventario of IDInventario 10 attached, setting
                    // IDInventario to 11 records 10, sets Inventario to null through its setter,
                    // whose fixup records the dropped object, then stores and notifies 11.
                    if (!IsDeserializing)
                    {
                        if (Inventario != null && Inventario.IDInventario != value)
                        {
                            Inventario = null;
                        }
                    }
                    _iDInventario = value;
                    OnPropertyChanged("IDInventario");
                }
            }
        }

        private long _iDInventario;

        [DataMember]
        public long IDSKUempresa
        {
            get { return _iDSKUempresa; }
            set
            {
                if (_iDSKUempresa != value)
                {
                    // IDSKUempresa has no companion object, so nothing is dropped or fixed up when
                    // it changes.
                    ChangeTracker.RecordOriginalValue("IDSKUempresa", _iDSKUempresa);
                    _iDSKUempresa = value;
                    OnPropertyChanged("IDSKUempresa");
                }
            }
        }

        private long _iDSKUempresa;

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
        public Inventario Inventario
        {
            get { return _inventario; }
            set
            {
                // Assigning the instance already held returns early, even with ManualPropertySet
                // on. A distinct instance with the same key does not.
                if (!ReferenceEquals(_inventario, value))
                {
                    // When ManualPropertySet is on, only the field changes: previousValue stays
                    // null and neither fixup nor notification runs, so IDInventario can stay out
                    // of step with the object.
                    var previousValue = ChangeTracker.ManualPropertySet ? null : _inventario;
                    _inventario = value;
                    if (!ChangeTracker.ManualPropertySet)
                    {
                        // Fixup runs first, so when the key differs, the PropertyChanged for
                        // IDInventario reaches listeners before the one for Inventario.
                        FixupInventario(previousValue);
                        OnNavigationPropertyChanged("Inventario");
                    }
                }
            }
        }

        private Inventario _inventario;

        #endregion

        #region Change Tracking

        protected virtual void OnPropertyChanged(string propertyName)
        {
            // Example: an Unchanged SKU whose CantidadContada goes from 5 to 6 becomes Modified
            // before listeners hear of it.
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
        /// Used only for the Inventario reference; it raises the event without assigning any state.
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
                // Because of lazy creation, any setter that changes a value gives the entity a
                // tracker and a subscription just by reading ChangeTracker.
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
            // Enabling tracking as the last deserialization step means a received SKU refuses key
            // changes from then on unless it is Added.
            ChangeTracker.ChangeTrackingEnabled = true;
        }

        /// <summary>
        /// Setting null runs FixupInventario, which leaves IDInventario as it was, since keys are
        /// copied only from a non-null parent.
        /// </summary>
        protected virtual void ClearNavigationProperties()
        {
            Inventario = null;
        }

        #endregion

        #region Association Fixup

        private void FixupInventario(Inventario previousValue)
        {
            if (IsDeserializing)
            {
                return;
            }
            // Example: with IDInventario 10, assigning an Inventario whose IDInventario is 12
            // makes the IDInventario setter keep the new parent, since its key matches, record 10
            // and store 12.
            if (Inventario != null)
            {
                IDInventario = Inventario.IDInventario;
            }
            if (ChangeTracker.ChangeTrackingEnabled)
            {
                // If the parent now assigned is the one stored as the original, the entry is
                // removed, so reverting leaves no recorded Inventario change. Otherwise
                // previousValue is recorded.
                if (ChangeTracker.OriginalValues.ContainsKey("Inventario")
                    && (((Inventario)ChangeTracker.OriginalValues["Inventario"]) == Inventario))
                {
                    ChangeTracker.OriginalValues.Remove("Inventario");
                }
                else
                {
                    ChangeTracker.RecordOriginalValue("Inventario", previousValue);
                }
                // A parent whose own tracking is off has StartTracking called on it, but only
                // while this entity's tracking is on.
                if (Inventario != null && !Inventario.ChangeTracker.ChangeTrackingEnabled)
                {
                    Inventario.StartTracking();
                }
            }
        }

        #endregion

        /// <summary>
        /// A new row with IDInventarioSKU 0 uses the object hash. After a positive key is assigned,
        /// the hash becomes that key.
        /// </summary>
        public override int GetHashCode()
        {
            if (ID > 0) return (int)ID; else return base.GetHashCode();
        }
    }
}
