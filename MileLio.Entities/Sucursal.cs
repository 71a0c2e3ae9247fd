/*
 * Represents a Sucursal as a serializable entity that tracks its own edits. Most scalar setters
 * pass the old value to the shared ObjectChangeTracker and mark the entity Modified. Foreign-key
 * setters also drop a loaded reference whose key no longer matches. Reference setters and
 * CollectionChanged events lead into Fixup methods, which copy keys, keep inverse collections
 * aligned, start tracking on newly linked entities and log originals, additions and removals.
 * IsDeserializing holds that work back until deserialization ends and tracking is switched on, and
 * a move to Deleted clears every navigation. IsReference lets the serializer carry the linked
 * graph, cycles included, as shared references.
 */
namespace MileLio.Entities
{
    using System;
    using System.Collections.Specialized;
    using System.ComponentModel;
    using System.Runtime.Serialization;
    using MileLio.Commons.Interfaces;

    [DataContract(IsReference=true)]
    [KnownType(typeof(Caja))]
    [KnownType(typeof(Deposito))]
    [KnownType(typeof(Direccion))]
    [KnownType(typeof(Empresa))]
    [KnownType(typeof(GrupoSucursales))]
    [KnownType(typeof(Imagen))]
    [KnownType(typeof(ListaPrecioSucursal))]
    [KnownType(typeof(POS))]
    [KnownType(typeof(Sucursal))]
    [KnownType(typeof(SucursalDatos))]
    [KnownType(typeof(SucursalEmpleadosFijos))]
    [KnownType(typeof(SucursalEmpleadosVar))]
    public partial class Sucursal : IObjectWithChangeTracker, INotifyPropertyChanged, ISTAuditableEntity
    {
        #region Primitive Properties

        /// <summary>
        /// Exposes the key read-only for code that handles entities generically. The private setter
        /// drops whatever is assigned, so a value read into this member during deserialization
        /// never overwrites _iDSucursal; the key itself arrives through the IDSucursal member.
        /// </summary>
        [DataMember]
        public long ID
        {
            get { return _iDSucursal; }
            private set { }
        }

        /// <summary>
        /// Returns the key member's name as a constant that callers can read without an instance.
        /// It matches IDPropertyName and the name passed to OnPropertyChanged by the IDSucursal
        /// setter.
        /// </summary>
        [DataMember]
        public static string StaticIDPropertyName
        {
            get { return "IDSucursal"; }
        }

        /// <summary>
        /// Instance form of the key member name. Like ID, its empty private setter ignores input,
        /// so deserialized data cannot replace the constant.
        /// </summary>
        [DataMember]
        public string IDPropertyName
        {
            get { return "IDSucursal"; }
            private set { }
        }

        /// <summary>
        /// Reports true, and IDPropertyName names IDSucursal as the one key member.
        /// </summary>
        [DataMember]
        public static bool StaticHasOnePropertyID
        {
            get { return true; }
        }

        /// <summary>
        /// Instance counterpart of StaticHasOnePropertyID; the empty private setter keeps the value
        /// true after deserialization.
        /// </summary>
        [DataMember]
        public bool HasOnePropertyID
        {
            get { return true; }
            private set { }
        }

        /// <summary>
        /// The primary key. Unlike the other scalar setters, it does not call RecordOriginalValue.
        /// It only calls OnPropertyChanged, which also marks the entity Modified unless it is Added
        /// or Deleted.
        /// </summary>
        [DataMember]
        public long IDSucursal
        {
            get { return _iDSucursal; }
            set
            {
                // Assigning the current value does nothing: no exception, no tracker update and no
                // notification.
                if (_iDSucursal != value)
                {
                    // Key changes are allowed only while tracking is off or the entity is Added.
                    // Example: an entity loaded with key 12, tracked and in any state other than
                    // Added, throws when set to 13; an Added entity can go from 0 to 13.
                    if (ChangeTracker.ChangeTrackingEnabled && ChangeTracker.State != ObjectState.Added)
                    {
                        throw new InvalidOperationException("The property 'IDSucursal' is part of the object's key and cannot be changed. Changes to key properties can only be made when the object is not being tracked or is in the Added state.");
                    }
                    _iDSucursal = value;
                    OnPropertyChanged("IDSucursal");
                }
            }
        }

        /// <summary>
        /// Backing store shared by ID and IDSucursal. It stays 0 until a key is assigned, which
        /// GetHashCode uses to separate unsaved entities from saved ones.
        /// </summary>
        private long _iDSucursal;

        /// <summary>
        /// Foreign key of the Imagen reference. A key that no longer matches the loaded Imagen
        /// drops that reference, keeping the two from disagreeing.
        /// </summary>
        [DataMember]
        public Nullable<long> IDImagen
        {
            get { return _iDImagen; }
            set
            {
                if (_iDImagen != value)
                {
                    // The old key goes to the tracker before the field changes, so
                    // RecordOriginalValue receives the pre-change value.
                    ChangeTracker.RecordOriginalValue("IDImagen", _iDImagen);
                    // Skipped while IsDeserializing is set, so restoring a serialized key never
                    // clears a reference being restored alongside it.
                    if (!IsDeserializing)
                    {
                        // Example: Imagen holds an image with key 7 and IDImagen is set to 9. The
                        // reference is cleared, which runs FixupImagen and removes this entity
                        // from that image's Sucursales. When FixupImagen itself writes the key,
                        // the values already match and the reference survives.
                        if (Imagen != null && Imagen.IDImagen != value)
                        {
                            Imagen = null;
                        }
                    }
                    // Written after the reference is cleared. FixupImagen writes IDImagen only
                    // when Imagen is non-null, so clearing does not overwrite the new key.
                    _iDImagen = value;
                    OnPropertyChanged("IDImagen");
                }
            }
        }

        private Nullable<long> _iDImagen;

        /// <summary>
        /// Foreign key for ImagenReportes. A value that differs from the loaded image's key clears
        /// that reference outside deserialization, as with IDImagen.
        /// </summary>
        [DataMember]
        public Nullable<long> IDImagenReportes
        {
            get { return _iDImagenReportes; }
            set
            {
                if (_iDImagenReportes != value)
                {
                    ChangeTracker.RecordOriginalValue("IDImagenReportes", _iDImagenReportes);
                    if (!IsDeserializing)
                    {
                        // Compared with IDImagen of the report image, since ImagenReportes is also
                        // an Imagen.
                        if (ImagenReportes != null && ImagenReportes.IDImagen != value)
                        {
                            ImagenReportes = null;
                        }
                    }
                    _iDImagenReportes = value;
                    OnPropertyChanged("IDImagenReportes");
                }
            }
        }

        private Nullable<long> _iDImagenReportes;

        /// <summary>
        /// Foreign key for Direccion. A value that differs from the loaded Direccion's IDDireccion
        /// clears the reference unless deserializing.
        /// </summary>
        [DataMember]
        public Nullable<long> IDDireccion
        {
            get { return _iDDireccion; }
            set
            {
                if (_iDDireccion != value)
                {
                    ChangeTracker.RecordOriginalValue("IDDireccion", _iDDireccion);
                    if (!IsDeserializing)
                    {
                        if (Direccion != null && Direccion.IDDireccion != value)
                        {
                            Direccion = null;
                        }
                    }
                    _iDDireccion = value;
                    OnPropertyChanged("IDDireccion");
                }
            }
        }

        private Nullable<long> _iDDireccion;

        /// <summary>
        /// Plain tracked scalar: a changed value is first passed to RecordOriginalValue, then
        /// stored and announced through OnPropertyChanged. String inequality compares contents, so
        /// assigning an equal string in a different instance does nothing.
        /// </summary>
        [DataMember]
        public string Codigo
        {
            get { return _codigo; }
            set
            {
                if (_codigo != value)
                {
                    ChangeTracker.RecordOriginalValue("Codigo", _codigo);
                    _codigo = value;
                    OnPropertyChanged("Codigo");
                }
            }
        }

        private string _codigo;

        /// <summary>
        /// Same tracked-scalar steps as Codigo; null and the empty string count as different
        /// values, so switching between them is recorded.
        /// </summary>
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

        /// <summary>
        /// Non-nullable foreign key for Empresa. A mismatch with the loaded Empresa clears that
        /// reference, and FixupEmpresa then takes this entity out of the old Empresa's Sucursales.
        /// </summary>
        [DataMember]
        public long IDEmpresa
        {
            get { return _iDEmpresa; }
            set
            {
                if (_iDEmpresa != value)
                {
                    ChangeTracker.RecordOriginalValue("IDEmpresa", _iDEmpresa);
                    if (!IsDeserializing)
                    {
                        if (Empresa != null && Empresa.IDEmpresa != value)
                        {
                            Empresa = null;
                        }
                    }
                    _iDEmpresa = value;
                    OnPropertyChanged("IDEmpresa");
                }
            }
        }

        private long _iDEmpresa;

        /// <summary>
        /// Set from outside; this class only records and announces its changes like any other
        /// scalar.
        /// </summary>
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

        /// <summary>
        /// DateTime equality compares ticks only, so a value that differs only in Kind counts as
        /// unchanged and is not recorded.
        /// </summary>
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
        /// Nullable member. Going from null to a value counts as a change, and null is passed as
        /// the original value.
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

        /// <summary>
        /// Lifted inequality treats null and any date as different and two nulls as equal, so only
        /// real changes reach the tracker.
        /// </summary>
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
        /// Changed through the normal tracked setter. Toggling it marks the entity Modified, not
        /// Deleted, so HandleObjectStateChanging does not clear navigations for this member.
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

        /// <summary>
        /// Any int is stored and tracked; the setter checks no range.
        /// </summary>
        [DataMember]
        public int tTipoSucursal
        {
            get { return _tTipoSucursal; }
            set
            {
                if (_tTipoSucursal != value)
                {
                    ChangeTracker.RecordOriginalValue("tTipoSucursal", _tTipoSucursal);
                    _tTipoSucursal = value;
                    OnPropertyChanged("tTipoSucursal");
                }
            }
        }

        private int _tTipoSucursal;

        /// <summary>
        /// Stored and tracked as given, with no format or length check in the setter.
        /// </summary>
        [DataMember]
        public string PrefijoNumeracion
        {
            get { return _prefijoNumeracion; }
            set
            {
                if (_prefijoNumeracion != value)
                {
                    ChangeTracker.RecordOriginalValue("PrefijoNumeracion", _prefijoNumeracion);
                    _prefijoNumeracion = value;
                    OnPropertyChanged("PrefijoNumeracion");
                }
            }
        }

        private string _prefijoNumeracion;

        /// <summary>
        /// Tracked flag. Setting true, then false, then true again leaves the state Modified even
        /// though the value is back where it started, because OnPropertyChanged never reverts the
        /// state.
        /// </summary>
        [DataMember]
        public bool EsShopping
        {
            get { return _esShopping; }
            set
            {
                if (_esShopping != value)
                {
                    ChangeTracker.RecordOriginalValue("EsShopping", _esShopping);
                    _esShopping = value;
                    OnPropertyChanged("EsShopping");
                }
            }
        }

        private bool _esShopping;

        /// <summary>
        /// Foreign key for DepositoTransferencias, compared with that Deposito's IDDeposito. A
        /// mismatch clears the reference outside deserialization.
        /// </summary>
        [DataMember]
        public Nullable<long> IDDepositoTransferencias
        {
            get { return _iDDepositoTransferencias; }
            set
            {
                if (_iDDepositoTransferencias != value)
                {
                    ChangeTracker.RecordOriginalValue("IDDepositoTransferencias", _iDDepositoTransferencias);
                    if (!IsDeserializing)
                    {
                        if (DepositoTransferencias != null && DepositoTransferencias.IDDeposito != value)
                        {
                            DepositoTransferencias = null;
                        }
                    }
                    _iDDepositoTransferencias = value;
                    OnPropertyChanged("IDDepositoTransferencias");
                }
            }
        }

        private Nullable<long> _iDDepositoTransferencias;

        /// <summary>
        /// Text stored and tracked without content or length checks.
        /// </summary>
        [DataMember]
        public string MensajeImpresion
        {
            get { return _mensajeImpresion; }
            set
            {
                if (_mensajeImpresion != value)
                {
                    ChangeTracker.RecordOriginalValue("MensajeImpresion", _mensajeImpresion);
                    _mensajeImpresion = value;
                    OnPropertyChanged("MensajeImpresion");
                }
            }
        }

        private string _mensajeImpresion;

        /// <summary>
        /// Nullable int with no range or ordering enforced by the setter; null is a valid value.
        /// </summary>
        [DataMember]
        public Nullable<int> PrioridadEntrega
        {
            get { return _prioridadEntrega; }
            set
            {
                if (_prioridadEntrega != value)
                {
                    ChangeTracker.RecordOriginalValue("PrioridadEntrega", _prioridadEntrega);
                    _prioridadEntrega = value;
                    OnPropertyChanged("PrioridadEntrega");
                }
            }
        }

        private Nullable<int> _prioridadEntrega;

        /// <summary>
        /// Tracked flag, handled like EsShopping.
        /// </summary>
        [DataMember]
        public bool EsConsignacion
        {
            get { return _esConsignacion; }
            set
            {
                if (_esConsignacion != value)
                {
                    ChangeTracker.RecordOriginalValue("EsConsignacion", _esConsignacion);
                    _esConsignacion = value;
                    OnPropertyChanged("EsConsignacion");
                }
            }
        }

        private bool _esConsignacion;

        #endregion

        #region Navigation Properties

        /// <summary>
        /// Reference navigation paired with IDImagen and with the image's Sucursales collection.
        /// </summary>
        [DataMember]
        public Imagen Imagen
        {
            get { return _imagen; }
            set
            {
                // Reference comparison: the same instance does nothing, while a different instance
                // with equal content still runs the fixup.
                if (!ReferenceEquals(_imagen, value))
                {
                    // When ManualPropertySet is true, no previous value is captured and both
                    // FixupImagen and the notification are skipped. Only the field changes,
                    // leaving IDImagen and the image's Sucursales as they were.
                    var previousValue = ChangeTracker.ManualPropertySet ? null : _imagen;
                    _imagen = value;
                    if (!ChangeTracker.ManualPropertySet)
                    {
                        // Runs after the field is assigned, because FixupImagen reads the new
                        // value through the Imagen getter.
                        FixupImagen(previousValue);
                        OnNavigationPropertyChanged("Imagen");
                    }
                }
            }
        }

        private Imagen _imagen;

        /// <summary>
        /// One-to-many child collection. Each item added gets its Sucursal pointed back at this
        /// entity through FixupEmpleadosFijos.
        /// </summary>
        [DataMember]
        public TrackableCollection<SucursalEmpleadosFijos> EmpleadosFijos
        {
            get
            {
                // Created on first read and wired to FixupEmpleadosFijos at once, so the getter
                // never returns null and every instance it hands out raises fixups.
                if (_empleadosFijos == null)
                {
                    _empleadosFijos = new TrackableCollection<SucursalEmpleadosFijos>();
                    _empleadosFijos.CollectionChanged += FixupEmpleadosFijos;
                }
                return _empleadosFijos;
            }
            set
            {
                if (!ReferenceEquals(_empleadosFijos, value))
                {
                    // Replacing the whole collection is refused while tracking is on, since items
                    // already in a swapped-in collection would never raise the add events the
                    // fixup logs. It is allowed with tracking off or ManualPropertySet true.
                    if (ChangeTracker.ChangeTrackingEnabled && !ChangeTracker.ManualPropertySet)
                    {
                        throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled");
                    }
                    // The handler leaves the old collection so later edits to it no longer reach
                    // this entity, and it is attached to the new one. A null value leaves no
                    // collection, and the next read creates an empty one.
                    if (_empleadosFijos != null)
                    {
                        _empleadosFijos.CollectionChanged -= FixupEmpleadosFijos;
                    }
                    _empleadosFijos = value;
                    if (_empleadosFijos != null)
                    {
                        _empleadosFijos.CollectionChanged += FixupEmpleadosFijos;
                    }
                    // Navigation changes raise PropertyChanged without marking the entity
                    // Modified.
                    if (!ChangeTracker.ManualPropertySet) OnNavigationPropertyChanged("EmpleadosFijos");
                }
            }
        }

        private TrackableCollection<SucursalEmpleadosFijos> _empleadosFijos;

        /// <summary>
        /// Same lazily created, fixup-wired child collection as EmpleadosFijos, holding
        /// SucursalEmpleadosVar items handled by FixupEmpleadosVar.
        /// </summary>
        [DataMember]
        public TrackableCollection<SucursalEmpleadosVar> EmpleadosVar
        {
            get
            {
                if (_empleadosVar == null)
                {
                    _empleadosVar = new TrackableCollection<SucursalEmpleadosVar>();
                    _empleadosVar.CollectionChanged += FixupEmpleadosVar;
                }
                return _empleadosVar;
            }
            set
            {
                if (!ReferenceEquals(_empleadosVar, value))
                {
                    if (ChangeTracker.ChangeTrackingEnabled && !ChangeTracker.ManualPropertySet)
                    {
                        throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled");
                    }
                    if (_empleadosVar != null)
                    {
                        _empleadosVar.CollectionChanged -= FixupEmpleadosVar;
                    }
                    _empleadosVar = value;
                    if (_empleadosVar != null)
                    {
                        _empleadosVar.CollectionChanged += FixupEmpleadosVar;
                    }
                    if (!ChangeTracker.ManualPropertySet) OnNavigationPropertyChanged("EmpleadosVar");
                }
            }
        }

        private TrackableCollection<SucursalEmpleadosVar> _empleadosVar;

        /// <summary>
        /// Lazily created child collection; FixupListasPrecios sets each added
        /// ListaPrecioSucursal's Sucursal to this entity.
        /// </summary>
        [DataMember]
        public TrackableCollection<ListaPrecioSucursal> ListasPrecios
        {
            get
            {
                if (_listasPrecios == null)
                {
                    _listasPrecios = new TrackableCollection<ListaPrecioSucursal>();
                    _listasPrecios.CollectionChanged += FixupListasPrecios;
                }
                return _listasPrecios;
            }
            set
            {
                if (!ReferenceEquals(_listasPrecios, value))
                {
                    if (ChangeTracker.ChangeTrackingEnabled && !ChangeTracker.ManualPropertySet)
                    {
                        throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled");
                    }
                    if (_listasPrecios != null)
                    {
                        _listasPrecios.CollectionChanged -= FixupListasPrecios;
                    }
                    _listasPrecios = value;
                    if (_listasPrecios != null)
                    {
                        _listasPrecios.CollectionChanged += FixupListasPrecios;
                    }
                    if (!ChangeTracker.ManualPropertySet) OnNavigationPropertyChanged("ListasPrecios");
                }
            }
        }

        private TrackableCollection<ListaPrecioSucursal> _listasPrecios;

        /// <summary>
        /// Second Imagen reference. Unlike Imagen, its fixup leaves the image's Sucursales alone
        /// and only syncs IDImagenReportes and the tracker.
        /// </summary>
        [DataMember]
        public Imagen ImagenReportes
        {
            get { return _imagenReportes; }
            set
            {
                if (!ReferenceEquals(_imagenReportes, value))
                {
                    var previousValue = ChangeTracker.ManualPropertySet ? null : _imagenReportes;
                    _imagenReportes = value;
                    if (!ChangeTracker.ManualPropertySet)
                    {
                        FixupImagenReportes(previousValue);
                        OnNavigationPropertyChanged("ImagenReportes");
                    }
                }
            }
        }

        private Imagen _imagenReportes;

        /// <summary>
        /// Reference whose fixup syncs IDDireccion and tracking only; no collection on Direccion is
        /// maintained.
        /// </summary>
        [DataMember]
        public Direccion Direccion
        {
            get { return _direccion; }
            set
            {
                if (!ReferenceEquals(_direccion, value))
                {
                    var previousValue = ChangeTracker.ManualPropertySet ? null : _direccion;
                    _direccion = value;
                    if (!ChangeTracker.ManualPropertySet)
                    {
                        FixupDireccion(previousValue);
                        OnNavigationPropertyChanged("Direccion");
                    }
                }
            }
        }

        private Direccion _direccion;

        /// <summary>
        /// Reference paired with IDEmpresa and Empresa.Sucursales. FixupEmpresa moves this entity
        /// from the old Empresa's collection to the new one's.
        /// </summary>
        [DataMember]
        public Empresa Empresa
        {
            get { return _empresa; }
            set
            {
                if (!ReferenceEquals(_empresa, value))
                {
                    var previousValue = ChangeTracker.ManualPropertySet ? null : _empresa;
                    _empresa = value;
                    if (!ChangeTracker.ManualPropertySet)
                    {
                        FixupEmpresa(previousValue);
                        OnNavigationPropertyChanged("Empresa");
                    }
                }
            }
        }

        private Empresa _empresa;

        /// <summary>
        /// Child collection of Deposito items, each pointed back here by FixupDepositos. It is
        /// separate from DepositoTransferencias, a single reference with its own key.
        /// </summary>
        [DataMember]
        public TrackableCollection<Deposito> Depositos
        {
            get
            {
                if (_depositos == null)
                {
                    _depositos = new TrackableCollection<Deposito>();
                    _depositos.CollectionChanged += FixupDepositos;
                }
                return _depositos;
            }
            set
            {
                if (!ReferenceEquals(_depositos, value))
                {
                    if (ChangeTracker.ChangeTrackingEnabled && !ChangeTracker.ManualPropertySet)
                    {
                        throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled");
                    }
                    if (_depositos != null)
                    {
                        _depositos.CollectionChanged -= FixupDepositos;
                    }
                    _depositos = value;
                    if (_depositos != null)
                    {
                        _depositos.CollectionChanged += FixupDepositos;
                    }
                    if (!ChangeTracker.ManualPropertySet) OnNavigationPropertyChanged("Depositos");
                }
            }
        }

        private TrackableCollection<Deposito> _depositos;

        /// <summary>
        /// Child collection of SucursalDatos, wired to FixupDatos like the other one-to-many
        /// collections.
        /// </summary>
        [DataMember]
        public TrackableCollection<SucursalDatos> Datos
        {
            get
            {
                if (_datos == null)
                {
                    _datos = new TrackableCollection<SucursalDatos>();
                    _datos.CollectionChanged += FixupDatos;
                }
                return _datos;
            }
            set
            {
                if (!ReferenceEquals(_datos, value))
                {
                    if (ChangeTracker.ChangeTrackingEnabled && !ChangeTracker.ManualPropertySet)
                    {
                        throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled");
                    }
                    if (_datos != null)
                    {
                        _datos.CollectionChanged -= FixupDatos;
                    }
                    _datos = value;
                    if (_datos != null)
                    {
                        _datos.CollectionChanged += FixupDatos;
                    }
                    if (!ChangeTracker.ManualPropertySet) OnNavigationPropertyChanged("Datos");
                }
            }
        }

        private TrackableCollection<SucursalDatos> _datos;

        /// <summary>
        /// Child collection of Caja items; FixupCajas sets their Sucursal on add and clears it on
        /// remove.
        /// </summary>
        [DataMember]
        public TrackableCollection<Caja> Cajas
        {
            get
            {
                if (_cajas == null)
                {
                    _cajas = new TrackableCollection<Caja>();
                    _cajas.CollectionChanged += FixupCajas;
                }
                return _cajas;
            }
            set
            {
                if (!ReferenceEquals(_cajas, value))
                {
                    if (ChangeTracker.ChangeTrackingEnabled && !ChangeTracker.ManualPropertySet)
                    {
                        throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled");
                    }
                    if (_cajas != null)
                    {
                        _cajas.CollectionChanged -= FixupCajas;
                    }
                    _cajas = value;
                    if (_cajas != null)
                    {
                        _cajas.CollectionChanged += FixupCajas;
                    }
                    if (!ChangeTracker.ManualPropertySet) OnNavigationPropertyChanged("Cajas");
                }
            }
        }

        private TrackableCollection<Caja> _cajas;

        /// <summary>
        /// Child collection of POS items, wired to FixupPOSs.
        /// </summary>
        [DataMember]
        public TrackableCollection<POS> POSs
        {
            get
            {
                if (_pOSs == null)
                {
                    _pOSs = new TrackableCollection<POS>();
                    _pOSs.CollectionChanged += FixupPOSs;
                }
                return _pOSs;
            }
            set
            {
                if (!ReferenceEquals(_pOSs, value))
                {
                    if (ChangeTracker.ChangeTrackingEnabled && !ChangeTracker.ManualPropertySet)
                    {
                        throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled");
                    }
                    if (_pOSs != null)
                    {
                        _pOSs.CollectionChanged -= FixupPOSs;
                    }
                    _pOSs = value;
                    if (_pOSs != null)
                    {
                        _pOSs.CollectionChanged += FixupPOSs;
                    }
                    if (!ChangeTracker.ManualPropertySet) OnNavigationPropertyChanged("POSs");
                }
            }
        }

        private TrackableCollection<POS> _pOSs;

        /// <summary>
        /// Collection of other Sucursal entities. Its fixup sets nothing on the items, so the link
        /// lives only in this list and in the tracker's logs.
        /// </summary>
        [DataMember]
        public TrackableCollection<Sucursal> AutorizaVales2
        {
            get
            {
                if (_autorizaVales2 == null)
                {
                    _autorizaVales2 = new TrackableCollection<Sucursal>();
                    _autorizaVales2.CollectionChanged += FixupAutorizaVales2;
                }
                return _autorizaVales2;
            }
            set
            {
                if (!ReferenceEquals(_autorizaVales2, value))
                {
                    if (ChangeTracker.ChangeTrackingEnabled && !ChangeTracker.ManualPropertySet)
                    {
                        throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled");
                    }
                    if (_autorizaVales2 != null)
                    {
                        _autorizaVales2.CollectionChanged -= FixupAutorizaVales2;
                    }
                    _autorizaVales2 = value;
                    if (_autorizaVales2 != null)
                    {
                        _autorizaVales2.CollectionChanged += FixupAutorizaVales2;
                    }
                    if (!ChangeTracker.ManualPropertySet) OnNavigationPropertyChanged("AutorizaVales2");
                }
            }
        }

        private TrackableCollection<Sucursal> _autorizaVales2;

        /// <summary>
        /// Many-to-many side. FixupGruposSucursales adds or removes this entity in each group's
        /// Sucursales so both lists agree.
        /// </summary>
        [DataMember]
        public TrackableCollection<GrupoSucursales> GruposSucursales
        {
            get
            {
                if (_gruposSucursales == null)
                {
                    _gruposSucursales = new TrackableCollection<GrupoSucursales>();
                    _gruposSucursales.CollectionChanged += FixupGruposSucursales;
                }
                return _gruposSucursales;
            }
            set
            {
                if (!ReferenceEquals(_gruposSucursales, value))
                {
                    if (ChangeTracker.ChangeTrackingEnabled && !ChangeTracker.ManualPropertySet)
                    {
                        throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled");
                    }
                    if (_gruposSucursales != null)
                    {
                        _gruposSucursales.CollectionChanged -= FixupGruposSucursales;
                    }
                    _gruposSucursales = value;
                    if (_gruposSucursales != null)
                    {
                        _gruposSucursales.CollectionChanged += FixupGruposSucursales;
                    }
                    if (!ChangeTracker.ManualPropertySet) OnNavigationPropertyChanged("GruposSucursales");
                }
            }
        }

        private TrackableCollection<GrupoSucursales> _gruposSucursales;

        /// <summary>
        /// Reference paired with IDDepositoTransferencias. Its fixup does not add this entity to
        /// any collection on the Deposito.
        /// </summary>
        [DataMember]
        public Deposito DepositoTransferencias
        {
            get { return _depositoTransferencias; }
            set
            {
                if (!ReferenceEquals(_depositoTransferencias, value))
                {
                    var previousValue = ChangeTracker.ManualPropertySet ? null : _depositoTransferencias;
                    _depositoTransferencias = value;
                    if (!ChangeTracker.ManualPropertySet)
                    {
                        FixupDepositoTransferencias(previousValue);
                        OnNavigationPropertyChanged("DepositoTransferencias");
                    }
                }
            }
        }

        private Deposito _depositoTransferencias;

        #endregion

        #region Change Tracking

        /// <summary>
        /// Called by every scalar setter after the field changes. Any state other than Added or
        /// Deleted becomes Modified, so those two states are kept. The event is raised only when a
        /// listener subscribed through INotifyPropertyChanged.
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
        /// Used by navigation setters. It notifies listeners but never changes ChangeTracker.State.
        /// The foreign-key write a fixup performs still marks the entity Modified through the
        /// scalar setter.
        /// </summary>
        protected virtual void OnNavigationPropertyChanged(String propertyName)
        {
            if (_propertyChanged != null)
            {
                _propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }

        /// <summary>
        /// Private backing event. The add and remove below implement INotifyPropertyChanged
        /// explicitly, so subscribers need a reference typed as that interface.
        /// </summary>
        private event PropertyChangedEventHandler _propertyChanged;
        event PropertyChangedEventHandler INotifyPropertyChanged.PropertyChanged
        {
            add { _propertyChanged += value; }
            remove { _propertyChanged -= value; }
        }

        /// <summary>
        /// Created on first access with HandleObjectStateChanging attached, so reading it never
        /// yields null. The setter moves the handler from the old tracker to the new one. After
        /// assigning null, the next read creates a fresh tracker.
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
        /// Acts only on a move into Deleted, clearing all navigations so this entity is unlinked
        /// from related entities and their collections.
        /// </summary>
        private void HandleObjectStateChanging(object sender, ObjectStateChangingEventArgs e)
        {
            if (e.NewState == ObjectState.Deleted)
            {
                ClearNavigationProperties();
            }
        }

        /// <summary>
        /// True between the two deserialization callbacks. The foreign-key setters and every Fixup
        /// method check it to skip relationship work while members are still being filled.
        /// </summary>
        protected bool IsDeserializing { get; private set; }

        /// <summary>
        /// The serializer calls this before reading members, so the flag is already on when
        /// property setters run.
        /// </summary>
        [OnDeserializing]
        public void OnDeserializingMethod(StreamingContext context)
        {
            IsDeserializing = true;
        }

        /// <summary>
        /// After all members are read, fixups apply again and tracking is switched on, so later
        /// edits are recorded. Reading ChangeTracker here creates a tracker if none was
        /// deserialized.
        /// </summary>
        [OnDeserialized]
        public void OnDeserializedMethod(StreamingContext context)
        {
            IsDeserializing = false;
            ChangeTracker.ChangeTrackingEnabled = true;
        }

        /// <summary>
        /// Sets each reference to null and clears each collection, so each reference setter and
        /// CollectionChanged handler runs its usual fixup. The getters create empty collections
        /// where needed, so no call meets null. Foreign-key fields keep their values, because
        /// fixups write keys only for non-null references.
        /// </summary>
        protected virtual void ClearNavigationProperties()
        {
            Imagen = null;
            EmpleadosFijos.Clear();
            EmpleadosVar.Clear();
            ListasPrecios.Clear();
            ImagenReportes = null;
            Direccion = null;
            Empresa = null;
            Depositos.Clear();
            Datos.Clear();
            Cajas.Clear();
            POSs.Clear();
            AutorizaVales2.Clear();
            GruposSucursales.Clear();
            DepositoTransferencias = null;
        }

        #endregion

        #region Association Fixup

        /// <summary>
        /// Runs after the Imagen field changes. It moves this entity from the previous image's
        /// Sucursales to the new one's, copies the new image's key into IDImagen and updates the
        /// original-value entry.
        /// </summary>
        private void FixupImagen(Imagen previousValue)
        {
            if (IsDeserializing)
            {
                return;
            }
            // The Contains checks skip a removal or addition the image's collection already
            // reflects, so no duplicate entry is made.
            if (previousValue != null && previousValue.Sucursales.Contains(this))
            {
                previousValue.Sucursales.Remove(this);
            }
            if (Imagen != null)
            {
                if (!Imagen.Sucursales.Contains(this))
                {
                    Imagen.Sucursales.Add(this);
                }
                // Goes through the IDImagen setter. Because Imagen already holds the new image,
                // the key check there matches and the reference is kept. The setter still records
                // the old key and marks the entity Modified when the key differs.
                IDImagen = Imagen.IDImagen;
            }
            // Example: loaded with image A, setting B records A as original. Setting A again finds
            // the stored original equal to the current value and removes the entry, so the
            // reference no longer counts as changed.
            if (ChangeTracker.ChangeTrackingEnabled)
            {
                if (ChangeTracker.OriginalValues.ContainsKey("Imagen")
                    && (((Imagen)ChangeTracker.OriginalValues["Imagen"]) == Imagen))
                {
                    ChangeTracker.OriginalValues.Remove("Imagen");
                }
                else
                {
                    ChangeTracker.RecordOriginalValue("Imagen", previousValue);
                }
                // A newly linked image that is not yet tracked gets StartTracking, so its own
                // edits are recorded too.
                if (Imagen != null && !Imagen.ChangeTracker.ChangeTrackingEnabled)
                {
                    Imagen.StartTracking();
                }
            }
        }

        /// <summary>
        /// Handles CollectionChanged on EmpleadosFijos. Added items are pointed at this entity,
        /// tracked if needed and logged as additions. Removed items are unlinked and logged as
        /// removals. An event carrying both lists runs both loops.
        /// </summary>
        private void FixupEmpleadosFijos(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }
            if (e.NewItems != null)
            {
                foreach (SucursalEmpleadosFijos item in e.NewItems)
                {
                    // Assigned before the tracking check, so the back-reference is set even while
                    // tracking is off.
                    item.Sucursal = this;
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        if (!item.ChangeTracker.ChangeTrackingEnabled)
                        {
                            item.StartTracking();
                        }
                        // The addition is logged under the property name, the same key used for
                        // removals below.
                        ChangeTracker.RecordAdditionToCollectionProperties("EmpleadosFijos", item);
                    }
                }
            }
            if (e.OldItems != null)
            {
                foreach (SucursalEmpleadosFijos item in e.OldItems)
                {
                    // Cleared only if the item still points here; an item already moved to another
                    // Sucursal keeps its new owner.
                    if (ReferenceEquals(item.Sucursal, this))
                    {
                        item.Sucursal = null;
                    }
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        ChangeTracker.RecordRemovalFromCollectionProperties("EmpleadosFijos", item);
                    }
                }
            }
        }

        /// <summary>
        /// Same add and remove handling as FixupEmpleadosFijos, applied to EmpleadosVar and logged
        /// under that name.
        /// </summary>
        private void FixupEmpleadosVar(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }
            if (e.NewItems != null)
            {
                foreach (SucursalEmpleadosVar item in e.NewItems)
                {
                    item.Sucursal = this;
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        if (!item.ChangeTracker.ChangeTrackingEnabled)
                        {
                            item.StartTracking();
                        }
                        ChangeTracker.RecordAdditionToCollectionProperties("EmpleadosVar", item);
                    }
                }
            }
            if (e.OldItems != null)
            {
                foreach (SucursalEmpleadosVar item in e.OldItems)
                {
                    if (ReferenceEquals(item.Sucursal, this))
                    {
                        item.Sucursal = null;
                    }
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        ChangeTracker.RecordRemovalFromCollectionProperties("EmpleadosVar", item);
                    }
                }
            }
        }

        /// <summary>
        /// Same pattern for ListasPrecios: added items get this entity as Sucursal and removed ones
        /// lose it only if they still point here.
        /// </summary>
        private void FixupListasPrecios(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }
            if (e.NewItems != null)
            {
                foreach (ListaPrecioSucursal item in e.NewItems)
                {
                    item.Sucursal = this;
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        if (!item.ChangeTracker.ChangeTrackingEnabled)
                        {
                            item.StartTracking();
                        }
                        ChangeTracker.RecordAdditionToCollectionProperties("ListasPrecios", item);
                    }
                }
            }
            if (e.OldItems != null)
            {
                foreach (ListaPrecioSucursal item in e.OldItems)
                {
                    if (ReferenceEquals(item.Sucursal, this))
                    {
                        item.Sucursal = null;
                    }
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        ChangeTracker.RecordRemovalFromCollectionProperties("ListasPrecios", item);
                    }
                }
            }
        }

        /// <summary>
        /// Like FixupImagen without the inverse collection. It copies the image key into
        /// IDImagenReportes, keeps or drops the original-value entry and starts tracking a newly
        /// linked image. Clearing the reference leaves IDImagenReportes unchanged.
        /// </summary>
        private void FixupImagenReportes(Imagen previousValue)
        {
            if (IsDeserializing)
            {
                return;
            }
            if (ImagenReportes != null)
            {
                IDImagenReportes = ImagenReportes.IDImagen;
            }
            if (ChangeTracker.ChangeTrackingEnabled)
            {
                if (ChangeTracker.OriginalValues.ContainsKey("ImagenReportes")
                    && (((Imagen)ChangeTracker.OriginalValues["ImagenReportes"]) == ImagenReportes))
                {
                    ChangeTracker.OriginalValues.Remove("ImagenReportes");
                }
                else
                {
                    ChangeTracker.RecordOriginalValue("ImagenReportes", previousValue);
                }
                if (ImagenReportes != null && !ImagenReportes.ChangeTracker.ChangeTrackingEnabled)
                {
                    ImagenReportes.StartTracking();
                }
            }
        }

        /// <summary>
        /// Same steps for Direccion and IDDireccion. previousValue is used only for the tracker,
        /// since no collection on Direccion is updated.
        /// </summary>
        private void FixupDireccion(Direccion previousValue)
        {
            if (IsDeserializing)
            {
                return;
            }
            if (Direccion != null)
            {
                IDDireccion = Direccion.IDDireccion;
            }
            if (ChangeTracker.ChangeTrackingEnabled)
            {
                if (ChangeTracker.OriginalValues.ContainsKey("Direccion")
                    && (((Direccion)ChangeTracker.OriginalValues["Direccion"]) == Direccion))
                {
                    ChangeTracker.OriginalValues.Remove("Direccion");
                }
                else
                {
                    ChangeTracker.RecordOriginalValue("Direccion", previousValue);
                }
                if (Direccion != null && !Direccion.ChangeTracker.ChangeTrackingEnabled)
                {
                    Direccion.StartTracking();
                }
            }
        }

        /// <summary>
        /// Mirrors FixupImagen for Empresa: this entity leaves the old Empresa's Sucursales, joins
        /// the new one's, and IDEmpresa takes the new key. Setting Empresa to null leaves the old
        /// key in place.
        /// </summary>
        private void FixupEmpresa(Empresa previousValue)
        {
            if (IsDeserializing)
            {
                return;
            }
            if (previousValue != null && previousValue.Sucursales.Contains(this))
            {
                previousValue.Sucursales.Remove(this);
            }
            if (Empresa != null)
            {
                if (!Empresa.Sucursales.Contains(this))
                {
                    Empresa.Sucursales.Add(this);
                }
                // Example: switching from an Empresa with key 3 to one with key 8 writes 8 here,
                // records 3 as the original IDEmpresa and marks the entity Modified. The setter
                // sees Empresa.IDEmpresa equal to 8 and keeps the reference.
                IDEmpresa = Empresa.IDEmpresa;
            }
            if (ChangeTracker.ChangeTrackingEnabled)
            {
                if (ChangeTracker.OriginalValues.ContainsKey("Empresa")
                    && (((Empresa)ChangeTracker.OriginalValues["Empresa"]) == Empresa))
                {
                    ChangeTracker.OriginalValues.Remove("Empresa");
                }
                else
                {
                    ChangeTracker.RecordOriginalValue("Empresa", previousValue);
                }
                if (Empresa != null && !Empresa.ChangeTracker.ChangeTrackingEnabled)
                {
                    Empresa.StartTracking();
                }
            }
        }

        /// <summary>
        /// Same pattern for Depositos: added Deposito items get this entity as Sucursal, and
        /// removed ones lose it only if they still point here.
        /// </summary>
        private void FixupDepositos(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }
            if (e.NewItems != null)
            {
                foreach (Deposito item in e.NewItems)
                {
                    item.Sucursal = this;
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        if (!item.ChangeTracker.ChangeTrackingEnabled)
                        {
                            item.StartTracking();
                        }
                        ChangeTracker.RecordAdditionToCollectionProperties("Depositos", item);
                    }
                }
            }
            if (e.OldItems != null)
            {
                foreach (Deposito item in e.OldItems)
                {
                    if (ReferenceEquals(item.Sucursal, this))
                    {
                        item.Sucursal = null;
                    }
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        ChangeTracker.RecordRemovalFromCollectionProperties("Depositos", item);
                    }
                }
            }
        }

        /// <summary>
        /// Same add and remove handling for SucursalDatos items in Datos.
        /// </summary>
        private void FixupDatos(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }
            if (e.NewItems != null)
            {
                foreach (SucursalDatos item in e.NewItems)
                {
                    item.Sucursal = this;
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        if (!item.ChangeTracker.ChangeTrackingEnabled)
                        {
                            item.StartTracking();
                        }
                        ChangeTracker.RecordAdditionToCollectionProperties("Datos", item);
                    }
                }
            }
            if (e.OldItems != null)
            {
                foreach (SucursalDatos item in e.OldItems)
                {
                    if (ReferenceEquals(item.Sucursal, this))
                    {
                        item.Sucursal = null;
                    }
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        ChangeTracker.RecordRemovalFromCollectionProperties("Datos", item);
                    }
                }
            }
        }

        /// <summary>
        /// Same add and remove handling for Caja items in Cajas.
        /// </summary>
        private void FixupCajas(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }
            if (e.NewItems != null)
            {
                foreach (Caja item in e.NewItems)
                {
                    item.Sucursal = this;
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        if (!item.ChangeTracker.ChangeTrackingEnabled)
                        {
                            item.StartTracking();
                        }
                        ChangeTracker.RecordAdditionToCollectionProperties("Cajas", item);
                    }
                }
            }
            if (e.OldItems != null)
            {
                foreach (Caja item in e.OldItems)
                {
                    if (ReferenceEquals(item.Sucursal, this))
                    {
                        item.Sucursal = null;
                    }
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        ChangeTracker.RecordRemovalFromCollectionProperties("Cajas", item);
                    }
                }
            }
        }

        /// <summary>
        /// Same add and remove handling for POS items in POSs.
        /// </summary>
        private void FixupPOSs(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }
            if (e.NewItems != null)
            {
                foreach (POS item in e.NewItems)
                {
                    item.Sucursal = this;
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        if (!item.ChangeTracker.ChangeTrackingEnabled)
                        {
                            item.StartTracking();
                        }
                        ChangeTracker.RecordAdditionToCollectionProperties("POSs", item);
                    }
                }
            }
            if (e.OldItems != null)
            {
                foreach (POS item in e.OldItems)
                {
                    if (ReferenceEquals(item.Sucursal, this))
                    {
                        item.Sucursal = null;
                    }
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        ChangeTracker.RecordRemovalFromCollectionProperties("POSs", item);
                    }
                }
            }
        }

        /// <summary>
        /// Only tracking work happens here; no property on the item is set. With tracking off,
        /// adding or removing items has no side effect beyond the list itself.
        /// </summary>
        private void FixupAutorizaVales2(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }
            if (e.NewItems != null)
            {
                foreach (Sucursal item in e.NewItems)
                {
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        if (!item.ChangeTracker.ChangeTrackingEnabled)
                        {
                            item.StartTracking();
                        }
                        ChangeTracker.RecordAdditionToCollectionProperties("AutorizaVales2", item);
                    }
                }
            }
            if (e.OldItems != null)
            {
                foreach (Sucursal item in e.OldItems)
                {
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        ChangeTracker.RecordRemovalFromCollectionProperties("AutorizaVales2", item);
                    }
                }
            }
        }

        /// <summary>
        /// Keeps the many-to-many sides aligned: each added group gets this entity in its
        /// Sucursales, and each removed group loses it.
        /// </summary>
        private void FixupGruposSucursales(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }
            if (e.NewItems != null)
            {
                foreach (GrupoSucursales item in e.NewItems)
                {
                    // Skips the add when the group already lists this entity, so mirrored updates
                    // do not create duplicates.
                    if (!item.Sucursales.Contains(this))
                    {
                        item.Sucursales.Add(this);
                    }
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        if (!item.ChangeTracker.ChangeTrackingEnabled)
                        {
                            item.StartTracking();
                        }
                        ChangeTracker.RecordAdditionToCollectionProperties("GruposSucursales", item);
                    }
                }
            }
            if (e.OldItems != null)
            {
                foreach (GrupoSucursales item in e.OldItems)
                {
                    // Removal is likewise conditional, so a group that no longer lists this entity
                    // is left as it is.
                    if (item.Sucursales.Contains(this))
                    {
                        item.Sucursales.Remove(this);
                    }
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        ChangeTracker.RecordRemovalFromCollectionProperties("GruposSucursales", item);
                    }
                }
            }
        }

        /// <summary>
        /// Copies the new Deposito's IDDeposito into IDDepositoTransferencias and updates the
        /// tracker. No collection on the Deposito is touched, and a null reference leaves the key
        /// as it was.
        /// </summary>
        private void FixupDepositoTransferencias(Deposito previousValue)
        {
            if (IsDeserializing)
            {
                return;
            }
            if (DepositoTransferencias != null)
            {
                IDDepositoTransferencias = DepositoTransferencias.IDDeposito;
            }
            if (ChangeTracker.ChangeTrackingEnabled)
            {
                if (ChangeTracker.OriginalValues.ContainsKey("DepositoTransferencias")
                    && (((Deposito)ChangeTracker.OriginalValues["DepositoTransferencias"]) == DepositoTransferencias))
                {
                    ChangeTracker.OriginalValues.Remove("DepositoTransferencias");
                }
                else
                {
                    ChangeTracker.RecordOriginalValue("DepositoTransferencias", previousValue);
                }
                if (DepositoTransferencias != null && !DepositoTransferencias.ChangeTracker.ChangeTrackingEnabled)
                {
                    DepositoTransferencias.StartTracking();
                }
            }
        }

        #endregion

        /// <summary>
        /// Uses the key as the hash once it is positive. Example: ID 42 hashes to 42. An unsaved
        /// entity with ID 0 uses the base hash, so the hash changes once a positive key is
        /// assigned. With the default unchecked cast, 4294967338 also hashes to 42.
        /// </summary>
        public override int GetHashCode()
        {
            if (ID > 0) return (int)ID; else return base.GetHashCode();
        }
    }
}
