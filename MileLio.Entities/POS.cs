/*
 * Holds one POS record: its Numero and NumeroFiscal, printer keys, a Borrado flag, audit stamps,
 * and five optional keys each mirrored by a reference (ImagenFondo, Sucursal, CajaAcumula,
 * MonedaFacturacionDefault, TipoDocumentoFacturacionDefault). Key setters drop a reference whose
 * key no longer matches. Reference setters run a Fixup method that copies the key back and records
 * original values. For ImagenFondo and Sucursal, the fixup also keeps that object's POS collection
 * in step. Scalar edits mark the entity Modified, and a move to Deleted clears all five
 * references. IsDeserializing keeps fixup idle until tracking is enabled after a read.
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
    [KnownType(typeof(Imagen))]
    [KnownType(typeof(Moneda))]
    [KnownType(typeof(Sucursal))]
    [KnownType(typeof(TipoDocumento))]
    public partial class POS : IObjectWithChangeTracker, INotifyPropertyChanged, ISTAuditableEntity
    {
        #region Primitive Properties

        /// <summary>
        /// Read-only alias of IDPOS, used by GetHashCode. The empty private setter gives the
        /// serializer a setter while any incoming value is dropped.
        /// </summary>
        [DataMember]
        public long ID
        {
            get { return _iDPOS; }
            private set { }
        }

        /// <summary>
        /// Key property name without an instance; it returns the same text as IDPropertyName.
        /// </summary>
        [DataMember]
        public static string StaticIDPropertyName
        {
            get { return "IDPOS"; }
        }

        [DataMember]
        public string IDPropertyName
        {
            get { return "IDPOS"; }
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
        /// Primary key. A repeated value is a no-op. A new value is refused with
        /// InvalidOperationException while tracking is on, unless the state is Added.
        /// </summary>
        [DataMember]
        public long IDPOS
        {
            get { return _iDPOS; }
            set
            {
                if (_iDPOS != value)
                {
                    if (ChangeTracker.ChangeTrackingEnabled && ChangeTracker.State != ObjectState.Added)
                    {
                        throw new InvalidOperationException("The property 'IDPOS' is part of the object's key and cannot be changed. Changes to key properties can only be made when the object is not being tracked or is in the Added state.");
                    }
                    _iDPOS = value;
                    OnPropertyChanged("IDPOS");
                }
            }
        }

        private long _iDPOS;

        /// <summary>
        /// Optional key to an Imagen. Outside deserialization, if ImagenFondo is set and its
        /// IDImagen differs from the new value, the reference is cleared first. Example:
        /// ImagenFondo has key 3 and this is set to null. 3 differs from null, so ImagenFondo is
        /// cleared and this POS leaves its POSsImgFondo.
        /// </summary>
        [DataMember]
        public Nullable<long> IDImagenFondo
        {
            get { return _iDImagenFondo; }
            set
            {
                if (_iDImagenFondo != value)
                {
                    // The old value is recorded before the reference is cleared, so the original
                    // is the key from before any fixup.
                    ChangeTracker.RecordOriginalValue("IDImagenFondo", _iDImagenFondo);
                    if (!IsDeserializing)
                    {
                        if (ImagenFondo != null && ImagenFondo.IDImagen != value)
                        {
                            ImagenFondo = null;
                        }
                    }
                    _iDImagenFondo = value;
                    OnPropertyChanged("IDImagenFondo");
                }
            }
        }

        private Nullable<long> _iDImagenFondo;

        /// <summary>
        /// Plain int; nothing here checks its range or its uniqueness among POS records.
        /// </summary>
        [DataMember]
        public int Numero
        {
            get { return _numero; }
            set
            {
                if (_numero != value)
                {
                    ChangeTracker.RecordOriginalValue("Numero", _numero);
                    _numero = value;
                    OnPropertyChanged("Numero");
                }
            }
        }

        private int _numero;

        /// <summary>
        /// Optional key to Sucursal, handled like IDImagenFondo: a mismatching Sucursal reference
        /// is nulled, and its fixup takes this POS out of Sucursal.POSs.
        /// </summary>
        [DataMember]
        public Nullable<long> IDSucursal
        {
            get { return _iDSucursal; }
            set
            {
                if (_iDSucursal != value)
                {
                    ChangeTracker.RecordOriginalValue("IDSucursal", _iDSucursal);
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

        private Nullable<long> _iDSucursal;

        /// <summary>
        /// Printer keys have no matching reference, so setting them only records the old value and
        /// marks the entity Modified.
        /// </summary>
        [DataMember]
        public Nullable<long> IDImpresoraFacturas
        {
            get { return _iDImpresoraFacturas; }
            set
            {
                if (_iDImpresoraFacturas != value)
                {
                    ChangeTracker.RecordOriginalValue("IDImpresoraFacturas", _iDImpresoraFacturas);
                    _iDImpresoraFacturas = value;
                    OnPropertyChanged("IDImpresoraFacturas");
                }
            }
        }

        private Nullable<long> _iDImpresoraFacturas;

        [DataMember]
        public Nullable<long> IDImpresoraRemitos
        {
            get { return _iDImpresoraRemitos; }
            set
            {
                if (_iDImpresoraRemitos != value)
                {
                    ChangeTracker.RecordOriginalValue("IDImpresoraRemitos", _iDImpresoraRemitos);
                    _iDImpresoraRemitos = value;
                    OnPropertyChanged("IDImpresoraRemitos");
                }
            }
        }

        private Nullable<long> _iDImpresoraRemitos;

        /// <summary>
        /// Nullable int with lifted comparison, so null-to-value and value-to-null both count as
        /// changes.
        /// </summary>
        [DataMember]
        public Nullable<int> NumeroFiscal
        {
            get { return _numeroFiscal; }
            set
            {
                if (_numeroFiscal != value)
                {
                    ChangeTracker.RecordOriginalValue("NumeroFiscal", _numeroFiscal);
                    _numeroFiscal = value;
                    OnPropertyChanged("NumeroFiscal");
                }
            }
        }

        private Nullable<int> _numeroFiscal;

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
        /// Nullable audit fields count null-to-value and value-to-null as changes.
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
        /// A plain flag: setting it true only marks the entity Modified through OnPropertyChanged.
        /// It does not move the state to Deleted, so HandleObjectStateChanging does not run and
        /// references stay in place.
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
        /// Optional key to Caja; a CajaAcumula reference whose IDCaja differs from the new value is
        /// nulled outside deserialization.
        /// </summary>
        [DataMember]
        public Nullable<long> IDCajaAcumula
        {
            get { return _iDCajaAcumula; }
            set
            {
                if (_iDCajaAcumula != value)
                {
                    ChangeTracker.RecordOriginalValue("IDCajaAcumula", _iDCajaAcumula);
                    if (!IsDeserializing)
                    {
                        if (CajaAcumula != null && CajaAcumula.IDCaja != value)
                        {
                            CajaAcumula = null;
                        }
                    }
                    _iDCajaAcumula = value;
                    OnPropertyChanged("IDCajaAcumula");
                }
            }
        }

        private Nullable<long> _iDCajaAcumula;

        /// <summary>
        /// Optional key to Moneda; a mismatching MonedaFacturacionDefault reference is nulled
        /// before the new value is stored.
        /// </summary>
        [DataMember]
        public Nullable<long> IDMonedaFacturacionDefault
        {
            get { return _iDMonedaFacturacionDefault; }
            set
            {
                if (_iDMonedaFacturacionDefault != value)
                {
                    ChangeTracker.RecordOriginalValue("IDMonedaFacturacionDefault", _iDMonedaFacturacionDefault);
                    if (!IsDeserializing)
                    {
                        if (MonedaFacturacionDefault != null && MonedaFacturacionDefault.IDMoneda != value)
                        {
                            MonedaFacturacionDefault = null;
                        }
                    }
                    _iDMonedaFacturacionDefault = value;
                    OnPropertyChanged("IDMonedaFacturacionDefault");
                }
            }
        }

        private Nullable<long> _iDMonedaFacturacionDefault;

        /// <summary>
        /// Optional key to TipoDocumento, kept in step with TipoDocumentoFacturacionDefault in the
        /// same way.
        /// </summary>
        [DataMember]
        public Nullable<long> IDTipoDocumentoFacturacionDefault
        {
            get { return _iDTipoDocumentoFacturacionDefault; }
            set
            {
                if (_iDTipoDocumentoFacturacionDefault != value)
                {
                    ChangeTracker.RecordOriginalValue("IDTipoDocumentoFacturacionDefault", _iDTipoDocumentoFacturacionDefault);
                    if (!IsDeserializing)
                    {
                        if (TipoDocumentoFacturacionDefault != null && TipoDocumentoFacturacionDefault.IDTipoDocumento != value)
                        {
                            TipoDocumentoFacturacionDefault = null;
                        }
                    }
                    _iDTipoDocumentoFacturacionDefault = value;
                    OnPropertyChanged("IDTipoDocumentoFacturacionDefault");
                }
            }
        }

        private Nullable<long> _iDTipoDocumentoFacturacionDefault;

        #endregion

        #region Navigation Properties

        /// <summary>
        /// Only a different object, by reference, triggers work. Under ManualPropertySet, the value
        /// is stored with no fixup, notification or previous value. Otherwise FixupImagenFondo
        /// updates POSsImgFondo and IDImagenFondo before PropertyChanged.
        /// </summary>
        [DataMember]
        public Imagen ImagenFondo
        {
            get { return _imagenFondo; }
            set
            {
                if (!ReferenceEquals(_imagenFondo, value))
                {
                    // The old image is kept so the fixup can take this POS out of its POSsImgFondo
                    // and record it as the original.
                    var previousValue = ChangeTracker.ManualPropertySet ? null : _imagenFondo;
                    _imagenFondo = value;
                    if (!ChangeTracker.ManualPropertySet)
                    {
                        FixupImagenFondo(previousValue);
                        OnNavigationPropertyChanged("ImagenFondo");
                    }
                }
            }
        }

        private Imagen _imagenFondo;

        /// <summary>
        /// Same pattern as ImagenFondo, with FixupSucursal keeping Sucursal.POSs in step.
        /// </summary>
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
                        FixupSucursal(previousValue);
                        OnNavigationPropertyChanged("Sucursal");
                    }
                }
            }
        }

        private Sucursal _sucursal;

        /// <summary>
        /// Same setter pattern; its fixup touches no collection on Caja.
        /// </summary>
        [DataMember]
        public Caja CajaAcumula
        {
            get { return _cajaAcumula; }
            set
            {
                if (!ReferenceEquals(_cajaAcumula, value))
                {
                    var previousValue = ChangeTracker.ManualPropertySet ? null : _cajaAcumula;
                    _cajaAcumula = value;
                    if (!ChangeTracker.ManualPropertySet)
                    {
                        FixupCajaAcumula(previousValue);
                        OnNavigationPropertyChanged("CajaAcumula");
                    }
                }
            }
        }

        private Caja _cajaAcumula;

        [DataMember]
        public Moneda MonedaFacturacionDefault
        {
            get { return _monedaFacturacionDefault; }
            set
            {
                if (!ReferenceEquals(_monedaFacturacionDefault, value))
                {
                    var previousValue = ChangeTracker.ManualPropertySet ? null : _monedaFacturacionDefault;
                    _monedaFacturacionDefault = value;
                    if (!ChangeTracker.ManualPropertySet)
                    {
                        FixupMonedaFacturacionDefault(previousValue);
                        OnNavigationPropertyChanged("MonedaFacturacionDefault");
                    }
                }
            }
        }

        private Moneda _monedaFacturacionDefault;

        [DataMember]
        public TipoDocumento TipoDocumentoFacturacionDefault
        {
            get { return _tipoDocumentoFacturacionDefault; }
            set
            {
                if (!ReferenceEquals(_tipoDocumentoFacturacionDefault, value))
                {
                    var previousValue = ChangeTracker.ManualPropertySet ? null : _tipoDocumentoFacturacionDefault;
                    _tipoDocumentoFacturacionDefault = value;
                    if (!ChangeTracker.ManualPropertySet)
                    {
                        FixupTipoDocumentoFacturacionDefault(previousValue);
                        OnNavigationPropertyChanged("TipoDocumentoFacturacionDefault");
                    }
                }
            }
        }

        private TipoDocumento _tipoDocumentoFacturacionDefault;

        #endregion

        #region Change Tracking

        /// <summary>
        /// Called by each scalar setter. Added and Deleted are kept; any other state becomes
        /// Modified before PropertyChanged is raised.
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
        /// A reference change alone leaves the state untouched; it reaches Modified only when the
        /// fixup writes a key with a different value.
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
        /// Explicit interface implementation, so listeners subscribe through an
        /// INotifyPropertyChanged reference.
        /// </summary>
        event PropertyChangedEventHandler INotifyPropertyChanged.PropertyChanged
        {
            add { _propertyChanged += value; }
            remove { _propertyChanged -= value; }
        }

        /// <summary>
        /// A tracker is created on first read, so reading never yields null. Assigning a new
        /// tracker moves the HandleObjectStateChanging subscription to it. Assigning null leaves
        /// none until the next read creates one.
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
        /// On a move to Deleted, the five references are nulled through their setters, so the
        /// fixups remove this POS from POSsImgFondo and POSs and record the originals.
        /// </summary>
        private void HandleObjectStateChanging(object sender, ObjectStateChangingEventArgs e)
        {
            if (e.NewState == ObjectState.Deleted)
            {
                ClearNavigationProperties();
            }
        }

        /// <summary>
        /// True only between OnDeserializingMethod and OnDeserializedMethod; key setters and fixups
        /// check it so a graph being read is not rewired.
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
            // Enabling tracking here means later key edits throw unless the state is Added, and
            // reference changes record originals.
            IsDeserializing = false;
            ChangeTracker.ChangeTrackingEnabled = true;
        }

        /// <summary>
        /// Nulls all five references through their properties so every fixup runs; it is virtual so
        /// a derived class can clear more.
        /// </summary>
        protected virtual void ClearNavigationProperties()
        {
            ImagenFondo = null;
            Sucursal = null;
            CajaAcumula = null;
            MonedaFacturacionDefault = null;
            TipoDocumentoFacturacionDefault = null;
        }

        #endregion

        #region Association Fixup

        /// <summary>
        /// Removes this POS from previousValue.POSsImgFondo, adds it once to the new image's
        /// POSsImgFondo and copies IDImagen into IDImagenFondo. The Contains checks stop duplicates
        /// and make removal harmless when the POS is absent. Clearing the reference leaves
        /// IDImagenFondo unchanged.
        /// </summary>
        private void FixupImagenFondo(Imagen previousValue)
        {
            if (IsDeserializing)
            {
                return;
            }
            if (previousValue != null && previousValue.POSsImgFondo.Contains(this))
            {
                previousValue.POSsImgFondo.Remove(this);
            }
            if (ImagenFondo != null)
            {
                if (!ImagenFondo.POSsImgFondo.Contains(this))
                {
                    ImagenFondo.POSsImgFondo.Add(this);
                }
                IDImagenFondo = ImagenFondo.IDImagen;
            }
            if (ChangeTracker.ChangeTrackingEnabled)
            {
                // If the saved original equals the current image by ==, the change has been
                // reversed and the entry is removed; otherwise previousValue is recorded. Example:
                // image A to B records A, and going from B back to A drops it.
                if (ChangeTracker.OriginalValues.ContainsKey("ImagenFondo")
                    && (((Imagen)ChangeTracker.OriginalValues["ImagenFondo"]) == ImagenFondo))
                {
                    ChangeTracker.OriginalValues.Remove("ImagenFondo");
                }
                else
                {
                    ChangeTracker.RecordOriginalValue("ImagenFondo", previousValue);
                }
                // A newly attached image that is not tracked yet has StartTracking called on it.
                if (ImagenFondo != null && !ImagenFondo.ChangeTracker.ChangeTrackingEnabled)
                {
                    ImagenFondo.StartTracking();
                }
            }
        }

        /// <summary>
        /// Same steps as FixupImagenFondo over Sucursal.POSs and IDSucursal; a null Sucursal leaves
        /// IDSucursal at its last value.
        /// </summary>
        private void FixupSucursal(Sucursal previousValue)
        {
            if (IsDeserializing)
            {
                return;
            }
            if (previousValue != null && previousValue.POSs.Contains(this))
            {
                previousValue.POSs.Remove(this);
            }
            if (Sucursal != null)
            {
                if (!Sucursal.POSs.Contains(this))
                {
                    Sucursal.POSs.Add(this);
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
                if (Sucursal != null && !Sucursal.ChangeTracker.ChangeTrackingEnabled)
                {
                    Sucursal.StartTracking();
                }
            }
        }

        /// <summary>
        /// Kept from this side only: copies IDCaja into IDCajaAcumula and records the original,
        /// with no collection on Caja updated; a null reference keeps the old key.
        /// </summary>
        private void FixupCajaAcumula(Caja previousValue)
        {
            if (IsDeserializing)
            {
                return;
            }
            if (CajaAcumula != null)
            {
                IDCajaAcumula = CajaAcumula.IDCaja;
            }
            if (ChangeTracker.ChangeTrackingEnabled)
            {
                if (ChangeTracker.OriginalValues.ContainsKey("CajaAcumula")
                    && (((Caja)ChangeTracker.OriginalValues["CajaAcumula"]) == CajaAcumula))
                {
                    ChangeTracker.OriginalValues.Remove("CajaAcumula");
                }
                else
                {
                    ChangeTracker.RecordOriginalValue("CajaAcumula", previousValue);
                }
                if (CajaAcumula != null && !CajaAcumula.ChangeTracker.ChangeTrackingEnabled)
                {
                    CajaAcumula.StartTracking();
                }
            }
        }

        /// <summary>
        /// One-sided like FixupCajaAcumula: copies IDMoneda into IDMonedaFacturacionDefault, and
        /// the original-value entry is dropped when the change is undone.
        /// </summary>
        private void FixupMonedaFacturacionDefault(Moneda previousValue)
        {
            if (IsDeserializing)
            {
                return;
            }
            if (MonedaFacturacionDefault != null)
            {
                IDMonedaFacturacionDefault = MonedaFacturacionDefault.IDMoneda;
            }
            if (ChangeTracker.ChangeTrackingEnabled)
            {
                if (ChangeTracker.OriginalValues.ContainsKey("MonedaFacturacionDefault")
                    && (((Moneda)ChangeTracker.OriginalValues["MonedaFacturacionDefault"]) == MonedaFacturacionDefault))
                {
                    ChangeTracker.OriginalValues.Remove("MonedaFacturacionDefault");
                }
                else
                {
                    ChangeTracker.RecordOriginalValue("MonedaFacturacionDefault", previousValue);
                }
                if (MonedaFacturacionDefault != null && !MonedaFacturacionDefault.ChangeTracker.ChangeTrackingEnabled)
                {
                    MonedaFacturacionDefault.StartTracking();
                }
            }
        }

        /// <summary>
        /// One-sided fixup that copies IDTipoDocumento into IDTipoDocumentoFacturacionDefault and
        /// calls StartTracking on an untracked document type.
        /// </summary>
        private void FixupTipoDocumentoFacturacionDefault(TipoDocumento previousValue)
        {
            if (IsDeserializing)
            {
                return;
            }
            if (TipoDocumentoFacturacionDefault != null)
            {
                IDTipoDocumentoFacturacionDefault = TipoDocumentoFacturacionDefault.IDTipoDocumento;
            }
            if (ChangeTracker.ChangeTrackingEnabled)
            {
                if (ChangeTracker.OriginalValues.ContainsKey("TipoDocumentoFacturacionDefault")
                    && (((TipoDocumento)ChangeTracker.OriginalValues["TipoDocumentoFacturacionDefault"]) == TipoDocumentoFacturacionDefault))
                {
                    ChangeTracker.OriginalValues.Remove("TipoDocumentoFacturacionDefault");
                }
                else
                {
                    ChangeTracker.RecordOriginalValue("TipoDocumentoFacturacionDefault", previousValue);
                }
                if (TipoDocumentoFacturacionDefault != null && !TipoDocumentoFacturacionDefault.ChangeTracker.ChangeTrackingEnabled)
                {
                    TipoDocumentoFacturacionDefault.StartTracking();
                }
            }
        }

        #endregion

        /// <summary>
        /// A positive ID is the hash, so 8 gives 8. Zero or a negative ID uses the default object
        /// hash, so the hash changes once a positive key is set.
        /// </summary>
        public override int GetHashCode()
        {
            if (ID > 0) return (int)ID; else return base.GetHashCode();
        }
    }
}
