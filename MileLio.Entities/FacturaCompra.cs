/*
 * Holds a purchase invoice on top of Documento: supplier, purchase order and payment term, each as
 * both a nullable key and an object reference, plus amounts and three child collections of lines,
 * payment methods and due dates. Every scalar setter ignores an equal value; otherwise it hands
 * the old value to ChangeTracker.RecordOriginalValue, stores the new one and calls
 * OnPropertyChanged. Setting a reference runs a Fixup method that copies the referenced object's
 * key into the matching ID property, and setting an ID that disagrees with the loaded object drops
 * that reference. Adding or removing children points each child at this invoice or unlinks it. All
 * of this is skipped while IsDeserializing is true, because the graph is still being rebuilt.
 */
namespace MileLio.Entities
{
    using System;
    using System.Collections.Specialized;
    using System.ComponentModel;
    using System.Runtime.Serialization;
    using MileLio.Commons.Interfaces;

    [DataContract(IsReference=true)]
    [KnownType(typeof(FacturaCompraLinea))]
    [KnownType(typeof(FacturaCompraMedioPago))]
    [KnownType(typeof(FacturaCompraVencimiento))]
    [KnownType(typeof(Orden))]
    [KnownType(typeof(Proveedor))]
    [KnownType(typeof(TerminoPago))]
    public partial class FacturaCompra : Documento
    {
        #region Primitive Properties

        /// <summary>
        /// The key and the Proveedor reference must agree. If the loaded supplier has a different
        /// IDProveedor, the reference is cleared. For example, with supplier 7 attached, setting
        /// the key to 9 nulls Proveedor and then stores 9.
        /// </summary>
        [DataMember]
        public Nullable<long> IDProveedor
        {
            get { return _iDProveedor; }
            set
            {
                if (_iDProveedor != value)
                {
                    ChangeTracker.RecordOriginalValue("IDProveedor", _iDProveedor);
                    // While deserializing, members can arrive in any order, so a mismatch here is
                    // not acted on and the reference is left alone.
                    if (!IsDeserializing)
                    {
                        if (Proveedor != null && Proveedor.IDProveedor != value)
                        {
                            Proveedor = null;
                        }
                    }
                    _iDProveedor = value;
                    OnPropertyChanged("IDProveedor");
                }
            }
        }

        private Nullable<long> _iDProveedor;

        /// <summary>
        /// Follows the same pattern as every plain scalar here. The old value reaches
        /// RecordOriginalValue before the field is overwritten, so the tracker sees the value as it
        /// was.
        /// </summary>
        [DataMember]
        public decimal TotalFinalIvaIncl
        {
            get { return _totalFinalIvaIncl; }
            set
            {
                if (_totalFinalIvaIncl != value)
                {
                    ChangeTracker.RecordOriginalValue("TotalFinalIvaIncl", _totalFinalIvaIncl);
                    _totalFinalIvaIncl = value;
                    OnPropertyChanged("TotalFinalIvaIncl");
                }
            }
        }

        private decimal _totalFinalIvaIncl;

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

        /// <summary>
        /// No reference object is paired with this key in this class, so unlike IDProveedor it is
        /// only recorded and stored.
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
                    _iDArqueoApertura = value;
                    OnPropertyChanged("IDArqueoApertura");
                }
            }
        }

        private Nullable<long> _iDArqueoApertura;

        [DataMember]
        public Nullable<long> IDOrdenCompra
        {
            get { return _iDOrdenCompra; }
            set
            {
                if (_iDOrdenCompra != value)
                {
                    ChangeTracker.RecordOriginalValue("IDOrdenCompra", _iDOrdenCompra);
                    if (!IsDeserializing)
                    {
                        // The key is named IDOrdenCompra here but is compared with Orden.IDOrden,
                        // the order's own key.
                        if (Orden != null && Orden.IDOrden != value)
                        {
                            Orden = null;
                        }
                    }
                    _iDOrdenCompra = value;
                    OnPropertyChanged("IDOrdenCompra");
                }
            }
        }

        private Nullable<long> _iDOrdenCompra;

        [DataMember]
        public Nullable<long> IDTerminoPago
        {
            get { return _iDTerminoPago; }
            set
            {
                if (_iDTerminoPago != value)
                {
                    ChangeTracker.RecordOriginalValue("IDTerminoPago", _iDTerminoPago);
                    if (!IsDeserializing)
                    {
                        // Mirrors the supplier check, using Termino_Pago.IDTerminoPago.
                        if (Termino_Pago != null && Termino_Pago.IDTerminoPago != value)
                        {
                            Termino_Pago = null;
                        }
                    }
                    _iDTerminoPago = value;
                    OnPropertyChanged("IDTerminoPago");
                }
            }
        }

        private Nullable<long> _iDTerminoPago;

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

        #endregion

        #region Navigation Properties

        /// <summary>
        /// When ChangeTracker.ManualPropertySet is true, only the field is replaced: no fixup, no
        /// key copy and no notification.
        /// </summary>
        [DataMember]
        public Proveedor Proveedor
        {
            get { return _proveedor; }
            set
            {
                if (!ReferenceEquals(_proveedor, value))
                {
                    // previousValue is only captured when a fixup will run, because the fixup
                    // needs it to record the original reference.
                    var previousValue = ChangeTracker.ManualPropertySet ? null : _proveedor;
                    _proveedor = value;
                    if (!ChangeTracker.ManualPropertySet)
                    {
                        FixupProveedor(previousValue);
                        OnNavigationPropertyChanged("Proveedor");
                    }
                }
            }
        }

        private Proveedor _proveedor;

        /// <summary>
        /// Created on first read with FixupLineas attached, so lines added through a fresh
        /// collection are still linked back to this invoice.
        /// </summary>
        [DataMember]
        public TrackableCollection<FacturaCompraLinea> Lineas
        {
            get
            {
                if (_lineas == null)
                {
                    _lineas = new TrackableCollection<FacturaCompraLinea>();
                    _lineas.CollectionChanged += FixupLineas;
                }
                return _lineas;
            }
            set
            {
                if (!ReferenceEquals(_lineas, value))
                {
                    // Replacing the whole collection while tracking is on would bypass the
                    // per-item add and remove records, so it is only allowed with tracking off or
                    // during a manual set.
                    if (ChangeTracker.ChangeTrackingEnabled && !ChangeTracker.ManualPropertySet)
                    {
                        throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled");
                    }
                    // The handler is moved from the old collection to the new one, so only the
                    // current collection drives fixups.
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

        private TrackableCollection<FacturaCompraLinea> _lineas;

        /// <summary>
        /// Same lazy creation and replacement rules as Lineas, with FixupMediosPago as the handler.
        /// </summary>
        [DataMember]
        public TrackableCollection<FacturaCompraMedioPago> MediosPago
        {
            get
            {
                if (_mediosPago == null)
                {
                    _mediosPago = new TrackableCollection<FacturaCompraMedioPago>();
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

        private TrackableCollection<FacturaCompraMedioPago> _mediosPago;

        /// <summary>
        /// Same lazy creation and replacement rules as Lineas, with FixupVencimientos as the
        /// handler.
        /// </summary>
        [DataMember]
        public TrackableCollection<FacturaCompraVencimiento> Vencimientos
        {
            get
            {
                if (_vencimientos == null)
                {
                    _vencimientos = new TrackableCollection<FacturaCompraVencimiento>();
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

        private TrackableCollection<FacturaCompraVencimiento> _vencimientos;

        /// <summary>
        /// Same setter flow as Proveedor, using FixupOrden.
        /// </summary>
        [DataMember]
        public Orden Orden
        {
            get { return _orden; }
            set
            {
                if (!ReferenceEquals(_orden, value))
                {
                    var previousValue = ChangeTracker.ManualPropertySet ? null : _orden;
                    _orden = value;
                    if (!ChangeTracker.ManualPropertySet)
                    {
                        FixupOrden(previousValue);
                        OnNavigationPropertyChanged("Orden");
                    }
                }
            }
        }

        private Orden _orden;

        /// <summary>
        /// Same setter flow as Proveedor, using FixupTermino_Pago.
        /// </summary>
        [DataMember]
        public TerminoPago Termino_Pago
        {
            get { return _termino_Pago; }
            set
            {
                if (!ReferenceEquals(_termino_Pago, value))
                {
                    var previousValue = ChangeTracker.ManualPropertySet ? null : _termino_Pago;
                    _termino_Pago = value;
                    if (!ChangeTracker.ManualPropertySet)
                    {
                        FixupTermino_Pago(previousValue);
                        OnNavigationPropertyChanged("Termino_Pago");
                    }
                }
            }
        }

        private TerminoPago _termino_Pago;

        #endregion

        #region Change Tracking

        /// <summary>
        /// Runs the base clearing first. Nulling each reference goes through its setter, so the
        /// fixups and tracking records still run. The three collections are cleared through their
        /// own Clear methods.
        /// </summary>
        protected override void ClearNavigationProperties()
        {
            base.ClearNavigationProperties();
            Proveedor = null;
            Lineas.Clear();
            MediosPago.Clear();
            Vencimientos.Clear();
            Orden = null;
            Termino_Pago = null;
        }

        #endregion

        #region Association Fixup

        /// <summary>
        /// Called after _proveedor has already been replaced, so Proveedor is the new value here
        /// and previousValue is the old one.
        /// </summary>
        private void FixupProveedor(Proveedor previousValue)
        {
            if (IsDeserializing)
            {
                return;
            }
            if (Proveedor != null)
            {
                // Assigning the key goes through the IDProveedor setter. There the supplier's key
                // matches value, so the reference is not cleared again. A null Proveedor leaves
                // IDProveedor as it was.
                IDProveedor = Proveedor.IDProveedor;
            }
            if (ChangeTracker.ChangeTrackingEnabled)
            {
                // This lets a change undo itself. Suppose the original is A and it is set to B: A
                // is recorded. Setting it back to A finds the stored A equal to the current value,
                // so the entry is removed.
                if (ChangeTracker.OriginalValues.ContainsKey("Proveedor")
                    && (((Proveedor)ChangeTracker.OriginalValues["Proveedor"]) == Proveedor))
                {
                    ChangeTracker.OriginalValues.Remove("Proveedor");
                }
                else
                {
                    ChangeTracker.RecordOriginalValue("Proveedor", previousValue);
                }
                // Starts tracking on a newly attached, untracked supplier so that later changes to
                // it are also recorded.
                if (Proveedor != null && !Proveedor.ChangeTracker.ChangeTrackingEnabled)
                {
                    Proveedor.StartTracking();
                }
            }
        }

        /// <summary>
        /// Handles both halves of a collection change. New items are pointed at this invoice, and
        /// removed items are unlinked only if they still point here.
        /// </summary>
        private void FixupLineas(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }
            if (e.NewItems != null)
            {
                foreach (FacturaCompraLinea item in e.NewItems)
                {
                    // This runs the line's FixupFacturaCompra. That method finds the line already
                    // in Lineas, so it does not add it again, and it copies IDDocumento into the
                    // line's IDFacturaCompra.
                    item.FacturaCompra = this;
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
                foreach (FacturaCompraLinea item in e.OldItems)
                {
                    // A line moved by setting line.FacturaCompra = Y is removed from this
                    // invoice's Lineas by its own fixup. By then item.FacturaCompra is already Y,
                    // so it is left pointing at Y.
                    if (ReferenceEquals(item.FacturaCompra, this))
                    {
                        item.FacturaCompra = null;
                    }
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        ChangeTracker.RecordRemovalFromCollectionProperties("Lineas", item);
                    }
                }
            }
        }

        /// <summary>
        /// Mirrors FixupLineas for payment methods, with additions and removals recorded under the
        /// "MediosPago" key.
        /// </summary>
        private void FixupMediosPago(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }
            if (e.NewItems != null)
            {
                foreach (FacturaCompraMedioPago item in e.NewItems)
                {
                    item.FacturaCompra = this;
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
                foreach (FacturaCompraMedioPago item in e.OldItems)
                {
                    if (ReferenceEquals(item.FacturaCompra, this))
                    {
                        item.FacturaCompra = null;
                    }
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        ChangeTracker.RecordRemovalFromCollectionProperties("MediosPago", item);
                    }
                }
            }
        }

        /// <summary>
        /// Mirrors FixupLineas for due dates, with additions and removals recorded under the
        /// "Vencimientos" key.
        /// </summary>
        private void FixupVencimientos(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }
            if (e.NewItems != null)
            {
                foreach (FacturaCompraVencimiento item in e.NewItems)
                {
                    item.FacturaCompra = this;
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
                foreach (FacturaCompraVencimiento item in e.OldItems)
                {
                    if (ReferenceEquals(item.FacturaCompra, this))
                    {
                        item.FacturaCompra = null;
                    }
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        ChangeTracker.RecordRemovalFromCollectionProperties("Vencimientos", item);
                    }
                }
            }
        }

        /// <summary>
        /// Copies Orden.IDOrden into IDOrdenCompra. Clearing Orden leaves IDOrdenCompra unchanged.
        /// The original-value and tracking steps match FixupProveedor.
        /// </summary>
        private void FixupOrden(Orden previousValue)
        {
            if (IsDeserializing)
            {
                return;
            }
            if (Orden != null)
            {
                IDOrdenCompra = Orden.IDOrden;
            }
            if (ChangeTracker.ChangeTrackingEnabled)
            {
                if (ChangeTracker.OriginalValues.ContainsKey("Orden")
                    && (((Orden)ChangeTracker.OriginalValues["Orden"]) == Orden))
                {
                    ChangeTracker.OriginalValues.Remove("Orden");
                }
                else
                {
                    ChangeTracker.RecordOriginalValue("Orden", previousValue);
                }
                if (Orden != null && !Orden.ChangeTracker.ChangeTrackingEnabled)
                {
                    Orden.StartTracking();
                }
            }
        }

        /// <summary>
        /// Copies Termino_Pago.IDTerminoPago into IDTerminoPago. The original-value and tracking
        /// steps match FixupProveedor, under the "Termino_Pago" key.
        /// </summary>
        private void FixupTermino_Pago(TerminoPago previousValue)
        {
            if (IsDeserializing)
            {
                return;
            }
            if (Termino_Pago != null)
            {
                IDTerminoPago = Termino_Pago.IDTerminoPago;
            }
            if (ChangeTracker.ChangeTrackingEnabled)
            {
                if (ChangeTracker.OriginalValues.ContainsKey("Termino_Pago")
                    && (((TerminoPago)ChangeTracker.OriginalValues["Termino_Pago"]) == Termino_Pago))
                {
                    ChangeTracker.OriginalValues.Remove("Termino_Pago");
                }
                else
                {
                    ChangeTracker.RecordOriginalValue("Termino_Pago", previousValue);
                }
                if (Termino_Pago != null && !Termino_Pago.ChangeTracker.ChangeTrackingEnabled)
                {
                    Termino_Pago.StartTracking();
                }
            }
        }

        #endregion
    }
}
