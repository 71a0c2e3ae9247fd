/*
 * Holds a record for one Sucursal, with an optional UsuarioEncargado, and owns the CostosFijos
 * collection of SucursalCostoFijo entries. Scalar setters follow the compare, record, assign and
 * notify pattern, and a key that stops matching its loaded reference clears that reference.
 * Setting Sucursal also keeps that object's Datos collection in step. Setting UsuarioEncargado
 * only copies its key. Adds and removes on CostosFijos raise CollectionChanged, which
 * FixupCostosFijos uses to point items at this object or detach them and to record the change.
 * That handler and SucursalCostoFijo.FixupSucursalDatos call into each other. Contains and
 * ReferenceEquals checks keep that recursion to one round.
 */
namespace MileLio.Entities
{
    using System;
    using System.Collections.Specialized;
    using System.ComponentModel;
    using System.Runtime.Serialization;
    using MileLio.Commons.Interfaces;

    [DataContract(IsReference=true)]
    [KnownType(typeof(Sucursal))]
    [KnownType(typeof(SucursalCostoFijo))]
    [KnownType(typeof(Usuario))]
    public partial class SucursalDatos : IObjectWithChangeTracker, INotifyPropertyChanged, ISTAuditableEntity
    {
        #region Primitive Properties

        /// <summary>
        /// Mirrors IDSucursalDatos; the empty private setter discards any written value.
        /// </summary>
        [DataMember]
        public long ID
        {
            get { return _iDSucursalDatos; }
            private set { }
        }

        /// <summary>
        /// Same string as IDPropertyName, usable without an instance.
        /// </summary>
        [DataMember]
        public static string StaticIDPropertyName
        {
            get { return "IDSucursalDatos"; }
        }

        [DataMember]
        public string IDPropertyName
        {
            get { return "IDSucursalDatos"; }
            private set { }
        }

        [DataMember]
        public static bool StaticHasOnePropertyID
        {
            get { return true; }
        }

        /// <summary>
        /// Reports a single-column key.
        /// </summary>
        [DataMember]
        public bool HasOnePropertyID
        {
            get { return true; }
            private set { }
        }

        /// <summary>
        /// Key property: a change throws while tracking is enabled unless the state is Added; an
        /// unchanged value passes silently.
        /// </summary>
        [DataMember]
        public long IDSucursalDatos
        {
            get { return _iDSucursalDatos; }
            set
            {
                if (_iDSucursalDatos != value)
                {
                    if (ChangeTracker.ChangeTrackingEnabled && ChangeTracker.State != ObjectState.Added)
                    {
                        throw new InvalidOperationException("The property 'IDSucursalDatos' is part of the object's key and cannot be changed. Changes to key properties can only be made when the object is not being tracked or is in the Added state.");
                    }
                    _iDSucursalDatos = value;
                    OnPropertyChanged("IDSucursalDatos");
                }
            }
        }

        private long _iDSucursalDatos;

        [DataMember]
        public long IDSucursal
        {
            get { return _iDSucursal; }
            set
            {
                if (_iDSucursal != value)
                {
                    // The old value is recorded before any reference clearing or assignment.
                    ChangeTracker.RecordOriginalValue("IDSucursal", _iDSucursal);
                    // Outside deserialization, a loaded Sucursal whose key differs is dropped.
                    // Example: Sucursal.IDSucursal is 3 and this is set to 4, so Sucursal becomes
                    // null, FixupSucursal removes this from that Sucursal's Datos, and the key
                    // ends as 4.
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
        public Nullable<long> IDUsuarioEncargado
        {
            get { return _iDUsuarioEncargado; }
            set
            {
                // The lifted comparison counts null against a value as a change.
                if (_iDUsuarioEncargado != value)
                {
                    ChangeTracker.RecordOriginalValue("IDUsuarioEncargado", _iDUsuarioEncargado);
                    if (!IsDeserializing)
                    {
                        // A loaded UsuarioEncargado whose IDUsuario differs from the new key is
                        // dropped so key and reference agree.
                        if (UsuarioEncargado != null && UsuarioEncargado.IDUsuario != value)
                        {
                            UsuarioEncargado = null;
                        }
                    }
                    _iDUsuarioEncargado = value;
                    OnPropertyChanged("IDUsuarioEncargado");
                }
            }
        }

        private Nullable<long> _iDUsuarioEncargado;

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

        /// <summary>
        /// With ManualPropertySet only the field changes: no fixup, no event.
        /// </summary>
        [DataMember]
        public Sucursal Sucursal
        {
            get { return _sucursal; }
            set
            {
                if (!ReferenceEquals(_sucursal, value))
                {
                    // Captured only when fixup will run, because the fixup needs it to leave the
                    // old Sucursal's Datos.
                    var previousValue = ChangeTracker.ManualPropertySet ? null : _sucursal;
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

        /// <summary>
        /// Same pattern as Sucursal; the fixup only touches the key and the tracking records.
        /// </summary>
        [DataMember]
        public Usuario UsuarioEncargado
        {
            get { return _usuarioEncargado; }
            set
            {
                if (!ReferenceEquals(_usuarioEncargado, value))
                {
                    var previousValue = ChangeTracker.ManualPropertySet ? null : _usuarioEncargado;
                    _usuarioEncargado = value;
                    if (!ChangeTracker.ManualPropertySet)
                    {
                        FixupUsuarioEncargado(previousValue);
                        OnNavigationPropertyChanged("UsuarioEncargado");
                    }
                }
            }
        }

        private Usuario _usuarioEncargado;

        /// <summary>
        /// The getter creates an empty collection on first read and hooks FixupCostosFijos, so
        /// reading never returns null.
        /// </summary>
        [DataMember]
        public TrackableCollection<SucursalCostoFijo> CostosFijos
        {
            get
            {
                if (_costosFijos == null)
                {
                    _costosFijos = new TrackableCollection<SucursalCostoFijo>();
                    _costosFijos.CollectionChanged += FixupCostosFijos;
                }
                return _costosFijos;
            }
            set
            {
                if (!ReferenceEquals(_costosFijos, value))
                {
                    // While tracking is enabled the collection cannot be swapped, except under
                    // ManualPropertySet, so each change must go through Add or Remove and reach
                    // FixupCostosFijos.
                    if (ChangeTracker.ChangeTrackingEnabled && !ChangeTracker.ManualPropertySet)
                    {
                        throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled");
                    }
                    // The handler moves from the old collection to the new one. Items already in
                    // the new collection are not fixed up, because no CollectionChanged is raised
                    // for them.
                    if (_costosFijos != null)
                    {
                        _costosFijos.CollectionChanged -= FixupCostosFijos;
                    }
                    _costosFijos = value;
                    if (_costosFijos != null)
                    {
                        _costosFijos.CollectionChanged += FixupCostosFijos;
                    }
                    if (!ChangeTracker.ManualPropertySet) OnNavigationPropertyChanged("CostosFijos");
                }
            }
        }

        private TrackableCollection<SucursalCostoFijo> _costosFijos;

        #endregion

        #region Change Tracking

        /// <summary>
        /// Added and Deleted states stay; any other state becomes Modified.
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
        /// Notifies without changing state; references and collections do not mark the entity
        /// Modified here.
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
        /// Explicit implementation: listeners subscribe through INotifyPropertyChanged.
        /// </summary>
        event PropertyChangedEventHandler INotifyPropertyChanged.PropertyChanged
        {
            add { _propertyChanged += value; }
            remove { _propertyChanged -= value; }
        }

        /// <summary>
        /// The tracker is created lazily, and every setter's first call creates it. Swapping
        /// trackers moves the Deleted handler so a replaced tracker no longer clears this object.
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
        /// On Deleted, both references and every owned fixed cost are detached.
        /// </summary>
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
            // Deserialization turns tracking on for each instance once it finishes.
            IsDeserializing = false;
            ChangeTracker.ChangeTrackingEnabled = true;
        }

        /// <summary>
        /// Both references are cleared through their setters so their fixups run. Clear goes
        /// through the collection so its change event reaches FixupCostosFijos.
        /// </summary>
        protected virtual void ClearNavigationProperties()
        {
            Sucursal = null;
            UsuarioEncargado = null;
            CostosFijos.Clear();
        }

        #endregion

        #region Association Fixup

        /// <summary>
        /// Leaves the old Sucursal's Datos, joins the new one only if absent, copies IDSucursal,
        /// then updates the tracking records. Setting the reference back to the recorded original
        /// removes the record.
        /// </summary>
        private void FixupSucursal(Sucursal previousValue)
        {
            if (IsDeserializing)
            {
                return;
            }
            if (previousValue != null && previousValue.Datos.Contains(this))
            {
                previousValue.Datos.Remove(this);
            }
            if (Sucursal != null)
            {
                if (!Sucursal.Datos.Contains(this))
                {
                    Sucursal.Datos.Add(this);
                }
                IDSucursal = Sucursal.IDSucursal;
            }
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
                // A linked Sucursal that is not yet tracked starts tracking with this object.
                if (Sucursal != null && !Sucursal.ChangeTracker.ChangeTrackingEnabled)
                {
                    Sucursal.StartTracking();
                }
            }
        }

        /// <summary>
        /// Usuario has no collection pointing back, so only the key is copied. Clearing the
        /// reference leaves IDUsuarioEncargado unchanged.
        /// </summary>
        private void FixupUsuarioEncargado(Usuario previousValue)
        {
            if (IsDeserializing)
            {
                return;
            }
            if (UsuarioEncargado != null)
            {
                IDUsuarioEncargado = UsuarioEncargado.IDUsuario;
            }
            if (ChangeTracker.ChangeTrackingEnabled)
            {
                // Going A to B records A; going back to A removes the record, so a round trip
                // leaves nothing recorded.
                if (ChangeTracker.OriginalValues.ContainsKey("UsuarioEncargado")
                    && (((Usuario)ChangeTracker.OriginalValues["UsuarioEncargado"]) == UsuarioEncargado))
                {
                    ChangeTracker.OriginalValues.Remove("UsuarioEncargado");
                }
                else
                {
                    ChangeTracker.RecordOriginalValue("UsuarioEncargado", previousValue);
                }
                if (UsuarioEncargado != null && !UsuarioEncargado.ChangeTracker.ChangeTrackingEnabled)
                {
                    UsuarioEncargado.StartTracking();
                }
            }
        }

        /// <summary>
        /// Points added items at this object and detaches removed ones, then records each change
        /// while tracking is enabled. Trace of CostosFijos.Add(x) where x belonged to P:
        /// x.SucursalDatos = this. Its fixup removes x from P.CostosFijos, and P's handler leaves x
        /// alone since x no longer points at P. The Contains check stops a second add here, and
        /// x.IDSucursalDatos takes this object's key.
        /// </summary>
        private void FixupCostosFijos(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }
            if (e.NewItems != null)
            {
                foreach (SucursalCostoFijo item in e.NewItems)
                {
                    item.SucursalDatos = this;
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        // An added item that is not yet tracked starts tracking before its
                        // addition is recorded.
                        if (!item.ChangeTracker.ChangeTrackingEnabled)
                        {
                            item.StartTracking();
                        }
                        ChangeTracker.RecordAdditionToCollectionProperties("CostosFijos", item);
                    }
                }
            }
            if (e.OldItems != null)
            {
                foreach (SucursalCostoFijo item in e.OldItems)
                {
                    // Only an item that still points here is cleared, so an item already moved to
                    // another owner keeps it.
                    if (ReferenceEquals(item.SucursalDatos, this))
                    {
                        item.SucursalDatos = null;
                    }
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        // The removal is recorded even when the item's reference had already moved
                        // elsewhere.
                        ChangeTracker.RecordRemovalFromCollectionProperties("CostosFijos", item);
                    }
                }
            }
        }

        #endregion

        /// <summary>
        /// A positive key is the hash (ID 42 gives 42); a key of zero or below uses the
        /// reference-based hash.
        /// </summary>
        public override int GetHashCode()
        {
            if (ID > 0) return (int)ID; else return base.GetHashCode();
        }
    }
}
