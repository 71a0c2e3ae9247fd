/*
 * Holds an audited image record: a long key, name, description, full image bytes, thumbnail,
 * integer format code and a string Dato4, serialized by data contract with references preserved.
 * Ten trackable collections link it to other entities. Eight are inverse sides of a single
 * reference on the item (Imagen, Foto, ImagenMenu, ImagenPrincipal or ImagenFondo). SKUs and
 * Productos are many-to-many through the item's Imagenes. Each collection is created lazily with
 * its own Fixup handler, which mirrors adds and removes on the item and records them while
 * tracking is on. A tracker move to Deleted clears all ten collections.
 */
namespace MileLio.Entities
{
    using System;
    using System.Collections.Specialized;
    using System.ComponentModel;
    using System.Runtime.Serialization;
    using MileLio.Commons.Interfaces;

    [DataContract(IsReference=true)]
    [KnownType(typeof(Empresa))]
    [KnownType(typeof(GadgetWindowUsuario))]
    [KnownType(typeof(POS))]
    [KnownType(typeof(Producto))]
    [KnownType(typeof(SKU))]
    [KnownType(typeof(Sucursal))]
    [KnownType(typeof(TarjetaCredito))]
    [KnownType(typeof(TipoDocumento))]
    [KnownType(typeof(Usuario))]
    public partial class Imagen : IObjectWithChangeTracker, INotifyPropertyChanged, ISTAuditableEntity
    {
        #region Primitive Properties

        /// <summary>
        /// Reads the IDImagen field; writes are dropped by the empty setter, so assigning ID never
        /// alters the key.
        /// </summary>
        [DataMember]
        public long ID
        {
            get { return _iDImagen; }
            private set { }
        }

        /// <summary>
        /// Names the key property without needing an instance; the same literal as IDPropertyName.
        /// </summary>
        [DataMember]
        public static string StaticIDPropertyName
        {
            get { return "IDImagen"; }
        }

        [DataMember]
        public string IDPropertyName
        {
            get { return "IDImagen"; }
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
        public long IDImagen
        {
            get { return _iDImagen; }
            set
            {
                if (_iDImagen != value)
                {
                    // A tracked image may change its key only in the Added state. For example,
                    // with tracking on and State Modified, setting IDImagen from 12 to 13 throws
                    // and leaves 12. With tracking off any value is accepted, and unlike other
                    // setters no original value is recorded.
                    if (ChangeTracker.ChangeTrackingEnabled && ChangeTracker.State != ObjectState.Added)
                    {
                        throw new InvalidOperationException("The property 'IDImagen' is part of the object's key and cannot be changed. Changes to key properties can only be made when the object is not being tracked or is in the Added state.");
                    }
                    _iDImagen = value;
                    OnPropertyChanged("IDImagen");
                }
            }
        }

        private long _iDImagen;

        [DataMember]
        public string Nombre
        {
            get { return _nombre; }
            set
            {
                if (_nombre != value)
                {
                    // The original value goes to the tracker before the field changes; reversing
                    // the two lines would record the new name as the original.
                    ChangeTracker.RecordOriginalValue("Nombre", _nombre);
                    _nombre = value;
                    OnPropertyChanged("Nombre");
                }
            }
        }

        private string _nombre;

        [DataMember]
        public string Descripcion
        {
            get { return _descripcion; }
            set
            {
                if (_descripcion != value)
                {
                    ChangeTracker.RecordOriginalValue("Descripcion", _descripcion);
                    _descripcion = value;
                    OnPropertyChanged("Descripcion");
                }
            }
        }

        private string _descripcion;

        [DataMember]
        public byte[] Img
        {
            get { return _img; }
            set
            {
                // Arrays compare by reference. A new array with identical bytes counts as a change
                // and records the old array. Editing the current array in place records nothing
                // and raises no notification.
                if (_img != value)
                {
                    ChangeTracker.RecordOriginalValue("Img", _img);
                    _img = value;
                    OnPropertyChanged("Img");
                }
            }
        }

        private byte[] _img;

        [DataMember]
        public byte[] Thumbnail
        {
            get { return _thumbnail; }
            set
            {
                // Same reference comparison as Img; the thumbnail is stored on its own and nothing
                // here derives it from Img.
                if (_thumbnail != value)
                {
                    ChangeTracker.RecordOriginalValue("Thumbnail", _thumbnail);
                    _thumbnail = value;
                    OnPropertyChanged("Thumbnail");
                }
            }
        }

        private byte[] _thumbnail;

        /// <summary>
        /// Raw format code; the Formato property casts it to and from FormatoImagen with no range
        /// check.
        /// </summary>
        [DataMember]
        public int tFormato
        {
            get { return _tFormato; }
            set
            {
                if (_tFormato != value)
                {
                    ChangeTracker.RecordOriginalValue("tFormato", _tFormato);
                    _tFormato = value;
                    OnPropertyChanged("tFormato");
                }
            }
        }

        private int _tFormato;

        [DataMember]
        public string Dato4
        {
            get { return _dato4; }
            set
            {
                if (_dato4 != value)
                {
                    ChangeTracker.RecordOriginalValue("Dato4", _dato4);
                    _dato4 = value;
                    OnPropertyChanged("Dato4");
                }
            }
        }

        private string _dato4;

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
                // Equality ignores DateTime.Kind, so setting the same instant as UTC instead of
                // local records nothing and leaves the state alone.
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
                // Lifted nullable comparison: clearing a set value or setting a null one counts as
                // a change; null to null does not.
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
        /// Branches whose Imagen points to this image. The first read creates the collection and
        /// attaches FixupSucursales, so Add and Remove on it update each branch's Imagen.
        /// </summary>
        [DataMember]
        public TrackableCollection<Sucursal> Sucursales
        {
            get
            {
                if (_sucursales == null)
                {
                    _sucursales = new TrackableCollection<Sucursal>();
                    _sucursales.CollectionChanged += FixupSucursales;
                }
                return _sucursales;
            }
            set
            {
                // Swapping in another collection is refused while tracking is on, unless
                // ManualPropertySet is set. Only the handler moves; items in either collection are
                // not fixed up, and no event is raised when ManualPropertySet is on.
                if (!ReferenceEquals(_sucursales, value))
                {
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

        /// <summary>
        /// Users whose Foto is this image; FixupUsuarios keeps each user's Foto in step with
        /// membership here.
        /// </summary>
        [DataMember]
        public TrackableCollection<Usuario> Usuarios
        {
            get
            {
                if (_usuarios == null)
                {
                    _usuarios = new TrackableCollection<Usuario>();
                    _usuarios.CollectionChanged += FixupUsuarios;
                }
                return _usuarios;
            }
            set
            {
                if (!ReferenceEquals(_usuarios, value))
                {
                    // Same replacement rule as Sucursales: allowed only when untracked or under
                    // ManualPropertySet, and members of the swapped collections are not fixed up.
                    if (ChangeTracker.ChangeTrackingEnabled && !ChangeTracker.ManualPropertySet)
                    {
                        throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled");
                    }
                    if (_usuarios != null)
                    {
                        _usuarios.CollectionChanged -= FixupUsuarios;
                    }
                    _usuarios = value;
                    if (_usuarios != null)
                    {
                        _usuarios.CollectionChanged += FixupUsuarios;
                    }
                    if (!ChangeTracker.ManualPropertySet) OnNavigationPropertyChanged("Usuarios");
                }
            }
        }

        private TrackableCollection<Usuario> _usuarios;

        /// <summary>
        /// Document types whose ImagenMenu is this image, kept in step by FixupTiposDocumento.
        /// </summary>
        [DataMember]
        public TrackableCollection<TipoDocumento> TiposDocumento
        {
            get
            {
                if (_tiposDocumento == null)
                {
                    _tiposDocumento = new TrackableCollection<TipoDocumento>();
                    _tiposDocumento.CollectionChanged += FixupTiposDocumento;
                }
                return _tiposDocumento;
            }
            set
            {
                if (!ReferenceEquals(_tiposDocumento, value))
                {
                    if (ChangeTracker.ChangeTrackingEnabled && !ChangeTracker.ManualPropertySet)
                    {
                        throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled");
                    }
                    if (_tiposDocumento != null)
                    {
                        _tiposDocumento.CollectionChanged -= FixupTiposDocumento;
                    }
                    _tiposDocumento = value;
                    if (_tiposDocumento != null)
                    {
                        _tiposDocumento.CollectionChanged += FixupTiposDocumento;
                    }
                    if (!ChangeTracker.ManualPropertySet) OnNavigationPropertyChanged("TiposDocumento");
                }
            }
        }

        private TrackableCollection<TipoDocumento> _tiposDocumento;

        /// <summary>
        /// TarjetaCredito items whose Imagen points here.
        /// </summary>
        [DataMember]
        public TrackableCollection<TarjetaCredito> TarjetasCredito
        {
            get
            {
                if (_tarjetasCredito == null)
                {
                    _tarjetasCredito = new TrackableCollection<TarjetaCredito>();
                    _tarjetasCredito.CollectionChanged += FixupTarjetasCredito;
                }
                return _tarjetasCredito;
            }
            set
            {
                if (!ReferenceEquals(_tarjetasCredito, value))
                {
                    if (ChangeTracker.ChangeTrackingEnabled && !ChangeTracker.ManualPropertySet)
                    {
                        throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled");
                    }
                    if (_tarjetasCredito != null)
                    {
                        _tarjetasCredito.CollectionChanged -= FixupTarjetasCredito;
                    }
                    _tarjetasCredito = value;
                    if (_tarjetasCredito != null)
                    {
                        _tarjetasCredito.CollectionChanged += FixupTarjetasCredito;
                    }
                    if (!ChangeTracker.ManualPropertySet) OnNavigationPropertyChanged("TarjetasCredito");
                }
            }
        }

        private TrackableCollection<TarjetaCredito> _tarjetasCredito;

        /// <summary>
        /// Many-to-many with SKU: membership here is mirrored in each SKU's Imagenes collection,
        /// not in a single reference.
        /// </summary>
        [DataMember]
        public TrackableCollection<SKU> SKUs
        {
            get
            {
                if (_sKUs == null)
                {
                    _sKUs = new TrackableCollection<SKU>();
                    _sKUs.CollectionChanged += FixupSKUs;
                }
                return _sKUs;
            }
            set
            {
                if (!ReferenceEquals(_sKUs, value))
                {
                    if (ChangeTracker.ChangeTrackingEnabled && !ChangeTracker.ManualPropertySet)
                    {
                        throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled");
                    }
                    if (_sKUs != null)
                    {
                        _sKUs.CollectionChanged -= FixupSKUs;
                    }
                    _sKUs = value;
                    if (_sKUs != null)
                    {
                        _sKUs.CollectionChanged += FixupSKUs;
                    }
                    if (!ChangeTracker.ManualPropertySet) OnNavigationPropertyChanged("SKUs");
                }
            }
        }

        private TrackableCollection<SKU> _sKUs;

        /// <summary>
        /// Products using this image as ImagenPrincipal. This relation is separate from Productos,
        /// and nothing stops one product from appearing in both.
        /// </summary>
        [DataMember]
        public TrackableCollection<Producto> ProductosImagenPrincipal
        {
            get
            {
                if (_productosImagenPrincipal == null)
                {
                    _productosImagenPrincipal = new TrackableCollection<Producto>();
                    _productosImagenPrincipal.CollectionChanged += FixupProductosImagenPrincipal;
                }
                return _productosImagenPrincipal;
            }
            set
            {
                if (!ReferenceEquals(_productosImagenPrincipal, value))
                {
                    if (ChangeTracker.ChangeTrackingEnabled && !ChangeTracker.ManualPropertySet)
                    {
                        throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled");
                    }
                    if (_productosImagenPrincipal != null)
                    {
                        _productosImagenPrincipal.CollectionChanged -= FixupProductosImagenPrincipal;
                    }
                    _productosImagenPrincipal = value;
                    if (_productosImagenPrincipal != null)
                    {
                        _productosImagenPrincipal.CollectionChanged += FixupProductosImagenPrincipal;
                    }
                    if (!ChangeTracker.ManualPropertySet) OnNavigationPropertyChanged("ProductosImagenPrincipal");
                }
            }
        }

        private TrackableCollection<Producto> _productosImagenPrincipal;

        /// <summary>
        /// Products that list this image in their Imagenes collection (many-to-many).
        /// </summary>
        [DataMember]
        public TrackableCollection<Producto> Productos
        {
            get
            {
                if (_productos == null)
                {
                    _productos = new TrackableCollection<Producto>();
                    _productos.CollectionChanged += FixupProductos;
                }
                return _productos;
            }
            set
            {
                if (!ReferenceEquals(_productos, value))
                {
                    if (ChangeTracker.ChangeTrackingEnabled && !ChangeTracker.ManualPropertySet)
                    {
                        throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled");
                    }
                    if (_productos != null)
                    {
                        _productos.CollectionChanged -= FixupProductos;
                    }
                    _productos = value;
                    if (_productos != null)
                    {
                        _productos.CollectionChanged += FixupProductos;
                    }
                    if (!ChangeTracker.ManualPropertySet) OnNavigationPropertyChanged("Productos");
                }
            }
        }

        private TrackableCollection<Producto> _productos;

        /// <summary>
        /// POS items whose ImagenFondo points here.
        /// </summary>
        [DataMember]
        public TrackableCollection<POS> POSsImgFondo
        {
            get
            {
                if (_pOSsImgFondo == null)
                {
                    _pOSsImgFondo = new TrackableCollection<POS>();
                    _pOSsImgFondo.CollectionChanged += FixupPOSsImgFondo;
                }
                return _pOSsImgFondo;
            }
            set
            {
                if (!ReferenceEquals(_pOSsImgFondo, value))
                {
                    if (ChangeTracker.ChangeTrackingEnabled && !ChangeTracker.ManualPropertySet)
                    {
                        throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled");
                    }
                    if (_pOSsImgFondo != null)
                    {
                        _pOSsImgFondo.CollectionChanged -= FixupPOSsImgFondo;
                    }
                    _pOSsImgFondo = value;
                    if (_pOSsImgFondo != null)
                    {
                        _pOSsImgFondo.CollectionChanged += FixupPOSsImgFondo;
                    }
                    if (!ChangeTracker.ManualPropertySet) OnNavigationPropertyChanged("POSsImgFondo");
                }
            }
        }

        private TrackableCollection<POS> _pOSsImgFondo;

        /// <summary>
        /// GadgetWindowUsuario items whose ImagenMenu points here; TipoDocumento uses the same
        /// property name, but this is a different relation.
        /// </summary>
        [DataMember]
        public TrackableCollection<GadgetWindowUsuario> GadgetWindowsUsuarios
        {
            get
            {
                if (_gadgetWindowsUsuarios == null)
                {
                    _gadgetWindowsUsuarios = new TrackableCollection<GadgetWindowUsuario>();
                    _gadgetWindowsUsuarios.CollectionChanged += FixupGadgetWindowsUsuarios;
                }
                return _gadgetWindowsUsuarios;
            }
            set
            {
                if (!ReferenceEquals(_gadgetWindowsUsuarios, value))
                {
                    if (ChangeTracker.ChangeTrackingEnabled && !ChangeTracker.ManualPropertySet)
                    {
                        throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled");
                    }
                    if (_gadgetWindowsUsuarios != null)
                    {
                        _gadgetWindowsUsuarios.CollectionChanged -= FixupGadgetWindowsUsuarios;
                    }
                    _gadgetWindowsUsuarios = value;
                    if (_gadgetWindowsUsuarios != null)
                    {
                        _gadgetWindowsUsuarios.CollectionChanged += FixupGadgetWindowsUsuarios;
                    }
                    if (!ChangeTracker.ManualPropertySet) OnNavigationPropertyChanged("GadgetWindowsUsuarios");
                }
            }
        }

        private TrackableCollection<GadgetWindowUsuario> _gadgetWindowsUsuarios;

        /// <summary>
        /// Empresa items whose Imagen points here.
        /// </summary>
        [DataMember]
        public TrackableCollection<Empresa> Empresas
        {
            get
            {
                if (_empresas == null)
                {
                    _empresas = new TrackableCollection<Empresa>();
                    _empresas.CollectionChanged += FixupEmpresas;
                }
                return _empresas;
            }
            set
            {
                if (!ReferenceEquals(_empresas, value))
                {
                    if (ChangeTracker.ChangeTrackingEnabled && !ChangeTracker.ManualPropertySet)
                    {
                        throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled");
                    }
                    if (_empresas != null)
                    {
                        _empresas.CollectionChanged -= FixupEmpresas;
                    }
                    _empresas = value;
                    if (_empresas != null)
                    {
                        _empresas.CollectionChanged += FixupEmpresas;
                    }
                    if (!ChangeTracker.ManualPropertySet) OnNavigationPropertyChanged("Empresas");
                }
            }
        }

        private TrackableCollection<Empresa> _empresas;

        #endregion

        #region Change Tracking

        /// <summary>
        /// Keeps Added and Deleted intact so a pending insert or delete is not downgraded to an
        /// update; any other state becomes Modified before PropertyChanged is raised, whether or
        /// not tracking is on.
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
        /// Collection replacements notify here without touching the tracker state.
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
                // Created on first read, so ChangeTracker never returns null; the handler is
                // attached right away so deletion always reaches ClearNavigationProperties.
                if (_changeTracker == null)
                {
                    _changeTracker = new ObjectChangeTracker();
                    _changeTracker.ObjectStateChanging += HandleObjectStateChanging;
                }
                return _changeTracker;
            }
            set
            {
                // Unhook the previous tracker so its later state changes stop clearing this
                // image's collections; a null assignment leaves the field empty until the next
                // read creates a new tracker.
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
            // Deletion path: a move to Deleted empties all ten collections.
            if (e.NewState == ObjectState.Deleted)
            {
                ClearNavigationProperties();
            }
        }

        protected bool IsDeserializing { get; private set; }

        [OnDeserializing]
        public void OnDeserializingMethod(StreamingContext context)
        {
            // Set before data-contract deserialization fills the members, so every Fixup handler
            // returns early while collections are populated from the stream.
            IsDeserializing = true;
        }

        [OnDeserialized]
        public void OnDeserializedMethod(StreamingContext context)
        {
            IsDeserializing = false;
            // Also creates a tracker if the stream carried none, so the received image tracks
            // later edits.
            ChangeTracker.ChangeTrackingEnabled = true;
        }

        /// <summary>
        /// Each getter call creates an empty collection if none existed. Reverse links are undone
        /// only for the items each collection reports in OldItems, since that is all the Fixup
        /// handlers read.
        /// </summary>
        protected virtual void ClearNavigationProperties()
        {
            Sucursales.Clear();
            Usuarios.Clear();
            TiposDocumento.Clear();
            TarjetasCredito.Clear();
            SKUs.Clear();
            ProductosImagenPrincipal.Clear();
            Productos.Clear();
            POSsImgFondo.Clear();
            GadgetWindowsUsuarios.Clear();
            Empresas.Clear();
        }

        #endregion

        #region Association Fixup

        private void FixupSucursales(object sender, NotifyCollectionChangedEventArgs e)
        {
            // Skipped while deserializing, so links rebuilt from the stream are neither reassigned
            // nor recorded.
            if (IsDeserializing)
            {
                return;
            }
            if (e.NewItems != null)
            {
                foreach (Sucursal item in e.NewItems)
                {
                    // For example, B.Sucursales.Add(S) for a branch S that pointed to image A sets
                    // S.Imagen to B. This handler does not touch A's Sucursales.
                    item.Imagen = this;
                    // Recording happens only while this image tracks. An untracked branch gets
                    // StartTracking before the addition is recorded under the name Sucursales.
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        if (!item.ChangeTracker.ChangeTrackingEnabled)
                        {
                            item.StartTracking();
                        }
                        ChangeTracker.RecordAdditionToCollectionProperties("Sucursales", item);
                    }
                }
            }
            if (e.OldItems != null)
            {
                foreach (Sucursal item in e.OldItems)
                {
                    // Clear the reference only while it still points here, so a branch already
                    // moved to another image keeps that image.
                    if (ReferenceEquals(item.Imagen, this))
                    {
                        item.Imagen = null;
                    }
                    // With tracking off, the branch is detached but the tracker gets no removal
                    // record.
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        ChangeTracker.RecordRemovalFromCollectionProperties("Sucursales", item);
                    }
                }
            }
        }

        private void FixupUsuarios(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }
            if (e.NewItems != null)
            {
                foreach (Usuario item in e.NewItems)
                {
                    // Users link through Foto, not Imagen; the rest follows the same add,
                    // start-tracking and record steps.
                    item.Foto = this;
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        if (!item.ChangeTracker.ChangeTrackingEnabled)
                        {
                            item.StartTracking();
                        }
                        ChangeTracker.RecordAdditionToCollectionProperties("Usuarios", item);
                    }
                }
            }
            if (e.OldItems != null)
            {
                foreach (Usuario item in e.OldItems)
                {
                    // A user already showing another photo keeps it; only a Foto that still points
                    // here is cleared.
                    if (ReferenceEquals(item.Foto, this))
                    {
                        item.Foto = null;
                    }
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        ChangeTracker.RecordRemovalFromCollectionProperties("Usuarios", item);
                    }
                }
            }
        }

        private void FixupTiposDocumento(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }
            if (e.NewItems != null)
            {
                foreach (TipoDocumento item in e.NewItems)
                {
                    // Sets the document type's ImagenMenu; while tracking, the addition is
                    // recorded under TiposDocumento.
                    item.ImagenMenu = this;
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        if (!item.ChangeTracker.ChangeTrackingEnabled)
                        {
                            item.StartTracking();
                        }
                        ChangeTracker.RecordAdditionToCollectionProperties("TiposDocumento", item);
                    }
                }
            }
            if (e.OldItems != null)
            {
                foreach (TipoDocumento item in e.OldItems)
                {
                    // Detaches only document types whose ImagenMenu is still this image.
                    if (ReferenceEquals(item.ImagenMenu, this))
                    {
                        item.ImagenMenu = null;
                    }
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        ChangeTracker.RecordRemovalFromCollectionProperties("TiposDocumento", item);
                    }
                }
            }
        }

        private void FixupTarjetasCredito(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }
            if (e.NewItems != null)
            {
                foreach (TarjetaCredito item in e.NewItems)
                {
                    // TarjetaCredito uses a property named Imagen, like Sucursal and Empresa.
                    item.Imagen = this;
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        if (!item.ChangeTracker.ChangeTrackingEnabled)
                        {
                            item.StartTracking();
                        }
                        ChangeTracker.RecordAdditionToCollectionProperties("TarjetasCredito", item);
                    }
                }
            }
            if (e.OldItems != null)
            {
                foreach (TarjetaCredito item in e.OldItems)
                {
                    // A card already reassigned to another image is left pointing there.
                    if (ReferenceEquals(item.Imagen, this))
                    {
                        item.Imagen = null;
                    }
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        ChangeTracker.RecordRemovalFromCollectionProperties("TarjetasCredito", item);
                    }
                }
            }
        }

        private void FixupSKUs(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }
            if (e.NewItems != null)
            {
                foreach (SKU item in e.NewItems)
                {
                    // Many-to-many: the Contains check stops this image from being added twice to
                    // the SKU's Imagenes. For example, if SKU K already lists image A, a second
                    // notification for A and K adds nothing.
                    if (!item.Imagenes.Contains(this))
                    {
                        item.Imagenes.Add(this);
                    }
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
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
                foreach (SKU item in e.OldItems)
                {
                    // Removal is mirrored only when the SKU lists this image; no reference is
                    // nulled because neither side of this relation is single-valued.
                    if (item.Imagenes.Contains(this))
                    {
                        item.Imagenes.Remove(this);
                    }
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        ChangeTracker.RecordRemovalFromCollectionProperties("SKUs", item);
                    }
                }
            }
        }

        private void FixupProductosImagenPrincipal(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }
            if (e.NewItems != null)
            {
                foreach (Producto item in e.NewItems)
                {
                    // Sets ImagenPrincipal only; the product's Imagenes collection is untouched,
                    // since that link belongs to Productos.
                    item.ImagenPrincipal = this;
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        if (!item.ChangeTracker.ChangeTrackingEnabled)
                        {
                            item.StartTracking();
                        }
                        ChangeTracker.RecordAdditionToCollectionProperties("ProductosImagenPrincipal", item);
                    }
                }
            }
            if (e.OldItems != null)
            {
                foreach (Producto item in e.OldItems)
                {
                    // A product whose principal image was already replaced keeps the replacement.
                    if (ReferenceEquals(item.ImagenPrincipal, this))
                    {
                        item.ImagenPrincipal = null;
                    }
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        ChangeTracker.RecordRemovalFromCollectionProperties("ProductosImagenPrincipal", item);
                    }
                }
            }
        }

        private void FixupProductos(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }
            if (e.NewItems != null)
            {
                foreach (Producto item in e.NewItems)
                {
                    // Same guarded insert as FixupSKUs, but on Producto.Imagenes and independent
                    // of ImagenPrincipal.
                    if (!item.Imagenes.Contains(this))
                    {
                        item.Imagenes.Add(this);
                    }
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        if (!item.ChangeTracker.ChangeTrackingEnabled)
                        {
                            item.StartTracking();
                        }
                        ChangeTracker.RecordAdditionToCollectionProperties("Productos", item);
                    }
                }
            }
            if (e.OldItems != null)
            {
                foreach (Producto item in e.OldItems)
                {
                    // The product's Imagenes loses this image only if it holds it; ImagenPrincipal
                    // is not affected.
                    if (item.Imagenes.Contains(this))
                    {
                        item.Imagenes.Remove(this);
                    }
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        ChangeTracker.RecordRemovalFromCollectionProperties("Productos", item);
                    }
                }
            }
        }

        private void FixupPOSsImgFondo(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }
            if (e.NewItems != null)
            {
                foreach (POS item in e.NewItems)
                {
                    // Sets the POS background image; while tracking, the addition is recorded
                    // under POSsImgFondo.
                    item.ImagenFondo = this;
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        if (!item.ChangeTracker.ChangeTrackingEnabled)
                        {
                            item.StartTracking();
                        }
                        ChangeTracker.RecordAdditionToCollectionProperties("POSsImgFondo", item);
                    }
                }
            }
            if (e.OldItems != null)
            {
                foreach (POS item in e.OldItems)
                {
                    // A POS whose background already points elsewhere is left as it is.
                    if (ReferenceEquals(item.ImagenFondo, this))
                    {
                        item.ImagenFondo = null;
                    }
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        ChangeTracker.RecordRemovalFromCollectionProperties("POSsImgFondo", item);
                    }
                }
            }
        }

        private void FixupGadgetWindowsUsuarios(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }
            if (e.NewItems != null)
            {
                foreach (GadgetWindowUsuario item in e.NewItems)
                {
                    // Sets GadgetWindowUsuario.ImagenMenu; the recording name is
                    // GadgetWindowsUsuarios, so it stays apart from TiposDocumento.
                    item.ImagenMenu = this;
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        if (!item.ChangeTracker.ChangeTrackingEnabled)
                        {
                            item.StartTracking();
                        }
                        ChangeTracker.RecordAdditionToCollectionProperties("GadgetWindowsUsuarios", item);
                    }
                }
            }
            if (e.OldItems != null)
            {
                foreach (GadgetWindowUsuario item in e.OldItems)
                {
                    // Only a gadget window still pointing here loses its ImagenMenu.
                    if (ReferenceEquals(item.ImagenMenu, this))
                    {
                        item.ImagenMenu = null;
                    }
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        ChangeTracker.RecordRemovalFromCollectionProperties("GadgetWindowsUsuarios", item);
                    }
                }
            }
        }

        private void FixupEmpresas(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }
            if (e.NewItems != null)
            {
                foreach (Empresa item in e.NewItems)
                {
                    // Empresa takes this image as its Imagen; an untracked company starts tracking
                    // before the addition is recorded.
                    item.Imagen = this;
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        if (!item.ChangeTracker.ChangeTrackingEnabled)
                        {
                            item.StartTracking();
                        }
                        ChangeTracker.RecordAdditionToCollectionProperties("Empresas", item);
                    }
                }
            }
            if (e.OldItems != null)
            {
                foreach (Empresa item in e.OldItems)
                {
                    // A company already showing another image keeps it.
                    if (ReferenceEquals(item.Imagen, this))
                    {
                        item.Imagen = null;
                    }
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        ChangeTracker.RecordRemovalFromCollectionProperties("Empresas", item);
                    }
                }
            }
        }

        #endregion

        /// <summary>
        /// Positive keys hash to their low 32 bits. An unsaved image (ID 0) uses identity, so its
        /// hash shifts when a key is assigned while it sits in a hash-based collection.
        /// </summary>
        public override int GetHashCode()
        {
            if (ID > 0) return (int)ID; else return base.GetHashCode();
        }
    }
}
