/*
 * Holds a serializable record for a document type and keeps its single link to an Imagen
 * consistent on both sides. Primitive setters follow a compare, record old value, assign,
 * OnPropertyChanged order. The raw tTipo, tModoImpresion, tModo and tCondicionIVA integers are
 * read as enums and flags by the other TipoDocumento partials. Setting ImagenMenu runs
 * FixupImagenMenu, which moves this object between the images' TiposDocumento collections, copies
 * the image key into IDImagenMenu and records the previous image. Setting IDImagenMenu to a
 * different key drops a mismatched ImagenMenu. While the serializer fills the object,
 * IsDeserializing suppresses that wiring, and a move to Deleted clears the image.
 */
namespace MileLio.Entities
{
    using System;
    using System.Collections.Specialized;
    using System.ComponentModel;
    using System.Runtime.Serialization;
    using MileLio.Commons.Interfaces;

    [DataContract(IsReference=true)]
    [KnownType(typeof(Imagen))]
    public partial class TipoDocumento : IObjectWithChangeTracker, INotifyPropertyChanged, ISTAuditableEntity
    {
        #region Primitive Properties

        /// <summary>
        /// ID reads _iDTipoDocumento, and its private setter discards input, so only
        /// IDTipoDocumento changes the key.
        /// </summary>
        [DataMember]
        public long ID
        {
            get { return _iDTipoDocumento; }
            private set { }
        }

        [DataMember]
        public static string StaticIDPropertyName
        {
            get { return "IDTipoDocumento"; }
        }

        /// <summary>
        /// The instance and static members return the same key name.
        /// </summary>
        [DataMember]
        public string IDPropertyName
        {
            get { return "IDTipoDocumento"; }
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
        public long IDTipoDocumento
        {
            get { return _iDTipoDocumento; }
            set
            {
                // A same-value write returns early, so reassigning the current key never throws.
                if (_iDTipoDocumento != value)
                {
                    // A tracked entity outside Added cannot change its key: one in Unchanged with
                    // key 3 throws when set to 4 and keeps 3.
                    if (ChangeTracker.ChangeTrackingEnabled && ChangeTracker.State != ObjectState.Added)
                    {
                        throw new InvalidOperationException("The property 'IDTipoDocumento' is part of the object's key and cannot be changed. Changes to key properties can only be made when the object is not being tracked or is in the Added state.");
                    }
                    _iDTipoDocumento = value;
                    OnPropertyChanged("IDTipoDocumento");
                }
            }
        }

        private long _iDTipoDocumento;

        [DataMember]
        public string Codigo
        {
            get { return _codigo; }
            set
            {
                if (_codigo != value)
                {
                    // The old value goes to the tracker before it is overwritten; after the
                    // assignment it would be lost.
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
        public Nullable<long> IDImagenMenu
        {
            get { return _iDImagenMenu; }
            set
            {
                if (_iDImagenMenu != value)
                {
                    // The previous key is recorded before any navigation change below, so the
                    // original reflects the state before this write.
                    ChangeTracker.RecordOriginalValue("IDImagenMenu", _iDImagenMenu);
                    // During deserialization ImagenMenu and IDImagenMenu arrive separately and
                    // must not undo each other, so the mismatch check is skipped.
                    if (!IsDeserializing)
                    {
                        // A loaded image whose IDImagen no longer matches the new key is dropped.
                        // Setting ImagenMenu to null runs FixupImagenMenu, which removes this
                        // object from that image's TiposDocumento. If ImagenMenu has IDImagen 5, a
                        // value of 5 keeps it and 6 clears it; with no image loaded, only the key
                        // changes.
                        if (ImagenMenu != null && ImagenMenu.IDImagen != value)
                        {
                            ImagenMenu = null;
                        }
                    }
                    _iDImagenMenu = value;
                    OnPropertyChanged("IDImagenMenu");
                }
            }
        }

        private Nullable<long> _iDImagenMenu;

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
        public int DiasVencimiento
        {
            get { return _diasVencimiento; }
            set
            {
                if (_diasVencimiento != value)
                {
                    ChangeTracker.RecordOriginalValue("DiasVencimiento", _diasVencimiento);
                    _diasVencimiento = value;
                    OnPropertyChanged("DiasVencimiento");
                }
            }
        }

        private int _diasVencimiento;

        [DataMember]
        public bool CalculaImpuestos
        {
            get { return _calculaImpuestos; }
            set
            {
                if (_calculaImpuestos != value)
                {
                    ChangeTracker.RecordOriginalValue("CalculaImpuestos", _calculaImpuestos);
                    _calculaImpuestos = value;
                    OnPropertyChanged("CalculaImpuestos");
                }
            }
        }

        private bool _calculaImpuestos;

        /// <summary>
        /// Stored as a plain int; the Tipo property casts it to and from TipoDoc.
        /// </summary>
        [DataMember]
        public int tTipo
        {
            get { return _tTipo; }
            set
            {
                if (_tTipo != value)
                {
                    ChangeTracker.RecordOriginalValue("tTipo", _tTipo);
                    _tTipo = value;
                    OnPropertyChanged("tTipo");
                }
            }
        }

        private int _tTipo;

        /// <summary>
        /// Null means no print mode: ModoImpresion maps null to enum value 0, and Fiscal and Manual
        /// compare against that result.
        /// </summary>
        [DataMember]
        public Nullable<int> tModoImpresion
        {
            get { return _tModoImpresion; }
            set
            {
                if (_tModoImpresion != value)
                {
                    ChangeTracker.RecordOriginalValue("tModoImpresion", _tModoImpresion);
                    _tModoImpresion = value;
                    OnPropertyChanged("tModoImpresion");
                }
            }
        }

        private Nullable<int> _tModoImpresion;

        /// <summary>
        /// Null marks a type that is not electronic. EsCFE is tModo.HasValue, Modo maps null to 0,
        /// and ImpresionEnRollo is true only when this equals ModoTipoDocumento.Tiquet, so null
        /// gives false.
        /// </summary>
        [DataMember]
        public Nullable<int> tModo
        {
            get { return _tModo; }
            set
            {
                if (_tModo != value)
                {
                    ChangeTracker.RecordOriginalValue("tModo", _tModo);
                    _tModo = value;
                    OnPropertyChanged("tModo");
                }
            }
        }

        private Nullable<int> _tModo;

        [DataMember]
        public bool EsDevolucion
        {
            get { return _esDevolucion; }
            set
            {
                if (_esDevolucion != value)
                {
                    ChangeTracker.RecordOriginalValue("EsDevolucion", _esDevolucion);
                    _esDevolucion = value;
                    OnPropertyChanged("EsDevolucion");
                }
            }
        }

        private bool _esDevolucion;

        /// <summary>
        /// Exposed read-only to other code as CondicionIVA.
        /// </summary>
        [DataMember]
        public int tCondicionIVA
        {
            get { return _tCondicionIVA; }
            set
            {
                if (_tCondicionIVA != value)
                {
                    ChangeTracker.RecordOriginalValue("tCondicionIVA", _tCondicionIVA);
                    _tCondicionIVA = value;
                    OnPropertyChanged("tCondicionIVA");
                }
            }
        }

        private int _tCondicionIVA;

        [DataMember]
        public Nullable<long> ID_Reporte_Layout
        {
            get { return _iD_Reporte_Layout; }
            set
            {
                if (_iD_Reporte_Layout != value)
                {
                    ChangeTracker.RecordOriginalValue("ID_Reporte_Layout", _iD_Reporte_Layout);
                    _iD_Reporte_Layout = value;
                    OnPropertyChanged("ID_Reporte_Layout");
                }
            }
        }

        private Nullable<long> _iD_Reporte_Layout;

        [DataMember]
        public string Prefijo
        {
            get { return _prefijo; }
            set
            {
                if (_prefijo != value)
                {
                    ChangeTracker.RecordOriginalValue("Prefijo", _prefijo);
                    _prefijo = value;
                    OnPropertyChanged("Prefijo");
                }
            }
        }

        private string _prefijo;

        [DataMember]
        public bool InternoSistema
        {
            get { return _internoSistema; }
            set
            {
                if (_internoSistema != value)
                {
                    ChangeTracker.RecordOriginalValue("InternoSistema", _internoSistema);
                    _internoSistema = value;
                    OnPropertyChanged("InternoSistema");
                }
            }
        }

        private bool _internoSistema;

        [DataMember]
        public bool MueveStock
        {
            get { return _mueveStock; }
            set
            {
                if (_mueveStock != value)
                {
                    ChangeTracker.RecordOriginalValue("MueveStock", _mueveStock);
                    _mueveStock = value;
                    OnPropertyChanged("MueveStock");
                }
            }
        }

        private bool _mueveStock;

        /// <summary>
        /// EsCredito is the negation of this flag, so each type is exactly one of contado or
        /// credito.
        /// </summary>
        [DataMember]
        public bool EsContado
        {
            get { return _esContado; }
            set
            {
                if (_esContado != value)
                {
                    ChangeTracker.RecordOriginalValue("EsContado", _esContado);
                    _esContado = value;
                    OnPropertyChanged("EsContado");
                }
            }
        }

        private bool _esContado;

        #endregion

        #region Navigation Properties

        /// <summary>
        /// Navigation side of IDImagenMenu. When ChangeTracker.ManualPropertySet is true, only the
        /// field is assigned: there is no fixup, no recorded original and no event. Otherwise
        /// previousValue carries the old image into FixupImagenMenu so it can be unlinked.
        /// </summary>
        [DataMember]
        public Imagen ImagenMenu
        {
            get { return _imagenMenu; }
            set
            {
                // ReferenceEquals makes assigning the same instance a no-op, while a different
                // object with the same key still counts as a change.
                if (!ReferenceEquals(_imagenMenu, value))
                {
                    var previousValue = ChangeTracker.ManualPropertySet ? null : _imagenMenu;
                    _imagenMenu = value;
                    if (!ChangeTracker.ManualPropertySet)
                    {
                        FixupImagenMenu(previousValue);
                        OnNavigationPropertyChanged("ImagenMenu");
                    }
                }
            }
        }

        private Imagen _imagenMenu;

        #endregion

        #region Change Tracking

        /// <summary>
        /// Added and Deleted are preserved, and any other state becomes Modified before listeners
        /// are told. The State assignment is made even when tracking is off.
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
        /// Navigation changes raise PropertyChanged without touching State. The entity becomes
        /// Modified only when fixup's write to IDImagenMenu actually changes the key.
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
        /// Built on first read and hooked to HandleObjectStateChanging, so the getter never returns
        /// null.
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
                // Unhook from the old tracker before swapping, so only the current tracker can
                // trigger the Deleted cleanup.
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
        /// Before the tracker enters Deleted, the image link is cleared so the image's
        /// TiposDocumento no longer lists this object.
        /// </summary>
        private void HandleObjectStateChanging(object sender, ObjectStateChangingEventArgs e)
        {
            if (e.NewState == ObjectState.Deleted)
            {
                ClearNavigationProperties();
            }
        }

        /// <summary>
        /// True only between the serializer's OnDeserializing and OnDeserialized callbacks;
        /// IDImagenMenu and FixupImagenMenu read it.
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
            IsDeserializing = false;
            // Once the graph is filled, tracking starts, so later edits record originals and key
            // changes are refused unless the entity is Added.
            ChangeTracker.ChangeTrackingEnabled = true;
        }

        /// <summary>
        /// Goes through the ImagenMenu setter, so fixup unlinks the old image. IDImagenMenu keeps
        /// its value because fixup writes the key only when an image is set.
        /// </summary>
        protected virtual void ClearNavigationProperties()
        {
            ImagenMenu = null;
        }

        #endregion

        #region Association Fixup

        /// <summary>
        /// Keeps both ends of the association consistent after ImagenMenu changes, and updates the
        /// key and the tracker's original values.
        /// </summary>
        private void FixupImagenMenu(Imagen previousValue)
        {
            // The serializer restores both ends itself, so this returns before any collection, key
            // or tracker is touched.
            if (IsDeserializing)
            {
                return;
            }
            // The Contains check makes the removal conditional, so an old image that never listed
            // this object is left alone.
            if (previousValue != null && previousValue.TiposDocumento.Contains(this))
            {
                previousValue.TiposDocumento.Remove(this);
            }
            if (ImagenMenu != null)
            {
                // The Contains check prevents adding this object to the image's collection a
                // second time.
                if (!ImagenMenu.TiposDocumento.Contains(this))
                {
                    ImagenMenu.TiposDocumento.Add(this);
                }
                // This write goes through the IDImagenMenu setter. Because ImagenMenu.IDImagen now
                // equals the value, that setter does not clear ImagenMenu again, and an unchanged
                // key returns early.
                IDImagenMenu = ImagenMenu.IDImagen;
            }
            if (ChangeTracker.ChangeTrackingEnabled)
            {
                // If the recorded original image is the one now set, the change has been undone,
                // so the entry is removed; otherwise previousValue is recorded. For example,
                // replacing image A with B records A, and setting A back finds A equal to the
                // current image and removes the entry. The images are compared with ==.
                if (ChangeTracker.OriginalValues.ContainsKey("ImagenMenu")
                    && (((Imagen)ChangeTracker.OriginalValues["ImagenMenu"]) == ImagenMenu))
                {
                    ChangeTracker.OriginalValues.Remove("ImagenMenu");
                }
                else
                {
                    ChangeTracker.RecordOriginalValue("ImagenMenu", previousValue);
                }
                // A newly linked image that is not yet tracking is started, so its own later edits
                // are tracked too.
                if (ImagenMenu != null && !ImagenMenu.ChangeTracker.ChangeTrackingEnabled)
                {
                    ImagenMenu.StartTracking();
                }
            }
        }

        #endregion

        /// <summary>
        /// A positive key is its own hash, so ID 42 gives 42. An entity with ID 0 uses the object's
        /// default hash instead.
        /// </summary>
        public override int GetHashCode()
        {
            if (ID > 0) return (int)ID; else return base.GetHashCode();
        }
    }
}
