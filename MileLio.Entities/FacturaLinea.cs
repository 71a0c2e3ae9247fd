/*
 * Holds one line of a Factura: the SKU, quantity, discounts, unit prices, tax and line total, plus
 * audit fields. It links to its Factura (kept in that invoice's Lineas collection), to a
 * SKUEmpresa, and to a collection of PromocionAplicada items. Every non-key scalar setter ignores
 * equal values, records the old value with the ChangeTracker and raises PropertyChanged, marking
 * the line Modified unless it is Added or Deleted. Navigation setters call fixups that copy the
 * referenced entity's key into IDFacura or IDSKUEmpresa. Key setters in turn drop a reference
 * whose key no longer matches. The fixups pause during DataContract deserialization, and tracking
 * is switched on once deserialization ends.
 */
namespace MileLio.Entities
{
    using System;
    using System.Collections.Specialized;
    using System.ComponentModel;
    using System.Runtime.Serialization;
    using MileLio.Commons.Interfaces;

    [DataContract(IsReference=true)]
    [KnownType(typeof(Factura))]
    [KnownType(typeof(PromocionAplicada))]
    [KnownType(typeof(SKUEmpresa))]
    public partial class FacturaLinea : IObjectWithChangeTracker, INotifyPropertyChanged, ISTAuditableEntity
    {
        #region Primitive Properties

        /// <summary>
        /// Alias of IDFacturaLinea. The empty setter throws away any assigned value.
        /// </summary>
        [DataMember]
        public long ID
        {
            get { return _iDFacturaLinea; }
            private set { }
        }

        /// <summary>
        /// Fixed key metadata that names IDFacturaLinea.
        /// </summary>
        [DataMember]
        public static string StaticIDPropertyName
        {
            get { return "IDFacturaLinea"; }
        }

        [DataMember]
        public string IDPropertyName
        {
            get { return "IDFacturaLinea"; }
            private set { }
        }

        /// <summary>
        /// Fixed key metadata: the line has a single key property.
        /// </summary>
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
        /// The line's key can only change while tracking is off or the line is Added; in any other
        /// tracked state a new value throws. No original value is recorded for it.
        /// </summary>
        [DataMember]
        public long IDFacturaLinea
        {
            get { return _iDFacturaLinea; }
            set
            {
                if (_iDFacturaLinea != value)
                {
                    if (ChangeTracker.ChangeTrackingEnabled && ChangeTracker.State != ObjectState.Added)
                    {
                        throw new InvalidOperationException("The property 'IDFacturaLinea' is part of the object's key and cannot be changed. Changes to key properties can only be made when the object is not being tracked or is in the Added state.");
                    }
                    _iDFacturaLinea = value;
                    OnPropertyChanged("IDFacturaLinea");
                }
            }
        }

        private long _iDFacturaLinea;

        /// <summary>
        /// Foreign key to the Factura, compared with Factura.IDDocumento. If a loaded Factura has a
        /// different IDDocumento, the reference is set to null after the old key is recorded, which
        /// removes the line from that invoice's Lineas. During deserialization only the value is
        /// stored.
        /// </summary>
        [DataMember]
        public long IDFacura
        {
            get { return _iDFacura; }
            set
            {
                if (_iDFacura != value)
                {
                    ChangeTracker.RecordOriginalValue("IDFacura", _iDFacura);
                    if (!IsDeserializing)
                    {
                        if (Factura != null && Factura.IDDocumento != value)
                        {
                            Factura = null;
                        }
                    }
                    _iDFacura = value;
                    OnPropertyChanged("IDFacura");
                }
            }
        }

        private long _iDFacura;

        /// <summary>
        /// Foreign key to the SKU. A loaded SKUEmpresa whose own IDSKUEmpresa differs from the new
        /// value is dropped. Unlike the Factura link, no collection on the SKU side is updated.
        /// </summary>
        [DataMember]
        public long IDSKUEmpresa
        {
            get { return _iDSKUEmpresa; }
            set
            {
                if (_iDSKUEmpresa != value)
                {
                    ChangeTracker.RecordOriginalValue("IDSKUEmpresa", _iDSKUEmpresa);
                    if (!IsDeserializing)
                    {
                        if (SKUEmpresa != null && SKUEmpresa.IDSKUEmpresa != value)
                        {
                            SKUEmpresa = null;
                        }
                    }
                    _iDSKUEmpresa = value;
                    OnPropertyChanged("IDSKUEmpresa");
                }
            }
        }

        private long _iDSKUEmpresa;

        /// <summary>
        /// Cantidad is a double, so the change check is exact floating-point equality. For example,
        /// 0.1 + 0.2 differs from 0.3 and counts as a change.
        /// </summary>
        [DataMember]
        public double Cantidad
        {
            get { return _cantidad; }
            set
            {
                if (_cantidad != value)
                {
                    ChangeTracker.RecordOriginalValue("Cantidad", _cantidad);
                    _cantidad = value;
                    OnPropertyChanged("Cantidad");
                }
            }
        }

        private double _cantidad;

        /// <summary>
        /// The user discount is decimal, while DescuentoPromoReglas is double.
        /// DescuentoUsuarioYPromoReglas casts the promotion value to decimal before combining the
        /// two.
        /// </summary>
        [DataMember]
        public decimal Descuento
        {
            get { return _descuento; }
            set
            {
                if (_descuento != value)
                {
                    ChangeTracker.RecordOriginalValue("Descuento", _descuento);
                    _descuento = value;
                    OnPropertyChanged("Descuento");
                }
            }
        }

        private decimal _descuento;

        [DataMember]
        public double DescuentoPromoReglas
        {
            get { return _descuentoPromoReglas; }
            set
            {
                if (_descuentoPromoReglas != value)
                {
                    ChangeTracker.RecordOriginalValue("DescuentoPromoReglas", _descuentoPromoReglas);
                    _descuentoPromoReglas = value;
                    OnPropertyChanged("DescuentoPromoReglas");
                }
            }
        }

        private double _descuentoPromoReglas;

        /// <summary>
        /// Net unit price. The partial property PrecioUnitarioImpuestoInc writes here too, so a
        /// gross price set there is also tracked through this setter.
        /// </summary>
        [DataMember]
        public decimal PrecioUnitario
        {
            get { return _precioUnitario; }
            set
            {
                if (_precioUnitario != value)
                {
                    ChangeTracker.RecordOriginalValue("PrecioUnitario", _precioUnitario);
                    _precioUnitario = value;
                    OnPropertyChanged("PrecioUnitario");
                }
            }
        }

        private decimal _precioUnitario;

        [DataMember]
        public decimal PrecioUnitarioLista
        {
            get { return _precioUnitarioLista; }
            set
            {
                if (_precioUnitarioLista != value)
                {
                    ChangeTracker.RecordOriginalValue("PrecioUnitarioLista", _precioUnitarioLista);
                    _precioUnitarioLista = value;
                    OnPropertyChanged("PrecioUnitarioLista");
                }
            }
        }

        private decimal _precioUnitarioLista;

        /// <summary>
        /// Tax read as a percentage by the partial class. With PrecioUnitario 100 and Impuesto 21,
        /// PrecioUnitarioImpuestoInc is 100 × 1.21 = 121, and setting it to 121 stores 121 / 1.21 =
        /// 100 here.
        /// </summary>
        [DataMember]
        public decimal Impuesto
        {
            get { return _impuesto; }
            set
            {
                if (_impuesto != value)
                {
                    ChangeTracker.RecordOriginalValue("Impuesto", _impuesto);
                    _impuesto = value;
                    OnPropertyChanged("Impuesto");
                }
            }
        }

        private decimal _impuesto;

        /// <summary>
        /// Optional reference to a tax entry by id. No navigation property is kept in sync with it.
        /// </summary>
        [DataMember]
        public Nullable<long> IDImpuestoIVA
        {
            get { return _iDImpuestoIVA; }
            set
            {
                if (_iDImpuestoIVA != value)
                {
                    ChangeTracker.RecordOriginalValue("IDImpuestoIVA", _iDImpuestoIVA);
                    _iDImpuestoIVA = value;
                    OnPropertyChanged("IDImpuestoIVA");
                }
            }
        }

        private Nullable<long> _iDImpuestoIVA;

        /// <summary>
        /// Stored total for the line. Nothing in this entity recomputes it from the price, quantity
        /// or discounts.
        /// </summary>
        [DataMember]
        public decimal TotalLinea
        {
            get { return _totalLinea; }
            set
            {
                if (_totalLinea != value)
                {
                    ChangeTracker.RecordOriginalValue("TotalLinea", _totalLinea);
                    _totalLinea = value;
                    OnPropertyChanged("TotalLinea");
                }
            }
        }

        private decimal _totalLinea;

        /// <summary>
        /// Text setters use string value equality, so assigning another instance with the same
        /// characters is not a change, while null and an empty string differ.
        /// </summary>
        [DataMember]
        public string Comentario
        {
            get { return _comentario; }
            set
            {
                if (_comentario != value)
                {
                    ChangeTracker.RecordOriginalValue("Comentario", _comentario);
                    _comentario = value;
                    OnPropertyChanged("Comentario");
                }
            }
        }

        private string _comentario;

        [DataMember]
        public string TextoLinea
        {
            get { return _textoLinea; }
            set
            {
                if (_textoLinea != value)
                {
                    ChangeTracker.RecordOriginalValue("TextoLinea", _textoLinea);
                    _textoLinea = value;
                    OnPropertyChanged("TextoLinea");
                }
            }
        }

        private string _textoLinea;

        [DataMember]
        public Nullable<long> IDUnidadVenta
        {
            get { return _iDUnidadVenta; }
            set
            {
                if (_iDUnidadVenta != value)
                {
                    ChangeTracker.RecordOriginalValue("IDUnidadVenta", _iDUnidadVenta);
                    _iDUnidadVenta = value;
                    OnPropertyChanged("IDUnidadVenta");
                }
            }
        }

        private Nullable<long> _iDUnidadVenta;

        /// <summary>
        /// EsSaldo is a plain flag; changing it only records the old value and marks the line
        /// Modified.
        /// </summary>
        [DataMember]
        public bool EsSaldo
        {
            get { return _esSaldo; }
            set
            {
                if (_esSaldo != value)
                {
                    ChangeTracker.RecordOriginalValue("EsSaldo", _esSaldo);
                    _esSaldo = value;
                    OnPropertyChanged("EsSaldo");
                }
            }
        }

        private bool _esSaldo;

        [DataMember]
        public string ProductoPropiedades
        {
            get { return _productoPropiedades; }
            set
            {
                if (_productoPropiedades != value)
                {
                    ChangeTracker.RecordOriginalValue("ProductoPropiedades", _productoPropiedades);
                    _productoPropiedades = value;
                    OnPropertyChanged("ProductoPropiedades");
                }
            }
        }

        private string _productoPropiedades;

        /// <summary>
        /// CostoSKU is nullable, and a null cost compared with null counts as equal.
        /// </summary>
        [DataMember]
        public Nullable<decimal> CostoSKU
        {
            get { return _costoSKU; }
            set
            {
                if (_costoSKU != value)
                {
                    ChangeTracker.RecordOriginalValue("CostoSKU", _costoSKU);
                    _costoSKU = value;
                    OnPropertyChanged("CostoSKU");
                }
            }
        }

        private Nullable<decimal> _costoSKU;

        [DataMember]
        public string TextoLote
        {
            get { return _textoLote; }
            set
            {
                if (_textoLote != value)
                {
                    ChangeTracker.RecordOriginalValue("TextoLote", _textoLote);
                    _textoLote = value;
                    OnPropertyChanged("TextoLote");
                }
            }
        }

        private string _textoLote;

        [DataMember]
        public string CodigoEscaneado
        {
            get { return _codigoEscaneado; }
            set
            {
                if (_codigoEscaneado != value)
                {
                    ChangeTracker.RecordOriginalValue("CodigoEscaneado", _codigoEscaneado);
                    _codigoEscaneado = value;
                    OnPropertyChanged("CodigoEscaneado");
                }
            }
        }

        private string _codigoEscaneado;

        /// <summary>
        /// Audit fields. The creation pair is required, and the modification pair stays null until
        /// set.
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
        /// PrecioManual is a flag stored with the line and tracked like any other field.
        /// </summary>
        [DataMember]
        public bool PrecioManual
        {
            get { return _precioManual; }
            set
            {
                if (_precioManual != value)
                {
                    ChangeTracker.RecordOriginalValue("PrecioManual", _precioManual);
                    _precioManual = value;
                    OnPropertyChanged("PrecioManual");
                }
            }
        }

        private bool _precioManual;

        /// <summary>
        /// StockActual is a nullable double: two nulls are equal, while null and 0 are different
        /// values.
        /// </summary>
        [DataMember]
        public Nullable<double> StockActual
        {
            get { return _stockActual; }
            set
            {
                if (_stockActual != value)
                {
                    ChangeTracker.RecordOriginalValue("StockActual", _stockActual);
                    _stockActual = value;
                    OnPropertyChanged("StockActual");
                }
            }
        }

        private Nullable<double> _stockActual;

        #endregion

        #region Navigation Properties

        /// <summary>
        /// Reference comparison guards the setter. Outside ManualPropertySet, FixupFactura receives
        /// the previous invoice so it can remove the line from that invoice's Lineas.
        /// </summary>
        [DataMember]
        public Factura Factura
        {
            get { return _factura; }
            set
            {
                if (!ReferenceEquals(_factura, value))
                {
                    var previousValue = ChangeTracker.ManualPropertySet ? null : _factura;
                    _factura = value;
                    if (!ChangeTracker.ManualPropertySet)
                    {
                        FixupFactura(previousValue);
                        OnNavigationPropertyChanged("Factura");
                    }
                }
            }
        }

        private Factura _factura;

        /// <summary>
        /// Same guard for the SKU. Under ManualPropertySet neither the fixup nor the notification
        /// runs, so IDSKUEmpresa is not updated.
        /// </summary>
        [DataMember]
        public SKUEmpresa SKUEmpresa
        {
            get { return _sKUEmpresa; }
            set
            {
                if (!ReferenceEquals(_sKUEmpresa, value))
                {
                    var previousValue = ChangeTracker.ManualPropertySet ? null : _sKUEmpresa;
                    _sKUEmpresa = value;
                    if (!ChangeTracker.ManualPropertySet)
                    {
                        FixupSKUEmpresa(previousValue);
                        OnNavigationPropertyChanged("SKUEmpresa");
                    }
                }
            }
        }

        private SKUEmpresa _sKUEmpresa;

        /// <summary>
        /// Promotions applied to this line. The CollectionChanged handler keeps each item's
        /// FacturaLinea pointing here and reports changes to the tracker.
        /// </summary>
        [DataMember]
        public TrackableCollection<PromocionAplicada> PromocionesAplicadas
        {
            get
            {
                if (_promocionesAplicadas == null)
                {
                    _promocionesAplicadas = new TrackableCollection<PromocionAplicada>();
                    _promocionesAplicadas.CollectionChanged += FixupPromocionesAplicadas;
                }
                return _promocionesAplicadas;
            }
            // Assigning a different collection while tracking is on throws unless
            // ManualPropertySet is set. Otherwise the handler moves from the old collection to the
            // new one without touching items already inside.
            set
            {
                if (!ReferenceEquals(_promocionesAplicadas, value))
                {
                    if (ChangeTracker.ChangeTrackingEnabled && !ChangeTracker.ManualPropertySet)
                    {
                        throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled");
                    }
                    if (_promocionesAplicadas != null)
                    {
                        _promocionesAplicadas.CollectionChanged -= FixupPromocionesAplicadas;
                    }
                    _promocionesAplicadas = value;
                    if (_promocionesAplicadas != null)
                    {
                        _promocionesAplicadas.CollectionChanged += FixupPromocionesAplicadas;
                    }
                    if (!ChangeTracker.ManualPropertySet) OnNavigationPropertyChanged("PromocionesAplicadas");
                }
            }
        }

        private TrackableCollection<PromocionAplicada> _promocionesAplicadas;

        #endregion

        #region Change Tracking

        /// <summary>
        /// Pending inserts and deletes keep their state; an entity in any other state becomes
        /// Modified, then listeners are notified.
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
        /// Navigation changes only raise PropertyChanged; they do not change the tracker's state
        /// here.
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
        /// The getter builds the tracker on demand, so setters called on a fresh instance always
        /// have one. The setter moves the Deleted-state subscription to the new tracker.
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
        /// Moving the line to Deleted clears its references and its promotions collection.
        /// </summary>
        private void HandleObjectStateChanging(object sender, ObjectStateChangingEventArgs e)
        {
            if (e.NewState == ObjectState.Deleted)
            {
                ClearNavigationProperties();
            }
        }

        /// <summary>
        /// Guards both fixups and the key setters' reference checks while a serializer is
        /// populating the object.
        /// </summary>
        protected bool IsDeserializing { get; private set; }

        [OnDeserializing]
        public void OnDeserializingMethod(StreamingContext context)
        {
            IsDeserializing = true;
        }

        /// <summary>
        /// Every line that finishes deserialization is tracked, so its key then becomes fixed
        /// unless its state is Added.
        /// </summary>
        [OnDeserialized]
        public void OnDeserializedMethod(StreamingContext context)
        {
            IsDeserializing = false;
            ChangeTracker.ChangeTrackingEnabled = true;
        }

        /// <summary>
        /// Nulling Factura runs FixupFactura, which takes the line out of the invoice's Lineas.
        /// Nulling SKUEmpresa records the old SKU but leaves IDSKUEmpresa as it was.
        /// </summary>
        protected virtual void ClearNavigationProperties()
        {
            Factura = null;
            SKUEmpresa = null;
            PromocionesAplicadas.Clear();
        }

        #endregion

        #region Association Fixup

        /// <summary>
        /// Runs after the field is set. The line leaves the old invoice's Lineas, joins the new
        /// invoice's Lineas if absent, and takes its IDDocumento into IDFacura; that setter then
        /// sees matching ids and keeps the reference.
        /// </summary>
        private void FixupFactura(Factura previousValue)
        {
            if (IsDeserializing)
            {
                return;
            }
            if (previousValue != null && previousValue.Lineas.Contains(this))
            {
                previousValue.Lineas.Remove(this);
            }
            if (Factura != null)
            {
                if (!Factura.Lineas.Contains(this))
                {
                    Factura.Lineas.Add(this);
                }
                IDFacura = Factura.IDDocumento;
            }
            // If the invoice is set back to the one stored as original, the entry is removed, so
            // switching from A to B and back to A leaves nothing recorded. Any other switch
            // records the previous invoice, and a new invoice that is not tracking is started.
            if (ChangeTracker.ChangeTrackingEnabled)
            {
                if (ChangeTracker.OriginalValues.ContainsKey("Factura")
                    && (((Factura)ChangeTracker.OriginalValues["Factura"]) == Factura))
                {
                    ChangeTracker.OriginalValues.Remove("Factura");
                }
                else
                {
                    ChangeTracker.RecordOriginalValue("Factura", previousValue);
                }
                if (Factura != null && !Factura.ChangeTracker.ChangeTrackingEnabled)
                {
                    Factura.StartTracking();
                }
            }
        }

        /// <summary>
        /// Only the key is copied from the SKU. A null SKU leaves IDSKUEmpresa unchanged, and no
        /// SKU-side collection exists to update.
        /// </summary>
        private void FixupSKUEmpresa(SKUEmpresa previousValue)
        {
            if (IsDeserializing)
            {
                return;
            }
            if (SKUEmpresa != null)
            {
                IDSKUEmpresa = SKUEmpresa.IDSKUEmpresa;
            }
            // Same original-value bookkeeping as for Factura, applied under the SKUEmpresa entry,
            // and a newly referenced SKU starts tracking if needed.
            if (ChangeTracker.ChangeTrackingEnabled)
            {
                if (ChangeTracker.OriginalValues.ContainsKey("SKUEmpresa")
                    && (((SKUEmpresa)ChangeTracker.OriginalValues["SKUEmpresa"]) == SKUEmpresa))
                {
                    ChangeTracker.OriginalValues.Remove("SKUEmpresa");
                }
                else
                {
                    ChangeTracker.RecordOriginalValue("SKUEmpresa", previousValue);
                }
                if (SKUEmpresa != null && !SKUEmpresa.ChangeTracker.ChangeTrackingEnabled)
                {
                    SKUEmpresa.StartTracking();
                }
            }
        }

        /// <summary>
        /// Collection handler for PromocionesAplicada. It is skipped during deserialization, when
        /// items arrive with their references already read.
        /// </summary>
        private void FixupPromocionesAplicadas(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }
            if (e.NewItems != null)
            {
                foreach (PromocionAplicada item in e.NewItems)
                {
                    // Each added promotion is pointed at this line; with tracking on, it is
                    // started if needed and the addition is recorded under PromocionesAplicadas.
                    item.FacturaLinea = this;
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        if (!item.ChangeTracker.ChangeTrackingEnabled)
                        {
                            item.StartTracking();
                        }
                        ChangeTracker.RecordAdditionToCollectionProperties("PromocionesAplicadas", item);
                    }
                }
            }
            if (e.OldItems != null)
            {
                foreach (PromocionAplicada item in e.OldItems)
                {
                    // The back-reference is cleared only when it still points at this line, so a
                    // promotion already moved to another line is left alone. The removal is
                    // recorded when tracking is on.
                    if (ReferenceEquals(item.FacturaLinea, this))
                    {
                        item.FacturaLinea = null;
                    }
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        ChangeTracker.RecordRemovalFromCollectionProperties("PromocionesAplicadas", item);
                    }
                }
            }
        }

        #endregion

        /// <summary>
        /// A positive ID is cast to int for the hash, so ID 1234 gives 1234. An unsaved line with
        /// ID 0 uses the default object hash.
        /// </summary>
        public override int GetHashCode()
        {
            if (ID > 0) return (int)ID; else return base.GetHashCode();
        }
    }
}
