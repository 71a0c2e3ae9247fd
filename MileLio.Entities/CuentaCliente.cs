/*
 * Links a Cliente to an account in a SistemaExterno, carrying the external identifier and name, as
 * a serializable self-tracking entity. Primitive setters record old values, mark the entity
 * Modified and raise PropertyChanged through OnPropertyChanged. Two references are kept in step
 * with their key columns: Cliente both ways, through its CuentasSistExterno collection, and
 * SistemaExterno one way, through IDSistemaExterno only. FixupCliente and FixupSistemaExterno do
 * that work and keep the references' original values. Both are skipped while IsDeserializing is
 * set, and tracking is switched on once deserialization ends.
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
    [KnownType(typeof(SistemaExterno))]
    public partial class CuentaCliente : IObjectWithChangeTracker, INotifyPropertyChanged, ISTAuditableEntity
    {
        #region Primitive Properties

        /// <summary>
        /// Returns the same field as IDCuentaCliente. The empty setter drops writes.
        /// </summary>
        [DataMember]
        public long ID
        {
            get { return _iDCuentaCliente; }
            private set { }
        }

        [DataMember]
        public static string StaticIDPropertyName
        {
            get { return "IDCuentaCliente"; }
        }

        /// <summary>
        /// Gives the same string as StaticIDPropertyName, from an instance. Its setter ignores
        /// writes.
        /// </summary>
        [DataMember]
        public string IDPropertyName
        {
            get { return "IDCuentaCliente"; }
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

        [DataMember]
        public long IDCuentaCliente
        {
            get { return _iDCuentaCliente; }
            set
            {
                if (_iDCuentaCliente != value)
                {
                    // Throws InvalidOperationException while tracking is on and the state is
                    // anything but Added. Example: for a tracked, loaded account, setting
                    // IDCuentaCliente from 10 to 11 throws, and 10 stays.
                    if (ChangeTracker.ChangeTrackingEnabled && ChangeTracker.State != ObjectState.Added)
                    {
                        throw new InvalidOperationException("The property 'IDCuentaCliente' is part of the object's key and cannot be changed. Changes to key properties can only be made when the object is not being tracked or is in the Added state.");
                    }
                    _iDCuentaCliente = value;
                    // When tracking is off, a key change still moves an Unchanged entity to
                    // Modified, while an Added one stays Added.
                    OnPropertyChanged("IDCuentaCliente");
                }
            }
        }

        private long _iDCuentaCliente;

        [DataMember]
        public long IDCliente
        {
            get { return _iDCliente; }
            set
            {
                if (_iDCliente != value)
                {
                    // The tracker gets the old IDCliente before the reference is checked.
                    ChangeTracker.RecordOriginalValue("IDCliente", _iDCliente);
                    if (!IsDeserializing)
                    {
                        // A loaded Cliente with another ID is dropped, and its fixup also removes
                        // this account from that Cliente's CuentasSistExterno. Example: Cliente
                        // has IDCliente 3 and IDCliente is set to 8, so the account leaves client
                        // 3's collection and keeps only the key 8.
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

        private long _iDCliente;

        [DataMember]
        public long IDSistemaExterno
        {
            get { return _iDSistemaExterno; }
            set
            {
                if (_iDSistemaExterno != value)
                {
                    ChangeTracker.RecordOriginalValue("IDSistemaExterno", _iDSistemaExterno);
                    if (!IsDeserializing)
                    {
                        // The same rule applies to SistemaExterno, but no collection on it is
                        // touched.
                        if (SistemaExterno != null && SistemaExterno.IDSistemaExterno != value)
                        {
                            SistemaExterno = null;
                        }
                    }
                    _iDSistemaExterno = value;
                    OnPropertyChanged("IDSistemaExterno");
                }
            }
        }

        private long _iDSistemaExterno;

        [DataMember]
        public string IdentificadorExterno
        {
            get { return _identificadorExterno; }
            set
            {
                // Strings compare by value, but null and an empty string differ, so changing one
                // to the other counts as an edit.
                if (_identificadorExterno != value)
                {
                    ChangeTracker.RecordOriginalValue("IdentificadorExterno", _identificadorExterno);
                    _identificadorExterno = value;
                    OnPropertyChanged("IdentificadorExterno");
                }
            }
        }

        private string _identificadorExterno;

        [DataMember]
        public string NombreExterno
        {
            get { return _nombreExterno; }
            set
            {
                if (_nombreExterno != value)
                {
                    ChangeTracker.RecordOriginalValue("NombreExterno", _nombreExterno);
                    _nombreExterno = value;
                    OnPropertyChanged("NombreExterno");
                }
            }
        }

        private string _nombreExterno;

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
                // A nullable comparison: clearing a value to null, or filling a null, is recorded
                // like any other edit.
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

        [DataMember]
        public Cliente Cliente
        {
            get { return _cliente; }
            set
            {
                // Only a different instance gets past this check; the fixup then works from the
                // instance held before.
                if (!ReferenceEquals(_cliente, value))
                {
                    // When ManualPropertySet is on, the field is written alone. The inverse
                    // collection, IDCliente and the tracker are not updated, and no event fires.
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

        [DataMember]
        public SistemaExterno SistemaExterno
        {
            get { return _sistemaExterno; }
            set
            {
                if (!ReferenceEquals(_sistemaExterno, value))
                {
                    // Same manual-set rule as Cliente. Here the skipped fixup would only have
                    // copied the key and recorded the original.
                    var previousValue = ChangeTracker.ManualPropertySet ? null : _sistemaExterno;
                    _sistemaExterno = value;
                    if (!ChangeTracker.ManualPropertySet)
                    {
                        FixupSistemaExterno(previousValue);
                        OnNavigationPropertyChanged("SistemaExterno");
                    }
                }
            }
        }

        private SistemaExterno _sistemaExterno;

        #endregion

        #region Change Tracking

        protected virtual void OnPropertyChanged(string propertyName)
        {
            // Modified is set before handlers run, so a handler reading ChangeTracker.State
            // already sees the new state.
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
        /// Used only by the two reference setters; it raises the event without changing the state.
        /// </summary>
        protected virtual void OnNavigationPropertyChanged(String propertyName)
        {
            if (_propertyChanged != null)
            {
                _propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }

        private event PropertyChangedEventHandler _propertyChanged;
        /// <summary>
        /// Explicit implementation: subscribers attach through INotifyPropertyChanged, and
        /// _propertyChanged stays private.
        /// </summary>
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
                // Created on first read and wired to the Deleted handler, so later reads share one
                // tracker.
                if (_changeTracker == null)
                {
                    _changeTracker = new ObjectChangeTracker();
                    _changeTracker.ObjectStateChanging += HandleObjectStateChanging;
                }
                return _changeTracker;
            }
            set
            {
                // Unhooks the outgoing tracker before replacing it, so only the current tracker
                // can trigger ClearNavigationProperties.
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
            // Moving to Deleted clears both references. Clearing Cliente also removes this account
            // from that Cliente's CuentasSistExterno.
            if (e.NewState == ObjectState.Deleted)
            {
                ClearNavigationProperties();
            }
        }

        protected bool IsDeserializing { get; private set; }

        [OnDeserializing]
        public void OnDeserializingMethod(StreamingContext context)
        {
            // Set first, so setters run during deserialization skip their reference checks and
            // fixups.
            IsDeserializing = true;
        }

        [OnDeserialized]
        public void OnDeserializedMethod(StreamingContext context)
        {
            IsDeserializing = false;
            // Once every member is restored, tracking is enabled for later edits.
            ChangeTracker.ChangeTrackingEnabled = true;
        }

        protected virtual void ClearNavigationProperties()
        {
            // Each assignment goes through its setter and fixup, so the original references are
            // recorded before they are lost.
            Cliente = null;
            SistemaExterno = null;
        }

        #endregion

        #region Association Fixup

        private void FixupCliente(Cliente previousValue)
        {
            // Deserialization restores both sides of the link itself here, so the collections and
            // keys are left untouched.
            if (IsDeserializing)
            {
                return;
            }
            // The account is removed from the old Cliente's collection only if it is there, so a
            // collection that no longer lists it is left alone.
            if (previousValue != null && previousValue.CuentasSistExterno.Contains(this))
            {
                previousValue.CuentasSistExterno.Remove(this);
            }
            if (Cliente != null)
            {
                // The Contains check keeps the account from being listed twice in the new
                // Cliente's collection.
                if (!Cliente.CuentasSistExterno.Contains(this))
                {
                    Cliente.CuentasSistExterno.Add(this);
                }
                // Copies the key through the IDCliente setter. With the IDs equal, that setter
                // leaves Cliente set.
                IDCliente = Cliente.IDCliente;
            }
            if (ChangeTracker.ChangeTrackingEnabled)
            {
                // Returning to the recorded original Cliente removes the entry; any other change
                // records the previous Cliente. Example: the original is A; setting B records A,
                // and setting A again removes it.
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
                    // A linked Cliente that is not yet tracking starts tracking here, so its later
                    // edits are recorded.
                    Cliente.StartTracking();
                }
            }
        }

        private void FixupSistemaExterno(SistemaExterno previousValue)
        {
            if (IsDeserializing)
            {
                return;
            }
            // Unlike FixupCliente, no collection on SistemaExterno is updated; only
            // IDSistemaExterno is copied.
            if (SistemaExterno != null)
            {
                IDSistemaExterno = SistemaExterno.IDSistemaExterno;
            }
            if (ChangeTracker.ChangeTrackingEnabled)
            {
                // Same revert rule: setting the original SistemaExterno back removes the entry
                // instead of recording it again.
                if (ChangeTracker.OriginalValues.ContainsKey("SistemaExterno")
                    && (((SistemaExterno)ChangeTracker.OriginalValues["SistemaExterno"]) == SistemaExterno))
                {
                    ChangeTracker.OriginalValues.Remove("SistemaExterno");
                }
                else
                {
                    ChangeTracker.RecordOriginalValue("SistemaExterno", previousValue);
                }
                if (SistemaExterno != null && !SistemaExterno.ChangeTracker.ChangeTrackingEnabled)
                {
                    SistemaExterno.StartTracking();
                }
            }
        }

        #endregion

        public override int GetHashCode()
        {
            // IDs above the int range are truncated by the cast. At ID 0 the reference hash is
            // used, so an account's hash changes when it gets its key.
            if (ID > 0) return (int)ID; else return base.GetHashCode();
        }
    }
}
