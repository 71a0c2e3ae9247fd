/*
 * A link between a price list and a branch, with a search order and a validity window. It keeps
 * both references consistent with their keys under a change tracker. Scalar setters record old
 * values and mark the link Modified, and the IDListaPrecio and IDSucursal setters drop a loaded
 * reference whose key differs. The Sucursal fixup also moves this link between the old and new
 * branch's ListasPrecios collections, while the ListaPrecio fixup only copies the key. Fixups are
 * skipped during deserialization, and tracking is turned on afterwards.
 */
namespace MileLio.Entities
{
    using System;
    using System.Collections.Specialized;
    using System.ComponentModel;
    using System.Runtime.Serialization;
    using MileLio.Commons.Interfaces;

    [DataContract(IsReference=true)]
    [KnownType(typeof(ListaPrecio))]
    [KnownType(typeof(Sucursal))]
    public partial class ListaPrecioSucursal : IObjectWithChangeTracker, INotifyPropertyChanged, ISTAuditableEntity
    {
        #region Primitive Properties

        /// <summary>
        /// Mirror of IDListaPrecioSucursal. Assignments to it are discarded by the private setter.
        /// </summary>
        [DataMember]
        public long ID
        {
            get { return _iDListaPrecioSucursal; }
            private set { }
        }

        [DataMember]
        public static string StaticIDPropertyName
        {
            get { return "IDListaPrecioSucursal"; }
        }

        [DataMember]
        public string IDPropertyName
        {
            get { return "IDListaPrecioSucursal"; }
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
        public long IDListaPrecioSucursal
        {
            get { return _iDListaPrecioSucursal; }
            set
            {
                // A new key value throws only while tracking is on and the link is not Added. An
                // equal value skips the check entirely.
                if (_iDListaPrecioSucursal != value)
                {
                    if (ChangeTracker.ChangeTrackingEnabled && ChangeTracker.State != ObjectState.Added)
                    {
                        throw new InvalidOperationException("The property 'IDListaPrecioSucursal' is part of the object's key and cannot be changed. Changes to key properties can only be made when the object is not being tracked or is in the Added state.");
                    }
                    _iDListaPrecioSucursal = value;
                    OnPropertyChanged("IDListaPrecioSucursal");
                }
            }
        }

        private long _iDListaPrecioSucursal;

        [DataMember]
        public long IDListaPrecio
        {
            get { return _iDListaPrecio; }
            set
            {
                if (_iDListaPrecio != value)
                {
                    ChangeTracker.RecordOriginalValue("IDListaPrecio", _iDListaPrecio);
                    // Outside deserialization, a loaded ListaPrecio whose IDListaPrecio differs is
                    // set to null before the key is stored. For example, with a link to list 3,
                    // setting IDListaPrecio to 4 makes ListaPrecio null and keeps 4. A key written
                    // by FixupListaPrecio matches, so it clears nothing.
                    if (!IsDeserializing)
                    {
                        if (ListaPrecio != null && ListaPrecio.IDListaPrecio != value)
                        {
                            ListaPrecio = null;
                        }
                    }
                    _iDListaPrecio = value;
                    OnPropertyChanged("IDListaPrecio");
                }
            }
        }

        private long _iDListaPrecio;

        [DataMember]
        public long IDSucursal
        {
            get { return _iDSucursal; }
            set
            {
                if (_iDSucursal != value)
                {
                    ChangeTracker.RecordOriginalValue("IDSucursal", _iDSucursal);
                    // Same rule for the branch. Here clearing Sucursal also runs FixupSucursal,
                    // which removes this link from that branch's ListasPrecios.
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
        public int Ordenbusqueda
        {
            get { return _ordenbusqueda; }
            set
            {
                if (_ordenbusqueda != value)
                {
                    // Plain tracked integer; the old value is recorded before the change and the
                    // state may become Modified.
                    ChangeTracker.RecordOriginalValue("Ordenbusqueda", _ordenbusqueda);
                    _ordenbusqueda = value;
                    OnPropertyChanged("Ordenbusqueda");
                }
            }
        }

        private int _ordenbusqueda;

        [DataMember]
        public global::System.DateTime VigenciaDesde
        {
            get { return _vigenciaDesde; }
            set
            {
                if (_vigenciaDesde != value)
                {
                    ChangeTracker.RecordOriginalValue("VigenciaDesde", _vigenciaDesde);
                    _vigenciaDesde = value;
                    OnPropertyChanged("VigenciaDesde");
                }
            }
        }

        private global::System.DateTime _vigenciaDesde;

        [DataMember]
        public Nullable<global::System.DateTime> VigenciaHasta
        {
            get { return _vigenciaHasta; }
            set
            {
                // Nullable comparison: null to null is no change, while null to a date records
                // null as the original value.
                if (_vigenciaHasta != value)
                {
                    ChangeTracker.RecordOriginalValue("VigenciaHasta", _vigenciaHasta);
                    _vigenciaHasta = value;
                    OnPropertyChanged("VigenciaHasta");
                }
            }
        }

        private Nullable<global::System.DateTime> _vigenciaHasta;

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
        public ListaPrecio ListaPrecio
        {
            get { return _listaPrecio; }
            set
            {
                if (!ReferenceEquals(_listaPrecio, value))
                {
                    // The old reference is captured before the field changes. Under
                    // ManualPropertySet the field alone is set, with no fixup and no event.
                    var previousValue = ChangeTracker.ManualPropertySet ? null : _listaPrecio;
                    _listaPrecio = value;
                    if (!ChangeTracker.ManualPropertySet)
                    {
                        FixupListaPrecio(previousValue);
                        OnNavigationPropertyChanged("ListaPrecio");
                    }
                }
            }
        }

        private ListaPrecio _listaPrecio;

        [DataMember]
        public Sucursal Sucursal
        {
            get { return _sucursal; }
            set
            {
                if (!ReferenceEquals(_sucursal, value))
                {
                    var previousValue = ChangeTracker.ManualPropertySet ? null : _sucursal;
                    _sucursal = value;
                    if (!ChangeTracker.ManualPropertySet)
                    {
                        // FixupSucursal runs after the field is updated, because it reads Sucursal
                        // to add this link and copy the key.
                        FixupSucursal(previousValue);
                        OnNavigationPropertyChanged("Sucursal");
                    }
                }
            }
        }

        private Sucursal _sucursal;

        #endregion

        #region Change Tracking

        protected virtual void OnPropertyChanged(string propertyName)
        {
            // New and deleted links keep their state when edited; any other state turns Modified.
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
            // Reference changes only notify. The state moves only when a fixup rewrites a key to a
            // different value.
            if (_propertyChanged != null)
            {
                _propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }

        private event PropertyChangedEventHandler _propertyChanged;
        event PropertyChangedEventHandler INotifyPropertyChanged.PropertyChanged
        {
            // Subscriptions reach the private event only through the interface.
            add { _propertyChanged += value; }
            remove { _propertyChanged -= value; }
        }

        [DataMember]
        public ObjectChangeTracker ChangeTracker
        {
            get
            {
                if (_changeTracker == null)
                {
                    // The tracker is created on first access and hooked to
                    // HandleObjectStateChanging.
                    _changeTracker = new ObjectChangeTracker();
                    _changeTracker.ObjectStateChanging += HandleObjectStateChanging;
                }
                return _changeTracker;
            }
            set
            {
                // The subscription follows the tracker, so a replaced tracker can no longer clear
                // this link's references.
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
            // Deletion clears both references, which also takes the link out of its branch's
            // ListasPrecios.
            if (e.NewState == ObjectState.Deleted)
            {
                ClearNavigationProperties();
            }
        }

        protected bool IsDeserializing { get; private set; }

        [OnDeserializing]
        public void OnDeserializingMethod(StreamingContext context)
        {
            // Keeps key setters and fixups from acting while the serializer fills members.
            IsDeserializing = true;
        }

        [OnDeserialized]
        public void OnDeserializedMethod(StreamingContext context)
        {
            IsDeserializing = false;
            // The link always comes out of deserialization with tracking on.
            ChangeTracker.ChangeTrackingEnabled = true;
        }

        protected virtual void ClearNavigationProperties()
        {
            // Uses the setters, so the fixups update the branch collection and record the old
            // references when tracking is on.
            ListaPrecio = null;
            Sucursal = null;
        }

        #endregion

        #region Association Fixup

        private void FixupListaPrecio(ListaPrecio previousValue)
        {
            if (IsDeserializing)
            {
                return;
            }
            // A non-null price list rewrites IDListaPrecio; null leaves the key as it was. No
            // collection on the price list is updated.
            if (ListaPrecio != null)
            {
                IDListaPrecio = ListaPrecio.IDListaPrecio;
            }
            if (ChangeTracker.ChangeTrackingEnabled)
            {
                // An assignment that restores the recorded original drops the entry; any other
                // assignment records previousValue.
                if (ChangeTracker.OriginalValues.ContainsKey("ListaPrecio")
                    && (((ListaPrecio)ChangeTracker.OriginalValues["ListaPrecio"]) == ListaPrecio))
                {
                    ChangeTracker.OriginalValues.Remove("ListaPrecio");
                }
                else
                {
                    ChangeTracker.RecordOriginalValue("ListaPrecio", previousValue);
                }
                // An untracked price list is made to start tracking.
                if (ListaPrecio != null && !ListaPrecio.ChangeTracker.ChangeTrackingEnabled)
                {
                    ListaPrecio.StartTracking();
                }
            }
        }

        private void FixupSucursal(Sucursal previousValue)
        {
            if (IsDeserializing)
            {
                return;
            }
            // Leaves the old branch first; the Contains check skips a link that is not in its
            // collection.
            if (previousValue != null && previousValue.ListasPrecios.Contains(this))
            {
                previousValue.ListasPrecios.Remove(this);
            }
            if (Sucursal != null)
            {
                // Joins the new branch only once. For example, moving from branch 1 to branch 2
                // removes the link from branch 1's ListasPrecios, adds it to branch 2's and sets
                // IDSucursal to 2.
                if (!Sucursal.ListasPrecios.Contains(this))
                {
                    Sucursal.ListasPrecios.Add(this);
                }
                // The key is copied after the collection update. Since it now matches Sucursal,
                // the IDSucursal setter keeps the reference. A null Sucursal leaves IDSucursal
                // unchanged.
                IDSucursal = Sucursal.IDSucursal;
            }
            if (ChangeTracker.ChangeTrackingEnabled)
            {
                // The original-value entry for the branch follows the same undo rule as for the
                // price list.
                if (ChangeTracker.OriginalValues.ContainsKey("Sucursal")
                    && (((Sucursal)ChangeTracker.OriginalValues["Sucursal"]) == Sucursal))
                {
                    ChangeTracker.OriginalValues.Remove("Sucursal");
                }
                else
                {
                    ChangeTracker.RecordOriginalValue("Sucursal", previousValue);
                }
                // An untracked branch starts tracking along with this link.
                if (Sucursal != null && !Sucursal.ChangeTracker.ChangeTrackingEnabled)
                {
                    Sucursal.StartTracking();
                }
            }
        }

        #endregion

        public override int GetHashCode()
        {
            // A positive key is cast to int, so ID 7 hashes to 7; otherwise the default reference
            // hash is used.
            if (ID > 0) return (int)ID; else return base.GetHashCode();
        }
    }
}
