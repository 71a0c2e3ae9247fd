/*
 * Holds one line of a remito as a self-tracking entity that keeps its scalar fields, its key
 * fields and its object references in step with each other. Each scalar setter hands the old value
 * to ChangeTracker.RecordOriginalValue and then calls OnPropertyChanged, which marks the entity
 * Modified. The key-field setters drop a loaded reference whose key no longer matches. Setting a
 * reference runs a Fixup method that updates the related object's collection, copies its key back
 * and records the original reference. Deserialization turns all fixups off until
 * OnDeserializedMethod runs, and moving to the Deleted state clears every reference.
 */
namespace MileLio.Entities
{
    using System;
    using System.Collections.Specialized;
    using System.ComponentModel;
    using System.Runtime.Serialization;
    using MileLio.Commons.Interfaces;

    [DataContract(IsReference=true)]
    [KnownType(typeof(PedidoSKU))]
    [KnownType(typeof(Remito))]
    [KnownType(typeof(RemitoLineaUF))]
    [KnownType(typeof(SKUEmpresa))]
    public partial class RemitoLinea : IObjectWithChangeTracker, INotifyPropertyChanged, ISTAuditableEntity
    {
        #region Primitive Properties

        /// <summary>
        /// The private setter ignores its value, so ID always reads the same field as
        /// IDRemitoLinea.
        /// </summary>
        [DataMember]
        public long ID
        {
            get { return _iDRemitoLinea; }
            private set { }
        }

        /// <summary>
        /// This gives the same key property name as IDPropertyName, but it can be read without an
        /// instance.
        /// </summary>
        [DataMember]
        public static string StaticIDPropertyName
        {
            get { return "IDRemitoLinea"; }
        }

        [DataMember]
        public string IDPropertyName
        {
            get { return "IDRemitoLinea"; }
            private set { }
        }

        /// <summary>
        /// Returns true, meaning the key is the single property IDRemitoLinea.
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
        /// This is the key. It may change only while tracking is off or the entity is still Added.
        /// Unlike the other setters, it records no original value.
        /// </summary>
        [DataMember]
        public long IDRemitoLinea
        {
            get { return _iDRemitoLinea; }
            set
            {
                if (_iDRemitoLinea != value)
                {
                    // For example, on a tracked line in the Unchanged state, changing 5 to 6
                    // throws. On a new line in the Added state the change is accepted.
                    if (ChangeTracker.ChangeTrackingEnabled && ChangeTracker.State != ObjectState.Added)
                    {
                        throw new InvalidOperationException("The property 'IDRemitoLinea' is part of the object's key and cannot be changed. Changes to key properties can only be made when the object is not being tracked or is in the Added state.");
                    }
                    _iDRemitoLinea = value;
                    OnPropertyChanged("IDRemitoLinea");
                }
            }
        }

        private long _iDRemitoLinea;

        /// <summary>
        /// This is the key that points to the parent Remito. Assigning the current value does
        /// nothing.
        /// </summary>
        [DataMember]
        public long IDRemito
        {
            get { return _iDRemito; }
            set
            {
                if (_iDRemito != value)
                {
                    ChangeTracker.RecordOriginalValue("IDRemito", _iDRemito);
                    // While deserializing, the key and the reference are each taken as read,
                    // without either one clearing the other.
                    if (!IsDeserializing)
                    {
                        // If the loaded Remito has a different IDDocumento, the reference is
                        // dropped so the key and the reference cannot disagree. Setting Remito to
                        // null also runs FixupRemito, which removes this line from the old
                        // Remito.Lineas.
                        if (Remito != null && Remito.IDDocumento != value)
                        {
                            Remito = null;
                        }
                    }
                    _iDRemito = value;
                    OnPropertyChanged("IDRemito");
                }
            }
        }

        private long _iDRemito;

        /// <summary>
        /// This is the key for SKUEmpresa and follows the same pattern as IDRemito. A loaded
        /// SKUEmpresa whose IDSKUEmpresa differs from the new value is detached.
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
        /// The Diferencia member in the other part of the class subtracts CantidadRecibida from
        /// this value. For example, 10 sent and 7 received gives 3.
        /// </summary>
        [DataMember]
        public double CantidadEnviar
        {
            get { return _cantidadEnviar; }
            set
            {
                // Doubles are compared exactly, so any different value, however small the
                // difference, is recorded and marks the line Modified.
                if (_cantidadEnviar != value)
                {
                    ChangeTracker.RecordOriginalValue("CantidadEnviar", _cantidadEnviar);
                    _cantidadEnviar = value;
                    OnPropertyChanged("CantidadEnviar");
                }
            }
        }

        private double _cantidadEnviar;

        /// <summary>
        /// The lifted != treats null and a number as different, so null to 0 counts as a change,
        /// but null to null does not.
        /// </summary>
        [DataMember]
        public Nullable<double> CantidadRecibida
        {
            get { return _cantidadRecibida; }
            set
            {
                if (_cantidadRecibida != value)
                {
                    ChangeTracker.RecordOriginalValue("CantidadRecibida", _cantidadRecibida);
                    _cantidadRecibida = value;
                    OnPropertyChanged("CantidadRecibida");
                }
            }
        }

        private Nullable<double> _cantidadRecibida;

        /// <summary>
        /// These creation and modification audit fields use the same record-then-notify pattern as
        /// every other scalar setter.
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
        /// The prices and Descuento1 are decimal while Descuento2 is double. Calculations that
        /// combine them need an explicit conversion.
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
        /// This is a plain flag that is tracked like the other scalar fields. Nothing in this class
        /// reads it.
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

        [DataMember]
        public decimal Descuento1
        {
            get { return _descuento1; }
            set
            {
                if (_descuento1 != value)
                {
                    ChangeTracker.RecordOriginalValue("Descuento1", _descuento1);
                    _descuento1 = value;
                    OnPropertyChanged("Descuento1");
                }
            }
        }

        private decimal _descuento1;

        [DataMember]
        public double Descuento2
        {
            get { return _descuento2; }
            set
            {
                if (_descuento2 != value)
                {
                    ChangeTracker.RecordOriginalValue("Descuento2", _descuento2);
                    _descuento2 = value;
                    OnPropertyChanged("Descuento2");
                }
            }
        }

        private double _descuento2;

        /// <summary>
        /// String != compares text, so assigning a different instance with the same text records
        /// nothing.
        /// </summary>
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
        public Nullable<double> CantidadNoEncontrada
        {
            get { return _cantidadNoEncontrada; }
            set
            {
                if (_cantidadNoEncontrada != value)
                {
                    ChangeTracker.RecordOriginalValue("CantidadNoEncontrada", _cantidadNoEncontrada);
                    _cantidadNoEncontrada = value;
                    OnPropertyChanged("CantidadNoEncontrada");
                }
            }
        }

        private Nullable<double> _cantidadNoEncontrada;

        /// <summary>
        /// This is the nullable key for PedidoSKUAbastece, checked against its IDPedidoProducto.
        /// Setting null while a PedidoSKU is attached detaches it, unless the two compare equal.
        /// </summary>
        [DataMember]
        public Nullable<long> IDPedidoSKUAbastece
        {
            get { return _iDPedidoSKUAbastece; }
            set
            {
                if (_iDPedidoSKUAbastece != value)
                {
                    ChangeTracker.RecordOriginalValue("IDPedidoSKUAbastece", _iDPedidoSKUAbastece);
                    if (!IsDeserializing)
                    {
                        if (PedidoSKUAbastece != null && PedidoSKUAbastece.IDPedidoProducto != value)
                        {
                            PedidoSKUAbastece = null;
                        }
                    }
                    _iDPedidoSKUAbastece = value;
                    OnPropertyChanged("IDPedidoSKUAbastece");
                }
            }
        }

        private Nullable<long> _iDPedidoSKUAbastece;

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

        #endregion

        #region Navigation Properties

        /// <summary>
        /// Identity, not equality, decides whether anything changes. When ManualPropertySet is on,
        /// the value is only stored: no fixup runs, no original value is recorded and no event is
        /// raised.
        /// </summary>
        [DataMember]
        public Remito Remito
        {
            get { return _remito; }
            set
            {
                if (!ReferenceEquals(_remito, value))
                {
                    // The previous value is taken before overwriting so the fixup can remove this
                    // line from the old Remito.Lineas.
                    var previousValue = ChangeTracker.ManualPropertySet ? null : _remito;
                    _remito = value;
                    if (!ChangeTracker.ManualPropertySet)
                    {
                        FixupRemito(previousValue);
                        OnNavigationPropertyChanged("Remito");
                    }
                }
            }
        }

        private Remito _remito;

        /// <summary>
        /// Works like Remito, but FixupSKUEmpresa touches no collection on SKUEmpresa and only
        /// copies its key.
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
        /// Works like Remito, keeping PedidoSKU.RemitoLineasAbastecidas in step instead of
        /// Remito.Lineas.
        /// </summary>
        [DataMember]
        public PedidoSKU PedidoSKUAbastece
        {
            get { return _pedidoSKUAbastece; }
            set
            {
                if (!ReferenceEquals(_pedidoSKUAbastece, value))
                {
                    var previousValue = ChangeTracker.ManualPropertySet ? null : _pedidoSKUAbastece;
                    _pedidoSKUAbastece = value;
                    if (!ChangeTracker.ManualPropertySet)
                    {
                        FixupPedidoSKUAbastece(previousValue);
                        OnNavigationPropertyChanged("PedidoSKUAbastece");
                    }
                }
            }
        }

        private PedidoSKU _pedidoSKUAbastece;

        /// <summary>
        /// The collection is created on first read with the fixup handler attached, so reading it
        /// never returns null.
        /// </summary>
        [DataMember]
        public TrackableCollection<RemitoLineaUF> RemitoLineaUnidadFisica
        {
            get
            {
                if (_remitoLineaUnidadFisica == null)
                {
                    _remitoLineaUnidadFisica = new TrackableCollection<RemitoLineaUF>();
                    _remitoLineaUnidadFisica.CollectionChanged += FixupRemitoLineaUnidadFisica;
                }
                return _remitoLineaUnidadFisica;
            }
            set
            {
                if (!ReferenceEquals(_remitoLineaUnidadFisica, value))
                {
                    // Replacing the whole collection is refused while tracking is on, unless
                    // ManualPropertySet is set, because that replacement would skip the per-item
                    // fixups.
                    if (ChangeTracker.ChangeTrackingEnabled && !ChangeTracker.ManualPropertySet)
                    {
                        throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled");
                    }
                    // The handler is moved from the old collection to the new one, so only the
                    // current collection drives fixups. After setting null, the next read creates
                    // an empty collection.
                    if (_remitoLineaUnidadFisica != null)
                    {
                        _remitoLineaUnidadFisica.CollectionChanged -= FixupRemitoLineaUnidadFisica;
                    }
                    _remitoLineaUnidadFisica = value;
                    if (_remitoLineaUnidadFisica != null)
                    {
                        _remitoLineaUnidadFisica.CollectionChanged += FixupRemitoLineaUnidadFisica;
                    }
                    if (!ChangeTracker.ManualPropertySet) OnNavigationPropertyChanged("RemitoLineaUnidadFisica");
                }
            }
        }

        private TrackableCollection<RemitoLineaUF> _remitoLineaUnidadFisica;

        #endregion

        #region Change Tracking

        /// <summary>
        /// Unchanged becomes Modified. Added and Deleted are kept, so a new line still inserts and
        /// a deleted line stays deleted. The key setter also passes through here.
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
        /// A reference change leaves the state as it is. The Fixup methods record it as an original
        /// value instead.
        /// </summary>
        protected virtual void OnNavigationPropertyChanged(String propertyName)
        {
            if (_propertyChanged != null)
            {
                _propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }

        /// <summary>
        /// The event is only reachable through an INotifyPropertyChanged reference, because the
        /// interface member is implemented explicitly.
        /// </summary>
        private event PropertyChangedEventHandler _propertyChanged;
        event PropertyChangedEventHandler INotifyPropertyChanged.PropertyChanged
        {
            add { _propertyChanged += value; }
            remove { _propertyChanged -= value; }
        }

        /// <summary>
        /// The tracker is created on first read, so every setter can use it without a null check.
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
            // The state-change handler is moved to the new tracker. If null is assigned, the next
            // read creates a fresh tracker with the handler attached.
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
        /// On a move to Deleted, all references are cleared, so the line leaves Remito.Lineas and
        /// PedidoSKU.RemitoLineasAbastecidas.
        /// </summary>
        private void HandleObjectStateChanging(object sender, ObjectStateChangingEventArgs e)
        {
            if (e.NewState == ObjectState.Deleted)
            {
                ClearNavigationProperties();
            }
        }

        /// <summary>
        /// Set between OnDeserializingMethod and OnDeserializedMethod. While it is true, every
        /// Fixup method returns at once and key setters keep their references.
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
            // Tracking is switched on after deserialization, so a line received this way records
            // changes from its first edit.
            IsDeserializing = false;
            ChangeTracker.ChangeTrackingEnabled = true;
        }

        /// <summary>
        /// Each null assignment runs its fixup, unless ManualPropertySet is on. Clear fires
        /// CollectionChanged on RemitoLineaUnidadFisica.
        /// </summary>
        protected virtual void ClearNavigationProperties()
        {
            Remito = null;
            SKUEmpresa = null;
            PedidoSKUAbastece = null;
            RemitoLineaUnidadFisica.Clear();
        }

        #endregion

        #region Association Fixup

        /// <summary>
        /// The parent's Lineas and IDRemito are brought into line with the new Remito, the original
        /// reference is recorded, and tracking is started on the new Remito.
        /// </summary>
        private void FixupRemito(Remito previousValue)
        {
            if (IsDeserializing)
            {
                return;
            }
            // Contains checks keep the link one-way idempotent: Lineas never holds this line
            // twice, and removal from a collection that lacks it is skipped.
            if (previousValue != null && previousValue.Lineas.Contains(this))
            {
                previousValue.Lineas.Remove(this);
            }
            if (Remito != null)
            {
                if (!Remito.Lineas.Contains(this))
                {
                    Remito.Lineas.Add(this);
                }
                // Assigning IDRemito re-enters its setter. Because Remito.IDDocumento equals the
                // value, that setter keeps Remito attached.
                IDRemito = Remito.IDDocumento;
            }
            if (ChangeTracker.ChangeTrackingEnabled)
            {
                // Going back to the recorded original drops the record. For example, changing A to
                // B records A, and then setting A again removes the entry as if nothing changed.
                if (ChangeTracker.OriginalValues.ContainsKey("Remito")
                    && (((Remito)ChangeTracker.OriginalValues["Remito"]) == Remito))
                {
                    ChangeTracker.OriginalValues.Remove("Remito");
                }
                else
                {
                    ChangeTracker.RecordOriginalValue("Remito", previousValue);
                }
                // The related Remito is made to track too, so its later changes are recorded.
                if (Remito != null && !Remito.ChangeTracker.ChangeTrackingEnabled)
                {
                    Remito.StartTracking();
                }
            }
        }

        /// <summary>
        /// Only the key is copied and the original reference recorded here. SKUEmpresa exposes no
        /// collection that is updated.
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
        /// Mirrors FixupRemito, using RemitoLineasAbastecidas and copying IDPedidoProducto into
        /// IDPedidoSKUAbastece.
        /// </summary>
        private void FixupPedidoSKUAbastece(PedidoSKU previousValue)
        {
            if (IsDeserializing)
            {
                return;
            }
            if (previousValue != null && previousValue.RemitoLineasAbastecidas.Contains(this))
            {
                previousValue.RemitoLineasAbastecidas.Remove(this);
            }
            if (PedidoSKUAbastece != null)
            {
                if (!PedidoSKUAbastece.RemitoLineasAbastecidas.Contains(this))
                {
                    PedidoSKUAbastece.RemitoLineasAbastecidas.Add(this);
                }
                IDPedidoSKUAbastece = PedidoSKUAbastece.IDPedidoProducto;
            }
            if (ChangeTracker.ChangeTrackingEnabled)
            {
                if (ChangeTracker.OriginalValues.ContainsKey("PedidoSKUAbastece")
                    && (((PedidoSKU)ChangeTracker.OriginalValues["PedidoSKUAbastece"]) == PedidoSKUAbastece))
                {
                    ChangeTracker.OriginalValues.Remove("PedidoSKUAbastece");
                }
                else
                {
                    ChangeTracker.RecordOriginalValue("PedidoSKUAbastece", previousValue);
                }
                if (PedidoSKUAbastece != null && !PedidoSKUAbastece.ChangeTracker.ChangeTrackingEnabled)
                {
                    PedidoSKUAbastece.StartTracking();
                }
            }
        }

        /// <summary>
        /// Runs on every change to RemitoLineaUnidadFisica and keeps each item's RemitoLinea
        /// reference in step with membership.
        /// </summary>
        private void FixupRemitoLineaUnidadFisica(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }
            if (e.NewItems != null)
            {
                foreach (RemitoLineaUF item in e.NewItems)
                {
                    // Added items are pointed at this line. If tracking is on, each item starts
                    // tracking and its addition is recorded.
                    item.RemitoLinea = this;
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        if (!item.ChangeTracker.ChangeTrackingEnabled)
                        {
                            item.StartTracking();
                        }
                        ChangeTracker.RecordAdditionToCollectionProperties("RemitoLineaUnidadFisica", item);
                    }
                }
            }
            if (e.OldItems != null)
            {
                foreach (RemitoLineaUF item in e.OldItems)
                {
                    // A removed item is detached only if it still points here. An item already
                    // moved to another line keeps its new owner.
                    if (ReferenceEquals(item.RemitoLinea, this))
                    {
                        item.RemitoLinea = null;
                    }
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        ChangeTracker.RecordRemovalFromCollectionProperties("RemitoLineaUnidadFisica", item);
                    }
                }
            }
        }

        #endregion

        /// <summary>
        /// A saved line hashes by its key, cast to int with the high bits dropped; for example, ID
        /// 4294967297 gives 1. A line with ID 0 uses the object's reference hash.
        /// </summary>
        public override int GetHashCode()
        {
            if (ID > 0) return (int)ID; else return base.GetHashCode();
        }
    }
}
