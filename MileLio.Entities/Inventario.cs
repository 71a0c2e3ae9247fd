/*
 * Keeps one Inventario row's scalar values and two loaded related objects, Deposito and
 * UsuarioResponsable, whose keys are held again in IDDeposito and IDUsuarioResponsable. Both sides
 * are kept in step. Writing a key that disagrees with the loaded object drops the object.
 * Assigning an object copies its key through the key property, which records and notifies like any
 * scalar change. Reference changes also go into the ObjectChangeTracker's original values, so
 * swapping back to the original object cancels the recorded change. Deserialization suspends this
 * fixup and ends with tracking enabled; a move to Deleted drops both references.
 */
namespace MileLio.Entities
{
    using System;
    using System.Collections.Specialized;
    using System.ComponentModel;
    using System.Runtime.Serialization;
    using MileLio.Commons.Interfaces;

    [DataContract(IsReference=true)]
    [KnownType(typeof(Deposito))]
    [KnownType(typeof(Usuario))]
    public partial class Inventario : IObjectWithChangeTracker, INotifyPropertyChanged, ISTAuditableEntity
    {
        #region Primitive Properties

        [DataMember]
        public long ID
        {
            get { return _iDInventario; }
            private set { }
        }

        [DataMember]
        public static string StaticIDPropertyName
        {
            get { return "IDInventario"; }
        }

        [DataMember]
        public string IDPropertyName
        {
            get { return "IDInventario"; }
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
        public long IDInventario
        {
            get { return _iDInventario; }
            set
            {
                if (_iDInventario != value)
                {
                    // With tracking on and a state other than Added, changing the key throws
                    // before anything is written.
                    if (ChangeTracker.ChangeTrackingEnabled && ChangeTracker.State != ObjectState.Added)
                    {
                        throw new InvalidOperationException("The property 'IDInventario' is part of the object's key and cannot be changed. Changes to key properties can only be made when the object is not being tracked or is in the Added state.");
                    }
                    _iDInventario = value;
                    OnPropertyChanged("IDInventario");
                }
            }
        }

        private long _iDInventario;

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

        [DataMember]
        public global::System.DateTime FechaInicio
        {
            get { return _fechaInicio; }
            set
            {
                if (_fechaInicio != value)
                {
                    ChangeTracker.RecordOriginalValue("FechaInicio", _fechaInicio);
                    _fechaInicio = value;
                    OnPropertyChanged("FechaInicio");
                }
            }
        }

        private global::System.DateTime _fechaInicio;

        [DataMember]
        public Nullable<global::System.DateTime> FechaFin
        {
            get { return _fechaFin; }
            set
            {
                if (_fechaFin != value)
                {
                    ChangeTracker.RecordOriginalValue("FechaFin", _fechaFin);
                    _fechaFin = value;
                    OnPropertyChanged("FechaFin");
                }
            }
        }

        private Nullable<global::System.DateTime> _fechaFin;

        [DataMember]
        public long IDUsuarioResponsable
        {
            get { return _iDUsuarioResponsable; }
            set
            {
                if (_iDUsuarioResponsable != value)
                {
                    ChangeTracker.RecordOriginalValue("IDUsuarioResponsable", _iDUsuarioResponsable);
                    // While deserializing, the loaded object is left alone. Otherwise a loaded
                    // UsuarioResponsable whose IDUsuario differs from the new key is dropped.
                    // Example: with a Usuario of IDUsuario 4 attached, setting
                    // IDUsuarioResponsable to 8 clears the reference and then stores 8.
                    if (!IsDeserializing)
                    {
                        if (UsuarioResponsable != null && UsuarioResponsable.IDUsuario != value)
                        {
                            // Clearing goes through the UsuarioResponsable setter, so
                            // FixupUsuarioResponsable runs with the dropped object as
                            // previousValue. The key is not copied there because the reference is
                            // now null.
                            UsuarioResponsable = null;
                        }
                    }
                    _iDUsuarioResponsable = value;
                    OnPropertyChanged("IDUsuarioResponsable");
                }
            }
        }

        private long _iDUsuarioResponsable;

        [DataMember]
        public long IDDeposito
        {
            get { return _iDDeposito; }
            set
            {
                if (_iDDeposito != value)
                {
                    ChangeTracker.RecordOriginalValue("IDDeposito", _iDDeposito);
                    if (!IsDeserializing)
                    {
                        // Example: with a Deposito of IDDeposito 3 attached, setting IDDeposito to
                        // 7 first hands 3 to RecordOriginalValue, then sets Deposito to null, then
                        // stores 7. If the attached Deposito already has IDDeposito 7, it is kept.
                        if (Deposito != null && Deposito.IDDeposito != value)
                        {
                            Deposito = null;
                        }
                    }
                    _iDDeposito = value;
                    OnPropertyChanged("IDDeposito");
                }
            }
        }

        private long _iDDeposito;

        [DataMember]
        public Nullable<long> IDDepositoUbicacion
        {
            get { return _iDDepositoUbicacion; }
            set
            {
                // Only a number: no reference object is kept in step with IDDepositoUbicacion.
                if (_iDDepositoUbicacion != value)
                {
                    ChangeTracker.RecordOriginalValue("IDDepositoUbicacion", _iDDepositoUbicacion);
                    _iDDepositoUbicacion = value;
                    OnPropertyChanged("IDDepositoUbicacion");
                }
            }
        }

        private Nullable<long> _iDDepositoUbicacion;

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

        [DataMember]
        public Deposito Deposito
        {
            get { return _deposito; }
            set
            {
                // Compares identity, not keys. A different Deposito instance with the same
                // IDDeposito still runs fixup and notification; the same instance returns early.
                if (!ReferenceEquals(_deposito, value))
                {
                    // With the tracker's ManualPropertySet flag on, only the field is written: no
                    // previous value is kept, no key is copied and nobody is notified.
                    var previousValue = ChangeTracker.ManualPropertySet ? null : _deposito;
                    _deposito = value;
                    if (!ChangeTracker.ManualPropertySet)
                    {
                        // Fixup runs before the notification, so listeners get IDDeposito's
                        // change, if any, before Deposito's.
                        FixupDeposito(previousValue);
                        OnNavigationPropertyChanged("Deposito");
                    }
                }
            }
        }

        private Deposito _deposito;

        [DataMember]
        public Usuario UsuarioResponsable
        {
            get { return _usuarioResponsable; }
            set
            {
                if (!ReferenceEquals(_usuarioResponsable, value))
                {
                    var previousValue = ChangeTracker.ManualPropertySet ? null : _usuarioResponsable;
                    _usuarioResponsable = value;
                    if (!ChangeTracker.ManualPropertySet)
                    {
                        FixupUsuarioResponsable(previousValue);
                        OnNavigationPropertyChanged("UsuarioResponsable");
                    }
                }
            }
        }

        private Usuario _usuarioResponsable;

        #endregion

        #region Change Tracking

        /// <summary>
        /// Reference assignments reach this method only through the key copy in fixup. Swapping in
        /// an object with the same key, or assigning null, never calls it.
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

        private void HandleObjectStateChanging(object sender, ObjectStateChangingEventArgs e)
        {
            if (e.NewState == ObjectState.Deleted)
            {
                ClearNavigationProperties();
            }
        }

        /// <summary>
        /// Read by both key setters and both fixups; true only between OnDeserializingMethod and
        /// OnDeserializedMethod.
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
            ChangeTracker.ChangeTrackingEnabled = true;
        }

        /// <summary>
        /// Both references are set to null, which runs both fixups. The key columns keep their
        /// values because keys are copied only from a non-null object.
        /// </summary>
        protected virtual void ClearNavigationProperties()
        {
            Deposito = null;
            UsuarioResponsable = null;
        }

        #endregion

        #region Association Fixup

        /// <summary>
        /// Keeps IDDeposito and the tracker's original Deposito in step with the new reference;
        /// previousValue is the reference just replaced.
        /// </summary>
        private void FixupDeposito(Deposito previousValue)
        {
            // During deserialization nothing is copied or recorded.
            if (IsDeserializing)
            {
                return;
            }
            // The copy goes through the IDDeposito property, whose setter finds the new Deposito
            // carrying the same key and keeps it. Example: with IDDeposito 3, assigning a Deposito
            // with IDDeposito 9 records 3, keeps the reference and stores 9. Assigning null leaves
            // IDDeposito at its last value.
            if (Deposito != null)
            {
                IDDeposito = Deposito.IDDeposito;
            }
            if (ChangeTracker.ChangeTrackingEnabled)
            {
                // Returning to the reference saved as the original removes that entry, so A then B
                // then A leaves no recorded Deposito change. Any other assignment records the
                // reference being replaced. The == here uses whatever equality Deposito defines.
                if (ChangeTracker.OriginalValues.ContainsKey("Deposito")
                    && (((Deposito)ChangeTracker.OriginalValues["Deposito"]) == Deposito))
                {
                    ChangeTracker.OriginalValues.Remove("Deposito");
                }
                else
                {
                    ChangeTracker.RecordOriginalValue("Deposito", previousValue);
                }
                // A newly attached object whose tracking is off gets StartTracking called on it,
                // and only while this entity's own tracking is on.
                if (Deposito != null && !Deposito.ChangeTracker.ChangeTrackingEnabled)
                {
                    Deposito.StartTracking();
                }
            }
        }

        /// <summary>
        /// Same steps as FixupDeposito for UsuarioResponsable, using IDUsuario as the key copied
        /// into IDUsuarioResponsable.
        /// </summary>
        private void FixupUsuarioResponsable(Usuario previousValue)
        {
            if (IsDeserializing)
            {
                return;
            }
            if (UsuarioResponsable != null)
            {
                IDUsuarioResponsable = UsuarioResponsable.IDUsuario;
            }
            if (ChangeTracker.ChangeTrackingEnabled)
            {
                if (ChangeTracker.OriginalValues.ContainsKey("UsuarioResponsable")
                    && (((Usuario)ChangeTracker.OriginalValues["UsuarioResponsable"]) == UsuarioResponsable))
                {
                    ChangeTracker.OriginalValues.Remove("UsuarioResponsable");
                }
                else
                {
                    ChangeTracker.RecordOriginalValue("UsuarioResponsable", previousValue);
                }
                if (UsuarioResponsable != null && !UsuarioResponsable.ChangeTracker.ChangeTrackingEnabled)
                {
                    UsuarioResponsable.StartTracking();
                }
            }
        }

        #endregion

        /// <summary>
        /// Key-based hash: IDInventario 250 hashes to 250, and 0 uses the default object hash.
        /// </summary>
        public override int GetHashCode()
        {
            if (ID > 0) return (int)ID; else return base.GetHashCode();
        }
    }
}
