/*
 * Holds one voided pre-printed form record as a serializable entity that tracks its own edits and
 * carries creation and modification audit fields. Every non-key setter skips equal values;
 * otherwise it hands the old value to ChangeTracker.RecordOriginalValue, stores the new one and
 * calls OnPropertyChanged, which marks the tracker Modified unless it is Added or Deleted, then
 * notifies listeners. The key IDAnulacionFormulario cannot change once tracking is on and the
 * object is not Added. The tracker is created lazily and rewired whenever it is replaced.
 */
namespace MileLio.Entities
{
    using System;
    using System.Collections.Specialized;
    using System.ComponentModel;
    using System.Runtime.Serialization;
    using MileLio.Commons.Interfaces;

    [DataContract(IsReference=true)]
    public partial class AnulacionFormulario : IObjectWithChangeTracker, INotifyPropertyChanged, ISTAuditableEntity
    {
        #region Primitive Properties

        /// <summary>
        /// Always mirrors IDAnulacionFormulario. Values written to ID are dropped by the empty
        /// setter.
        /// </summary>
        [DataMember]
        public long ID
        {
            get { return _iDAnulacionFormulario; }
            private set { }
        }

        /// <summary>
        /// Must match IDPropertyName and the real key property name, since these strings stand in
        /// for IDAnulacionFormulario.
        /// </summary>
        [DataMember]
        public static string StaticIDPropertyName
        {
            get { return "IDAnulacionFormulario"; }
        }

        [DataMember]
        public string IDPropertyName
        {
            get { return "IDAnulacionFormulario"; }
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
        public long IDAnulacionFormulario
        {
            get { return _iDAnulacionFormulario; }
            set
            {
                if (_iDAnulacionFormulario != value)
                {
                    // Example: a tracked Unchanged record whose key goes from 10 to 11 throws
                    // InvalidOperationException; an Added record, or one with tracking disabled,
                    // accepts the change.
                    if (ChangeTracker.ChangeTrackingEnabled && ChangeTracker.State != ObjectState.Added)
                    {
                        throw new InvalidOperationException("The property 'IDAnulacionFormulario' is part of the object's key and cannot be changed. Changes to key properties can only be made when the object is not being tracked or is in the Added state.");
                    }
                    // No original value is passed for the key, so only non-key edits reach
                    // RecordOriginalValue.
                    _iDAnulacionFormulario = value;
                    OnPropertyChanged("IDAnulacionFormulario");
                }
            }
        }

        private long _iDAnulacionFormulario;

        [DataMember]
        public global::System.DateTime FechaHora
        {
            get { return _fechaHora; }
            set
            {
                // DateTime comparison uses ticks only, so a value differing solely in Kind is
                // ignored.
                if (_fechaHora != value)
                {
                    ChangeTracker.RecordOriginalValue("FechaHora", _fechaHora);
                    _fechaHora = value;
                    OnPropertyChanged("FechaHora");
                }
            }
        }

        private global::System.DateTime _fechaHora;

        [DataMember]
        public string SeriePreImpOriginal
        {
            get { return _seriePreImpOriginal; }
            set
            {
                if (_seriePreImpOriginal != value)
                {
                    // The original value must be passed before assignment. Example: changing
                    // series "A" to "B" passes "A".
                    ChangeTracker.RecordOriginalValue("SeriePreImpOriginal", _seriePreImpOriginal);
                    _seriePreImpOriginal = value;
                    OnPropertyChanged("SeriePreImpOriginal");
                }
            }
        }

        private string _seriePreImpOriginal;

        [DataMember]
        public long NumeroPreImpOriginal
        {
            get { return _numeroPreImpOriginal; }
            set
            {
                if (_numeroPreImpOriginal != value)
                {
                    ChangeTracker.RecordOriginalValue("NumeroPreImpOriginal", _numeroPreImpOriginal);
                    _numeroPreImpOriginal = value;
                    OnPropertyChanged("NumeroPreImpOriginal");
                }
            }
        }

        private long _numeroPreImpOriginal;

        [DataMember]
        public Nullable<long> IDFormulario
        {
            get { return _iDFormulario; }
            set
            {
                // Nullable comparison: null to null is skipped, while 4 to null is a change that
                // passes 4.
                if (_iDFormulario != value)
                {
                    ChangeTracker.RecordOriginalValue("IDFormulario", _iDFormulario);
                    _iDFormulario = value;
                    OnPropertyChanged("IDFormulario");
                }
            }
        }

        private Nullable<long> _iDFormulario;

        [DataMember]
        public long UsrCreacion
        {
            get { return _usrCreacion; }
            set
            {
                // The audit fields go through the same tracking as any other property. Setting
                // UsrCreacion on an Unchanged record marks it Modified; nothing here fills the
                // audit values automatically.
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
                // UsrModificacion and FechaModificacion are nullable, while the creation pair is
                // not. A record can therefore exist with no modification data, and clearing them
                // back to null is tracked as a change.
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
        public long IDMotivoReimpresionDocumento
        {
            get { return _iDMotivoReimpresionDocumento; }
            set
            {
                if (_iDMotivoReimpresionDocumento != value)
                {
                    ChangeTracker.RecordOriginalValue("IDMotivoReimpresionDocumento", _iDMotivoReimpresionDocumento);
                    _iDMotivoReimpresionDocumento = value;
                    OnPropertyChanged("IDMotivoReimpresionDocumento");
                }
            }
        }

        private long _iDMotivoReimpresionDocumento;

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

        [DataMember]
        public Nullable<long> IDPOS
        {
            get { return _iDPOS; }
            set
            {
                if (_iDPOS != value)
                {
                    ChangeTracker.RecordOriginalValue("IDPOS", _iDPOS);
                    _iDPOS = value;
                    OnPropertyChanged("IDPOS");
                }
            }
        }

        private Nullable<long> _iDPOS;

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

        #endregion

        #region Change Tracking

        protected virtual void OnPropertyChanged(string propertyName)
        {
            // Added and Deleted states survive property edits; any other state becomes Modified.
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
        /// Raises the event without changing state, so it never marks the record Modified.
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
        /// The event is visible only through INotifyPropertyChanged, because the implementation is
        /// explicit.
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
                // Created on first use and immediately subscribed, so HandleObjectStateChanging
                // sees every state change from the start.
                if (_changeTracker == null)
                {
                    _changeTracker = new ObjectChangeTracker();
                    _changeTracker.ObjectStateChanging += HandleObjectStateChanging;
                }
                return _changeTracker;
            }
            set
            {
                // Unsubscribes from the outgoing tracker before storing the new one. A null
                // assignment leaves the field empty until the next get creates a tracker.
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
            // Only a move to Deleted triggers ClearNavigationProperties, whose body here is empty.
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
            // Tracking is enabled after every deserialization, creating a tracker if the
            // serialized data had none.
            IsDeserializing = false;
            ChangeTracker.ChangeTrackingEnabled = true;
        }

        /// <summary>
        /// No-op unless overridden by a deriving type.
        /// </summary>
        protected virtual void ClearNavigationProperties()
        {
        }

        #endregion

        #region Association Fixup

        #endregion

        public override int GetHashCode()
        {
            // A positive ID becomes the hash via an int cast; zero or negative IDs use the default
            // reference hash.
            if (ID > 0) return (int)ID; else return base.GetHashCode();
        }
    }
}
