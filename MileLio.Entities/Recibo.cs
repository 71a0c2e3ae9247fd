/*
 * Models a receipt as a Documento that adds optional customer, supplier and IDArqueoApertura
 * links, two amounts, notes and a list of ReciboDocumentoPago rows. Each scalar setter hands the
 * old value to the shared change tracker before storing the new one and raising a change. All
 * additions and removals on DocumentosPagos pass through FixupDocumentosPagos, which sets or
 * clears each row's Recibo link and records the change. Together with
 * ReciboDocumentoPago.FixupRecibo, this keeps both sides of the link consistent whichever side is
 * edited.
 */
namespace MileLio.Entities
{
    using System;
    using System.Collections.Specialized;
    using System.ComponentModel;
    using System.Runtime.Serialization;
    using MileLio.Commons.Interfaces;

    [DataContract(IsReference=true)]
    [KnownType(typeof(ReciboDocumentoPago))]
    public partial class Recibo : Documento
    {
        #region Primitive Properties

        [DataMember]
        public Nullable<long> IDCliente
        {
            get { return _iDCliente; }
            set
            {
                // Assigning the value already held does nothing. Otherwise the old value goes to
                // the tracker before the field is overwritten, because after that line it is gone.
                if (_iDCliente != value)
                {
                    ChangeTracker.RecordOriginalValue("IDCliente", _iDCliente);
                    _iDCliente = value;
                    OnPropertyChanged("IDCliente");
                }
            }
        }

        private Nullable<long> _iDCliente;

        [DataMember]
        public Nullable<long> IDProveedor
        {
            get { return _iDProveedor; }
            set
            {
                if (_iDProveedor != value)
                {
                    ChangeTracker.RecordOriginalValue("IDProveedor", _iDProveedor);
                    _iDProveedor = value;
                    OnPropertyChanged("IDProveedor");
                }
            }
        }

        private Nullable<long> _iDProveedor;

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
        public decimal MontoTotal
        {
            get { return _montoTotal; }
            set
            {
                if (_montoTotal != value)
                {
                    ChangeTracker.RecordOriginalValue("MontoTotal", _montoTotal);
                    _montoTotal = value;
                    OnPropertyChanged("MontoTotal");
                }
            }
        }

        private decimal _montoTotal;

        [DataMember]
        public decimal MontoPendienteAsignar
        {
            get { return _montoPendienteAsignar; }
            set
            {
                if (_montoPendienteAsignar != value)
                {
                    ChangeTracker.RecordOriginalValue("MontoPendienteAsignar", _montoPendienteAsignar);
                    _montoPendienteAsignar = value;
                    OnPropertyChanged("MontoPendienteAsignar");
                }
            }
        }

        private decimal _montoPendienteAsignar;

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
        /// The getter never returns null: the first read creates an empty collection with
        /// FixupDocumentosPagos attached, so code can add to it directly.
        /// </summary>
        [DataMember]
        public TrackableCollection<ReciboDocumentoPago> DocumentosPagos
        {
            get
            {
                if (_documentosPagos == null)
                {
                    _documentosPagos = new TrackableCollection<ReciboDocumentoPago>();
                    _documentosPagos.CollectionChanged += FixupDocumentosPagos;
                }
                return _documentosPagos;
            }
            set
            {
                if (!ReferenceEquals(_documentosPagos, value))
                {
                    // Replacing the whole collection is refused while tracking is on, unless a
                    // manual property set is in progress; editing the existing collection is the
                    // tracked path.
                    if (ChangeTracker.ChangeTrackingEnabled && !ChangeTracker.ManualPropertySet)
                    {
                        throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled");
                    }
                    // The handler is moved from the old collection to the new one, so later edits
                    // to the discarded collection no longer rewrite items' Recibo links.
                    if (_documentosPagos != null)
                    {
                        _documentosPagos.CollectionChanged -= FixupDocumentosPagos;
                    }
                    _documentosPagos = value;
                    if (_documentosPagos != null)
                    {
                        _documentosPagos.CollectionChanged += FixupDocumentosPagos;
                    }
                    // During a manual set only the field is swapped; no navigation change is
                    // raised.
                    if (!ChangeTracker.ManualPropertySet) OnNavigationPropertyChanged("DocumentosPagos");
                }
            }
        }

        private TrackableCollection<ReciboDocumentoPago> _documentosPagos;

        #endregion

        #region Change Tracking

        protected override void ClearNavigationProperties()
        {
            base.ClearNavigationProperties();
            // This goes through the getter, so a receipt whose list was never read gets an empty
            // one created and then cleared.
            DocumentosPagos.Clear();
        }

        #endregion

        #region Association Fixup

        /// <summary>
        /// Runs on every change to DocumentosPagos. It does nothing while deserializing, because
        /// the serializer already restores both sides of the link.
        /// </summary>
        private void FixupDocumentosPagos(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }
            if (e.NewItems != null)
            {
                // Setting item.Recibo runs the item's FixupRecibo. That removes the item from any
                // previous receipt's list, finds it already in this list so it is not added twice,
                // and copies this receipt's IDDocumento into item.IDRecibo.
                foreach (ReciboDocumentoPago item in e.NewItems)
                {
                    item.Recibo = this;
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        if (!item.ChangeTracker.ChangeTrackingEnabled)
                        {
                            // An untracked row added to a tracked receipt starts tracking, so its
                            // own later changes are recorded too.
                            item.StartTracking();
                        }
                        ChangeTracker.RecordAdditionToCollectionProperties("DocumentosPagos", item);
                    }
                }
            }
            if (e.OldItems != null)
            {
                foreach (ReciboDocumentoPago item in e.OldItems)
                {
                    // The back link is cleared only if it still points here. When a row moves from
                    // receipt A to B, B is assigned first, and A's removal must not undo that.
                    if (ReferenceEquals(item.Recibo, this))
                    {
                        item.Recibo = null;
                    }
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        ChangeTracker.RecordRemovalFromCollectionProperties("DocumentosPagos", item);
                    }
                }
            }
        }

        #endregion
    }
}
