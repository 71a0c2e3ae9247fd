/*
 * Represents a remito as a Documento subclass with change-tracked scalars, several single-valued
 * navigation properties and the Lineas collection. Scalar setters record the old value on the
 * inherited ChangeTracker, store the new value and call OnPropertyChanged. Key setters also drop a
 * navigation object whose key no longer matches. Navigation setters run a fixup method that copies
 * the related key back, keeps Pedido.Remitos in step, and records or cancels the original value.
 * Lineas is watched through CollectionChanged, so added lines point back to this remito and
 * additions and removals are recorded; all of this is skipped while the inherited IsDeserializing
 * flag is set.
 */
namespace MileLio.Entities
{
    using System;
    using System.Collections.Specialized;
    using System.ComponentModel;
    using System.Runtime.Serialization;
    using MileLio.Commons.Interfaces;

    [DataContract(IsReference=true)]
    [KnownType(typeof(Cliente))]
    [KnownType(typeof(Deposito))]
    [KnownType(typeof(Direccion))]
    [KnownType(typeof(Factura))]
    [KnownType(typeof(Pedido))]
    [KnownType(typeof(RemitoLinea))]
    public partial class Remito : Documento
    {
        #region Primitive Properties

        /// <summary>
        /// Raw state number. EstadoRemito in the Remitos partial casts it to and from the
        /// EstadoRemito enum, so writes through either path pass through this setter and its change
        /// recording.
        /// </summary>
        [DataMember]
        public int tEstado
        {
            get { return _tEstado; }
            set
            {
                if (_tEstado != value)
                {
                    ChangeTracker.RecordOriginalValue("tEstado", _tEstado);
                    _tEstado = value;
                    OnPropertyChanged("tEstado");
                }
            }
        }

        private int _tEstado;

        /// <summary>
        /// Non-nullable key of DepositoOrigen. If DepositoOrigen holds another IDDeposito, it is
        /// set to null first; for example, an origin of 3 and a new value of 4 leaves
        /// DepositoOrigen null and the key at 4. This is skipped during deserialization.
        /// </summary>
        [DataMember]
        public long IDDepositoOrigen
        {
            get { return _iDDepositoOrigen; }
            set
            {
                if (_iDDepositoOrigen != value)
                {
                    ChangeTracker.RecordOriginalValue("IDDepositoOrigen", _iDDepositoOrigen);
                    if (!IsDeserializing)
                    {
                        if (DepositoOrigen != null && DepositoOrigen.IDDeposito != value)
                        {
                            DepositoOrigen = null;
                        }
                    }
                    _iDDepositoOrigen = value;
                    OnPropertyChanged("IDDepositoOrigen");
                }
            }
        }

        private long _iDDepositoOrigen;

        /// <summary>
        /// Nullable key, compared with lifted != semantics. Setting null while DepositoDestino has
        /// IDDeposito 3 compares 3 with null, which is true, so DepositoDestino is cleared.
        /// </summary>
        [DataMember]
        public Nullable<long> IDDepositoDestino
        {
            get { return _iDDepositoDestino; }
            set
            {
                if (_iDDepositoDestino != value)
                {
                    ChangeTracker.RecordOriginalValue("IDDepositoDestino", _iDDepositoDestino);
                    if (!IsDeserializing)
                    {
                        if (DepositoDestino != null && DepositoDestino.IDDeposito != value)
                        {
                            DepositoDestino = null;
                        }
                    }
                    _iDDepositoDestino = value;
                    OnPropertyChanged("IDDepositoDestino");
                }
            }
        }

        private Nullable<long> _iDDepositoDestino;

        /// <summary>
        /// Plain scalar with no navigation. Like the description, dates, flags and user ids below,
        /// it is only recorded, stored and notified.
        /// </summary>
        [DataMember]
        public Nullable<global::System.DateTime> FechaEnviar
        {
            get { return _fechaEnviar; }
            set
            {
                if (_fechaEnviar != value)
                {
                    ChangeTracker.RecordOriginalValue("FechaEnviar", _fechaEnviar);
                    _fechaEnviar = value;
                    OnPropertyChanged("FechaEnviar");
                }
            }
        }

        private Nullable<global::System.DateTime> _fechaEnviar;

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

        /// <summary>
        /// Compared with Pedido.IDDocumento. Clearing Pedido here also removes this remito from
        /// that pedido's Remitos through FixupPedido.
        /// </summary>
        [DataMember]
        public Nullable<long> IDPedido
        {
            get { return _iDPedido; }
            set
            {
                if (_iDPedido != value)
                {
                    ChangeTracker.RecordOriginalValue("IDPedido", _iDPedido);
                    if (!IsDeserializing)
                    {
                        if (Pedido != null && Pedido.IDDocumento != value)
                        {
                            Pedido = null;
                        }
                    }
                    _iDPedido = value;
                    OnPropertyChanged("IDPedido");
                }
            }
        }

        private Nullable<long> _iDPedido;

        /// <summary>
        /// Compared with Cliente.IDCliente. The Cliente fixup has no inverse collection, so
        /// clearing it only updates the tracker entry and notifies.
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

        /// <summary>
        /// Compared with Factura.IDDocumento; a mismatch clears Factura, with no collection on the
        /// factura side updated.
        /// </summary>
        [DataMember]
        public Nullable<long> IDFactura
        {
            get { return _iDFactura; }
            set
            {
                if (_iDFactura != value)
                {
                    ChangeTracker.RecordOriginalValue("IDFactura", _iDFactura);
                    if (!IsDeserializing)
                    {
                        if (Factura != null && Factura.IDDocumento != value)
                        {
                            Factura = null;
                        }
                    }
                    _iDFactura = value;
                    OnPropertyChanged("IDFactura");
                }
            }
        }

        private Nullable<long> _iDFactura;

        [DataMember]
        public Nullable<global::System.DateTime> FechaConfirmado
        {
            get { return _fechaConfirmado; }
            set
            {
                if (_fechaConfirmado != value)
                {
                    ChangeTracker.RecordOriginalValue("FechaConfirmado", _fechaConfirmado);
                    _fechaConfirmado = value;
                    OnPropertyChanged("FechaConfirmado");
                }
            }
        }

        private Nullable<global::System.DateTime> _fechaConfirmado;

        [DataMember]
        public Nullable<global::System.DateTime> FechaEstimadaArribo
        {
            get { return _fechaEstimadaArribo; }
            set
            {
                if (_fechaEstimadaArribo != value)
                {
                    ChangeTracker.RecordOriginalValue("FechaEstimadaArribo", _fechaEstimadaArribo);
                    _fechaEstimadaArribo = value;
                    OnPropertyChanged("FechaEstimadaArribo");
                }
            }
        }

        private Nullable<global::System.DateTime> _fechaEstimadaArribo;

        [DataMember]
        public Nullable<global::System.DateTime> FechaRecibido
        {
            get { return _fechaRecibido; }
            set
            {
                if (_fechaRecibido != value)
                {
                    ChangeTracker.RecordOriginalValue("FechaRecibido", _fechaRecibido);
                    _fechaRecibido = value;
                    OnPropertyChanged("FechaRecibido");
                }
            }
        }

        private Nullable<global::System.DateTime> _fechaRecibido;

        [DataMember]
        public Nullable<global::System.DateTime> FechaEntregado
        {
            get { return _fechaEntregado; }
            set
            {
                if (_fechaEntregado != value)
                {
                    ChangeTracker.RecordOriginalValue("FechaEntregado", _fechaEntregado);
                    _fechaEntregado = value;
                    OnPropertyChanged("FechaEntregado");
                }
            }
        }

        private Nullable<global::System.DateTime> _fechaEntregado;

        [DataMember]
        public Nullable<bool> CreadoEnDestino
        {
            get { return _creadoEnDestino; }
            set
            {
                if (_creadoEnDestino != value)
                {
                    ChangeTracker.RecordOriginalValue("CreadoEnDestino", _creadoEnDestino);
                    _creadoEnDestino = value;
                    OnPropertyChanged("CreadoEnDestino");
                }
            }
        }

        private Nullable<bool> _creadoEnDestino;

        /// <summary>
        /// Compared with DireccionDestino.IDDireccion, so setting null here also clears any
        /// attached address.
        /// </summary>
        [DataMember]
        public Nullable<long> IDDireccionDestino
        {
            get { return _iDDireccionDestino; }
            set
            {
                if (_iDDireccionDestino != value)
                {
                    ChangeTracker.RecordOriginalValue("IDDireccionDestino", _iDDireccionDestino);
                    if (!IsDeserializing)
                    {
                        if (DireccionDestino != null && DireccionDestino.IDDireccion != value)
                        {
                            DireccionDestino = null;
                        }
                    }
                    _iDDireccionDestino = value;
                    OnPropertyChanged("IDDireccionDestino");
                }
            }
        }

        private Nullable<long> _iDDireccionDestino;

        [DataMember]
        public Nullable<long> IDUsuarioConfirmacion
        {
            get { return _iDUsuarioConfirmacion; }
            set
            {
                if (_iDUsuarioConfirmacion != value)
                {
                    ChangeTracker.RecordOriginalValue("IDUsuarioConfirmacion", _iDUsuarioConfirmacion);
                    _iDUsuarioConfirmacion = value;
                    OnPropertyChanged("IDUsuarioConfirmacion");
                }
            }
        }

        private Nullable<long> _iDUsuarioConfirmacion;

        [DataMember]
        public Nullable<long> IDUsuarioSalida
        {
            get { return _iDUsuarioSalida; }
            set
            {
                if (_iDUsuarioSalida != value)
                {
                    ChangeTracker.RecordOriginalValue("IDUsuarioSalida", _iDUsuarioSalida);
                    _iDUsuarioSalida = value;
                    OnPropertyChanged("IDUsuarioSalida");
                }
            }
        }

        private Nullable<long> _iDUsuarioSalida;

        [DataMember]
        public Nullable<long> IDUsuarioRecepcion
        {
            get { return _iDUsuarioRecepcion; }
            set
            {
                if (_iDUsuarioRecepcion != value)
                {
                    ChangeTracker.RecordOriginalValue("IDUsuarioRecepcion", _iDUsuarioRecepcion);
                    _iDUsuarioRecepcion = value;
                    OnPropertyChanged("IDUsuarioRecepcion");
                }
            }
        }

        private Nullable<long> _iDUsuarioRecepcion;

        [DataMember]
        public Nullable<bool> HuboDiferenciasSKU
        {
            get { return _huboDiferenciasSKU; }
            set
            {
                if (_huboDiferenciasSKU != value)
                {
                    ChangeTracker.RecordOriginalValue("HuboDiferenciasSKU", _huboDiferenciasSKU);
                    _huboDiferenciasSKU = value;
                    OnPropertyChanged("HuboDiferenciasSKU");
                }
            }
        }

        private Nullable<bool> _huboDiferenciasSKU;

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

        #endregion

        #region Navigation Properties

        /// <summary>
        /// Navigation setter that acts only when the reference changes. Under
        /// ChangeTracker.ManualPropertySet, the object is stored with no fixup and no notification.
        /// Otherwise FixupPedido receives the previous value to unlink from.
        /// </summary>
        [DataMember]
        public Pedido Pedido
        {
            get { return _pedido; }
            set
            {
                if (!ReferenceEquals(_pedido, value))
                {
                    // The previous value is taken as null under ManualPropertySet, but no fixup
                    // reads it in that case.
                    var previousValue = ChangeTracker.ManualPropertySet ? null : _pedido;
                    _pedido = value;
                    if (!ChangeTracker.ManualPropertySet)
                    {
                        FixupPedido(previousValue);
                        OnNavigationPropertyChanged("Pedido");
                    }
                }
            }
        }

        private Pedido _pedido;

        /// <summary>
        /// Same pattern as Pedido. FixupDepositoOrigen only copies the key and updates the tracker.
        /// </summary>
        [DataMember]
        public Deposito DepositoOrigen
        {
            get { return _depositoOrigen; }
            set
            {
                if (!ReferenceEquals(_depositoOrigen, value))
                {
                    var previousValue = ChangeTracker.ManualPropertySet ? null : _depositoOrigen;
                    _depositoOrigen = value;
                    if (!ChangeTracker.ManualPropertySet)
                    {
                        FixupDepositoOrigen(previousValue);
                        OnNavigationPropertyChanged("DepositoOrigen");
                    }
                }
            }
        }

        private Deposito _depositoOrigen;

        /// <summary>
        /// Shares the Deposito type with DepositoOrigen but keeps its own field, fixup and tracker
        /// entry, so the two never overwrite each other.
        /// </summary>
        [DataMember]
        public Deposito DepositoDestino
        {
            get { return _depositoDestino; }
            set
            {
                if (!ReferenceEquals(_depositoDestino, value))
                {
                    var previousValue = ChangeTracker.ManualPropertySet ? null : _depositoDestino;
                    _depositoDestino = value;
                    if (!ChangeTracker.ManualPropertySet)
                    {
                        FixupDepositoDestino(previousValue);
                        OnNavigationPropertyChanged("DepositoDestino");
                    }
                }
            }
        }

        private Deposito _depositoDestino;

        [DataMember]
        public TrackableCollection<RemitoLinea> Lineas
        {
            // Created on first read and wired to FixupLineas, so lines added before any assignment
            // are still linked back to this remito.
            get
            {
                if (_lineas == null)
                {
                    _lineas = new TrackableCollection<RemitoLinea>();
                    _lineas.CollectionChanged += FixupLineas;
                }
                return _lineas;
            }
            set
            {
                if (!ReferenceEquals(_lineas, value))
                {
                    // Replacing the whole collection is refused while tracking is on, unless
                    // ManualPropertySet is true; with tracking off, it is allowed.
                    if (ChangeTracker.ChangeTrackingEnabled && !ChangeTracker.ManualPropertySet)
                    {
                        throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled");
                    }
                    // The handler moves from the old collection to the new one. Assigning does not
                    // raise CollectionChanged, so lines already in the new collection do not pass
                    // through FixupLineas and keep whatever Remito they had.
                    if (_lineas != null)
                    {
                        _lineas.CollectionChanged -= FixupLineas;
                    }
                    _lineas = value;
                    if (_lineas != null)
                    {
                        _lineas.CollectionChanged += FixupLineas;
                    }
                    // Notification is skipped under ManualPropertySet, as in the other navigation
                    // setters.
                    if (!ChangeTracker.ManualPropertySet) OnNavigationPropertyChanged("Lineas");
                }
            }
        }

        private TrackableCollection<RemitoLinea> _lineas;

        /// <summary>
        /// Typed as Cliente. The ClienteMayorista property in the Sucursal partial casts it to that
        /// subtype.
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
        /// Same pattern, using FixupDireccionDestino.
        /// </summary>
        [DataMember]
        public Direccion DireccionDestino
        {
            get { return _direccionDestino; }
            set
            {
                if (!ReferenceEquals(_direccionDestino, value))
                {
                    var previousValue = ChangeTracker.ManualPropertySet ? null : _direccionDestino;
                    _direccionDestino = value;
                    if (!ChangeTracker.ManualPropertySet)
                    {
                        FixupDireccionDestino(previousValue);
                        OnNavigationPropertyChanged("DireccionDestino");
                    }
                }
            }
        }

        private Direccion _direccionDestino;

        /// <summary>
        /// Same pattern, using FixupFactura.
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

        #endregion

        #region Change Tracking

        /// <summary>
        /// Clears the base Documento's navigation first, then each of this remito's. Every null
        /// assignment runs its fixup, so, for example, Pedido.Remitos loses this remito.
        /// </summary>
        protected override void ClearNavigationProperties()
        {
            base.ClearNavigationProperties();
            Pedido = null;
            DepositoOrigen = null;
            DepositoDestino = null;
            // Emptied rather than set to null, because the Lineas setter throws while tracking is
            // enabled. Any removal notification goes through FixupLineas.
            Lineas.Clear();
            Cliente = null;
            DireccionDestino = null;
            Factura = null;
        }

        #endregion

        #region Association Fixup

        /// <summary>
        /// Mirrors the association on the Pedido side. It unlinks from the previous pedido's
        /// Remitos, adds this remito to the new pedido's Remitos if missing, then copies
        /// Pedido.IDDocumento into IDPedido. The IDPedido setter finds the keys equal and keeps
        /// Pedido.
        /// </summary>
        private void FixupPedido(Pedido previousValue)
        {
            if (IsDeserializing)
            {
                return;
            }
            if (previousValue != null && previousValue.Remitos.Contains(this))
            {
                previousValue.Remitos.Remove(this);
            }
            if (Pedido != null)
            {
                if (!Pedido.Remitos.Contains(this))
                {
                    Pedido.Remitos.Add(this);
                }
                IDPedido = Pedido.IDDocumento;
            }
            // Original-value bookkeeping: if the recorded original is the current pedido, the edit
            // was reverted and the entry is dropped; otherwise previousValue is recorded. For
            // example, P1 to P2 records P1, and P2 back to P1 removes the entry.
            if (ChangeTracker.ChangeTrackingEnabled)
            {
                if (ChangeTracker.OriginalValues.ContainsKey("Pedido")
                    && (((Pedido)ChangeTracker.OriginalValues["Pedido"]) == Pedido))
                {
                    ChangeTracker.OriginalValues.Remove("Pedido");
                }
                else
                {
                    ChangeTracker.RecordOriginalValue("Pedido", previousValue);
                }
                // A pedido attached to a tracked remito starts tracking too, if it was not
                // already.
                if (Pedido != null && !Pedido.ChangeTracker.ChangeTrackingEnabled)
                {
                    Pedido.StartTracking();
                }
            }
        }

        /// <summary>
        /// No inverse collection on Deposito is touched; only the key and the tracker entry change.
        /// </summary>
        private void FixupDepositoOrigen(Deposito previousValue)
        {
            if (IsDeserializing)
            {
                return;
            }
            // For example, a deposit with IDDeposito 8 sets IDDepositoOrigen to 8, and the key
            // setter then finds DepositoOrigen matching and keeps it. Setting DepositoOrigen to
            // null leaves IDDepositoOrigen as it was.
            if (DepositoOrigen != null)
            {
                IDDepositoOrigen = DepositoOrigen.IDDeposito;
            }
            if (ChangeTracker.ChangeTrackingEnabled)
            {
                if (ChangeTracker.OriginalValues.ContainsKey("DepositoOrigen")
                    && (((Deposito)ChangeTracker.OriginalValues["DepositoOrigen"]) == DepositoOrigen))
                {
                    ChangeTracker.OriginalValues.Remove("DepositoOrigen");
                }
                else
                {
                    ChangeTracker.RecordOriginalValue("DepositoOrigen", previousValue);
                }
                if (DepositoOrigen != null && !DepositoOrigen.ChangeTracker.ChangeTrackingEnabled)
                {
                    DepositoOrigen.StartTracking();
                }
            }
        }

        /// <summary>
        /// Same as FixupDepositoOrigen, for the destination. Nulling the navigation does not null
        /// IDDepositoDestino, because the key is copied only from a non-null deposit.
        /// </summary>
        private void FixupDepositoDestino(Deposito previousValue)
        {
            if (IsDeserializing)
            {
                return;
            }
            if (DepositoDestino != null)
            {
                IDDepositoDestino = DepositoDestino.IDDeposito;
            }
            if (ChangeTracker.ChangeTrackingEnabled)
            {
                if (ChangeTracker.OriginalValues.ContainsKey("DepositoDestino")
                    && (((Deposito)ChangeTracker.OriginalValues["DepositoDestino"]) == DepositoDestino))
                {
                    ChangeTracker.OriginalValues.Remove("DepositoDestino");
                }
                else
                {
                    ChangeTracker.RecordOriginalValue("DepositoDestino", previousValue);
                }
                if (DepositoDestino != null && !DepositoDestino.ChangeTracker.ChangeTrackingEnabled)
                {
                    DepositoDestino.StartTracking();
                }
            }
        }

        /// <summary>
        /// Handles every change to Lineas. Added lines get this remito as their Remito and, when
        /// tracking is on, start tracking and are recorded as additions. Removed lines are recorded
        /// as removals.
        /// </summary>
        private void FixupLineas(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }
            if (e.NewItems != null)
            {
                foreach (RemitoLinea item in e.NewItems)
                {
                    item.Remito = this;
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        if (!item.ChangeTracker.ChangeTrackingEnabled)
                        {
                            // Tracking starts before RecordAdditionToCollectionProperties, so the
                            // line is already tracked when the addition is logged.
                            item.StartTracking();
                        }
                        ChangeTracker.RecordAdditionToCollectionProperties("Lineas", item);
                    }
                }
            }
            if (e.OldItems != null)
            {
                foreach (RemitoLinea item in e.OldItems)
                {
                    // The back-reference is cleared only if it still points here, so a line
                    // already moved to another remito keeps its new owner.
                    if (ReferenceEquals(item.Remito, this))
                    {
                        item.Remito = null;
                    }
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        ChangeTracker.RecordRemovalFromCollectionProperties("Lineas", item);
                    }
                }
            }
        }

        /// <summary>
        /// Copies Cliente.IDCliente into IDCliente and records or cancels the Cliente original
        /// value. No collection on Cliente is updated.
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
        /// Same shape, copying Direccion.IDDireccion into IDDireccionDestino; clearing the address
        /// leaves the key unchanged.
        /// </summary>
        private void FixupDireccionDestino(Direccion previousValue)
        {
            if (IsDeserializing)
            {
                return;
            }
            if (DireccionDestino != null)
            {
                IDDireccionDestino = DireccionDestino.IDDireccion;
            }
            if (ChangeTracker.ChangeTrackingEnabled)
            {
                if (ChangeTracker.OriginalValues.ContainsKey("DireccionDestino")
                    && (((Direccion)ChangeTracker.OriginalValues["DireccionDestino"]) == DireccionDestino))
                {
                    ChangeTracker.OriginalValues.Remove("DireccionDestino");
                }
                else
                {
                    ChangeTracker.RecordOriginalValue("DireccionDestino", previousValue);
                }
                if (DireccionDestino != null && !DireccionDestino.ChangeTracker.ChangeTrackingEnabled)
                {
                    DireccionDestino.StartTracking();
                }
            }
        }

        /// <summary>
        /// Same shape, copying Factura.IDDocumento into IDFactura. Unlike Pedido, the factura's
        /// side is not updated.
        /// </summary>
        private void FixupFactura(Factura previousValue)
        {
            if (IsDeserializing)
            {
                return;
            }
            if (Factura != null)
            {
                IDFactura = Factura.IDDocumento;
            }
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

        #endregion
    }
}
