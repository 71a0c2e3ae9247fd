/*
 * Holds a promotional coupon record whose property setters feed a self-tracking change tracker.
 * Each scalar setter passes the old value to ChangeTracker.RecordOriginalValue, stores the new one
 * and calls OnPropertyChanged, which marks the entity Modified unless it is Added or Deleted. The
 * Cliente reference and the IDCliente foreign key keep each other in step: setting Cliente copies
 * its key through FixupCliente, and setting a different IDCliente drops a Cliente that no longer
 * matches. The deserialization callbacks suppress that fixup while data is read and switch
 * tracking on afterwards, and a change to Deleted clears Cliente.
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
    public partial class CuponPromo : IObjectWithChangeTracker, INotifyPropertyChanged, ISTAuditableEntity
    {
        #region Primitive Properties

        /// <summary>
        /// Read-only mirror of IDCuponPromo; the private setter is empty, so any value assigned to
        /// it, including during deserialization, is discarded and the key comes only from
        /// IDCuponPromo.
        /// </summary>
        [DataMember]
        public long ID
        {
            get { return _iDCuponPromo; }
            private set { }
        }

        [DataMember]
        public static string StaticIDPropertyName
        {
            get { return "IDCuponPromo"; }
        }

        [DataMember]
        public string IDPropertyName
        {
            get { return "IDCuponPromo"; }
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
        /// Primary key. A change is allowed only while tracking is off or the entity is still
        /// Added: a loaded entity with tracking on in state Unchanged throws when set from 7 to 8,
        /// while setting 7 again does nothing because of the equality check.
        /// </summary>
        [DataMember]
        public long IDCuponPromo
        {
            get { return _iDCuponPromo; }
            set
            {
                if (_iDCuponPromo != value)
                {
                    if (ChangeTracker.ChangeTrackingEnabled && ChangeTracker.State != ObjectState.Added)
                    {
                        throw new InvalidOperationException("The property 'IDCuponPromo' is part of the object's key and cannot be changed. Changes to key properties can only be made when the object is not being tracked or is in the Added state.");
                    }
                    _iDCuponPromo = value;
                    // Unlike the other setters, this one records no original value, yet
                    // OnPropertyChanged still sets State to Modified for an Unchanged entity even
                    // when tracking is off.
                    OnPropertyChanged("IDCuponPromo");
                }
            }
        }

        private long _iDCuponPromo;

        [DataMember]
        public Nullable<bool> MailEnviado
        {
            get { return _mailEnviado; }
            set
            {
                if (_mailEnviado != value)
                {
                    // The old value goes to the tracker before the field is overwritten; reversing
                    // these two lines would record the new value as the original.
                    ChangeTracker.RecordOriginalValue("MailEnviado", _mailEnviado);
                    _mailEnviado = value;
                    OnPropertyChanged("MailEnviado");
                }
            }
        }

        private Nullable<bool> _mailEnviado;

        /// <summary>
        /// Foreign key to the client; assigning a value that differs from the attached Cliente's
        /// own IDCliente detaches that Cliente, so a stale reference is not left pointing at
        /// another client.
        /// </summary>
        [DataMember]
        public long IDCliente
        {
            get { return _iDCliente; }
            set
            {
                if (_iDCliente != value)
                {
                    ChangeTracker.RecordOriginalValue("IDCliente", _iDCliente);
                    // Skipped while deserializing, so assigning the key from the stream does not
                    // discard a Cliente that was already read.
                    if (!IsDeserializing)
                    {
                        if (Cliente != null && Cliente.IDCliente != value)
                        {
                            // This goes through the Cliente setter, so FixupCliente records the
                            // old client as the original reference when tracking is on; with
                            // Cliente now null, it does not write IDCliente back, so there is no
                            // recursion.
                            Cliente = null;
                        }
                    }
                    _iDCliente = value;
                    OnPropertyChanged("IDCliente");
                }
            }
        }

        private long _iDCliente;

        [DataMember]
        public global::System.DateTime Vencimiento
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

        private global::System.DateTime _vencimiento;

        [DataMember]
        public Nullable<double> ValorDto
        {
            get { return _valorDto; }
            set
            {
                // The nullable comparison is lifted: null to null is no change, while null to 0
                // counts as a change and is recorded.
                if (_valorDto != value)
                {
                    ChangeTracker.RecordOriginalValue("ValorDto", _valorDto);
                    _valorDto = value;
                    OnPropertyChanged("ValorDto");
                }
            }
        }

        private Nullable<double> _valorDto;

        [DataMember]
        public Nullable<long> IDSucursalEmision
        {
            get { return _iDSucursalEmision; }
            set
            {
                if (_iDSucursalEmision != value)
                {
                    ChangeTracker.RecordOriginalValue("IDSucursalEmision", _iDSucursalEmision);
                    _iDSucursalEmision = value;
                    OnPropertyChanged("IDSucursalEmision");
                }
            }
        }

        private Nullable<long> _iDSucursalEmision;

        [DataMember]
        public Nullable<long> IDUsuarioGeneracion
        {
            get { return _iDUsuarioGeneracion; }
            set
            {
                if (_iDUsuarioGeneracion != value)
                {
                    ChangeTracker.RecordOriginalValue("IDUsuarioGeneracion", _iDUsuarioGeneracion);
                    _iDUsuarioGeneracion = value;
                    OnPropertyChanged("IDUsuarioGeneracion");
                }
            }
        }

        private Nullable<long> _iDUsuarioGeneracion;

        [DataMember]
        public string TextoCupon
        {
            get { return _textoCupon; }
            set
            {
                if (_textoCupon != value)
                {
                    ChangeTracker.RecordOriginalValue("TextoCupon", _textoCupon);
                    _textoCupon = value;
                    OnPropertyChanged("TextoCupon");
                }
            }
        }

        private string _textoCupon;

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

        #endregion

        #region Navigation Properties

        /// <summary>
        /// Only a different object reference counts as a change; when ManualPropertySet is on, the
        /// field is replaced without fixup, original-value recording or notification.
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

        #endregion

        #region Change Tracking

        /// <summary>
        /// Every scalar setter here calls this. It keeps Added and Deleted as they are, so a new
        /// entity stays Added and a deleted one is not revived, and turns any other state into
        /// Modified before raising PropertyChanged.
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
        /// Raises PropertyChanged for a reference without touching the tracker state; reference
        /// changes are recorded as original values by FixupCliente instead.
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
        /// Created on first read, so the getter never returns null. Both paths attach
        /// HandleObjectStateChanging, and the setter detaches it from the replaced tracker so an
        /// old tracker cannot clear this entity's links; assigning null is allowed, and the next
        /// read builds a fresh tracker.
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
        /// Responds to a state change to Deleted by clearing the navigation links, which for this
        /// entity detaches Cliente.
        /// </summary>
        private void HandleObjectStateChanging(object sender, ObjectStateChangingEventArgs e)
        {
            if (e.NewState == ObjectState.Deleted)
            {
                ClearNavigationProperties();
            }
        }

        /// <summary>
        /// True only between OnDeserializingMethod and OnDeserializedMethod; the fixup code checks
        /// it to leave the half-read object alone.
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
            // Tracking is switched on only after every member has been read, so edits made after
            // receiving the entity are recorded.
            ChangeTracker.ChangeTrackingEnabled = true;
        }

        /// <summary>
        /// Setting null goes through the Cliente setter, so the detached client is recorded as the
        /// original reference when tracking is on.
        /// </summary>
        protected virtual void ClearNavigationProperties()
        {
            Cliente = null;
        }

        #endregion

        #region Association Fixup

        private void FixupCliente(Cliente previousValue)
        {
            if (IsDeserializing)
            {
                return;
            }
            if (Cliente != null)
            {
                // Copies the new client's key. Through the IDCliente setter this records the old
                // key, and because the keys now match, it does not clear Cliente again.
                IDCliente = Cliente.IDCliente;
            }
            if (ChangeTracker.ChangeTrackingEnabled)
            {
                // If the stored original equals the current reference, the link is back where
                // tracking began (A to B records A, then B back to A), so the entry is dropped
                // instead of recording B.
                if (ChangeTracker.OriginalValues.ContainsKey("Cliente")
                    && (((Cliente)ChangeTracker.OriginalValues["Cliente"]) == Cliente))
                {
                    ChangeTracker.OriginalValues.Remove("Cliente");
                }
                else
                {
                    ChangeTracker.RecordOriginalValue("Cliente", previousValue);
                }
                // A newly attached client that is not yet tracked is started, so later edits to it
                // are captured as well.
                if (Cliente != null && !Cliente.ChangeTracker.ChangeTrackingEnabled)
                {
                    Cliente.StartTracking();
                }
            }
        }

        #endregion

        /// <summary>
        /// Uses the key as the hash once it is positive, so ID 42 gives 42; an ID of 0 or below
        /// falls back to the reference-based hash of object.
        /// </summary>
        public override int GetHashCode()
        {
            if (ID > 0) return (int)ID; else return base.GetHashCode();
        }
    }
}
