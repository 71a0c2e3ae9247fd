/*
 * Holds the Pedido entity's serializable data members and keeps each foreign-key id consistent
 * with its related object while recording changes in ChangeTracker. Each key setter records the
 * old value, drops a loaded reference whose id no longer matches (unless IsDeserializing), then
 * raises OnPropertyChanged. Each reference setter stores the new object and, unless
 * ChangeTracker.ManualPropertySet is on, calls its Fixup method, which copies the object's id back
 * into the key, records or cancels the original value and starts tracking on the object. SKUs and
 * Remitos are created on first read, and their CollectionChanged handlers keep each item's Pedido
 * back-reference set and record additions and removals.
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
    [KnownType(typeof(Documento))]
    [KnownType(typeof(PedidoSKU))]
    [KnownType(typeof(Proveedor))]
    [KnownType(typeof(Remito))]
    [KnownType(typeof(Sucursal))]
    [KnownType(typeof(Temporada))]
    [KnownType(typeof(VendedorMayorista))]
    public partial class Pedido : Documento
    {
        #region Primitive Properties

        /// <summary>
        /// Key of the Cliente reference. Setting a different id drops a loaded Cliente whose
        /// IDCliente differs, so the key and the reference never name two different clients.
        /// Example: Cliente loaded with IDCliente 7, then IDCliente = 9, so Cliente becomes null
        /// and the key becomes 9. Assigning the value it already holds records nothing and raises
        /// no event.
        /// </summary>
        [DataMember]
        public Nullable<long> IDCliente
        {
            get { return _iDCliente; }
            set
            {
                // Nullable comparison treats null and null as equal, so clearing an already empty
                // key is a no-op; when FixupCliente writes back the same id it already holds,
                // nothing is recorded either.
                if (_iDCliente != value)
                {
                    // Recorded before the field is overwritten, so the tracker receives the value
                    // as it was just before this assignment.
                    ChangeTracker.RecordOriginalValue("IDCliente", _iDCliente);
                    // While deserializing, the loaded reference is left alone, so restoring
                    // members in whatever order the serializer uses cannot discard a Cliente that
                    // arrived before its key.
                    if (!IsDeserializing)
                    {
                        if (Cliente != null && Cliente.IDCliente != value)
                        {
                            Cliente = null;
                        }
                    }
                    // The field is written after the reference check and the event is raised last,
                    // so PropertyChanged listeners already see the new id and any cleared Cliente.
                    _iDCliente = value;
                    OnPropertyChanged("IDCliente");
                }
            }
        }

        /// <summary>
        /// Backing field; writing it directly skips change recording and reference reconciliation.
        /// </summary>
        private Nullable<long> _iDCliente;

        /// <summary>
        /// Key of the Direccion reference, with the same drop-on-mismatch rule as IDCliente. When
        /// CopyTo in the other partial assigns target.Direccion, FixupDireccion copies the new
        /// address's IDDireccion into this key, unless ManualPropertySet is on.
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
                        // A Direccion whose IDDireccion differs from the new key is detached, so a
                        // saved Pedido cannot point at one address by id and another by reference.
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
        /// Key of the Proveedor reference; setting a different id detaches a Proveedor whose
        /// IDProveedor does not match.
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
        /// Key of the origin Sucursal. Being a plain long, it holds 0 until set, and
        /// FixupSucursalOrigen only writes it for a non-null reference, so setting SucursalOrigen
        /// to null leaves the previous id in place.
        /// </summary>
        [DataMember]
        public long IDSucursalOrigen
        {
            get { return _iDSucursalOrigen; }
            set
            {
                if (_iDSucursalOrigen != value)
                {
                    ChangeTracker.RecordOriginalValue("IDSucursalOrigen", _iDSucursalOrigen);
                    if (!IsDeserializing)
                    {
                        // Same reconciliation as the nullable keys: the origin Sucursal is kept
                        // only while its IDSucursal equals the new value.
                        if (SucursalOrigen != null && SucursalOrigen.IDSucursal != value)
                        {
                            SucursalOrigen = null;
                        }
                    }
                    _iDSucursalOrigen = value;
                    OnPropertyChanged("IDSucursalOrigen");
                }
            }
        }

        private long _iDSucursalOrigen;

        /// <summary>
        /// Nullable key of the destination Sucursal; a mismatching SucursalDestino is detached
        /// before the id is stored.
        /// </summary>
        [DataMember]
        public Nullable<long> IDSucursalDestino
        {
            get { return _iDSucursalDestino; }
            set
            {
                if (_iDSucursalDestino != value)
                {
                    ChangeTracker.RecordOriginalValue("IDSucursalDestino", _iDSucursalDestino);
                    if (!IsDeserializing)
                    {
                        if (SucursalDestino != null && SucursalDestino.IDSucursal != value)
                        {
                            SucursalDestino = null;
                        }
                    }
                    _iDSucursalDestino = value;
                    OnPropertyChanged("IDSucursalDestino");
                }
            }
        }

        private Nullable<long> _iDSucursalDestino;

        /// <summary>
        /// Key of the VendedorMayorista reference, kept consistent with it by the same mismatch
        /// check.
        /// </summary>
        [DataMember]
        public Nullable<long> IDVendedorMayorista
        {
            get { return _iDVendedorMayorista; }
            set
            {
                if (_iDVendedorMayorista != value)
                {
                    ChangeTracker.RecordOriginalValue("IDVendedorMayorista", _iDVendedorMayorista);
                    if (!IsDeserializing)
                    {
                        if (VendedorMayorista != null && VendedorMayorista.IDVendedorMayorista != value)
                        {
                            VendedorMayorista = null;
                        }
                    }
                    _iDVendedorMayorista = value;
                    OnPropertyChanged("IDVendedorMayorista");
                }
            }
        }

        private Nullable<long> _iDVendedorMayorista;

        /// <summary>
        /// Raw state code of the order. EstadoPedido in the other partial casts to and from this
        /// int, so state changes made through the enum are recorded under the name tEstado and
        /// raise PropertyChanged for tEstado only.
        /// </summary>
        [DataMember]
        public int tEstado
        {
            get { return _tEstado; }
            set
            {
                // Plain scalar with no related object: a change is just recorded and announced.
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
        /// Free-text description; string inequality compares contents, so assigning an equal string
        /// records nothing.
        /// </summary>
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
        /// Order date; nullable DateTime comparison includes the time part, so changing only the
        /// time is still recorded.
        /// </summary>
        [DataMember]
        public Nullable<global::System.DateTime> FechaPedido
        {
            get { return _fechaPedido; }
            set
            {
                if (_fechaPedido != value)
                {
                    ChangeTracker.RecordOriginalValue("FechaPedido", _fechaPedido);
                    _fechaPedido = value;
                    OnPropertyChanged("FechaPedido");
                }
            }
        }

        private Nullable<global::System.DateTime> _fechaPedido;

        /// <summary>
        /// Three-state flag: null, true and false are distinct values, and moving between any two
        /// of them is recorded.
        /// </summary>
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
        /// Order number as a string; compared by contents like Descripcion.
        /// </summary>
        [DataMember]
        public string NroPedidoExterno
        {
            get { return _nroPedidoExterno; }
            set
            {
                if (_nroPedidoExterno != value)
                {
                    ChangeTracker.RecordOriginalValue("NroPedidoExterno", _nroPedidoExterno);
                    _nroPedidoExterno = value;
                    OnPropertyChanged("NroPedidoExterno");
                }
            }
        }

        private string _nroPedidoExterno;

        /// <summary>
        /// Key of the origin Deposito; a loaded DepositoOrigen with another IDDeposito is detached
        /// before storing.
        /// </summary>
        [DataMember]
        public Nullable<long> IDDepositoOrigen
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

        private Nullable<long> _iDDepositoOrigen;

        /// <summary>
        /// Key of the destination Deposito, reconciled with DepositoDestino in the same way.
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
        /// Key of the Temporada reference; a Temporada with a different IDTemporada is detached.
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
        /// Deadline date, a tracked scalar with no related object.
        /// </summary>
        [DataMember]
        public Nullable<global::System.DateTime> Fechalimite
        {
            get { return _fechalimite; }
            set
            {
                if (_fechalimite != value)
                {
                    ChangeTracker.RecordOriginalValue("Fechalimite", _fechalimite);
                    _fechalimite = value;
                    OnPropertyChanged("Fechalimite");
                }
            }
        }

        private Nullable<global::System.DateTime> _fechalimite;

        #endregion

        #region Navigation Properties

        /// <summary>
        /// Reference to the Cliente. Changes are detected by reference, so assigning a separate
        /// instance with the same data still counts as a change. With ManualPropertySet on, only
        /// the field is replaced: no key copy, no original value and no notification.
        /// </summary>
        [DataMember]
        public Cliente Cliente
        {
            get { return _cliente; }
            set
            {
                if (!ReferenceEquals(_cliente, value))
                {
                    // previousValue is only used by FixupCliente, which does not run under
                    // ManualPropertySet, so null is passed through there unused.
                    var previousValue = ChangeTracker.ManualPropertySet ? null : _cliente;
                    _cliente = value;
                    if (!ChangeTracker.ManualPropertySet)
                    {
                        // Fixup runs before the notification, so listeners already see IDCliente
                        // set to the new client's id.
                        FixupCliente(previousValue);
                        OnNavigationPropertyChanged("Cliente");
                    }
                }
            }
        }

        private Cliente _cliente;

        /// <summary>
        /// Reference to the shipping address; CopyTo assigns it on the target when the address is
        /// new or modified, and FixupDireccion then updates IDDireccion.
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
        /// Reference to the Proveedor; FixupProveedor copies its IDProveedor into the key.
        /// </summary>
        [DataMember]
        public Proveedor Proveedor
        {
            get { return _proveedor; }
            set
            {
                if (!ReferenceEquals(_proveedor, value))
                {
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
        /// Reference to the origin Sucursal; its IDSucursal is copied into IDSucursalOrigen by the
        /// fixup.
        /// </summary>
        [DataMember]
        public Sucursal SucursalOrigen
        {
            get { return _sucursalOrigen; }
            set
            {
                if (!ReferenceEquals(_sucursalOrigen, value))
                {
                    var previousValue = ChangeTracker.ManualPropertySet ? null : _sucursalOrigen;
                    _sucursalOrigen = value;
                    if (!ChangeTracker.ManualPropertySet)
                    {
                        FixupSucursalOrigen(previousValue);
                        OnNavigationPropertyChanged("SucursalOrigen");
                    }
                }
            }
        }

        private Sucursal _sucursalOrigen;

        /// <summary>
        /// Reference to the destination Sucursal, synchronised with IDSucursalDestino through
        /// FixupSucursalDestino.
        /// </summary>
        [DataMember]
        public Sucursal SucursalDestino
        {
            get { return _sucursalDestino; }
            set
            {
                if (!ReferenceEquals(_sucursalDestino, value))
                {
                    var previousValue = ChangeTracker.ManualPropertySet ? null : _sucursalDestino;
                    _sucursalDestino = value;
                    if (!ChangeTracker.ManualPropertySet)
                    {
                        FixupSucursalDestino(previousValue);
                        OnNavigationPropertyChanged("SucursalDestino");
                    }
                }
            }
        }

        private Sucursal _sucursalDestino;

        /// <summary>
        /// Reference to the VendedorMayorista; its id flows into IDVendedorMayorista through the
        /// fixup.
        /// </summary>
        [DataMember]
        public VendedorMayorista VendedorMayorista
        {
            get { return _vendedorMayorista; }
            set
            {
                if (!ReferenceEquals(_vendedorMayorista, value))
                {
                    var previousValue = ChangeTracker.ManualPropertySet ? null : _vendedorMayorista;
                    _vendedorMayorista = value;
                    if (!ChangeTracker.ManualPropertySet)
                    {
                        FixupVendedorMayorista(previousValue);
                        OnNavigationPropertyChanged("VendedorMayorista");
                    }
                }
            }
        }

        private VendedorMayorista _vendedorMayorista;

        /// <summary>
        /// Order lines. The getter creates the collection on first read and attaches FixupSKUs, so
        /// SKUs never returns null and a collection created here always has its handler attached.
        /// </summary>
        [DataMember]
        public TrackableCollection<PedidoSKU> SKUs
        {
            get
            {
                if (_sKUs == null)
                {
                    _sKUs = new TrackableCollection<PedidoSKU>();
                    _sKUs.CollectionChanged += FixupSKUs;
                }
                return _sKUs;
            }
            set
            {
                if (!ReferenceEquals(_sKUs, value))
                {
                    // Replacing the whole collection is refused while tracking is enabled outside
                    // a manual set; callers must add and remove items instead, so each change
                    // passes through FixupSKUs and gets recorded.
                    if (ChangeTracker.ChangeTrackingEnabled && !ChangeTracker.ManualPropertySet)
                    {
                        throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled");
                    }
                    if (_sKUs != null)
                    {
                        // The handler is detached from the old collection, so later edits to it no
                        // longer reassign lines to this Pedido.
                        _sKUs.CollectionChanged -= FixupSKUs;
                    }
                    _sKUs = value;
                    if (_sKUs != null)
                    {
                        _sKUs.CollectionChanged += FixupSKUs;
                    }
                    // As with references, no notification is raised during a manual set.
                    if (!ChangeTracker.ManualPropertySet) OnNavigationPropertyChanged("SKUs");
                }
            }
        }

        private TrackableCollection<PedidoSKU> _sKUs;

        /// <summary>
        /// Delivery notes of this order, created lazily with FixupRemitos attached, under the same
        /// replacement rules as SKUs.
        /// </summary>
        [DataMember]
        public TrackableCollection<Remito> Remitos
        {
            get
            {
                if (_remitos == null)
                {
                    _remitos = new TrackableCollection<Remito>();
                    _remitos.CollectionChanged += FixupRemitos;
                }
                return _remitos;
            }
            set
            {
                if (!ReferenceEquals(_remitos, value))
                {
                    if (ChangeTracker.ChangeTrackingEnabled && !ChangeTracker.ManualPropertySet)
                    {
                        throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled");
                    }
                    if (_remitos != null)
                    {
                        _remitos.CollectionChanged -= FixupRemitos;
                    }
                    _remitos = value;
                    if (_remitos != null)
                    {
                        _remitos.CollectionChanged += FixupRemitos;
                    }
                    if (!ChangeTracker.ManualPropertySet) OnNavigationPropertyChanged("Remitos");
                }
            }
        }

        private TrackableCollection<Remito> _remitos;

        /// <summary>
        /// Reference to another Documento with no key property in this class; its fixup only
        /// records the original and starts tracking.
        /// </summary>
        [DataMember]
        public Documento DocumentoDevuelto
        {
            get { return _documentoDevuelto; }
            set
            {
                if (!ReferenceEquals(_documentoDevuelto, value))
                {
                    var previousValue = ChangeTracker.ManualPropertySet ? null : _documentoDevuelto;
                    _documentoDevuelto = value;
                    if (!ChangeTracker.ManualPropertySet)
                    {
                        FixupDocumentoDevuelto(previousValue);
                        OnNavigationPropertyChanged("DocumentoDevuelto");
                    }
                }
            }
        }

        private Documento _documentoDevuelto;

        /// <summary>
        /// Reference to the origin Deposito; its IDDeposito is copied into IDDepositoOrigen.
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
        /// Reference to the destination Deposito, kept in step with IDDepositoDestino.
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

        /// <summary>
        /// Reference to the Temporada; its id flows into IDTemporada.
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

        #endregion

        #region Change Tracking

        /// <summary>
        /// Each reference is cleared through its setter, so with tracking on every fixup records
        /// the previous object as its original value. Keys keep their ids, because the fixups copy
        /// an id only from a non-null reference. The collections are emptied rather than replaced,
        /// since their setters throw while tracking is enabled.
        /// </summary>
        protected override void ClearNavigationProperties()
        {
            // The base class clears its own references first.
            base.ClearNavigationProperties();
            Cliente = null;
            Direccion = null;
            Proveedor = null;
            SucursalOrigen = null;
            SucursalDestino = null;
            VendedorMayorista = null;
            SKUs.Clear();
            Remitos.Clear();
            DocumentoDevuelto = null;
            DepositoOrigen = null;
            DepositoDestino = null;
            Temporada = null;
        }

        #endregion

        #region Association Fixup

        /// <summary>
        /// Runs after Cliente changes: copies the client's id into IDCliente, keeps the
        /// original-value entry current and starts tracking on the new client.
        /// </summary>
        private void FixupCliente(Cliente previousValue)
        {
            // During deserialization nothing is synchronised or recorded, so the restored graph
            // comes back with the state it was sent with.
            if (IsDeserializing)
            {
                return;
            }
            // Only a non-null Cliente writes the key; to clear the link by id, set IDCliente to
            // null.
            if (Cliente != null)
            {
                IDCliente = Cliente.IDCliente;
            }
            // With tracking off, only the key is synchronised.
            if (ChangeTracker.ChangeTrackingEnabled)
            {
                // Detects a reverted change: if the recorded original is the object now assigned,
                // the entry is removed. Example: original A, set to B (A recorded), then back to
                // A, so the entry is removed and Cliente no longer shows as changed. Otherwise
                // previousValue is recorded.
                if (ChangeTracker.OriginalValues.ContainsKey("Cliente")
                    && (((Cliente)ChangeTracker.OriginalValues["Cliente"]) == Cliente))
                {
                    ChangeTracker.OriginalValues.Remove("Cliente");
                }
                else
                {
                    ChangeTracker.RecordOriginalValue("Cliente", previousValue);
                }
                // The new client starts tracking so its own later edits are also recorded.
                if (Cliente != null && !Cliente.ChangeTracker.ChangeTrackingEnabled)
                {
                    Cliente.StartTracking();
                }
            }
        }

        /// <summary>
        /// Same fixup sequence for Direccion: copy IDDireccion, maintain the original value, start
        /// tracking the address.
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
                // An address that is not yet tracked starts tracking here, so edits made after it
                // is attached are recorded.
                if (Direccion != null && !Direccion.ChangeTracker.ChangeTrackingEnabled)
                {
                    Direccion.StartTracking();
                }
            }
        }

        /// <summary>
        /// Fixup for Proveedor: copies IDProveedor and records or cancels the original reference.
        /// </summary>
        private void FixupProveedor(Proveedor previousValue)
        {
            if (IsDeserializing)
            {
                return;
            }
            if (Proveedor != null)
            {
                IDProveedor = Proveedor.IDProveedor;
            }
            if (ChangeTracker.ChangeTrackingEnabled)
            {
                if (ChangeTracker.OriginalValues.ContainsKey("Proveedor")
                    && (((Proveedor)ChangeTracker.OriginalValues["Proveedor"]) == Proveedor))
                {
                    ChangeTracker.OriginalValues.Remove("Proveedor");
                }
                else
                {
                    ChangeTracker.RecordOriginalValue("Proveedor", previousValue);
                }
                if (Proveedor != null && !Proveedor.ChangeTracker.ChangeTrackingEnabled)
                {
                    Proveedor.StartTracking();
                }
            }
        }

        /// <summary>
        /// Fixup for the origin Sucursal; writes IDSucursalOrigen only from a non-null reference.
        /// </summary>
        private void FixupSucursalOrigen(Sucursal previousValue)
        {
            if (IsDeserializing)
            {
                return;
            }
            if (SucursalOrigen != null)
            {
                IDSucursalOrigen = SucursalOrigen.IDSucursal;
            }
            if (ChangeTracker.ChangeTrackingEnabled)
            {
                if (ChangeTracker.OriginalValues.ContainsKey("SucursalOrigen")
                    && (((Sucursal)ChangeTracker.OriginalValues["SucursalOrigen"]) == SucursalOrigen))
                {
                    ChangeTracker.OriginalValues.Remove("SucursalOrigen");
                }
                else
                {
                    ChangeTracker.RecordOriginalValue("SucursalOrigen", previousValue);
                }
                if (SucursalOrigen != null && !SucursalOrigen.ChangeTracker.ChangeTrackingEnabled)
                {
                    SucursalOrigen.StartTracking();
                }
            }
        }

        /// <summary>
        /// Fixup for the destination Sucursal, following the same key, original-value and tracking
        /// steps.
        /// </summary>
        private void FixupSucursalDestino(Sucursal previousValue)
        {
            if (IsDeserializing)
            {
                return;
            }
            if (SucursalDestino != null)
            {
                IDSucursalDestino = SucursalDestino.IDSucursal;
            }
            if (ChangeTracker.ChangeTrackingEnabled)
            {
                if (ChangeTracker.OriginalValues.ContainsKey("SucursalDestino")
                    && (((Sucursal)ChangeTracker.OriginalValues["SucursalDestino"]) == SucursalDestino))
                {
                    ChangeTracker.OriginalValues.Remove("SucursalDestino");
                }
                else
                {
                    ChangeTracker.RecordOriginalValue("SucursalDestino", previousValue);
                }
                if (SucursalDestino != null && !SucursalDestino.ChangeTracker.ChangeTrackingEnabled)
                {
                    SucursalDestino.StartTracking();
                }
            }
        }

        /// <summary>
        /// Fixup for VendedorMayorista, keeping IDVendedorMayorista and the original value current.
        /// </summary>
        private void FixupVendedorMayorista(VendedorMayorista previousValue)
        {
            if (IsDeserializing)
            {
                return;
            }
            if (VendedorMayorista != null)
            {
                IDVendedorMayorista = VendedorMayorista.IDVendedorMayorista;
            }
            if (ChangeTracker.ChangeTrackingEnabled)
            {
                if (ChangeTracker.OriginalValues.ContainsKey("VendedorMayorista")
                    && (((VendedorMayorista)ChangeTracker.OriginalValues["VendedorMayorista"]) == VendedorMayorista))
                {
                    ChangeTracker.OriginalValues.Remove("VendedorMayorista");
                }
                else
                {
                    ChangeTracker.RecordOriginalValue("VendedorMayorista", previousValue);
                }
                if (VendedorMayorista != null && !VendedorMayorista.ChangeTracker.ChangeTrackingEnabled)
                {
                    VendedorMayorista.StartTracking();
                }
            }
        }

        /// <summary>
        /// Handles every change to SKUs: each added line gets its Pedido set to this order, and
        /// each removed line loses that link if it still points here. With tracking on, additions
        /// and removals are recorded under "SKUs".
        /// </summary>
        private void FixupSKUs(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }
            // For a replace event both NewItems and OldItems are set; additions are handled before
            // removals.
            if (e.NewItems != null)
            {
                foreach (PedidoSKU item in e.NewItems)
                {
                    // The back-reference is set unconditionally, so adding a line that belonged to
                    // another Pedido makes it point to this one.
                    item.Pedido = this;
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        // An untracked line starts tracking before its addition is recorded here.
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
                foreach (PedidoSKU item in e.OldItems)
                {
                    // The link is cleared only if it still points here; a line already reassigned
                    // to another Pedido keeps its new owner.
                    if (ReferenceEquals(item.Pedido, this))
                    {
                        item.Pedido = null;
                    }
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        // The removal is recorded whether or not the back-reference was cleared.
                        ChangeTracker.RecordRemovalFromCollectionProperties("SKUs", item);
                    }
                }
            }
        }

        /// <summary>
        /// Same handling for Remitos: sets or clears each delivery note's Pedido and records
        /// changes under "Remitos".
        /// </summary>
        private void FixupRemitos(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }
            if (e.NewItems != null)
            {
                foreach (Remito item in e.NewItems)
                {
                    // Adding a delivery note always makes its Pedido this order.
                    item.Pedido = this;
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        if (!item.ChangeTracker.ChangeTrackingEnabled)
                        {
                            item.StartTracking();
                        }
                        ChangeTracker.RecordAdditionToCollectionProperties("Remitos", item);
                    }
                }
            }
            if (e.OldItems != null)
            {
                foreach (Remito item in e.OldItems)
                {
                    // Only a delivery note still pointing at this order loses its back-reference
                    // on removal.
                    if (ReferenceEquals(item.Pedido, this))
                    {
                        item.Pedido = null;
                    }
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        ChangeTracker.RecordRemovalFromCollectionProperties("Remitos", item);
                    }
                }
            }
        }

        /// <summary>
        /// Fixup for DocumentoDevuelto: no key is copied; it only maintains the original-value
        /// entry and starts tracking.
        /// </summary>
        private void FixupDocumentoDevuelto(Documento previousValue)
        {
            if (IsDeserializing)
            {
                return;
            }
            if (DocumentoDevuelto != null)
            {
            }
            if (ChangeTracker.ChangeTrackingEnabled)
            {
                if (ChangeTracker.OriginalValues.ContainsKey("DocumentoDevuelto")
                    && (((Documento)ChangeTracker.OriginalValues["DocumentoDevuelto"]) == DocumentoDevuelto))
                {
                    ChangeTracker.OriginalValues.Remove("DocumentoDevuelto");
                }
                else
                {
                    ChangeTracker.RecordOriginalValue("DocumentoDevuelto", previousValue);
                }
                if (DocumentoDevuelto != null && !DocumentoDevuelto.ChangeTracker.ChangeTrackingEnabled)
                {
                    DocumentoDevuelto.StartTracking();
                }
            }
        }

        /// <summary>
        /// Fixup for the origin Deposito: copies IDDeposito into IDDepositoOrigen and records or
        /// cancels the original.
        /// </summary>
        private void FixupDepositoOrigen(Deposito previousValue)
        {
            if (IsDeserializing)
            {
                return;
            }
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
        /// Fixup for the destination Deposito, following the same key, original-value and tracking
        /// steps.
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
        /// Fixup for Temporada: copies IDTemporada from a non-null reference, detects a reverted
        /// change and starts tracking the new season.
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

        #endregion
    }
}
