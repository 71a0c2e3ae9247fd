/*
 * Represents a product with scalar attributes, several single references (image, sizing data,
 * units, season, type, substitute product) and several child collections, all wired to an
 * ObjectChangeTracker. Each single reference has a nullable foreign key. The key setter drops a
 * reference that stops matching, and the reference's fixup copies the partner's id back.
 * Collections are created lazily with a CollectionChanged handler that sets or clears the child's
 * back-reference, or the image's Productos list, and records additions and removals.
 * Deserialization callbacks pause all of this and then enable tracking.
 */
namespace MileLio.Entities
{
    using System;
    using System.Collections.Specialized;
    using System.ComponentModel;
    using System.Runtime.Serialization;
    using MileLio.Commons.Interfaces;

    [DataContract(IsReference=true)]
    [KnownType(typeof(CurvaTalles))]
    [KnownType(typeof(Imagen))]
    [KnownType(typeof(Producto))]
    [KnownType(typeof(ProductoEmpresa))]
    [KnownType(typeof(ProductoRelacionado))]
    [KnownType(typeof(ProductoRestriccion))]
    [KnownType(typeof(SKU))]
    [KnownType(typeof(TalleriaProducto))]
    [KnownType(typeof(Temporada))]
    [KnownType(typeof(TipoProducto))]
    [KnownType(typeof(Unidad))]
    [KnownType(typeof(UnidadGestion))]
    [KnownType(typeof(ValorCategoria))]
    public partial class Producto : IObjectWithChangeTracker, INotifyPropertyChanged, ISTAuditableEntity
    {
        #region Primitive Properties

        /// <summary>
        /// Generic key accessor mirroring IDProducto. Its empty private setter ignores assignments,
        /// so ID cannot drift from _iDProducto.
        /// </summary>
        [DataMember]
        public long ID
        {
            get { return _iDProducto; }
            private set { }
        }

        [DataMember]
        public static string StaticIDPropertyName
        {
            get { return "IDProducto"; }
        }

        [DataMember]
        public string IDPropertyName
        {
            get { return "IDProducto"; }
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

        /// <summary>
        /// Primary key. Unlike the other scalar setters it does not record an original value, but
        /// it still passes through OnPropertyChanged.
        /// </summary>
        [DataMember]
        public long IDProducto
        {
            get { return _iDProducto; }
            set
            {
                if (_iDProducto != value)
                {
                    // With tracking enabled, the key can change only while the product is Added.
                    // For example, a tracked Unchanged product throws here, while an untracked one
                    // or an Added one accepts the new id.
                    if (ChangeTracker.ChangeTrackingEnabled && ChangeTracker.State != ObjectState.Added)
                    {
                        throw new InvalidOperationException("The property 'IDProducto' is part of the object's key and cannot be changed. Changes to key properties can only be made when the object is not being tracked or is in the Added state.");
                    }
                    _iDProducto = value;
                    OnPropertyChanged("IDProducto");
                }
            }
        }

        private long _iDProducto;

        /// <summary>
        /// Strings compare by value here, so assigning an equal string in a different instance
        /// records nothing and raises no event.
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
        /// Nullable foreign key for ImagenPrincipal. Setting it to null while ImagenPrincipal is
        /// set clears the reference, because the lifted comparison of an id with null counts as not
        /// equal.
        /// </summary>
        [DataMember]
        public Nullable<long> IDImagenPrincipal
        {
            get { return _iDImagenPrincipal; }
            set
            {
                if (_iDImagenPrincipal != value)
                {
                    // The original id is recorded before the reference check, so the recorded
                    // value is the one from before this assignment even if the reference is then
                    // cleared.
                    ChangeTracker.RecordOriginalValue("IDImagenPrincipal", _iDImagenPrincipal);
                    if (!IsDeserializing)
                    {
                        // The check is skipped during deserialization, so a reference read before
                        // its id is not discarded by the id that follows.
                        if (ImagenPrincipal != null && ImagenPrincipal.IDImagen != value)
                        {
                            ImagenPrincipal = null;
                        }
                    }
                    _iDImagenPrincipal = value;
                    OnPropertyChanged("IDImagenPrincipal");
                }
            }
        }

        private Nullable<long> _iDImagenPrincipal;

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

        /// <summary>
        /// Plain flag, tracked like the other scalars. Nothing in this class reacts to its value;
        /// the product's references and collections are left as they are when it flips.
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
        /// Free-text code with no format or uniqueness check here. Null and empty strings are
        /// stored as given.
        /// </summary>
        [DataMember]
        public string CodigoInterno
        {
            get { return _codigoInterno; }
            set
            {
                if (_codigoInterno != value)
                {
                    ChangeTracker.RecordOriginalValue("CodigoInterno", _codigoInterno);
                    _codigoInterno = value;
                    OnPropertyChanged("CodigoInterno");
                }
            }
        }

        private string _codigoInterno;

        /// <summary>
        /// Foreign key for UnidadGestion. A value that differs from UnidadGestion.IDUnidadGestion
        /// drops the reference, outside deserialization.
        /// </summary>
        [DataMember]
        public Nullable<long> IDUnidadGestion
        {
            get { return _iDUnidadGestion; }
            set
            {
                if (_iDUnidadGestion != value)
                {
                    ChangeTracker.RecordOriginalValue("IDUnidadGestion", _iDUnidadGestion);
                    if (!IsDeserializing)
                    {
                        if (UnidadGestion != null && UnidadGestion.IDUnidadGestion != value)
                        {
                            UnidadGestion = null;
                        }
                    }
                    _iDUnidadGestion = value;
                    OnPropertyChanged("IDUnidadGestion");
                }
            }
        }

        private Nullable<long> _iDUnidadGestion;

        /// <summary>
        /// Foreign key to another Producto used as substitute. It is compared with
        /// ProductoSustituto.IDProducto, and a mismatch clears that reference. Nothing here stops
        /// it from pointing at this same product.
        /// </summary>
        [DataMember]
        public Nullable<long> IDProductoSustituto
        {
            get { return _iDProductoSustituto; }
            set
            {
                if (_iDProductoSustituto != value)
                {
                    ChangeTracker.RecordOriginalValue("IDProductoSustituto", _iDProductoSustituto);
                    if (!IsDeserializing)
                    {
                        if (ProductoSustituto != null && ProductoSustituto.IDProducto != value)
                        {
                            ProductoSustituto = null;
                        }
                    }
                    _iDProductoSustituto = value;
                    OnPropertyChanged("IDProductoSustituto");
                }
            }
        }

        private Nullable<long> _iDProductoSustituto;

        /// <summary>
        /// Foreign key for Talleria. The match is checked against Talleria.IDTalleria, whose type
        /// is TalleriaProducto.
        /// </summary>
        [DataMember]
        public Nullable<long> IDTalleria
        {
            get { return _iDTalleria; }
            set
            {
                if (_iDTalleria != value)
                {
                    ChangeTracker.RecordOriginalValue("IDTalleria", _iDTalleria);
                    if (!IsDeserializing)
                    {
                        if (Talleria != null && Talleria.IDTalleria != value)
                        {
                            Talleria = null;
                        }
                    }
                    _iDTalleria = value;
                    OnPropertyChanged("IDTalleria");
                }
            }
        }

        private Nullable<long> _iDTalleria;

        /// <summary>
        /// Foreign key for Temporada. Like the others, a differing value clears the Temporada
        /// reference outside deserialization.
        /// </summary>
        [DataMember]
        public Nullable<long> IDTemporada
        {
            get { return _iDTemporada; }
            set
            {
                if (_iDTemporada != value)
                {
                    ChangeTracker.RecordOriginalValue("IDTemporada", _iDTemporada);
                    if (!IsDeserializing)
                    {
                        if (Temporada != null && Temporada.IDTemporada != value)
                        {
                            Temporada = null;
                        }
                    }
                    _iDTemporada = value;
                    OnPropertyChanged("IDTemporada");
                }
            }
        }

        private Nullable<long> _iDTemporada;

        /// <summary>
        /// Foreign key for TipoProducto, checked against TipoProducto.IDTipoProducto.
        /// </summary>
        [DataMember]
        public Nullable<long> IDTipoProducto
        {
            get { return _iDTipoProducto; }
            set
            {
                if (_iDTipoProducto != value)
                {
                    ChangeTracker.RecordOriginalValue("IDTipoProducto", _iDTipoProducto);
                    if (!IsDeserializing)
                    {
                        if (TipoProducto != null && TipoProducto.IDTipoProducto != value)
                        {
                            TipoProducto = null;
                        }
                    }
                    _iDTipoProducto = value;
                    OnPropertyChanged("IDTipoProducto");
                }
            }
        }

        private Nullable<long> _iDTipoProducto;

        /// <summary>
        /// Foreign key for the default sale unit. UnidadVtaDefecto and UnidadStockDefecto are both
        /// of type Unidad and both compare against IDUnidad, yet each has its own id, reference and
        /// fixup.
        /// </summary>
        [DataMember]
        public Nullable<long> IDUnidadVtaDefecto
        {
            get { return _iDUnidadVtaDefecto; }
            set
            {
                if (_iDUnidadVtaDefecto != value)
                {
                    ChangeTracker.RecordOriginalValue("IDUnidadVtaDefecto", _iDUnidadVtaDefecto);
                    if (!IsDeserializing)
                    {
                        if (UnidadVtaDefecto != null && UnidadVtaDefecto.IDUnidad != value)
                        {
                            UnidadVtaDefecto = null;
                        }
                    }
                    _iDUnidadVtaDefecto = value;
                    OnPropertyChanged("IDUnidadVtaDefecto");
                }
            }
        }

        private Nullable<long> _iDUnidadVtaDefecto;

        /// <summary>
        /// Foreign key for the default stock unit. Changing it affects only UnidadStockDefecto,
        /// even when the same Unidad also serves as UnidadVtaDefecto.
        /// </summary>
        [DataMember]
        public Nullable<long> IDUnidadStockDefecto
        {
            get { return _iDUnidadStockDefecto; }
            set
            {
                if (_iDUnidadStockDefecto != value)
                {
                    ChangeTracker.RecordOriginalValue("IDUnidadStockDefecto", _iDUnidadStockDefecto);
                    if (!IsDeserializing)
                    {
                        if (UnidadStockDefecto != null && UnidadStockDefecto.IDUnidad != value)
                        {
                            UnidadStockDefecto = null;
                        }
                    }
                    _iDUnidadStockDefecto = value;
                    OnPropertyChanged("IDUnidadStockDefecto");
                }
            }
        }

        private Nullable<long> _iDUnidadStockDefecto;

        /// <summary>
        /// Foreign key for CurvaTalles. It is cleared-reference-checked against
        /// CurvaTalles.IDCurvaTalles the same way as the other nullable keys.
        /// </summary>
        [DataMember]
        public Nullable<long> IDCurvaTalles
        {
            get { return _iDCurvaTalles; }
            set
            {
                if (_iDCurvaTalles != value)
                {
                    ChangeTracker.RecordOriginalValue("IDCurvaTalles", _iDCurvaTalles);
                    if (!IsDeserializing)
                    {
                        if (CurvaTalles != null && CurvaTalles.IDCurvaTalles != value)
                        {
                            CurvaTalles = null;
                        }
                    }
                    _iDCurvaTalles = value;
                    OnPropertyChanged("IDCurvaTalles");
                }
            }
        }

        private Nullable<long> _iDCurvaTalles;

        /// <summary>
        /// Non-nullable int, tracked like the other scalars. The name is used by the tracker and
        /// the change event exactly as written, including the lowercase first letter.
        /// </summary>
        [DataMember]
        public int tTemporalidad
        {
            get { return _tTemporalidad; }
            set
            {
                if (_tTemporalidad != value)
                {
                    ChangeTracker.RecordOriginalValue("tTemporalidad", _tTemporalidad);
                    _tTemporalidad = value;
                    OnPropertyChanged("tTemporalidad");
                }
            }
        }

        private int _tTemporalidad;

        #endregion

        #region Navigation Properties

        /// <summary>
        /// Main image reference. Its fixup also maintains the image's ProductosImagenPrincipal
        /// collection. That inverse list is separate from Imagenes, which is many-to-many.
        /// </summary>
        [DataMember]
        public Imagen ImagenPrincipal
        {
            get { return _imagenPrincipal; }
            set
            {
                // Only a change of object reference runs the steps below. Re-assigning the same
                // image instance does nothing.
                if (!ReferenceEquals(_imagenPrincipal, value))
                {
                    // When ManualPropertySet is on, the new image is only stored: no inverse
                    // collection update, no id copy and no notification.
                    var previousValue = ChangeTracker.ManualPropertySet ? null : _imagenPrincipal;
                    _imagenPrincipal = value;
                    if (!ChangeTracker.ManualPropertySet)
                    {
                        FixupImagenPrincipal(previousValue);
                        OnNavigationPropertyChanged("ImagenPrincipal");
                    }
                }
            }
        }

        private Imagen _imagenPrincipal;

        /// <summary>
        /// Images collection, created on first read and subscribed to FixupImagenes. Code that
        /// reads the property gets a live collection rather than null.
        /// </summary>
        [DataMember]
        public TrackableCollection<Imagen> Imagenes
        {
            get
            {
                if (_imagenes == null)
                {
                    _imagenes = new TrackableCollection<Imagen>();
                    _imagenes.CollectionChanged += FixupImagenes;
                }
                return _imagenes;
            }
            set
            {
                if (!ReferenceEquals(_imagenes, value))
                {
                    // Replacing the whole collection is refused while tracking is on, unless
                    // ManualPropertySet allows it. Tracked changes must be made by adding and
                    // removing items, which FixupImagenes records.
                    if (ChangeTracker.ChangeTrackingEnabled && !ChangeTracker.ManualPropertySet)
                    {
                        throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled");
                    }
                    // The handler moves with the collection, so the replaced collection no longer
                    // drives fixups on this product and the new one does.
                    if (_imagenes != null)
                    {
                        _imagenes.CollectionChanged -= FixupImagenes;
                    }
                    _imagenes = value;
                    if (_imagenes != null)
                    {
                        _imagenes.CollectionChanged += FixupImagenes;
                    }
                    // Assigning a collection raises PropertyChanged but does not touch the tracker
                    // state or record individual items. Items already in the assigned collection
                    // are not passed through FixupImagenes.
                    if (!ChangeTracker.ManualPropertySet) OnNavigationPropertyChanged("Imagenes");
                }
            }
        }

        private TrackableCollection<Imagen> _imagenes;

        /// <summary>
        /// SKUs owned by this product. FixupSKUs makes each added SKU point back here through its
        /// Producto reference.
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
        /// ProductoEmpresa rows for this product. They are handled like SKUs, with Producto set on
        /// addition and cleared on removal.
        /// </summary>
        [DataMember]
        public TrackableCollection<ProductoEmpresa> ProductosEmpresa
        {
            get
            {
                if (_productosEmpresa == null)
                {
                    _productosEmpresa = new TrackableCollection<ProductoEmpresa>();
                    _productosEmpresa.CollectionChanged += FixupProductosEmpresa;
                }
                return _productosEmpresa;
            }
            set
            {
                if (!ReferenceEquals(_productosEmpresa, value))
                {
                    if (ChangeTracker.ChangeTrackingEnabled && !ChangeTracker.ManualPropertySet)
                    {
                        throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled");
                    }
                    if (_productosEmpresa != null)
                    {
                        _productosEmpresa.CollectionChanged -= FixupProductosEmpresa;
                    }
                    _productosEmpresa = value;
                    if (_productosEmpresa != null)
                    {
                        _productosEmpresa.CollectionChanged += FixupProductosEmpresa;
                    }
                    if (!ChangeTracker.ManualPropertySet) OnNavigationPropertyChanged("ProductosEmpresa");
                }
            }
        }

        private TrackableCollection<ProductoEmpresa> _productosEmpresa;

        /// <summary>
        /// ValoresCategoria collection. Its fixup sets no back-reference on the items; it only
        /// starts tracking them and records additions and removals.
        /// </summary>
        [DataMember]
        public TrackableCollection<ValorCategoria> ValoresCategoria
        {
            get
            {
                if (_valoresCategoria == null)
                {
                    _valoresCategoria = new TrackableCollection<ValorCategoria>();
                    _valoresCategoria.CollectionChanged += FixupValoresCategoria;
                }
                return _valoresCategoria;
            }
            set
            {
                if (!ReferenceEquals(_valoresCategoria, value))
                {
                    if (ChangeTracker.ChangeTrackingEnabled && !ChangeTracker.ManualPropertySet)
                    {
                        throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled");
                    }
                    if (_valoresCategoria != null)
                    {
                        _valoresCategoria.CollectionChanged -= FixupValoresCategoria;
                    }
                    _valoresCategoria = value;
                    if (_valoresCategoria != null)
                    {
                        _valoresCategoria.CollectionChanged += FixupValoresCategoria;
                    }
                    if (!ChangeTracker.ManualPropertySet) OnNavigationPropertyChanged("ValoresCategoria");
                }
            }
        }

        private TrackableCollection<ValorCategoria> _valoresCategoria;

        /// <summary>
        /// Sizing reference. FixupTalleria copies the id and records the original, but updates no
        /// collection on the TalleriaProducto side.
        /// </summary>
        [DataMember]
        public TalleriaProducto Talleria
        {
            get { return _talleria; }
            set
            {
                if (!ReferenceEquals(_talleria, value))
                {
                    var previousValue = ChangeTracker.ManualPropertySet ? null : _talleria;
                    _talleria = value;
                    if (!ChangeTracker.ManualPropertySet)
                    {
                        FixupTalleria(previousValue);
                        OnNavigationPropertyChanged("Talleria");
                    }
                }
            }
        }

        private TalleriaProducto _talleria;

        /// <summary>
        /// CurvaTalles reference, handled by FixupCurvaTalles with id copy and original-value
        /// bookkeeping only.
        /// </summary>
        [DataMember]
        public CurvaTalles CurvaTalles
        {
            get { return _curvaTalles; }
            set
            {
                if (!ReferenceEquals(_curvaTalles, value))
                {
                    var previousValue = ChangeTracker.ManualPropertySet ? null : _curvaTalles;
                    _curvaTalles = value;
                    if (!ChangeTracker.ManualPropertySet)
                    {
                        FixupCurvaTalles(previousValue);
                        OnNavigationPropertyChanged("CurvaTalles");
                    }
                }
            }
        }

        private CurvaTalles _curvaTalles;

        /// <summary>
        /// UnidadGestion reference. The same assignment pattern applies, and no inverse collection
        /// is maintained here.
        /// </summary>
        [DataMember]
        public UnidadGestion UnidadGestion
        {
            get { return _unidadGestion; }
            set
            {
                if (!ReferenceEquals(_unidadGestion, value))
                {
                    var previousValue = ChangeTracker.ManualPropertySet ? null : _unidadGestion;
                    _unidadGestion = value;
                    if (!ChangeTracker.ManualPropertySet)
                    {
                        FixupUnidadGestion(previousValue);
                        OnNavigationPropertyChanged("UnidadGestion");
                    }
                }
            }
        }

        private UnidadGestion _unidadGestion;

        /// <summary>
        /// Self-referencing link to another Producto. Assigning it can start tracking on that other
        /// product through FixupProductoSustituto.
        /// </summary>
        [DataMember]
        public Producto ProductoSustituto
        {
            get { return _productoSustituto; }
            set
            {
                if (!ReferenceEquals(_productoSustituto, value))
                {
                    var previousValue = ChangeTracker.ManualPropertySet ? null : _productoSustituto;
                    _productoSustituto = value;
                    if (!ChangeTracker.ManualPropertySet)
                    {
                        FixupProductoSustituto(previousValue);
                        OnNavigationPropertyChanged("ProductoSustituto");
                    }
                }
            }
        }

        private Producto _productoSustituto;

        /// <summary>
        /// Default stock unit. It is independent of UnidadVtaDefecto even though both hold a
        /// Unidad.
        /// </summary>
        [DataMember]
        public Unidad UnidadStockDefecto
        {
            get { return _unidadStockDefecto; }
            set
            {
                if (!ReferenceEquals(_unidadStockDefecto, value))
                {
                    var previousValue = ChangeTracker.ManualPropertySet ? null : _unidadStockDefecto;
                    _unidadStockDefecto = value;
                    if (!ChangeTracker.ManualPropertySet)
                    {
                        FixupUnidadStockDefecto(previousValue);
                        OnNavigationPropertyChanged("UnidadStockDefecto");
                    }
                }
            }
        }

        private Unidad _unidadStockDefecto;

        /// <summary>
        /// Default sale unit. Setting it copies IDUnidad into IDUnidadVtaDefecto only.
        /// </summary>
        [DataMember]
        public Unidad UnidadVtaDefecto
        {
            get { return _unidadVtaDefecto; }
            set
            {
                if (!ReferenceEquals(_unidadVtaDefecto, value))
                {
                    var previousValue = ChangeTracker.ManualPropertySet ? null : _unidadVtaDefecto;
                    _unidadVtaDefecto = value;
                    if (!ChangeTracker.ManualPropertySet)
                    {
                        FixupUnidadVtaDefecto(previousValue);
                        OnNavigationPropertyChanged("UnidadVtaDefecto");
                    }
                }
            }
        }

        private Unidad _unidadVtaDefecto;

        /// <summary>
        /// Season reference. FixupTemporada keeps IDTemporada in step with it.
        /// </summary>
        [DataMember]
        public Temporada Temporada
        {
            get { return _temporada; }
            set
            {
                if (!ReferenceEquals(_temporada, value))
                {
                    var previousValue = ChangeTracker.ManualPropertySet ? null : _temporada;
                    _temporada = value;
                    if (!ChangeTracker.ManualPropertySet)
                    {
                        FixupTemporada(previousValue);
                        OnNavigationPropertyChanged("Temporada");
                    }
                }
            }
        }

        private Temporada _temporada;

        /// <summary>
        /// Product type reference. FixupTipoProducto keeps IDTipoProducto in step with it.
        /// </summary>
        [DataMember]
        public TipoProducto TipoProducto
        {
            get { return _tipoProducto; }
            set
            {
                if (!ReferenceEquals(_tipoProducto, value))
                {
                    var previousValue = ChangeTracker.ManualPropertySet ? null : _tipoProducto;
                    _tipoProducto = value;
                    if (!ChangeTracker.ManualPropertySet)
                    {
                        FixupTipoProducto(previousValue);
                        OnNavigationPropertyChanged("TipoProducto");
                    }
                }
            }
        }

        private TipoProducto _tipoProducto;

        /// <summary>
        /// Relations where this product is the origin. FixupProductosRelacionadosOrigen sets
        /// ProductoOrigen on each added ProductoRelacionado.
        /// </summary>
        [DataMember]
        public TrackableCollection<ProductoRelacionado> ProductosRelacionadosOrigen
        {
            get
            {
                if (_productosRelacionadosOrigen == null)
                {
                    _productosRelacionadosOrigen = new TrackableCollection<ProductoRelacionado>();
                    _productosRelacionadosOrigen.CollectionChanged += FixupProductosRelacionadosOrigen;
                }
                return _productosRelacionadosOrigen;
            }
            set
            {
                if (!ReferenceEquals(_productosRelacionadosOrigen, value))
                {
                    if (ChangeTracker.ChangeTrackingEnabled && !ChangeTracker.ManualPropertySet)
                    {
                        throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled");
                    }
                    if (_productosRelacionadosOrigen != null)
                    {
                        _productosRelacionadosOrigen.CollectionChanged -= FixupProductosRelacionadosOrigen;
                    }
                    _productosRelacionadosOrigen = value;
                    if (_productosRelacionadosOrigen != null)
                    {
                        _productosRelacionadosOrigen.CollectionChanged += FixupProductosRelacionadosOrigen;
                    }
                    if (!ChangeTracker.ManualPropertySet) OnNavigationPropertyChanged("ProductosRelacionadosOrigen");
                }
            }
        }

        private TrackableCollection<ProductoRelacionado> _productosRelacionadosOrigen;

        /// <summary>
        /// Relations where this product is the destination. This collection has the same item type
        /// as ProductosRelacionadosOrigen but maintains ProductoDestino instead.
        /// </summary>
        [DataMember]
        public TrackableCollection<ProductoRelacionado> ProductosRelacionadosDestino
        {
            get
            {
                if (_productosRelacionadosDestino == null)
                {
                    _productosRelacionadosDestino = new TrackableCollection<ProductoRelacionado>();
                    _productosRelacionadosDestino.CollectionChanged += FixupProductosRelacionadosDestino;
                }
                return _productosRelacionadosDestino;
            }
            set
            {
                if (!ReferenceEquals(_productosRelacionadosDestino, value))
                {
                    if (ChangeTracker.ChangeTrackingEnabled && !ChangeTracker.ManualPropertySet)
                    {
                        throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled");
                    }
                    if (_productosRelacionadosDestino != null)
                    {
                        _productosRelacionadosDestino.CollectionChanged -= FixupProductosRelacionadosDestino;
                    }
                    _productosRelacionadosDestino = value;
                    if (_productosRelacionadosDestino != null)
                    {
                        _productosRelacionadosDestino.CollectionChanged += FixupProductosRelacionadosDestino;
                    }
                    if (!ChangeTracker.ManualPropertySet) OnNavigationPropertyChanged("ProductosRelacionadosDestino");
                }
            }
        }

        private TrackableCollection<ProductoRelacionado> _productosRelacionadosDestino;

        /// <summary>
        /// Restrictions on this product. Their Producto reference is set on addition and cleared on
        /// removal.
        /// </summary>
        [DataMember]
        public TrackableCollection<ProductoRestriccion> Restricciones
        {
            get
            {
                if (_restricciones == null)
                {
                    _restricciones = new TrackableCollection<ProductoRestriccion>();
                    _restricciones.CollectionChanged += FixupRestricciones;
                }
                return _restricciones;
            }
            set
            {
                if (!ReferenceEquals(_restricciones, value))
                {
                    if (ChangeTracker.ChangeTrackingEnabled && !ChangeTracker.ManualPropertySet)
                    {
                        throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled");
                    }
                    if (_restricciones != null)
                    {
                        _restricciones.CollectionChanged -= FixupRestricciones;
                    }
                    _restricciones = value;
                    if (_restricciones != null)
                    {
                        _restricciones.CollectionChanged += FixupRestricciones;
                    }
                    if (!ChangeTracker.ManualPropertySet) OnNavigationPropertyChanged("Restricciones");
                }
            }
        }

        private TrackableCollection<ProductoRestriccion> _restricciones;

        #endregion

        #region Change Tracking

        /// <summary>
        /// Any scalar change moves an Unchanged or Modified product to Modified. Added and Deleted
        /// products keep their state. Listeners are notified afterwards, after the state change.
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
        /// Used for references and collections. It notifies listeners without touching the tracker
        /// state, because fixups record those changes themselves.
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

        /// <summary>
        /// Lazily creates a tracker and subscribes the Deleted handler. Reading this property
        /// therefore never returns null, which the setters rely on when they call it
        /// unconditionally.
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
                // Unsubscribing before the swap keeps an old tracker from clearing this product's
                // references after it has been replaced.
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
        /// Reacts only when the new state is Deleted, detaching this product from every reference
        /// and collection before the state changes.
        /// </summary>
        private void HandleObjectStateChanging(object sender, ObjectStateChangingEventArgs e)
        {
            if (e.NewState == ObjectState.Deleted)
            {
                ClearNavigationProperties();
            }
        }

        /// <summary>
        /// True only between the OnDeserializing and OnDeserialized callbacks. Every fixup and
        /// foreign-key mismatch check returns early or is skipped while it is set.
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
            // The flag is cleared before tracking is enabled, so the first tracked edits go
            // through normal fixup.
            IsDeserializing = false;
            ChangeTracker.ChangeTrackingEnabled = true;
        }

        /// <summary>
        /// Nulls each single reference and calls Clear on each collection. Reference fixups unlink
        /// this product and record originals. Whatever CollectionChanged notification Clear raises
        /// reaches the matching Fixup handler. The Imagenes, SKUs and other collection getters
        /// create empty collections if they were never read.
        /// </summary>
        protected virtual void ClearNavigationProperties()
        {
            ImagenPrincipal = null;
            Imagenes.Clear();
            SKUs.Clear();
            ProductosEmpresa.Clear();
            ValoresCategoria.Clear();
            Talleria = null;
            CurvaTalles = null;
            UnidadGestion = null;
            ProductoSustituto = null;
            UnidadStockDefecto = null;
            UnidadVtaDefecto = null;
            Temporada = null;
            TipoProducto = null;
            ProductosRelacionadosOrigen.Clear();
            ProductosRelacionadosDestino.Clear();
            Restricciones.Clear();
        }

        #endregion

        #region Association Fixup

        /// <summary>
        /// Moves this product between the ProductosImagenPrincipal collections of the old and new
        /// main image, copies IDImagen into IDImagenPrincipal, then records or cancels the original
        /// reference. It does nothing during deserialization.
        /// </summary>
        private void FixupImagenPrincipal(Imagen previousValue)
        {
            if (IsDeserializing)
            {
                return;
            }
            // Removal is guarded by Contains, so an old image that never listed this product is
            // left untouched.
            if (previousValue != null && previousValue.ProductosImagenPrincipal.Contains(this))
            {
                previousValue.ProductosImagenPrincipal.Remove(this);
            }
            if (ImagenPrincipal != null)
            {
                if (!ImagenPrincipal.ProductosImagenPrincipal.Contains(this))
                {
                    ImagenPrincipal.ProductosImagenPrincipal.Add(this);
                }
                // Goes through the IDImagenPrincipal setter. Since ImagenPrincipal already holds
                // the new image, the mismatch check keeps it. Clearing the image skips this step,
                // so IDImagenPrincipal keeps the old id.
                IDImagenPrincipal = ImagenPrincipal.IDImagen;
            }
            if (ChangeTracker.ChangeTrackingEnabled)
            {
                // An image changed from A to B records A under "ImagenPrincipal". Changing it back
                // to A finds the stored A equal to the current image with ==, so the entry is
                // removed rather than recording B.
                if (ChangeTracker.OriginalValues.ContainsKey("ImagenPrincipal")
                    && (((Imagen)ChangeTracker.OriginalValues["ImagenPrincipal"]) == ImagenPrincipal))
                {
                    ChangeTracker.OriginalValues.Remove("ImagenPrincipal");
                }
                else
                {
                    ChangeTracker.RecordOriginalValue("ImagenPrincipal", previousValue);
                }
                // A new main image that is not yet tracking is started here, so edits made to it
                // later are tracked as well.
                if (ImagenPrincipal != null && !ImagenPrincipal.ChangeTracker.ChangeTrackingEnabled)
                {
                    ImagenPrincipal.StartTracking();
                }
            }
        }

        /// <summary>
        /// Handles changes to Imagenes as a many-to-many link. It adds or removes this product in
        /// each image's Productos list and, when tracking is on, records each change.
        /// </summary>
        private void FixupImagenes(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }
            if (e.NewItems != null)
            {
                foreach (Imagen item in e.NewItems)
                {
                    // The Contains check keeps this product listed at most once in the image's
                    // Productos, even if the addition started from the image's side.
                    if (!item.Productos.Contains(this))
                    {
                        item.Productos.Add(this);
                    }
                    // Tracking bookkeeping happens per item and only when this product is
                    // tracking. Items added while tracking is off are linked but not recorded.
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        if (!item.ChangeTracker.ChangeTrackingEnabled)
                        {
                            item.StartTracking();
                        }
                        // Tracking on the image is started before the addition is recorded, so the
                        // recorded item already has an active tracker.
                        ChangeTracker.RecordAdditionToCollectionProperties("Imagenes", item);
                    }
                }
            }
            if (e.OldItems != null)
            {
                foreach (Imagen item in e.OldItems)
                {
                    // Removal from the image's list happens whether or not tracking is on; only
                    // the recording below depends on tracking.
                    if (item.Productos.Contains(this))
                    {
                        item.Productos.Remove(this);
                    }
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        ChangeTracker.RecordRemovalFromCollectionProperties("Imagenes", item);
                    }
                }
            }
        }

        /// <summary>
        /// Makes each added SKU point to this product and records it. On removal it clears the
        /// SKU's Producto only if it still points here.
        /// </summary>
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
                    // Assigning Producto runs the SKU's own setter, whose behaviour is defined on
                    // SKU. This product's side has already added the item.
                    item.Producto = this;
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
                    // A SKU moved to another product may already point there before it leaves this
                    // collection. The reference check keeps this removal from undoing that move.
                    if (ReferenceEquals(item.Producto, this))
                    {
                        item.Producto = null;
                    }
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        ChangeTracker.RecordRemovalFromCollectionProperties("SKUs", item);
                    }
                }
            }
        }

        /// <summary>
        /// Same steps as FixupSKUs for ProductoEmpresa items: set Producto on addition, clear it on
        /// removal only while it still refers to this product, and record both when tracking.
        /// </summary>
        private void FixupProductosEmpresa(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }
            if (e.NewItems != null)
            {
                foreach (ProductoEmpresa item in e.NewItems)
                {
                    item.Producto = this;
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        if (!item.ChangeTracker.ChangeTrackingEnabled)
                        {
                            item.StartTracking();
                        }
                        ChangeTracker.RecordAdditionToCollectionProperties("ProductosEmpresa", item);
                    }
                }
            }
            if (e.OldItems != null)
            {
                foreach (ProductoEmpresa item in e.OldItems)
                {
                    if (ReferenceEquals(item.Producto, this))
                    {
                        item.Producto = null;
                    }
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        ChangeTracker.RecordRemovalFromCollectionProperties("ProductosEmpresa", item);
                    }
                }
            }
        }

        /// <summary>
        /// No back-reference is maintained for ValorCategoria items. With tracking off, additions
        /// and removals pass through without any effect.
        /// </summary>
        private void FixupValoresCategoria(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }
            if (e.NewItems != null)
            {
                foreach (ValorCategoria item in e.NewItems)
                {
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        if (!item.ChangeTracker.ChangeTrackingEnabled)
                        {
                            item.StartTracking();
                        }
                        ChangeTracker.RecordAdditionToCollectionProperties("ValoresCategoria", item);
                    }
                }
            }
            if (e.OldItems != null)
            {
                foreach (ValorCategoria item in e.OldItems)
                {
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        ChangeTracker.RecordRemovalFromCollectionProperties("ValoresCategoria", item);
                    }
                }
            }
        }

        /// <summary>
        /// Copies Talleria.IDTalleria into IDTalleria when a sizing reference is set, then applies
        /// the same original-value undo detection as the other references. Setting Talleria to null
        /// leaves IDTalleria as it was.
        /// </summary>
        private void FixupTalleria(TalleriaProducto previousValue)
        {
            if (IsDeserializing)
            {
                return;
            }
            if (Talleria != null)
            {
                IDTalleria = Talleria.IDTalleria;
            }
            if (ChangeTracker.ChangeTrackingEnabled)
            {
                // Only the reference is recorded here. The id change made just above is recorded
                // separately by the IDTalleria setter.
                if (ChangeTracker.OriginalValues.ContainsKey("Talleria")
                    && (((TalleriaProducto)ChangeTracker.OriginalValues["Talleria"]) == Talleria))
                {
                    ChangeTracker.OriginalValues.Remove("Talleria");
                }
                else
                {
                    ChangeTracker.RecordOriginalValue("Talleria", previousValue);
                }
                if (Talleria != null && !Talleria.ChangeTracker.ChangeTrackingEnabled)
                {
                    Talleria.StartTracking();
                }
            }
        }

        /// <summary>
        /// Keeps IDCurvaTalles in step with a non-null CurvaTalles, records or cancels the original
        /// reference, and starts tracking on the new curve if needed.
        /// </summary>
        private void FixupCurvaTalles(CurvaTalles previousValue)
        {
            if (IsDeserializing)
            {
                return;
            }
            if (CurvaTalles != null)
            {
                IDCurvaTalles = CurvaTalles.IDCurvaTalles;
            }
            if (ChangeTracker.ChangeTrackingEnabled)
            {
                if (ChangeTracker.OriginalValues.ContainsKey("CurvaTalles")
                    && (((CurvaTalles)ChangeTracker.OriginalValues["CurvaTalles"]) == CurvaTalles))
                {
                    ChangeTracker.OriginalValues.Remove("CurvaTalles");
                }
                else
                {
                    ChangeTracker.RecordOriginalValue("CurvaTalles", previousValue);
                }
                if (CurvaTalles != null && !CurvaTalles.ChangeTracker.ChangeTrackingEnabled)
                {
                    CurvaTalles.StartTracking();
                }
            }
        }

        /// <summary>
        /// Same steps for UnidadGestion: copy the id when set, do undo detection on
        /// "UnidadGestion", and start tracking on the new partner.
        /// </summary>
        private void FixupUnidadGestion(UnidadGestion previousValue)
        {
            if (IsDeserializing)
            {
                return;
            }
            if (UnidadGestion != null)
            {
                IDUnidadGestion = UnidadGestion.IDUnidadGestion;
            }
            if (ChangeTracker.ChangeTrackingEnabled)
            {
                if (ChangeTracker.OriginalValues.ContainsKey("UnidadGestion")
                    && (((UnidadGestion)ChangeTracker.OriginalValues["UnidadGestion"]) == UnidadGestion))
                {
                    ChangeTracker.OriginalValues.Remove("UnidadGestion");
                }
                else
                {
                    ChangeTracker.RecordOriginalValue("UnidadGestion", previousValue);
                }
                if (UnidadGestion != null && !UnidadGestion.ChangeTracker.ChangeTrackingEnabled)
                {
                    UnidadGestion.StartTracking();
                }
            }
        }

        /// <summary>
        /// Copies the substitute's IDProducto into IDProductoSustituto. When tracking is on, it may
        /// call StartTracking on that other product, which can be this same instance if it refers
        /// to itself.
        /// </summary>
        private void FixupProductoSustituto(Producto previousValue)
        {
            if (IsDeserializing)
            {
                return;
            }
            if (ProductoSustituto != null)
            {
                IDProductoSustituto = ProductoSustituto.IDProducto;
            }
            if (ChangeTracker.ChangeTrackingEnabled)
            {
                if (ChangeTracker.OriginalValues.ContainsKey("ProductoSustituto")
                    && (((Producto)ChangeTracker.OriginalValues["ProductoSustituto"]) == ProductoSustituto))
                {
                    ChangeTracker.OriginalValues.Remove("ProductoSustituto");
                }
                else
                {
                    ChangeTracker.RecordOriginalValue("ProductoSustituto", previousValue);
                }
                if (ProductoSustituto != null && !ProductoSustituto.ChangeTracker.ChangeTrackingEnabled)
                {
                    ProductoSustituto.StartTracking();
                }
            }
        }

        /// <summary>
        /// Handles UnidadStockDefecto only. The original is stored under "UnidadStockDefecto",
        /// separate from the sale unit, so reverting one does not cancel a change to the other.
        /// </summary>
        private void FixupUnidadStockDefecto(Unidad previousValue)
        {
            if (IsDeserializing)
            {
                return;
            }
            if (UnidadStockDefecto != null)
            {
                IDUnidadStockDefecto = UnidadStockDefecto.IDUnidad;
            }
            if (ChangeTracker.ChangeTrackingEnabled)
            {
                if (ChangeTracker.OriginalValues.ContainsKey("UnidadStockDefecto")
                    && (((Unidad)ChangeTracker.OriginalValues["UnidadStockDefecto"]) == UnidadStockDefecto))
                {
                    ChangeTracker.OriginalValues.Remove("UnidadStockDefecto");
                }
                else
                {
                    ChangeTracker.RecordOriginalValue("UnidadStockDefecto", previousValue);
                }
                if (UnidadStockDefecto != null && !UnidadStockDefecto.ChangeTracker.ChangeTrackingEnabled)
                {
                    UnidadStockDefecto.StartTracking();
                }
            }
        }

        /// <summary>
        /// Handles UnidadVtaDefecto, copying IDUnidad into IDUnidadVtaDefecto and keeping its
        /// original under its own key.
        /// </summary>
        private void FixupUnidadVtaDefecto(Unidad previousValue)
        {
            if (IsDeserializing)
            {
                return;
            }
            if (UnidadVtaDefecto != null)
            {
                IDUnidadVtaDefecto = UnidadVtaDefecto.IDUnidad;
            }
            if (ChangeTracker.ChangeTrackingEnabled)
            {
                if (ChangeTracker.OriginalValues.ContainsKey("UnidadVtaDefecto")
                    && (((Unidad)ChangeTracker.OriginalValues["UnidadVtaDefecto"]) == UnidadVtaDefecto))
                {
                    ChangeTracker.OriginalValues.Remove("UnidadVtaDefecto");
                }
                else
                {
                    ChangeTracker.RecordOriginalValue("UnidadVtaDefecto", previousValue);
                }
                if (UnidadVtaDefecto != null && !UnidadVtaDefecto.ChangeTracker.ChangeTrackingEnabled)
                {
                    UnidadVtaDefecto.StartTracking();
                }
            }
        }

        /// <summary>
        /// Copies IDTemporada from a non-null Temporada, then records or cancels the "Temporada"
        /// original and starts tracking on the new season if needed.
        /// </summary>
        private void FixupTemporada(Temporada previousValue)
        {
            if (IsDeserializing)
            {
                return;
            }
            if (Temporada != null)
            {
                IDTemporada = Temporada.IDTemporada;
            }
            if (ChangeTracker.ChangeTrackingEnabled)
            {
                if (ChangeTracker.OriginalValues.ContainsKey("Temporada")
                    && (((Temporada)ChangeTracker.OriginalValues["Temporada"]) == Temporada))
                {
                    ChangeTracker.OriginalValues.Remove("Temporada");
                }
                else
                {
                    ChangeTracker.RecordOriginalValue("Temporada", previousValue);
                }
                if (Temporada != null && !Temporada.ChangeTracker.ChangeTrackingEnabled)
                {
                    Temporada.StartTracking();
                }
            }
        }

        /// <summary>
        /// Copies IDTipoProducto from a non-null TipoProducto, then applies the same original-value
        /// and tracking steps as the other single references.
        /// </summary>
        private void FixupTipoProducto(TipoProducto previousValue)
        {
            if (IsDeserializing)
            {
                return;
            }
            if (TipoProducto != null)
            {
                IDTipoProducto = TipoProducto.IDTipoProducto;
            }
            if (ChangeTracker.ChangeTrackingEnabled)
            {
                if (ChangeTracker.OriginalValues.ContainsKey("TipoProducto")
                    && (((TipoProducto)ChangeTracker.OriginalValues["TipoProducto"]) == TipoProducto))
                {
                    ChangeTracker.OriginalValues.Remove("TipoProducto");
                }
                else
                {
                    ChangeTracker.RecordOriginalValue("TipoProducto", previousValue);
                }
                if (TipoProducto != null && !TipoProducto.ChangeTracker.ChangeTrackingEnabled)
                {
                    TipoProducto.StartTracking();
                }
            }
        }

        /// <summary>
        /// Sets ProductoOrigen to this product on each added relation. On removal it clears
        /// ProductoOrigen only if it still refers here, and records both kinds of change when
        /// tracking.
        /// </summary>
        private void FixupProductosRelacionadosOrigen(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }
            if (e.NewItems != null)
            {
                foreach (ProductoRelacionado item in e.NewItems)
                {
                    item.ProductoOrigen = this;
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        if (!item.ChangeTracker.ChangeTrackingEnabled)
                        {
                            item.StartTracking();
                        }
                        ChangeTracker.RecordAdditionToCollectionProperties("ProductosRelacionadosOrigen", item);
                    }
                }
            }
            if (e.OldItems != null)
            {
                foreach (ProductoRelacionado item in e.OldItems)
                {
                    if (ReferenceEquals(item.ProductoOrigen, this))
                    {
                        item.ProductoOrigen = null;
                    }
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        ChangeTracker.RecordRemovalFromCollectionProperties("ProductosRelacionadosOrigen", item);
                    }
                }
            }
        }

        /// <summary>
        /// Mirror of FixupProductosRelacionadosOrigen for the destination side. A relation between
        /// two products appears in one product's Origen collection and the other's Destino
        /// collection, each maintaining its own reference.
        /// </summary>
        private void FixupProductosRelacionadosDestino(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }
            if (e.NewItems != null)
            {
                foreach (ProductoRelacionado item in e.NewItems)
                {
                    item.ProductoDestino = this;
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        if (!item.ChangeTracker.ChangeTrackingEnabled)
                        {
                            item.StartTracking();
                        }
                        ChangeTracker.RecordAdditionToCollectionProperties("ProductosRelacionadosDestino", item);
                    }
                }
            }
            if (e.OldItems != null)
            {
                foreach (ProductoRelacionado item in e.OldItems)
                {
                    if (ReferenceEquals(item.ProductoDestino, this))
                    {
                        item.ProductoDestino = null;
                    }
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        ChangeTracker.RecordRemovalFromCollectionProperties("ProductosRelacionadosDestino", item);
                    }
                }
            }
        }

        /// <summary>
        /// Sets Producto on each added restriction, clears it on removal only when it still points
        /// here, and records changes under "Restricciones" when tracking.
        /// </summary>
        private void FixupRestricciones(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }
            if (e.NewItems != null)
            {
                foreach (ProductoRestriccion item in e.NewItems)
                {
                    item.Producto = this;
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        if (!item.ChangeTracker.ChangeTrackingEnabled)
                        {
                            item.StartTracking();
                        }
                        ChangeTracker.RecordAdditionToCollectionProperties("Restricciones", item);
                    }
                }
            }
            if (e.OldItems != null)
            {
                foreach (ProductoRestriccion item in e.OldItems)
                {
                    if (ReferenceEquals(item.Producto, this))
                    {
                        item.Producto = null;
                    }
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        ChangeTracker.RecordRemovalFromCollectionProperties("Restricciones", item);
                    }
                }
            }
        }

        #endregion

        /// <summary>
        /// A positive id is cast to int for the hash. The cast is unchecked by default, so ids
        /// above int.MaxValue keep only their low 32 bits. Ids of zero or less use the default
        /// object hash.
        /// </summary>
        public override int GetHashCode()
        {
            if (ID > 0) return (int)ID; else return base.GetHashCode();
        }
    }
}
