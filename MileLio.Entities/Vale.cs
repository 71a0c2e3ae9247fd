/*
 * Extends Documento with amounts, comments, a due date and links to a Cliente, a cancelling
 * Usuario and two collections of Factura objects, keeping foreign keys and references consistent
 * while recording changes. Scalar setters hand the old value to ChangeTracker before assigning and
 * then raise OnPropertyChanged. Key setters also detach a loaded reference whose own key no longer
 * matches. Reference setters assign the field first and then run a Fixup method that copies the
 * key and updates OriginalValues. Collection getters create the collection on demand and hook a
 * handler that points each added Factura back at this Vale. Every fixup returns at once while
 * IsDeserializing is true, so an incoming object graph is left as received.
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
    [KnownType(typeof(Factura))]
    [KnownType(typeof(Usuario))]
    public partial class Vale : Documento
    {
        #region Primitive Properties

        /// <summary>
        /// The inequality check means that assigning the amount already stored records nothing and
        /// raises no notification. RecordOriginalValue is called before the field is overwritten,
        /// so it receives the old amount; every scalar setter below follows the same order.
        /// </summary>
        [DataMember]
        public decimal MontoIVAInc
        {
            get { return _montoIVAInc; }
            set
            {
                if (_montoIVAInc != value)
                {
                    ChangeTracker.RecordOriginalValue("MontoIVAInc", _montoIVAInc);
                    _montoIVAInc = value;
                    OnPropertyChanged("MontoIVAInc");
                }
            }
        }

        private decimal _montoIVAInc;

        [DataMember]
        public decimal MontoSinIVA
        {
            get { return _montoSinIVA; }
            set
            {
                if (_montoSinIVA != value)
                {
                    ChangeTracker.RecordOriginalValue("MontoSinIVA", _montoSinIVA);
                    _montoSinIVA = value;
                    OnPropertyChanged("MontoSinIVA");
                }
            }
        }

        private decimal _montoSinIVA;

        [DataMember]
        public string Comentarios
        {
            get { return _comentarios; }
            set
            {
                if (_comentarios != value)
                {
                    ChangeTracker.RecordOriginalValue("Comentarios", _comentarios);
                    _comentarios = value;
                    OnPropertyChanged("Comentarios");
                }
            }
        }

        private string _comentarios;

        [DataMember]
        public Nullable<global::System.DateTime> Vencimiento
        {
            get { return _vencimiento; }
            set
            {
                if (_vencimiento != value)
                {
                    ChangeTracker.RecordOriginalValue("Vencimiento", _vencimiento);
                    _vencimiento = value;
                    OnPropertyChanged("Vencimiento");
                }
            }
        }

        private Nullable<global::System.DateTime> _vencimiento;

        [DataMember]
        public Nullable<long> IDCliente
        {
            get { return _iDCliente; }
            set
            {
                if (_iDCliente != value)
                {
                    ChangeTracker.RecordOriginalValue("IDCliente", _iDCliente);
                    // Outside deserialization, a loaded Cliente whose key differs from the new one
                    // is detached. For example, with Cliente.IDCliente 5, setting IDCliente to 7
                    // sets Cliente to null; FixupCliente then copies no key because Cliente is
                    // null, so 7 is what remains stored.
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
        public Nullable<long> IDUsuarioCancelacion
        {
            get { return _iDUsuarioCancelacion; }
            set
            {
                if (_iDUsuarioCancelacion != value)
                {
                    ChangeTracker.RecordOriginalValue("IDUsuarioCancelacion", _iDUsuarioCancelacion);
                    // Same rule for the cancelling user: a loaded UsuarioCancelacion whose
                    // IDUsuario differs from the new key is set to null before the key is stored.
                    if (!IsDeserializing)
                    {
                        if (UsuarioCancelacion != null && UsuarioCancelacion.IDUsuario != value)
                        {
                            UsuarioCancelacion = null;
                        }
                    }
                    _iDUsuarioCancelacion = value;
                    OnPropertyChanged("IDUsuarioCancelacion");
                }
            }
        }

        private Nullable<long> _iDUsuarioCancelacion;

        #endregion

        #region Navigation Properties

        [DataMember]
        public Cliente Cliente
        {
            get { return _cliente; }
            set
            {
                if (!ReferenceEquals(_cliente, value))
                {
                    // With ManualPropertySet on, only the field is replaced. No previous value is
                    // kept, no key is copied, OriginalValues is not touched and no notification is
                    // raised.
                    var previousValue = ChangeTracker.ManualPropertySet ? null : _cliente;
                    // The field is assigned before FixupCliente runs, so the IDCliente setter
                    // called from the fixup sees the new Cliente with a matching key and does not
                    // clear it again.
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

        [DataMember]
        public Usuario UsuarioCancelacion
        {
            get { return _usuarioCancelacion; }
            set
            {
                if (!ReferenceEquals(_usuarioCancelacion, value))
                {
                    // Same order as Cliente: the field already holds the new user when
                    // FixupUsuarioCancelacion writes IDUsuarioCancelacion through its setter.
                    var previousValue = ChangeTracker.ManualPropertySet ? null : _usuarioCancelacion;
                    _usuarioCancelacion = value;
                    if (!ChangeTracker.ManualPropertySet)
                    {
                        FixupUsuarioCancelacion(previousValue);
                        OnNavigationPropertyChanged("UsuarioCancelacion");
                    }
                }
            }
        }

        private Usuario _usuarioCancelacion;

        [DataMember]
        public TrackableCollection<Factura> FacturasAutoGenerado
        {
            get
            {
                // The collection is created on first read and hooked to FixupFacturasAutoGenerado.
                // Callers therefore never get null, and every change to the collection runs the
                // fixup.
                if (_facturasAutoGenerado == null)
                {
                    _facturasAutoGenerado = new TrackableCollection<Factura>();
                    _facturasAutoGenerado.CollectionChanged += FixupFacturasAutoGenerado;
                }
                return _facturasAutoGenerado;
            }
            set
            {
                if (!ReferenceEquals(_facturasAutoGenerado, value))
                {
                    // Swapping the whole collection is refused while tracking is on, unless
                    // ManualPropertySet is set. This setter records no per-item additions or
                    // removals, unlike the CollectionChanged handler.
                    if (ChangeTracker.ChangeTrackingEnabled && !ChangeTracker.ManualPropertySet)
                    {
                        throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled");
                    }
                    // The handler moves from the old instance to the new one, so further changes
                    // to the discarded collection no longer reach this Vale.
                    if (_facturasAutoGenerado != null)
                    {
                        _facturasAutoGenerado.CollectionChanged -= FixupFacturasAutoGenerado;
                    }
                    _facturasAutoGenerado = value;
                    if (_facturasAutoGenerado != null)
                    {
                        _facturasAutoGenerado.CollectionChanged += FixupFacturasAutoGenerado;
                    }
                    if (!ChangeTracker.ManualPropertySet) OnNavigationPropertyChanged("FacturasAutoGenerado");
                }
            }
        }

        private TrackableCollection<Factura> _facturasAutoGenerado;

        [DataMember]
        public TrackableCollection<Factura> FacturasVendido
        {
            get
            {
                if (_facturasVendido == null)
                {
                    _facturasVendido = new TrackableCollection<Factura>();
                    _facturasVendido.CollectionChanged += FixupFacturasVendido;
                }
                return _facturasVendido;
            }
            set
            {
                if (!ReferenceEquals(_facturasVendido, value))
                {
                    // Same rule as FacturasAutoGenerado: a collection swap is allowed only with
                    // tracking off or ManualPropertySet on, and the handler is moved to the new
                    // instance.
                    if (ChangeTracker.ChangeTrackingEnabled && !ChangeTracker.ManualPropertySet)
                    {
                        throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled");
                    }
                    if (_facturasVendido != null)
                    {
                        _facturasVendido.CollectionChanged -= FixupFacturasVendido;
                    }
                    _facturasVendido = value;
                    if (_facturasVendido != null)
                    {
                        _facturasVendido.CollectionChanged += FixupFacturasVendido;
                    }
                    if (!ChangeTracker.ManualPropertySet) OnNavigationPropertyChanged("FacturasVendido");
                }
            }
        }

        private TrackableCollection<Factura> _facturasVendido;

        #endregion

        #region Change Tracking

        /// <summary>
        /// The base clearing runs first; then both references are nulled and both collections
        /// emptied. Going through the properties means each reference setter runs its fixup, and
        /// each collection getter creates its collection before Clear if it did not exist yet.
        /// </summary>
        protected override void ClearNavigationProperties()
        {
            base.ClearNavigationProperties();
            Cliente = null;
            UsuarioCancelacion = null;
            FacturasAutoGenerado.Clear();
            FacturasVendido.Clear();
        }

        #endregion

        #region Association Fixup

        private void FixupCliente(Cliente previousValue)
        {
            if (IsDeserializing)
            {
                return;
            }
            // The key is copied from the new Cliente. When Cliente becomes null, IDCliente keeps
            // its value. No collection on the Cliente side is touched here.
            if (Cliente != null)
            {
                IDCliente = Cliente.IDCliente;
            }
            if (ChangeTracker.ChangeTrackingEnabled)
            {
                // If the stored original reference is the current one, the property is back where
                // it started and its entry is dropped; otherwise the previous reference is
                // recorded. Example: a Vale starts with A; setting B records A; setting A again
                // finds A stored and removes the entry.
                if (ChangeTracker.OriginalValues.ContainsKey("Cliente")
                    && (((Cliente)ChangeTracker.OriginalValues["Cliente"]) == Cliente))
                {
                    ChangeTracker.OriginalValues.Remove("Cliente");
                }
                else
                {
                    ChangeTracker.RecordOriginalValue("Cliente", previousValue);
                }
                // A newly attached Cliente is made to start tracking as well, so later edits on it
                // are recorded while this Vale is tracked.
                if (Cliente != null && !Cliente.ChangeTracker.ChangeTrackingEnabled)
                {
                    Cliente.StartTracking();
                }
            }
        }

        private void FixupUsuarioCancelacion(Usuario previousValue)
        {
            if (IsDeserializing)
            {
                return;
            }
            // Key copy and original-value bookkeeping work as in FixupCliente, using IDUsuario as
            // the key and the UsuarioCancelacion entry in OriginalValues.
            if (UsuarioCancelacion != null)
            {
                IDUsuarioCancelacion = UsuarioCancelacion.IDUsuario;
            }
            if (ChangeTracker.ChangeTrackingEnabled)
            {
                if (ChangeTracker.OriginalValues.ContainsKey("UsuarioCancelacion")
                    && (((Usuario)ChangeTracker.OriginalValues["UsuarioCancelacion"]) == UsuarioCancelacion))
                {
                    ChangeTracker.OriginalValues.Remove("UsuarioCancelacion");
                }
                else
                {
                    ChangeTracker.RecordOriginalValue("UsuarioCancelacion", previousValue);
                }
                if (UsuarioCancelacion != null && !UsuarioCancelacion.ChangeTracker.ChangeTrackingEnabled)
                {
                    UsuarioCancelacion.StartTracking();
                }
            }
        }

        private void FixupFacturasAutoGenerado(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }
            // NewItems is null for events that add nothing, hence the check. Each added Factura
            // gets ValeAutoGenerado pointing here. When this Vale is tracked, an untracked item
            // starts tracking before the addition is recorded.
            if (e.NewItems != null)
            {
                foreach (Factura item in e.NewItems)
                {
                    item.ValeAutoGenerado = this;
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        if (!item.ChangeTracker.ChangeTrackingEnabled)
                        {
                            item.StartTracking();
                        }
                        ChangeTracker.RecordAdditionToCollectionProperties("FacturasAutoGenerado", item);
                    }
                }
            }
            if (e.OldItems != null)
            {
                foreach (Factura item in e.OldItems)
                {
                    // The back-reference is cleared only if it still points to this Vale, so a
                    // Factura already linked to another Vale keeps that link.
                    if (ReferenceEquals(item.ValeAutoGenerado, this))
                    {
                        item.ValeAutoGenerado = null;
                    }
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        ChangeTracker.RecordRemovalFromCollectionProperties("FacturasAutoGenerado", item);
                    }
                }
            }
        }

        private void FixupFacturasVendido(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }
            if (e.NewItems != null)
            {
                foreach (Factura item in e.NewItems)
                {
                    // Same steps as FixupFacturasAutoGenerado, but using ValeVendido and the
                    // FacturasVendido name. The two links on Factura are set independently of each
                    // other.
                    item.ValeVendido = this;
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        if (!item.ChangeTracker.ChangeTrackingEnabled)
                        {
                            item.StartTracking();
                        }
                        ChangeTracker.RecordAdditionToCollectionProperties("FacturasVendido", item);
                    }
                }
            }
            if (e.OldItems != null)
            {
                foreach (Factura item in e.OldItems)
                {
                    if (ReferenceEquals(item.ValeVendido, this))
                    {
                        item.ValeVendido = null;
                    }
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        ChangeTracker.RecordRemovalFromCollectionProperties("FacturasVendido", item);
                    }
                }
            }
        }

        #endregion
    }
}
