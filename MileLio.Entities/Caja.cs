/*
 * Keeps one Caja row's values together with its links to one Sucursal and to many CajaFondoFijo,
 * and records each change in a per-object ObjectChangeTracker. Scalar setters log the old value,
 * store the new one and call OnPropertyChanged, which moves the tracker state to Modified unless
 * it is Added or Deleted. Navigation setters and the FondosFijos collection handler run fixup
 * methods that keep both ends of each link and the IDSucursal key in step. These fixups call back
 * into each other's setters until Contains and ReferenceEquals checks stop them. While
 * data-contract deserialization runs, IsDeserializing turns all fixups off, and OnDeserialized
 * then switches tracking on.
 */
namespace MileLio.Entities
{
    using System;
    using System.Collections.Specialized;
    using System.ComponentModel;
    using System.Runtime.Serialization;
    using MileLio.Commons.Interfaces;

    [DataContract(IsReference=true)]
    [KnownType(typeof(CajaFondoFijo))]
    [KnownType(typeof(Sucursal))]
    public partial class Caja : IObjectWithChangeTracker, INotifyPropertyChanged, ISTAuditableEntity
    {
        #region Primitive Properties

        /// <summary>
        /// Read-only view of the key: the getter returns the same field as IDCaja, and the empty
        /// private setter discards any value, so ID changes only through IDCaja.
        /// </summary>
        [DataMember]
        public long ID
        {
            get { return _iDCaja; }
            private set { }
        }

        /// <summary>
        /// Name of the key property, shared by all instances. IDPropertyName returns the same text
        /// for code that holds an instance.
        /// </summary>
        [DataMember]
        public static string StaticIDPropertyName
        {
            get { return "IDCaja"; }
        }

        [DataMember]
        public string IDPropertyName
        {
            get { return "IDCaja"; }
            private set { }
        }

        [DataMember]
        public static bool StaticHasOnePropertyID
        {
            get { return true; }
        }

        /// <summary>
        /// True because the key is the single IDCaja value.
        /// </summary>
        [DataMember]
        public bool HasOnePropertyID
        {
            get { return true; }
            private set { }
        }

        /// <summary>
        /// Primary key. Setting the same value does nothing and never throws. Once tracking is on,
        /// a different value is accepted only while the state is Added and throws
        /// InvalidOperationException otherwise. Unlike the other scalar setters, it records no
        /// original value.
        /// </summary>
        [DataMember]
        public long IDCaja
        {
            get { return _iDCaja; }
            set
            {
                if (_iDCaja != value)
                {
                    if (ChangeTracker.ChangeTrackingEnabled && ChangeTracker.State != ObjectState.Added)
                    {
                        throw new InvalidOperationException("The property 'IDCaja' is part of the object's key and cannot be changed. Changes to key properties can only be made when the object is not being tracked or is in the Added state.");
                    }
                    _iDCaja = value;
                    OnPropertyChanged("IDCaja");
                }
            }
        }

        private long _iDCaja;

        [DataMember]
        public string NombreCaja
        {
            get { return _nombreCaja; }
            set
            {
                // Equal values skip both the log and the notification. A real change hands the
                // value being replaced to RecordOriginalValue before the field is overwritten.
                if (_nombreCaja != value)
                {
                    ChangeTracker.RecordOriginalValue("NombreCaja", _nombreCaja);
                    _nombreCaja = value;
                    OnPropertyChanged("NombreCaja");
                }
            }
        }

        private string _nombreCaja;

        [DataMember]
        public long IDSucursal
        {
            get { return _iDSucursal; }
            set
            {
                if (_iDSucursal != value)
                {
                    ChangeTracker.RecordOriginalValue("IDSucursal", _iDSucursal);
                    // Outside deserialization, a key that no longer matches the linked Sucursal
                    // unlinks it. For example, with Sucursal.IDSucursal 5 and value 7, Sucursal
                    // becomes null, and FixupSucursal removes this Caja from that Sucursal's Cajas
                    // before 7 is stored. During deserialization the check is skipped, so the key
                    // and the link are kept as read.
                    if (!IsDeserializing)
                    {
                        if (Sucursal != null && Sucursal.IDSucursal != value)
                        {
                            Sucursal = null;
                        }
                    }
                    _iDSucursal = value;
                    OnPropertyChanged("IDSucursal");
                }
            }
        }

        private long _iDSucursal;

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
        /// The nullable audit fields compare with lifted operators: null to null is no change,
        /// while null to any value counts as one and is logged.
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

        /// <summary>
        /// Setting Borrado only changes the flag, and the state becomes Modified, not Deleted.
        /// Navigation properties therefore stay linked.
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

        #endregion

        #region Navigation Properties

        [DataMember]
        public Sucursal Sucursal
        {
            get { return _sucursal; }
            set
            {
                if (!ReferenceEquals(_sucursal, value))
                {
                    // With ManualPropertySet on, the field is replaced with no fixup and no
                    // notification, and previousValue is null so nothing is unlinked.
                    var previousValue = ChangeTracker.ManualPropertySet ? null : _sucursal;
                    // The field is stored before FixupSucursal runs. When the fixup then assigns
                    // IDSucursal, the key setter sees the new Sucursal with a matching key and
                    // does not clear it again.
                    _sucursal = value;
                    if (!ChangeTracker.ManualPropertySet)
                    {
                        FixupSucursal(previousValue);
                        OnNavigationPropertyChanged("Sucursal");
                    }
                }
            }
        }

        private Sucursal _sucursal;

        [DataMember]
        public TrackableCollection<CajaFondoFijo> FondosFijos
        {
            get
            {
                // The collection is created on first read and hooked to FixupFondosFijos, so the
                // first item ever added is already linked back to this Caja.
                if (_fondosFijos == null)
                {
                    _fondosFijos = new TrackableCollection<CajaFondoFijo>();
                    _fondosFijos.CollectionChanged += FixupFondosFijos;
                }
                return _fondosFijos;
            }
            set
            {
                if (!ReferenceEquals(_fondosFijos, value))
                {
                    // Replacing the whole collection is refused while tracking is on unless
                    // ManualPropertySet is set, because the swap itself records no item-by-item
                    // changes.
                    if (ChangeTracker.ChangeTrackingEnabled && !ChangeTracker.ManualPropertySet)
                    {
                        throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled");
                    }
                    // The handler moves from the old collection to the new one, so later edits to
                    // a discarded collection no longer reach this Caja.
                    if (_fondosFijos != null)
                    {
                        _fondosFijos.CollectionChanged -= FixupFondosFijos;
                    }
                    _fondosFijos = value;
                    if (_fondosFijos != null)
                    {
                        _fondosFijos.CollectionChanged += FixupFondosFijos;
                    }
                    if (!ChangeTracker.ManualPropertySet) OnNavigationPropertyChanged("FondosFijos");
                }
            }
        }

        private TrackableCollection<CajaFondoFijo> _fondosFijos;

        #endregion

        #region Change Tracking

        /// <summary>
        /// An Unchanged or Modified object becomes Modified, while Added stays Added and Deleted
        /// stays Deleted, so a new row remains an insert. PropertyChanged is raised in every case.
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
        /// Raises PropertyChanged without touching the tracker state, because link changes are
        /// logged by the fixup methods instead.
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
        /// The interface event is implemented explicitly, so subscribers reach it only through an
        /// INotifyPropertyChanged reference.
        /// </summary>
        event PropertyChangedEventHandler INotifyPropertyChanged.PropertyChanged
        {
            add { _propertyChanged += value; }
            remove { _propertyChanged -= value; }
        }

        /// <summary>
        /// Created on first read, so every setter can use the tracker without a null check. The
        /// setter moves the state-change handler to the new tracker. Assigning null detaches it,
        /// and the next read creates a fresh one.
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
        /// A move to Deleted unlinks Sucursal and empties FondosFijos. Through FixupSucursal, this
        /// also removes the Caja from its Sucursal's Cajas.
        /// </summary>
        private void HandleObjectStateChanging(object sender, ObjectStateChangingEventArgs e)
        {
            if (e.NewState == ObjectState.Deleted)
            {
                ClearNavigationProperties();
            }
        }

        /// <summary>
        /// True only between the OnDeserializing and OnDeserialized callbacks. While it is true,
        /// both fixup methods return at once and the IDSucursal setter leaves Sucursal alone.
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
            // Ends the deserializing window first, then enables tracking, so any edit made after a
            // Caja is read is logged.
            IsDeserializing = false;
            ChangeTracker.ChangeTrackingEnabled = true;
        }

        protected virtual void ClearNavigationProperties()
        {
            Sucursal = null;
            FondosFijos.Clear();
        }

        #endregion

        #region Association Fixup

        /// <summary>
        /// Removes this Caja from the old Sucursal's Cajas, adds it to the new one's if it is not
        /// already there, and copies the new key into IDSucursal. Setting null unlinks but leaves
        /// IDSucursal at its last value.
        /// </summary>
        private void FixupSucursal(Sucursal previousValue)
        {
            if (IsDeserializing)
            {
                return;
            }
            if (previousValue != null && previousValue.Cajas.Contains(this))
            {
                previousValue.Cajas.Remove(this);
            }
            if (Sucursal != null)
            {
                if (!Sucursal.Cajas.Contains(this))
                {
                    Sucursal.Cajas.Add(this);
                }
                IDSucursal = Sucursal.IDSucursal;
            }
            // With tracking on, a change back to the recorded original drops that entry, and any
            // other change logs the prior Sucursal. For example, going from A to B logs A, and
            // going back to A finds A stored and removes it.
            if (ChangeTracker.ChangeTrackingEnabled)
            {
                if (ChangeTracker.OriginalValues.ContainsKey("Sucursal")
                    && (((Sucursal)ChangeTracker.OriginalValues["Sucursal"]) == Sucursal))
                {
                    ChangeTracker.OriginalValues.Remove("Sucursal");
                }
                else
                {
                    ChangeTracker.RecordOriginalValue("Sucursal", previousValue);
                }
                // A newly linked Sucursal that is not yet tracking is started, so edits at both
                // ends of the link are recorded.
                if (Sucursal != null && !Sucursal.ChangeTracker.ChangeTrackingEnabled)
                {
                    Sucursal.StartTracking();
                }
            }
        }

        private void FixupFondosFijos(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }
            if (e.NewItems != null)
            {
                foreach (CajaFondoFijo item in e.NewItems)
                {
                    // Setting the fund's Caja runs its FixupCaja, which copies IDCaja. The fund is
                    // already in this list, so its Contains check stops it from being added twice.
                    item.Caja = this;
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        if (!item.ChangeTracker.ChangeTrackingEnabled)
                        {
                            item.StartTracking();
                        }
                        // With tracking on, the fund is started first if needed, and then the
                        // addition is logged on this Caja's tracker.
                        ChangeTracker.RecordAdditionToCollectionProperties("FondosFijos", item);
                    }
                }
            }
            if (e.OldItems != null)
            {
                foreach (CajaFondoFijo item in e.OldItems)
                {
                    // A removed fund's Caja is cleared only if it still points here, so a fund
                    // that has already moved to another Caja keeps its new link.
                    if (ReferenceEquals(item.Caja, this))
                    {
                        item.Caja = null;
                    }
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        ChangeTracker.RecordRemovalFromCollectionProperties("FondosFijos", item);
                    }
                }
            }
        }

        #endregion

        /// <summary>
        /// Rows with a positive ID hash by the key cast to int, so ID 42 gives 42. An ID of 0 or
        /// below falls back to the default object hash.
        /// </summary>
        public override int GetHashCode()
        {
            if (ID > 0) return (int)ID; else return base.GetHashCode();
        }
    }
}
