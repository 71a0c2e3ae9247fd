/*
 * Ties one ClienteRetail to one TarjetaFidelizacion through foreign-key fields and matching
 * references, alongside a number, a decimal Puntos balance and audit fields, and reports changes
 * to its own ObjectChangeTracker and PropertyChanged listeners. Scalar setters record the old
 * value and mark the object Modified; the two foreign-key setters also drop a loaded reference
 * whose key no longer matches. Assigning a reference runs a fixup that copies its key into the
 * foreign key, keeps ClienteRetail.Fidelizaciones in step, records the old reference as the
 * original and starts tracking on the new one. While IsDeserializing is set, these cross-updates
 * are skipped, and a move to Deleted nulls both references.
 */
namespace MileLio.Entities
{
    using System;
    using System.Collections.Specialized;
    using System.ComponentModel;
    using System.Runtime.Serialization;
    using MileLio.Commons.Interfaces;

    [DataContract(IsReference=true)]
    [KnownType(typeof(ClienteRetail))]
    [KnownType(typeof(TarjetaFidelizacion))]
    public partial class FidelizacionCliente : IObjectWithChangeTracker, INotifyPropertyChanged, ISTAuditableEntity
    {
        #region Primitive Properties

        /// <summary>
        /// ID always reads IDFidelizacionCliente; its setter ignores assignments.
        /// </summary>
        [DataMember]
        public long ID
        {
            get { return _iDFidelizacionCliente; }
            private set { }
        }

        [DataMember]
        public static string StaticIDPropertyName
        {
            get { return "IDFidelizacionCliente"; }
        }

        [DataMember]
        public string IDPropertyName
        {
            get { return "IDFidelizacionCliente"; }
            private set { }
        }

        /// <summary>
        /// Always true because the key is the single property IDFidelizacionCliente.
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

        [DataMember]
        public long IDFidelizacionCliente
        {
            get { return _iDFidelizacionCliente; }
            set
            {
                if (_iDFidelizacionCliente != value)
                {
                    // Key changes are accepted only with tracking off or in the Added state; any
                    // other tracked state throws, while an equal value skips the check.
                    if (ChangeTracker.ChangeTrackingEnabled && ChangeTracker.State != ObjectState.Added)
                    {
                        throw new InvalidOperationException("The property 'IDFidelizacionCliente' is part of the object's key and cannot be changed. Changes to key properties can only be made when the object is not being tracked or is in the Added state.");
                    }
                    // No original value is recorded for the key, only the state change through
                    // OnPropertyChanged.
                    _iDFidelizacionCliente = value;
                    OnPropertyChanged("IDFidelizacionCliente");
                }
            }
        }

        private long _iDFidelizacionCliente;

        [DataMember]
        public long IDClienteRetail
        {
            get { return _iDClienteRetail; }
            set
            {
                if (_iDClienteRetail != value)
                {
                    // The old key is recorded first, before the reference can be cleared below.
                    ChangeTracker.RecordOriginalValue("IDClienteRetail", _iDClienteRetail);
                    // While the serializer fills members, the reference and the key arrive
                    // separately, so the consistency check is skipped.
                    if (!IsDeserializing)
                    {
                        // A loaded client with a different IDCliente is detached: with
                        // ClienteRetail.IDCliente 5, setting 7 nulls ClienteRetail, whose fixup
                        // removes this from that client's Fidelizaciones before the key is stored;
                        // setting 5 keeps it.
                        if (ClienteRetail != null && ClienteRetail.IDCliente != value)
                        {
                            ClienteRetail = null;
                        }
                    }
                    _iDClienteRetail = value;
                    OnPropertyChanged("IDClienteRetail");
                }
            }
        }

        private long _iDClienteRetail;

        [DataMember]
        public long IDTarjetaFidelizacion
        {
            get { return _iDTarjetaFidelizacion; }
            set
            {
                if (_iDTarjetaFidelizacion != value)
                {
                    ChangeTracker.RecordOriginalValue("IDTarjetaFidelizacion", _iDTarjetaFidelizacion);
                    if (!IsDeserializing)
                    {
                        // Same rule for the card: a card with another IDTarjetaFidelizacion is
                        // nulled, and its fixup records the old card as the original.
                        if (TarjetaFidelizacion != null && TarjetaFidelizacion.IDTarjetaFidelizacion != value)
                        {
                            TarjetaFidelizacion = null;
                        }
                    }
                    _iDTarjetaFidelizacion = value;
                    OnPropertyChanged("IDTarjetaFidelizacion");
                }
            }
        }

        private long _iDTarjetaFidelizacion;

        [DataMember]
        public string Numero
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

        private string _numero;

        [DataMember]
        public decimal Puntos
        {
            get { return _puntos; }
            set
            {
                // Decimal equality ignores trailing zeros, so changing 10.0 to 10.00 records and
                // raises nothing.
                if (_puntos != value)
                {
                    ChangeTracker.RecordOriginalValue("Puntos", _puntos);
                    _puntos = value;
                    OnPropertyChanged("Puntos");
                }
            }
        }

        private decimal _puntos;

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

        [DataMember]
        public bool Borrado
        {
            get { return _borrado; }
            set
            {
                // Bool change: only a real flip between false and true is recorded.
                if (_borrado != value)
                {
                    ChangeTracker.RecordOriginalValue("Borrado", _borrado);
                    _borrado = value;
                    OnPropertyChanged("Borrado");
                }
            }
        }

        private bool _borrado;

        #endregion

        #region Navigation Properties

        [DataMember]
        public TarjetaFidelizacion TarjetaFidelizacion
        {
            get { return _tarjetaFidelizacion; }
            set
            {
                // Reference equality is used, so a different object with identical content still
                // counts as a change.
                if (!ReferenceEquals(_tarjetaFidelizacion, value))
                {
                    // With ManualPropertySet on, only the field is stored: previousValue stays
                    // null, and no fixup, key copy or notification happens.
                    var previousValue = ChangeTracker.ManualPropertySet ? null : _tarjetaFidelizacion;
                    _tarjetaFidelizacion = value;
                    if (!ChangeTracker.ManualPropertySet)
                    {
                        FixupTarjetaFidelizacion(previousValue);
                        OnNavigationPropertyChanged("TarjetaFidelizacion");
                    }
                }
            }
        }

        private TarjetaFidelizacion _tarjetaFidelizacion;

        [DataMember]
        public ClienteRetail ClienteRetail
        {
            get { return _clienteRetail; }
            set
            {
                if (!ReferenceEquals(_clienteRetail, value))
                {
                    // Same split as the card reference: fixup and notification run only when
                    // ManualPropertySet is off.
                    var previousValue = ChangeTracker.ManualPropertySet ? null : _clienteRetail;
                    _clienteRetail = value;
                    if (!ChangeTracker.ManualPropertySet)
                    {
                        FixupClienteRetail(previousValue);
                        OnNavigationPropertyChanged("ClienteRetail");
                    }
                }
            }
        }

        private ClienteRetail _clienteRetail;

        #endregion

        #region Change Tracking

        /// <summary>
        /// Moves any state other than Added or Deleted to Modified, then notifies; tracking being
        /// off does not stop the state change.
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
        /// Only notifies; the state can still change through the foreign-key setter that the fixup
        /// calls when the key differs.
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

        [DataMember]
        public ObjectChangeTracker ChangeTracker
        {
            get
            {
                // Created lazily so the setters and fixups always have a tracker.
                if (_changeTracker == null)
                {
                    _changeTracker = new ObjectChangeTracker();
                    _changeTracker.ObjectStateChanging += HandleObjectStateChanging;
                }
                return _changeTracker;
            }
            set
            {
                // The handler moves from the old tracker to the new one so only the current
                // tracker can trigger ClearNavigationProperties.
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

        private void HandleObjectStateChanging(object sender, ObjectStateChangingEventArgs e)
        {
            // Only the move to Deleted clears references.
            if (e.NewState == ObjectState.Deleted)
            {
                ClearNavigationProperties();
            }
        }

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
            // Tracking is turned on only after IsDeserializing is cleared, so fixups and tracking
            // resume together.
            ChangeTracker.ChangeTrackingEnabled = true;
        }

        /// <summary>
        /// Both references go through their setters, so each fixup runs: the client's
        /// Fidelizaciones loses this object and both old references are recorded, while
        /// IDClienteRetail and IDTarjetaFidelizacion keep their values.
        /// </summary>
        protected virtual void ClearNavigationProperties()
        {
            TarjetaFidelizacion = null;
            ClienteRetail = null;
        }

        #endregion

        #region Association Fixup

        private void FixupTarjetaFidelizacion(TarjetaFidelizacion previousValue)
        {
            // Skipped while members are being filled, so received references are not rewritten or
            // re-recorded.
            if (IsDeserializing)
            {
                return;
            }
            if (TarjetaFidelizacion != null)
            {
                // Goes through the key setter; because the card's key equals the new value there,
                // that setter does not null the card again. A null card leaves the key unchanged.
                IDTarjetaFidelizacion = TarjetaFidelizacion.IDTarjetaFidelizacion;
            }
            if (ChangeTracker.ChangeTrackingEnabled)
            {
                // Setting back the recorded original removes the entry, so the reference no longer
                // shows as changed: original A, set B records A, setting A again drops it. Any
                // other change passes previousValue to RecordOriginalValue.
                if (ChangeTracker.OriginalValues.ContainsKey("TarjetaFidelizacion")
                    && (((TarjetaFidelizacion)ChangeTracker.OriginalValues["TarjetaFidelizacion"]) == TarjetaFidelizacion))
                {
                    ChangeTracker.OriginalValues.Remove("TarjetaFidelizacion");
                }
                else
                {
                    ChangeTracker.RecordOriginalValue("TarjetaFidelizacion", previousValue);
                }
                if (TarjetaFidelizacion != null && !TarjetaFidelizacion.ChangeTracker.ChangeTrackingEnabled)
                {
                    // A card that is not yet tracking gets StartTracking when it is attached to a
                    // tracked object.
                    TarjetaFidelizacion.StartTracking();
                }
            }
        }

        private void FixupClienteRetail(ClienteRetail previousValue)
        {
            // Skipped during deserialization, when the client's collection and this reference
            // arrive separately.
            if (IsDeserializing)
            {
                return;
            }
            // The old client's collection loses this object only if it holds it, so a detach that
            // already happened is harmless.
            if (previousValue != null && previousValue.Fidelizaciones.Contains(this))
            {
                previousValue.Fidelizaciones.Remove(this);
            }
            if (ClienteRetail != null)
            {
                // The Contains check keeps this object in the new client's Fidelizaciones at most
                // once.
                if (!ClienteRetail.Fidelizaciones.Contains(this))
                {
                    ClienteRetail.Fidelizaciones.Add(this);
                }
                // The key is copied after the collection update; the key setter sees a matching
                // IDCliente and keeps the reference.
                IDClienteRetail = ClienteRetail.IDCliente;
            }
            if (ChangeTracker.ChangeTrackingEnabled)
            {
                // Same original-value rule as the card: restoring the recorded client removes the
                // entry, and anything else records previousValue.
                if (ChangeTracker.OriginalValues.ContainsKey("ClienteRetail")
                    && (((ClienteRetail)ChangeTracker.OriginalValues["ClienteRetail"]) == ClienteRetail))
                {
                    ChangeTracker.OriginalValues.Remove("ClienteRetail");
                }
                else
                {
                    ChangeTracker.RecordOriginalValue("ClienteRetail", previousValue);
                }
                if (ClienteRetail != null && !ClienteRetail.ChangeTracker.ChangeTrackingEnabled)
                {
                    // The newly attached client is put into tracking through StartTracking if it
                    // is not already tracking.
                    ClienteRetail.StartTracking();
                }
            }
        }

        #endregion

        public override int GetHashCode()
        {
            // A positive key is used as the hash, keeping only its low 32 bits, and zero or
            // negative keys use the default reference hash, so the hash differs before and after a
            // key is assigned.
            if (ID > 0) return (int)ID; else return base.GetHashCode();
        }
    }
}
