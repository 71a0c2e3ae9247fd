/*
 * Holds the stored fields of a Documento subtype: totals, discount, type code, customer and
 * cashier keys, cancellation references, a due date and audit-like flags. It also holds five
 * collections: lines, due dates, payment means, applied promotions and payment terms. Each scalar
 * setter skips equal values, records the old value with the ChangeTracker and calls
 * OnPropertyChanged. Six references are kept in step with their ID columns by Fixup methods, and
 * three of them also maintain a back collection on the other entity. Every collection is created
 * on first read, stamps each added item with Factura = this, and records additions and removals
 * while tracking is on.
 */
namespace MileLio.Entities
{
    using System;
    using System.Collections.Specialized;
    using System.ComponentModel;
    using System.Runtime.Serialization;
    using MileLio.Commons.Interfaces;

    [DataContract(IsReference=true)]
    [KnownType(typeof(ArqueoCaja))]
    [KnownType(typeof(Cliente))]
    [KnownType(typeof(EnvioVenta))]
    [KnownType(typeof(FacturaLinea))]
    [KnownType(typeof(FacturaMedioPago))]
    [KnownType(typeof(FacturaTerminoPago))]
    [KnownType(typeof(FacturaVencimiento))]
    [KnownType(typeof(PromocionAplicada))]
    [KnownType(typeof(RecalculoComision))]
    [KnownType(typeof(Vale))]
    public partial class Factura : Documento
    {
        #region Primitive Properties

        /// <summary>
        /// A bare key with no reference in this class, so changing it clears nothing; lifted !=
        /// treats null and a value as different.
        /// </summary>
        [DataMember]
        public Nullable<long> IDVendedor
        {
            get { return _iDVendedor; }
            set
            {
                if (_iDVendedor != value)
                {
                    ChangeTracker.RecordOriginalValue("IDVendedor", _iDVendedor);
                    _iDVendedor = value;
                    OnPropertyChanged("IDVendedor");
                }
            }
        }

        private Nullable<long> _iDVendedor;

        /// <summary>
        /// Plain tracked flag: a real change records the old value and marks the entity Modified
        /// unless it is Added or Deleted.
        /// </summary>
        [DataMember]
        public bool Suspendida
        {
            get { return _suspendida; }
            set
            {
                if (_suspendida != value)
                {
                    ChangeTracker.RecordOriginalValue("Suspendida", _suspendida);
                    _suspendida = value;
                    OnPropertyChanged("Suspendida");
                }
            }
        }

        private bool _suspendida;

        /// <summary>
        /// Stored as given; nothing here derives it from Monto, TotalImpuestos, TotalDescuentos,
        /// Redondeo or the lines, and none of those setters touches the others.
        /// </summary>
        [DataMember]
        public decimal TotalFinalIVAIncl
        {
            get { return _totalFinalIVAIncl; }
            set
            {
                if (_totalFinalIVAIncl != value)
                {
                    ChangeTracker.RecordOriginalValue("TotalFinalIVAIncl", _totalFinalIVAIncl);
                    _totalFinalIVAIncl = value;
                    OnPropertyChanged("TotalFinalIVAIncl");
                }
            }
        }

        private decimal _totalFinalIVAIncl;

        [DataMember]
        public decimal Monto
        {
            get { return _monto; }
            set
            {
                if (_monto != value)
                {
                    ChangeTracker.RecordOriginalValue("Monto", _monto);
                    _monto = value;
                    OnPropertyChanged("Monto");
                }
            }
        }

        private decimal _monto;

        [DataMember]
        public decimal TotalImpuestos
        {
            get { return _totalImpuestos; }
            set
            {
                if (_totalImpuestos != value)
                {
                    ChangeTracker.RecordOriginalValue("TotalImpuestos", _totalImpuestos);
                    _totalImpuestos = value;
                    OnPropertyChanged("TotalImpuestos");
                }
            }
        }

        private decimal _totalImpuestos;

        [DataMember]
        public decimal TotalDescuentos
        {
            get { return _totalDescuentos; }
            set
            {
                if (_totalDescuentos != value)
                {
                    ChangeTracker.RecordOriginalValue("TotalDescuentos", _totalDescuentos);
                    _totalDescuentos = value;
                    OnPropertyChanged("TotalDescuentos");
                }
            }
        }

        private decimal _totalDescuentos;

        [DataMember]
        public decimal Redondeo
        {
            get { return _redondeo; }
            set
            {
                if (_redondeo != value)
                {
                    ChangeTracker.RecordOriginalValue("Redondeo", _redondeo);
                    _redondeo = value;
                    OnPropertyChanged("Redondeo");
                }
            }
        }

        private decimal _redondeo;

        /// <summary>
        /// Descuento is a double while the amounts are decimals, so the setter compares with double
        /// inequality and any difference in the stored bits counts as a change.
        /// </summary>
        [DataMember]
        public double Descuento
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

        private double _descuento;

        /// <summary>
        /// Raw integer behind TipoFactura, whose setter writes here, so changing the enum goes
        /// through this setter and marks the entity Modified.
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
        /// Plain key with no navigation here; it is recorded and notified like any scalar.
        /// </summary>
        [DataMember]
        public Nullable<long> IDListaPrecio
        {
            get { return _iDListaPrecio; }
            set
            {
                if (_iDListaPrecio != value)
                {
                    ChangeTracker.RecordOriginalValue("IDListaPrecio", _iDListaPrecio);
                    _iDListaPrecio = value;
                    OnPropertyChanged("IDListaPrecio");
                }
            }
        }

        private Nullable<long> _iDListaPrecio;

        [DataMember]
        public decimal ValorCotizacion
        {
            get { return _valorCotizacion; }
            set
            {
                if (_valorCotizacion != value)
                {
                    ChangeTracker.RecordOriginalValue("ValorCotizacion", _valorCotizacion);
                    _valorCotizacion = value;
                    OnPropertyChanged("ValorCotizacion");
                }
            }
        }

        private decimal _valorCotizacion;

        /// <summary>
        /// Kept beside SerieFacturaAnulacion and NumeroFacturaAnulacion; the three are independent
        /// setters and none updates the others.
        /// </summary>
        [DataMember]
        public Nullable<long> IDFacturaAnulacion
        {
            get { return _iDFacturaAnulacion; }
            set
            {
                if (_iDFacturaAnulacion != value)
                {
                    ChangeTracker.RecordOriginalValue("IDFacturaAnulacion", _iDFacturaAnulacion);
                    _iDFacturaAnulacion = value;
                    OnPropertyChanged("IDFacturaAnulacion");
                }
            }
        }

        private Nullable<long> _iDFacturaAnulacion;

        /// <summary>
        /// String setters compare by value, so assigning an equal string held in another instance
        /// records nothing.
        /// </summary>
        [DataMember]
        public string NumRegImpositivo
        {
            get { return _numRegImpositivo; }
            set
            {
                if (_numRegImpositivo != value)
                {
                    ChangeTracker.RecordOriginalValue("NumRegImpositivo", _numRegImpositivo);
                    _numRegImpositivo = value;
                    OnPropertyChanged("NumRegImpositivo");
                }
            }
        }

        private string _numRegImpositivo;

        [DataMember]
        public string Direccion
        {
            get { return _direccion; }
            set
            {
                if (_direccion != value)
                {
                    ChangeTracker.RecordOriginalValue("Direccion", _direccion);
                    _direccion = value;
                    OnPropertyChanged("Direccion");
                }
            }
        }

        private string _direccion;

        [DataMember]
        public Nullable<long> IDCajero
        {
            get { return _iDCajero; }
            set
            {
                if (_iDCajero != value)
                {
                    ChangeTracker.RecordOriginalValue("IDCajero", _iDCajero);
                    _iDCajero = value;
                    OnPropertyChanged("IDCajero");
                }
            }
        }

        private Nullable<long> _iDCajero;

        /// <summary>
        /// A new key value drops a loaded Cliente whose IDCliente differs: with Cliente 10 loaded,
        /// setting IDCliente to 11 or to null leaves Cliente null. FixupCliente writes the
        /// reference's own ID here, so its write keeps the reference.
        /// </summary>
        [DataMember]
        public Nullable<long> IDCliente
        {
            get { return _iDCliente; }
            set
            {
                if (_iDCliente != value)
                {
                    ChangeTracker.RecordOriginalValue("IDCliente", _iDCliente);
                    // Skipped while deserializing, so a Cliente already read is not dropped by its
                    // key arriving afterwards.
                    if (!IsDeserializing)
                    {
                        if (Cliente != null && Cliente.IDCliente != value)
                        {
                            Cliente = null;
                        }
                    }
                    _iDCliente = value;
                    OnPropertyChanged("IDCliente");
                }
            }
        }

        private Nullable<long> _iDCliente;

        [DataMember]
        public decimal ImportePendiente
        {
            get { return _importePendiente; }
            set
            {
                if (_importePendiente != value)
                {
                    ChangeTracker.RecordOriginalValue("ImportePendiente", _importePendiente);
                    _importePendiente = value;
                    OnPropertyChanged("ImportePendiente");
                }
            }
        }

        private decimal _importePendiente;

        [DataMember]
        public string Observaciones
        {
            get { return _observaciones; }
            set
            {
                if (_observaciones != value)
                {
                    ChangeTracker.RecordOriginalValue("Observaciones", _observaciones);
                    _observaciones = value;
                    OnPropertyChanged("Observaciones");
                }
            }
        }

        private string _observaciones;

        /// <summary>
        /// Checked against the Vale's IDDocumento: a null key with a loaded ValeAutoGenerado
        /// compares as different and drops the reference, whose fixup then takes this Factura out
        /// of the Vale's FacturasAutoGenerado.
        /// </summary>
        [DataMember]
        public Nullable<long> IDValeAutoGenerado
        {
            get { return _iDValeAutoGenerado; }
            set
            {
                if (_iDValeAutoGenerado != value)
                {
                    ChangeTracker.RecordOriginalValue("IDValeAutoGenerado", _iDValeAutoGenerado);
                    if (!IsDeserializing)
                    {
                        if (ValeAutoGenerado != null && ValeAutoGenerado.IDDocumento != value)
                        {
                            ValeAutoGenerado = null;
                        }
                    }
                    _iDValeAutoGenerado = value;
                    OnPropertyChanged("IDValeAutoGenerado");
                }
            }
        }

        private Nullable<long> _iDValeAutoGenerado;

        /// <summary>
        /// Same guard as IDValeAutoGenerado, for the sold Vale and its FacturasVendido collection.
        /// </summary>
        [DataMember]
        public Nullable<long> IDValeVendido
        {
            get { return _iDValeVendido; }
            set
            {
                if (_iDValeVendido != value)
                {
                    ChangeTracker.RecordOriginalValue("IDValeVendido", _iDValeVendido);
                    if (!IsDeserializing)
                    {
                        if (ValeVendido != null && ValeVendido.IDDocumento != value)
                        {
                            ValeVendido = null;
                        }
                    }
                    _iDValeVendido = value;
                    OnPropertyChanged("IDValeVendido");
                }
            }
        }

        private Nullable<long> _iDValeVendido;

        [DataMember]
        public string Mensaje
        {
            get { return _mensaje; }
            set
            {
                if (_mensaje != value)
                {
                    ChangeTracker.RecordOriginalValue("Mensaje", _mensaje);
                    _mensaje = value;
                    OnPropertyChanged("Mensaje");
                }
            }
        }

        private string _mensaje;

        [DataMember]
        public Nullable<long> IDTipoEmpleadoVendedor
        {
            get { return _iDTipoEmpleadoVendedor; }
            set
            {
                if (_iDTipoEmpleadoVendedor != value)
                {
                    ChangeTracker.RecordOriginalValue("IDTipoEmpleadoVendedor", _iDTipoEmpleadoVendedor);
                    _iDTipoEmpleadoVendedor = value;
                    OnPropertyChanged("IDTipoEmpleadoVendedor");
                }
            }
        }

        private Nullable<long> _iDTipoEmpleadoVendedor;

        /// <summary>
        /// A different key drops a loaded RecalculoComision, and its fixup removes this Factura
        /// from that object's Facturas.
        /// </summary>
        [DataMember]
        public Nullable<long> IDRecalculoComision
        {
            get { return _iDRecalculoComision; }
            set
            {
                if (_iDRecalculoComision != value)
                {
                    ChangeTracker.RecordOriginalValue("IDRecalculoComision", _iDRecalculoComision);
                    if (!IsDeserializing)
                    {
                        if (RecalculoComision != null && RecalculoComision.IDRecalculoComision != value)
                        {
                            RecalculoComision = null;
                        }
                    }
                    _iDRecalculoComision = value;
                    OnPropertyChanged("IDRecalculoComision");
                }
            }
        }

        private Nullable<long> _iDRecalculoComision;

        [DataMember]
        public decimal TotalNeto
        {
            get { return _totalNeto; }
            set
            {
                if (_totalNeto != value)
                {
                    ChangeTracker.RecordOriginalValue("TotalNeto", _totalNeto);
                    _totalNeto = value;
                    OnPropertyChanged("TotalNeto");
                }
            }
        }

        private decimal _totalNeto;

        /// <summary>
        /// Checked against ArqueoCaja.IDArqueoCaja; a mismatch drops ArqueoApertura, which has no
        /// back collection to update.
        /// </summary>
        [DataMember]
        public Nullable<long> IDArqueoApertura
        {
            get { return _iDArqueoApertura; }
            set
            {
                if (_iDArqueoApertura != value)
                {
                    ChangeTracker.RecordOriginalValue("IDArqueoApertura", _iDArqueoApertura);
                    if (!IsDeserializing)
                    {
                        if (ArqueoApertura != null && ArqueoApertura.IDArqueoCaja != value)
                        {
                            ArqueoApertura = null;
                        }
                    }
                    _iDArqueoApertura = value;
                    OnPropertyChanged("IDArqueoApertura");
                }
            }
        }

        private Nullable<long> _iDArqueoApertura;

        /// <summary>
        /// A single date stored beside the Vencimientos collection; nothing in this class keeps the
        /// two in agreement.
        /// </summary>
        [DataMember]
        public Nullable<global::System.DateTime> FechaVencimiento
        {
            get { return _fechaVencimiento; }
            set
            {
                if (_fechaVencimiento != value)
                {
                    ChangeTracker.RecordOriginalValue("FechaVencimiento", _fechaVencimiento);
                    _fechaVencimiento = value;
                    OnPropertyChanged("FechaVencimiento");
                }
            }
        }

        private Nullable<global::System.DateTime> _fechaVencimiento;

        [DataMember]
        public string SerieFacturaAnulacion
        {
            get { return _serieFacturaAnulacion; }
            set
            {
                if (_serieFacturaAnulacion != value)
                {
                    ChangeTracker.RecordOriginalValue("SerieFacturaAnulacion", _serieFacturaAnulacion);
                    _serieFacturaAnulacion = value;
                    OnPropertyChanged("SerieFacturaAnulacion");
                }
            }
        }

        private string _serieFacturaAnulacion;

        /// <summary>
        /// Independent of IDFacturaAnulacion; setting one does not fill or clear the other.
        /// </summary>
        [DataMember]
        public Nullable<long> NumeroFacturaAnulacion
        {
            get { return _numeroFacturaAnulacion; }
            set
            {
                if (_numeroFacturaAnulacion != value)
                {
                    ChangeTracker.RecordOriginalValue("NumeroFacturaAnulacion", _numeroFacturaAnulacion);
                    _numeroFacturaAnulacion = value;
                    OnPropertyChanged("NumeroFacturaAnulacion");
                }
            }
        }

        private Nullable<long> _numeroFacturaAnulacion;

        [DataMember]
        public string EmpresaCliente
        {
            get { return _empresaCliente; }
            set
            {
                if (_empresaCliente != value)
                {
                    ChangeTracker.RecordOriginalValue("EmpresaCliente", _empresaCliente);
                    _empresaCliente = value;
                    OnPropertyChanged("EmpresaCliente");
                }
            }
        }

        private string _empresaCliente;

        [DataMember]
        public Nullable<long> IDFidelizacionCliente
        {
            get { return _iDFidelizacionCliente; }
            set
            {
                if (_iDFidelizacionCliente != value)
                {
                    ChangeTracker.RecordOriginalValue("IDFidelizacionCliente", _iDFidelizacionCliente);
                    _iDFidelizacionCliente = value;
                    OnPropertyChanged("IDFidelizacionCliente");
                }
            }
        }

        private Nullable<long> _iDFidelizacionCliente;

        [DataMember]
        public Nullable<long> IDPedido
        {
            get { return _iDPedido; }
            set
            {
                if (_iDPedido != value)
                {
                    ChangeTracker.RecordOriginalValue("IDPedido", _iDPedido);
                    _iDPedido = value;
                    OnPropertyChanged("IDPedido");
                }
            }
        }

        private Nullable<long> _iDPedido;

        /// <summary>
        /// Checked against EnvioVenta.IDEnvio; a mismatch drops the reference unless deserializing.
        /// </summary>
        [DataMember]
        public Nullable<long> IDEnvioVenta
        {
            get { return _iDEnvioVenta; }
            set
            {
                if (_iDEnvioVenta != value)
                {
                    ChangeTracker.RecordOriginalValue("IDEnvioVenta", _iDEnvioVenta);
                    if (!IsDeserializing)
                    {
                        if (EnvioVenta != null && EnvioVenta.IDEnvio != value)
                        {
                            EnvioVenta = null;
                        }
                    }
                    _iDEnvioVenta = value;
                    OnPropertyChanged("IDEnvioVenta");
                }
            }
        }

        private Nullable<long> _iDEnvioVenta;

        [DataMember]
        public bool IngresoManual
        {
            get { return _ingresoManual; }
            set
            {
                if (_ingresoManual != value)
                {
                    ChangeTracker.RecordOriginalValue("IngresoManual", _ingresoManual);
                    _ingresoManual = value;
                    OnPropertyChanged("IngresoManual");
                }
            }
        }

        private bool _ingresoManual;

        #endregion

        #region Navigation Properties

        [DataMember]
        public TrackableCollection<FacturaLinea> Lineas
        {
            get
            {
                // Created on first read and hooked to FixupLineas, so every add or remove sets or
                // clears FacturaLinea.Factura and is recorded.
                if (_lineas == null)
                {
                    _lineas = new TrackableCollection<FacturaLinea>();
                    _lineas.CollectionChanged += FixupLineas;
                }
                return _lineas;
            }
            set
            {
                if (!ReferenceEquals(_lineas, value))
                {
                    // Swapping the collection is refused while tracking is on unless
                    // ManualPropertySet is set, since items arriving with a new collection would
                    // not be recorded one by one.
                    if (ChangeTracker.ChangeTrackingEnabled && !ChangeTracker.ManualPropertySet)
                    {
                        throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled");
                    }
                    // The handler is moved to the new collection, so changes to the detached one
                    // no longer touch this Factura.
                    if (_lineas != null)
                    {
                        _lineas.CollectionChanged -= FixupLineas;
                    }
                    _lineas = value;
                    if (_lineas != null)
                    {
                        _lineas.CollectionChanged += FixupLineas;
                    }
                    if (!ChangeTracker.ManualPropertySet) OnNavigationPropertyChanged("Lineas");
                }
            }
        }

        private TrackableCollection<FacturaLinea> _lineas;

        [DataMember]
        public TrackableCollection<FacturaVencimiento> Vencimientos
        {
            get
            {
                // Same lazy creation as Lineas, hooked to FixupVencimientos, which keeps
                // FacturaVencimiento.Factura in step.
                if (_vencimientos == null)
                {
                    _vencimientos = new TrackableCollection<FacturaVencimiento>();
                    _vencimientos.CollectionChanged += FixupVencimientos;
                }
                return _vencimientos;
            }
            set
            {
                if (!ReferenceEquals(_vencimientos, value))
                {
                    if (ChangeTracker.ChangeTrackingEnabled && !ChangeTracker.ManualPropertySet)
                    {
                        throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled");
                    }
                    if (_vencimientos != null)
                    {
                        _vencimientos.CollectionChanged -= FixupVencimientos;
                    }
                    _vencimientos = value;
                    if (_vencimientos != null)
                    {
                        _vencimientos.CollectionChanged += FixupVencimientos;
                    }
                    if (!ChangeTracker.ManualPropertySet) OnNavigationPropertyChanged("Vencimientos");
                }
            }
        }

        private TrackableCollection<FacturaVencimiento> _vencimientos;

        /// <summary>
        /// One of two references to Vale, each paired with its own back collection on Vale:
        /// FacturasAutoGenerado here, FacturasVendido for ValeVendido. The same Vale can therefore
        /// appear in both roles without the collections mixing.
        /// </summary>
        [DataMember]
        public Vale ValeAutoGenerado
        {
            get { return _valeAutoGenerado; }
            set
            {
                if (!ReferenceEquals(_valeAutoGenerado, value))
                {
                    // Under ManualPropertySet only the field changes: previousValue is null, and
                    // no fixup or notification runs, so IDValeAutoGenerado and the Vale's
                    // collection are left untouched.
                    var previousValue = ChangeTracker.ManualPropertySet ? null : _valeAutoGenerado;
                    _valeAutoGenerado = value;
                    if (!ChangeTracker.ManualPropertySet)
                    {
                        FixupValeAutoGenerado(previousValue);
                        OnNavigationPropertyChanged("ValeAutoGenerado");
                    }
                }
            }
        }

        private Vale _valeAutoGenerado;

        [DataMember]
        public Vale ValeVendido
        {
            get { return _valeVendido; }
            set
            {
                if (!ReferenceEquals(_valeVendido, value))
                {
                    var previousValue = ChangeTracker.ManualPropertySet ? null : _valeVendido;
                    _valeVendido = value;
                    if (!ChangeTracker.ManualPropertySet)
                    {
                        FixupValeVendido(previousValue);
                        OnNavigationPropertyChanged("ValeVendido");
                    }
                }
            }
        }

        private Vale _valeVendido;

        /// <summary>
        /// Compared by reference; FixupCliente only copies IDCliente and records the change, since
        /// Cliente has no back collection here.
        /// </summary>
        [DataMember]
        public Cliente Cliente
        {
            get { return _cliente; }
            set
            {
                if (!ReferenceEquals(_cliente, value))
                {
                    var previousValue = ChangeTracker.ManualPropertySet ? null : _cliente;
                    _cliente = value;
                    if (!ChangeTracker.ManualPropertySet)
                    {
                        FixupCliente(previousValue);
                        OnNavigationPropertyChanged("Cliente");
                    }
                }
            }
        }

        private Cliente _cliente;

        /// <summary>
        /// Like Cliente, a one-sided reference: FixupArqueoApertura copies IDArqueoCaja into
        /// IDArqueoApertura and records the change.
        /// </summary>
        [DataMember]
        public ArqueoCaja ArqueoApertura
        {
            get { return _arqueoApertura; }
            set
            {
                if (!ReferenceEquals(_arqueoApertura, value))
                {
                    var previousValue = ChangeTracker.ManualPropertySet ? null : _arqueoApertura;
                    _arqueoApertura = value;
                    if (!ChangeTracker.ManualPropertySet)
                    {
                        FixupArqueoApertura(previousValue);
                        OnNavigationPropertyChanged("ArqueoApertura");
                    }
                }
            }
        }

        private ArqueoCaja _arqueoApertura;

        [DataMember]
        public TrackableCollection<FacturaMedioPago> MediosPago
        {
            get
            {
                // Created on first read and hooked to FixupMediosPago, so each added
                // FacturaMedioPago points back to this Factura.
                if (_mediosPago == null)
                {
                    _mediosPago = new TrackableCollection<FacturaMedioPago>();
                    _mediosPago.CollectionChanged += FixupMediosPago;
                }
                return _mediosPago;
            }
            set
            {
                if (!ReferenceEquals(_mediosPago, value))
                {
                    if (ChangeTracker.ChangeTrackingEnabled && !ChangeTracker.ManualPropertySet)
                    {
                        throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled");
                    }
                    if (_mediosPago != null)
                    {
                        _mediosPago.CollectionChanged -= FixupMediosPago;
                    }
                    _mediosPago = value;
                    if (_mediosPago != null)
                    {
                        _mediosPago.CollectionChanged += FixupMediosPago;
                    }
                    if (!ChangeTracker.ManualPropertySet) OnNavigationPropertyChanged("MediosPago");
                }
            }
        }

        private TrackableCollection<FacturaMedioPago> _mediosPago;

        /// <summary>
        /// Two-sided reference: FixupRecalculoComision moves this Factura between the Facturas
        /// collections of the old and new objects.
        /// </summary>
        [DataMember]
        public RecalculoComision RecalculoComision
        {
            get { return _recalculoComision; }
            set
            {
                if (!ReferenceEquals(_recalculoComision, value))
                {
                    var previousValue = ChangeTracker.ManualPropertySet ? null : _recalculoComision;
                    _recalculoComision = value;
                    if (!ChangeTracker.ManualPropertySet)
                    {
                        FixupRecalculoComision(previousValue);
                        OnNavigationPropertyChanged("RecalculoComision");
                    }
                }
            }
        }

        private RecalculoComision _recalculoComision;

        [DataMember]
        public TrackableCollection<PromocionAplicada> PromocionesAplicadas
        {
            get
            {
                // Lazy collection hooked to FixupPromocionesAplicadas, which claims each added
                // PromocionAplicada for this Factura.
                if (_promocionesAplicadas == null)
                {
                    _promocionesAplicadas = new TrackableCollection<PromocionAplicada>();
                    _promocionesAplicadas.CollectionChanged += FixupPromocionesAplicadas;
                }
                return _promocionesAplicadas;
            }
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

        /// <summary>
        /// One-sided reference: FixupEnvioVenta copies IDEnvio into IDEnvioVenta and records the
        /// change.
        /// </summary>
        [DataMember]
        public EnvioVenta EnvioVenta
        {
            get { return _envioVenta; }
            set
            {
                if (!ReferenceEquals(_envioVenta, value))
                {
                    var previousValue = ChangeTracker.ManualPropertySet ? null : _envioVenta;
                    _envioVenta = value;
                    if (!ChangeTracker.ManualPropertySet)
                    {
                        FixupEnvioVenta(previousValue);
                        OnNavigationPropertyChanged("EnvioVenta");
                    }
                }
            }
        }

        private EnvioVenta _envioVenta;

        [DataMember]
        public TrackableCollection<FacturaTerminoPago> TerminosPago
        {
            get
            {
                // Lazy collection hooked to FixupTerminosPago, which claims each added
                // FacturaTerminoPago for this Factura.
                if (_terminosPago == null)
                {
                    _terminosPago = new TrackableCollection<FacturaTerminoPago>();
                    _terminosPago.CollectionChanged += FixupTerminosPago;
                }
                return _terminosPago;
            }
            set
            {
                if (!ReferenceEquals(_terminosPago, value))
                {
                    if (ChangeTracker.ChangeTrackingEnabled && !ChangeTracker.ManualPropertySet)
                    {
                        throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled");
                    }
                    if (_terminosPago != null)
                    {
                        _terminosPago.CollectionChanged -= FixupTerminosPago;
                    }
                    _terminosPago = value;
                    if (_terminosPago != null)
                    {
                        _terminosPago.CollectionChanged += FixupTerminosPago;
                    }
                    if (!ChangeTracker.ManualPropertySet) OnNavigationPropertyChanged("TerminosPago");
                }
            }
        }

        private TrackableCollection<FacturaTerminoPago> _terminosPago;

        #endregion

        #region Change Tracking

        /// <summary>
        /// Reached when the state changes to Deleted. The base relations are cleared first, then
        /// each one declared here. Nulling a reference runs its fixup and clearing a collection
        /// goes through its collection handler.
        /// </summary>
        protected override void ClearNavigationProperties()
        {
            base.ClearNavigationProperties();
            Lineas.Clear();
            Vencimientos.Clear();
            ValeAutoGenerado = null;
            ValeVendido = null;
            Cliente = null;
            ArqueoApertura = null;
            MediosPago.Clear();
            RecalculoComision = null;
            PromocionesAplicadas.Clear();
            EnvioVenta = null;
            TerminosPago.Clear();
        }

        #endregion

        #region Association Fixup

        /// <summary>
        /// Adds claim the line by setting item.Factura to this, which happens even with tracking
        /// off. With tracking on, an untracked line is started and the addition recorded under
        /// "Lineas".
        /// </summary>
        private void FixupLineas(object sender, NotifyCollectionChangedEventArgs e)
        {
            // Inert during deserialization, when lines and their back references arrive already
            // linked.
            if (IsDeserializing)
            {
                return;
            }
            if (e.NewItems != null)
            {
                foreach (FacturaLinea item in e.NewItems)
                {
                    item.Factura = this;
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        if (!item.ChangeTracker.ChangeTrackingEnabled)
                        {
                            item.StartTracking();
                        }
                        ChangeTracker.RecordAdditionToCollectionProperties("Lineas", item);
                    }
                }
            }
            if (e.OldItems != null)
            {
                foreach (FacturaLinea item in e.OldItems)
                {
                    // A removed line is released only if it still points here. A line moved from A
                    // to B gets Factura = B from B's add, so A's removal leaves that link alone.
                    if (ReferenceEquals(item.Factura, this))
                    {
                        item.Factura = null;
                    }
                    // The removal is recorded whether or not the link was released.
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        ChangeTracker.RecordRemovalFromCollectionProperties("Lineas", item);
                    }
                }
            }
        }

        /// <summary>
        /// Same handling as FixupLineas for due dates: claim on add, release on remove only if
        /// still pointing here, record both while tracking.
        /// </summary>
        private void FixupVencimientos(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }
            if (e.NewItems != null)
            {
                foreach (FacturaVencimiento item in e.NewItems)
                {
                    item.Factura = this;
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        if (!item.ChangeTracker.ChangeTrackingEnabled)
                        {
                            item.StartTracking();
                        }
                        ChangeTracker.RecordAdditionToCollectionProperties("Vencimientos", item);
                    }
                }
            }
            if (e.OldItems != null)
            {
                foreach (FacturaVencimiento item in e.OldItems)
                {
                    if (ReferenceEquals(item.Factura, this))
                    {
                        item.Factura = null;
                    }
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        ChangeTracker.RecordRemovalFromCollectionProperties("Vencimientos", item);
                    }
                }
            }
        }

        /// <summary>
        /// Steps: leave the old Vale's FacturasAutoGenerado, join the new one without duplicating,
        /// copy IDDocumento into IDValeAutoGenerado, then settle the original-value record.
        /// </summary>
        private void FixupValeAutoGenerado(Vale previousValue)
        {
            if (IsDeserializing)
            {
                return;
            }
            if (previousValue != null && previousValue.FacturasAutoGenerado.Contains(this))
            {
                previousValue.FacturasAutoGenerado.Remove(this);
            }
            if (ValeAutoGenerado != null)
            {
                if (!ValeAutoGenerado.FacturasAutoGenerado.Contains(this))
                {
                    ValeAutoGenerado.FacturasAutoGenerado.Add(this);
                }
                // The copied ID matches the reference, so the IDValeAutoGenerado setter keeps it.
                // Setting the reference to null leaves IDValeAutoGenerado at its old value.
                IDValeAutoGenerado = ValeAutoGenerado.IDDocumento;
            }
            if (ChangeTracker.ChangeTrackingEnabled)
            {
                // Going back to the recorded original cancels the record: Vale A to B records A,
                // and B back to A removes the entry. Any other change hands previousValue to
                // RecordOriginalValue.
                if (ChangeTracker.OriginalValues.ContainsKey("ValeAutoGenerado")
                    && (((Vale)ChangeTracker.OriginalValues["ValeAutoGenerado"]) == ValeAutoGenerado))
                {
                    ChangeTracker.OriginalValues.Remove("ValeAutoGenerado");
                }
                else
                {
                    ChangeTracker.RecordOriginalValue("ValeAutoGenerado", previousValue);
                }
                // A Vale attached to a tracked Factura is started too, so its later changes are
                // recorded.
                if (ValeAutoGenerado != null && !ValeAutoGenerado.ChangeTracker.ChangeTrackingEnabled)
                {
                    ValeAutoGenerado.StartTracking();
                }
            }
        }

        private void FixupValeVendido(Vale previousValue)
        {
            if (IsDeserializing)
            {
                return;
            }
            if (previousValue != null && previousValue.FacturasVendido.Contains(this))
            {
                previousValue.FacturasVendido.Remove(this);
            }
            if (ValeVendido != null)
            {
                if (!ValeVendido.FacturasVendido.Contains(this))
                {
                    ValeVendido.FacturasVendido.Add(this);
                }
                IDValeVendido = ValeVendido.IDDocumento;
            }
            if (ChangeTracker.ChangeTrackingEnabled)
            {
                if (ChangeTracker.OriginalValues.ContainsKey("ValeVendido")
                    && (((Vale)ChangeTracker.OriginalValues["ValeVendido"]) == ValeVendido))
                {
                    ChangeTracker.OriginalValues.Remove("ValeVendido");
                }
                else
                {
                    ChangeTracker.RecordOriginalValue("ValeVendido", previousValue);
                }
                if (ValeVendido != null && !ValeVendido.ChangeTracker.ChangeTrackingEnabled)
                {
                    ValeVendido.StartTracking();
                }
            }
        }

        /// <summary>
        /// No back collection: only copies IDCliente and settles the original-value record. Setting
        /// Cliente to null leaves IDCliente as it was.
        /// </summary>
        private void FixupCliente(Cliente previousValue)
        {
            if (IsDeserializing)
            {
                return;
            }
            if (Cliente != null)
            {
                IDCliente = Cliente.IDCliente;
            }
            if (ChangeTracker.ChangeTrackingEnabled)
            {
                if (ChangeTracker.OriginalValues.ContainsKey("Cliente")
                    && (((Cliente)ChangeTracker.OriginalValues["Cliente"]) == Cliente))
                {
                    ChangeTracker.OriginalValues.Remove("Cliente");
                }
                else
                {
                    ChangeTracker.RecordOriginalValue("Cliente", previousValue);
                }
                if (Cliente != null && !Cliente.ChangeTracker.ChangeTrackingEnabled)
                {
                    Cliente.StartTracking();
                }
            }
        }

        /// <summary>
        /// One-sided like FixupCliente: copies IDArqueoCaja, records or cancels the original
        /// ArqueoApertura, and starts tracking on a newly attached one.
        /// </summary>
        private void FixupArqueoApertura(ArqueoCaja previousValue)
        {
            if (IsDeserializing)
            {
                return;
            }
            if (ArqueoApertura != null)
            {
                IDArqueoApertura = ArqueoApertura.IDArqueoCaja;
            }
            if (ChangeTracker.ChangeTrackingEnabled)
            {
                if (ChangeTracker.OriginalValues.ContainsKey("ArqueoApertura")
                    && (((ArqueoCaja)ChangeTracker.OriginalValues["ArqueoApertura"]) == ArqueoApertura))
                {
                    ChangeTracker.OriginalValues.Remove("ArqueoApertura");
                }
                else
                {
                    ChangeTracker.RecordOriginalValue("ArqueoApertura", previousValue);
                }
                if (ArqueoApertura != null && !ArqueoApertura.ChangeTracker.ChangeTrackingEnabled)
                {
                    ArqueoApertura.StartTracking();
                }
            }
        }

        /// <summary>
        /// Claims each added payment mean with Factura = this, releases a removed one only if it
        /// still points here, and records both while tracking.
        /// </summary>
        private void FixupMediosPago(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }
            if (e.NewItems != null)
            {
                foreach (FacturaMedioPago item in e.NewItems)
                {
                    item.Factura = this;
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        if (!item.ChangeTracker.ChangeTrackingEnabled)
                        {
                            item.StartTracking();
                        }
                        ChangeTracker.RecordAdditionToCollectionProperties("MediosPago", item);
                    }
                }
            }
            if (e.OldItems != null)
            {
                foreach (FacturaMedioPago item in e.OldItems)
                {
                    if (ReferenceEquals(item.Factura, this))
                    {
                        item.Factura = null;
                    }
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        ChangeTracker.RecordRemovalFromCollectionProperties("MediosPago", item);
                    }
                }
            }
        }

        /// <summary>
        /// Two-sided: removes this Factura from the previous RecalculoComision's Facturas, adds it
        /// to the new one without duplicating, then copies IDRecalculoComision.
        /// </summary>
        private void FixupRecalculoComision(RecalculoComision previousValue)
        {
            if (IsDeserializing)
            {
                return;
            }
            if (previousValue != null && previousValue.Facturas.Contains(this))
            {
                previousValue.Facturas.Remove(this);
            }
            if (RecalculoComision != null)
            {
                if (!RecalculoComision.Facturas.Contains(this))
                {
                    RecalculoComision.Facturas.Add(this);
                }
                IDRecalculoComision = RecalculoComision.IDRecalculoComision;
            }
            if (ChangeTracker.ChangeTrackingEnabled)
            {
                if (ChangeTracker.OriginalValues.ContainsKey("RecalculoComision")
                    && (((RecalculoComision)ChangeTracker.OriginalValues["RecalculoComision"]) == RecalculoComision))
                {
                    ChangeTracker.OriginalValues.Remove("RecalculoComision");
                }
                else
                {
                    ChangeTracker.RecordOriginalValue("RecalculoComision", previousValue);
                }
                // A newly attached RecalculoComision is started so its Facturas changes are
                // tracked as well.
                if (RecalculoComision != null && !RecalculoComision.ChangeTracker.ChangeTrackingEnabled)
                {
                    RecalculoComision.StartTracking();
                }
            }
        }

        /// <summary>
        /// Same collection protocol for applied promotions: claim on add, conditional release on
        /// remove, records only while tracking.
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
                    item.Factura = this;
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
                    if (ReferenceEquals(item.Factura, this))
                    {
                        item.Factura = null;
                    }
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        ChangeTracker.RecordRemovalFromCollectionProperties("PromocionesAplicadas", item);
                    }
                }
            }
        }

        /// <summary>
        /// One-sided: copies IDEnvio into IDEnvioVenta, leaving the key unchanged when the
        /// reference is set to null.
        /// </summary>
        private void FixupEnvioVenta(EnvioVenta previousValue)
        {
            if (IsDeserializing)
            {
                return;
            }
            if (EnvioVenta != null)
            {
                IDEnvioVenta = EnvioVenta.IDEnvio;
            }
            if (ChangeTracker.ChangeTrackingEnabled)
            {
                if (ChangeTracker.OriginalValues.ContainsKey("EnvioVenta")
                    && (((EnvioVenta)ChangeTracker.OriginalValues["EnvioVenta"]) == EnvioVenta))
                {
                    ChangeTracker.OriginalValues.Remove("EnvioVenta");
                }
                else
                {
                    ChangeTracker.RecordOriginalValue("EnvioVenta", previousValue);
                }
                if (EnvioVenta != null && !EnvioVenta.ChangeTracker.ChangeTrackingEnabled)
                {
                    EnvioVenta.StartTracking();
                }
            }
        }

        /// <summary>
        /// Same collection protocol for payment terms: each added FacturaTerminoPago is claimed
        /// and, with tracking on, started and recorded; removals release only items still pointing
        /// here.
        /// </summary>
        private void FixupTerminosPago(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }
            if (e.NewItems != null)
            {
                foreach (FacturaTerminoPago item in e.NewItems)
                {
                    item.Factura = this;
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        if (!item.ChangeTracker.ChangeTrackingEnabled)
                        {
                            item.StartTracking();
                        }
                        ChangeTracker.RecordAdditionToCollectionProperties("TerminosPago", item);
                    }
                }
            }
            if (e.OldItems != null)
            {
                foreach (FacturaTerminoPago item in e.OldItems)
                {
                    if (ReferenceEquals(item.Factura, this))
                    {
                        item.Factura = null;
                    }
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        ChangeTracker.RecordRemovalFromCollectionProperties("TerminosPago", item);
                    }
                }
            }
        }

        #endregion
    }
}
