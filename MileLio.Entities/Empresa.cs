/*
 * Keeps one Empresa row, with creation and modification fields, as a tracked, serializable entity
 * linked to an Imagen, a Moneda, a GrupoComercial, a default TerminoPago and a collection of
 * Sucursal objects. Scalar setters act only on a real change, record the old value and call
 * OnPropertyChanged; four of the key columns first drop a linked object whose key no longer
 * matches. Reference setters run Fixup methods that copy the related key into its ID column,
 * record the prior reference and start tracking on the new object; only Imagen and Sucursales also
 * update the other side. A move to Deleted clears every relation.
 */
namespace MileLio.Entities
{
    using System;
    using System.Collections.Specialized;
    using System.ComponentModel;
    using System.Runtime.Serialization;
    using MileLio.Commons.Interfaces;

    [DataContract(IsReference=true)]
    [KnownType(typeof(GrupoComercial))]
    [KnownType(typeof(Imagen))]
    [KnownType(typeof(Moneda))]
    [KnownType(typeof(Sucursal))]
    [KnownType(typeof(TerminoPago))]
    public partial class Empresa : IObjectWithChangeTracker, INotifyPropertyChanged, ISTAuditableEntity
    {
        #region Primitive Properties

        /// <summary>
        /// Read-only alias of IDEmpresa. Assignments are discarded, and GetHashCode reads the key
        /// through it.
        /// </summary>
        [DataMember]
        public long ID
        {
            get { return _iDEmpresa; }
            private set { }
        }

        /// <summary>
        /// Key property name without an instance. IDPropertyName gives the same text, and both
        /// HasOnePropertyID forms always report true.
        /// </summary>
        [DataMember]
        public static string StaticIDPropertyName
        {
            get { return "IDEmpresa"; }
        }

        [DataMember]
        public string IDPropertyName
        {
            get { return "IDEmpresa"; }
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
        public long IDEmpresa
        {
            get { return _iDEmpresa; }
            set
            {
                // An equal value changes nothing, so rewriting the current key on a tracked object
                // is allowed.
                if (_iDEmpresa != value)
                {
                    // Once tracking is on, only an Added object may change its key: a tracked
                    // Unchanged Empresa moving from 7 to 8 throws, while a new one does not. No
                    // original value is recorded for the key.
                    if (ChangeTracker.ChangeTrackingEnabled && ChangeTracker.State != ObjectState.Added)
                    {
                        throw new InvalidOperationException("The property 'IDEmpresa' is part of the object's key and cannot be changed. Changes to key properties can only be made when the object is not being tracked or is in the Added state.");
                    }
                    _iDEmpresa = value;
                    OnPropertyChanged("IDEmpresa");
                }
            }
        }

        private long _iDEmpresa;

        [DataMember]
        public Nullable<long> IDGrupoComercial
        {
            get { return _iDGrupoComercial; }
            set
            {
                if (_iDGrupoComercial != value)
                {
                    ChangeTracker.RecordOriginalValue("IDGrupoComercial", _iDGrupoComercial);
                    // Outside deserialization, a linked GrupoComercial with another key is
                    // detached first. Because FixupGrupoComercial copies a key only from a
                    // non-null reference, the new value is not overwritten.
                    if (!IsDeserializing)
                    {
                        if (GrupoComercial != null && GrupoComercial.IDGrupoComercial != value)
                        {
                            GrupoComercial = null;
                        }
                    }
                    _iDGrupoComercial = value;
                    OnPropertyChanged("IDGrupoComercial");
                }
            }
        }

        private Nullable<long> _iDGrupoComercial;

        [DataMember]
        public Nullable<long> IDImagen
        {
            get { return _iDImagen; }
            set
            {
                if (_iDImagen != value)
                {
                    ChangeTracker.RecordOriginalValue("IDImagen", _iDImagen);
                    if (!IsDeserializing)
                    {
                        // A linked Imagen whose IDImagen differs is set to null, and FixupImagen
                        // then removes this Empresa from that Imagen's Empresas.
                        if (Imagen != null && Imagen.IDImagen != value)
                        {
                            Imagen = null;
                        }
                    }
                    _iDImagen = value;
                    OnPropertyChanged("IDImagen");
                }
            }
        }

        private Nullable<long> _iDImagen;

        [DataMember]
        public Nullable<long> IDImpuestoIVA
        {
            get { return _iDImpuestoIVA; }
            set
            {
                // No reference property is tied to this key, so only the value is tracked and
                // nothing is detached.
                if (_iDImpuestoIVA != value)
                {
                    ChangeTracker.RecordOriginalValue("IDImpuestoIVA", _iDImpuestoIVA);
                    _iDImpuestoIVA = value;
                    OnPropertyChanged("IDImpuestoIVA");
                }
            }
        }

        private Nullable<long> _iDImpuestoIVA;

        [DataMember]
        public string Codigo
        {
            get { return _codigo; }
            set
            {
                // String comparison is by content, so equal text in a new string instance records
                // nothing and raises no event.
                if (_codigo != value)
                {
                    ChangeTracker.RecordOriginalValue("Codigo", _codigo);
                    _codigo = value;
                    OnPropertyChanged("Codigo");
                }
            }
        }

        private string _codigo;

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
        public long IDMonedaLocal
        {
            get { return _iDMonedaLocal; }
            set
            {
                if (_iDMonedaLocal != value)
                {
                    ChangeTracker.RecordOriginalValue("IDMonedaLocal", _iDMonedaLocal);
                    if (!IsDeserializing)
                    {
                        // The linked Moneda is matched by IDMoneda. With Moneda 1 linked, setting
                        // IDMonedaLocal to 2 nulls Moneda before 2 is stored.
                        if (Moneda != null && Moneda.IDMoneda != value)
                        {
                            Moneda = null;
                        }
                    }
                    _iDMonedaLocal = value;
                    OnPropertyChanged("IDMonedaLocal");
                }
            }
        }

        private long _iDMonedaLocal;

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
                // DateTime equality compares ticks only, so the same instant with a different Kind
                // counts as unchanged and is not recorded.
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
                // The lifted comparison counts null to a date, or a date to null, as a change; two
                // equal dates are not.
                if (_fechaModificacion != value)
                {
                    ChangeTracker.RecordOriginalValue("FechaModificacion", _fechaModificacion);
                    _fechaModificacion = value;
                    OnPropertyChanged("FechaModificacion");
                }
            }
        }

        private Nullable<global::System.DateTime> _fechaModificacion;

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

        [DataMember]
        public string NroRegImpositivo
        {
            get { return _nroRegImpositivo; }
            set
            {
                if (_nroRegImpositivo != value)
                {
                    ChangeTracker.RecordOriginalValue("NroRegImpositivo", _nroRegImpositivo);
                    _nroRegImpositivo = value;
                    OnPropertyChanged("NroRegImpositivo");
                }
            }
        }

        private string _nroRegImpositivo;

        [DataMember]
        public string RazonSocial
        {
            get { return _razonSocial; }
            set
            {
                if (_razonSocial != value)
                {
                    ChangeTracker.RecordOriginalValue("RazonSocial", _razonSocial);
                    _razonSocial = value;
                    OnPropertyChanged("RazonSocial");
                }
            }
        }

        private string _razonSocial;

        [DataMember]
        public Nullable<long> IDTerminoPagoDefault
        {
            get { return _iDTerminoPagoDefault; }
            set
            {
                if (_iDTerminoPagoDefault != value)
                {
                    ChangeTracker.RecordOriginalValue("IDTerminoPagoDefault", _iDTerminoPagoDefault);
                    if (!IsDeserializing)
                    {
                        // Compared with TerminoPagoDefault.IDTerminoPago. As with the other linked
                        // keys, a mismatch nulls the reference before the new key is stored.
                        if (TerminoPagoDefault != null && TerminoPagoDefault.IDTerminoPago != value)
                        {
                            TerminoPagoDefault = null;
                        }
                    }
                    _iDTerminoPagoDefault = value;
                    OnPropertyChanged("IDTerminoPagoDefault");
                }
            }
        }

        private Nullable<long> _iDTerminoPagoDefault;

        #endregion

        #region Navigation Properties

        [DataMember]
        public Imagen Imagen
        {
            get { return _imagen; }
            set
            {
                // Under ManualPropertySet only the field changes, with no fixup or event.
                // Otherwise FixupImagen updates Imagen.Empresas and IDImagen before listeners are
                // told.
                if (!ReferenceEquals(_imagen, value))
                {
                    var previousValue = ChangeTracker.ManualPropertySet ? null : _imagen;
                    _imagen = value;
                    if (!ChangeTracker.ManualPropertySet)
                    {
                        FixupImagen(previousValue);
                        OnNavigationPropertyChanged("Imagen");
                    }
                }
            }
        }

        private Imagen _imagen;

        [DataMember]
        public Moneda Moneda
        {
            get { return _moneda; }
            set
            {
                // Same flow as Imagen; FixupMoneda copies IDMoneda into IDMonedaLocal.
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

        [DataMember]
        public TrackableCollection<Sucursal> Sucursales
        {
            get
            {
                // Created on first read with FixupSucursales attached, so every item added through
                // the getter gets its Empresa set to this object.
                if (_sucursales == null)
                {
                    _sucursales = new TrackableCollection<Sucursal>();
                    _sucursales.CollectionChanged += FixupSucursales;
                }
                return _sucursales;
            }
            set
            {
                if (!ReferenceEquals(_sucursales, value))
                {
                    // Swapping the collection is refused while tracking is on unless
                    // ManualPropertySet is set. The handler moves with it, so the discarded
                    // collection no longer changes this object.
                    if (ChangeTracker.ChangeTrackingEnabled && !ChangeTracker.ManualPropertySet)
                    {
                        throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled");
                    }
                    if (_sucursales != null)
                    {
                        _sucursales.CollectionChanged -= FixupSucursales;
                    }
                    _sucursales = value;
                    if (_sucursales != null)
                    {
                        _sucursales.CollectionChanged += FixupSucursales;
                    }
                    if (!ChangeTracker.ManualPropertySet) OnNavigationPropertyChanged("Sucursales");
                }
            }
        }

        private TrackableCollection<Sucursal> _sucursales;

        [DataMember]
        public GrupoComercial GrupoComercial
        {
            get { return _grupoComercial; }
            set
            {
                if (!ReferenceEquals(_grupoComercial, value))
                {
                    var previousValue = ChangeTracker.ManualPropertySet ? null : _grupoComercial;
                    _grupoComercial = value;
                    if (!ChangeTracker.ManualPropertySet)
                    {
                        FixupGrupoComercial(previousValue);
                        OnNavigationPropertyChanged("GrupoComercial");
                    }
                }
            }
        }

        private GrupoComercial _grupoComercial;

        [DataMember]
        public TerminoPago TerminoPagoDefault
        {
            get { return _terminoPagoDefault; }
            set
            {
                if (!ReferenceEquals(_terminoPagoDefault, value))
                {
                    // Same flow as Imagen, with FixupTerminoPagoDefault copying IDTerminoPago into
                    // IDTerminoPagoDefault.
                    var previousValue = ChangeTracker.ManualPropertySet ? null : _terminoPagoDefault;
                    _terminoPagoDefault = value;
                    if (!ChangeTracker.ManualPropertySet)
                    {
                        FixupTerminoPagoDefault(previousValue);
                        OnNavigationPropertyChanged("TerminoPagoDefault");
                    }
                }
            }
        }

        private TerminoPago _terminoPagoDefault;

        #endregion

        #region Change Tracking

        /// <summary>
        /// Any state other than Added or Deleted becomes Modified on a scalar change, so a new or
        /// deleted Empresa keeps its state. Listeners then get the property name.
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
        /// Notifies without touching the tracker state, so relinking alone does not mark this
        /// Empresa Modified. The key copied by fixup does, through OnPropertyChanged, when it
        /// differs.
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
        /// Explicit implementation: handlers attach only through an INotifyPropertyChanged
        /// reference.
        /// </summary>
        event PropertyChangedEventHandler INotifyPropertyChanged.PropertyChanged
        {
            add { _propertyChanged += value; }
            remove { _propertyChanged -= value; }
        }

        [DataMember]
        public ObjectChangeTracker ChangeTracker
        {
            // Built on first read, which the first setter call triggers, and hooked to
            // HandleObjectStateChanging before being returned.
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
                // The old tracker is unhooked so it cannot clear this object's relations any more.
                // Null leaves no tracker until the next read builds one.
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
            // Only a move to Deleted clears relations; other states are ignored.
            if (e.NewState == ObjectState.Deleted)
            {
                ClearNavigationProperties();
            }
        }

        /// <summary>
        /// True only between the serializer callbacks. While it is set, the key setters keep their
        /// linked objects and every Fixup method returns at once.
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
            // Tracking is switched on only once all members are restored, so a deserialized
            // Empresa starts out tracked.
            IsDeserializing = false;
            ChangeTracker.ChangeTrackingEnabled = true;
        }

        /// <summary>
        /// Nulling each reference runs its fixup. Imagen also drops this Empresa from its Empresas,
        /// but IDMonedaLocal, IDGrupoComercial and IDTerminoPagoDefault keep their last values
        /// because fixup copies keys only from a non-null reference.
        /// </summary>
        protected virtual void ClearNavigationProperties()
        {
            Imagen = null;
            Moneda = null;
            Sucursales.Clear();
            GrupoComercial = null;
            TerminoPagoDefault = null;
        }

        #endregion

        #region Association Fixup

        private void FixupImagen(Imagen previousValue)
        {
            if (IsDeserializing)
            {
                return;
            }
            // The old Imagen loses this Empresa before the new one gains it. Contains avoids
            // adding this Empresa twice when the new Imagen already lists it.
            if (previousValue != null && previousValue.Empresas.Contains(this))
            {
                previousValue.Empresas.Remove(this);
            }
            if (Imagen != null)
            {
                if (!Imagen.Empresas.Contains(this))
                {
                    Imagen.Empresas.Add(this);
                }
                // Copying the key cannot detach the reference again, since the IDImagen setter
                // only clears an Imagen whose key differs.
                IDImagen = Imagen.IDImagen;
            }
            if (ChangeTracker.ChangeTrackingEnabled)
            {
                // A recorded original equal to the current reference means the change was undone.
                // Imagen A to B records A, and going back to A removes that entry.
                if (ChangeTracker.OriginalValues.ContainsKey("Imagen")
                    && (((Imagen)ChangeTracker.OriginalValues["Imagen"]) == Imagen))
                {
                    ChangeTracker.OriginalValues.Remove("Imagen");
                }
                else
                {
                    ChangeTracker.RecordOriginalValue("Imagen", previousValue);
                }
                // The newly linked Imagen starts tracking too, so its own later changes are
                // recorded.
                if (Imagen != null && !Imagen.ChangeTracker.ChangeTrackingEnabled)
                {
                    Imagen.StartTracking();
                }
            }
        }

        private void FixupMoneda(Moneda previousValue)
        {
            if (IsDeserializing)
            {
                return;
            }
            // Unlike FixupImagen, nothing on the Moneda side is updated; only IDMonedaLocal is
            // copied, and only from a non-null Moneda.
            if (Moneda != null)
            {
                IDMonedaLocal = Moneda.IDMoneda;
            }
            if (ChangeTracker.ChangeTrackingEnabled)
            {
                // Same undo check as for Imagen: an original equal to the current Moneda removes
                // the entry, otherwise the previous Moneda is recorded.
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

        private void FixupSucursales(object sender, NotifyCollectionChangedEventArgs e)
        {
            // Returns during deserialization, so restored Sucursal items keep the Empresa values
            // they arrived with.
            if (IsDeserializing)
            {
                return;
            }
            if (e.NewItems != null)
            {
                foreach (Sucursal item in e.NewItems)
                {
                    // Each added Sucursal is pointed at this Empresa before tracking is
                    // considered, so the link is made even when this object is untracked.
                    item.Empresa = this;
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        if (!item.ChangeTracker.ChangeTrackingEnabled)
                        {
                            item.StartTracking();
                        }
                        // Added items start tracking, and the addition is recorded, only while
                        // this Empresa is tracked.
                        ChangeTracker.RecordAdditionToCollectionProperties("Sucursales", item);
                    }
                }
            }
            if (e.OldItems != null)
            {
                foreach (Sucursal item in e.OldItems)
                {
                    // A removed Sucursal is unlinked only if it still points here, so one already
                    // moved to another Empresa keeps that link.
                    if (ReferenceEquals(item.Empresa, this))
                    {
                        item.Empresa = null;
                    }
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        ChangeTracker.RecordRemovalFromCollectionProperties("Sucursales", item);
                    }
                }
            }
        }

        private void FixupGrupoComercial(GrupoComercial previousValue)
        {
            if (IsDeserializing)
            {
                return;
            }
            // Nothing on the GrupoComercial side is touched; only its key is copied, and a null
            // reference leaves IDGrupoComercial as it was.
            if (GrupoComercial != null)
            {
                IDGrupoComercial = GrupoComercial.IDGrupoComercial;
            }
            if (ChangeTracker.ChangeTrackingEnabled)
            {
                // Same undo check as for Imagen, keyed by GrupoComercial: an original equal to the
                // current reference is dropped, otherwise the previous one is recorded.
                if (ChangeTracker.OriginalValues.ContainsKey("GrupoComercial")
                    && (((GrupoComercial)ChangeTracker.OriginalValues["GrupoComercial"]) == GrupoComercial))
                {
                    ChangeTracker.OriginalValues.Remove("GrupoComercial");
                }
                else
                {
                    ChangeTracker.RecordOriginalValue("GrupoComercial", previousValue);
                }
                if (GrupoComercial != null && !GrupoComercial.ChangeTracker.ChangeTrackingEnabled)
                {
                    GrupoComercial.StartTracking();
                }
            }
        }

        private void FixupTerminoPagoDefault(TerminoPago previousValue)
        {
            if (IsDeserializing)
            {
                return;
            }
            // As in FixupGrupoComercial, IDTerminoPago is copied only from a non-null
            // TerminoPagoDefault, and the TerminoPago side is left untouched.
            if (TerminoPagoDefault != null)
            {
                IDTerminoPagoDefault = TerminoPagoDefault.IDTerminoPago;
            }
            if (ChangeTracker.ChangeTrackingEnabled)
            {
                // The undo check is keyed by the property name TerminoPagoDefault, which is the
                // key this reference's original is stored and found under.
                if (ChangeTracker.OriginalValues.ContainsKey("TerminoPagoDefault")
                    && (((TerminoPago)ChangeTracker.OriginalValues["TerminoPagoDefault"]) == TerminoPagoDefault))
                {
                    ChangeTracker.OriginalValues.Remove("TerminoPagoDefault");
                }
                else
                {
                    ChangeTracker.RecordOriginalValue("TerminoPagoDefault", previousValue);
                }
                // A newly linked TerminoPago starts tracking, so its later edits are recorded too.
                if (TerminoPagoDefault != null && !TerminoPagoDefault.ChangeTracker.ChangeTrackingEnabled)
                {
                    TerminoPagoDefault.StartTracking();
                }
            }
        }

        #endregion

        public override int GetHashCode()
        {
            // A positive key is the hash, so IDEmpresa 7 gives 7. Below 1 the reference-based
            // default is used, so the hash changes when the key is later assigned.
            if (ID > 0) return (int)ID; else return base.GetHashCode();
        }
    }
}
