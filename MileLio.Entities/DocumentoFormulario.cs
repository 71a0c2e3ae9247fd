/*
 * Holds one row that ties a Documento to a form slot: its own key, the owning document's key, an
 * optional form key, copy and sheet numbers, a pre-printed series and number, and creation and
 * modification audit data. Each scalar setter records the old value in the ObjectChangeTracker and
 * raises a change notice through OnPropertyChanged, which also moves the entity's state to
 * Modified. Setting Documento runs FixupDocumento, which keeps Documento.Formularios and
 * IDDocumento in step with the reference. An IsDeserializing flag turns the fixup off while the
 * serializer fills the object, and a move to the Deleted state clears the navigation.
 */
namespace MileLio.Entities
{
    using System;
    using System.Collections.Specialized;
    using System.ComponentModel;
    using System.Runtime.Serialization;
    using MileLio.Commons.Interfaces;

    [DataContract(IsReference=true)]
    [KnownType(typeof(Documento))]
    public partial class DocumentoFormulario : IObjectWithChangeTracker, INotifyPropertyChanged, ISTAuditableEntity
    {
        #region Primitive Properties

        /// <summary>
        /// Mirrors IDDocumentoFormulario; the empty private setter throws away anything assigned,
        /// so the key only changes through IDDocumentoFormulario and its checks.
        /// </summary>
        [DataMember]
        public long ID
        {
            get { return _iDDocumentoFormulario; }
            private set { }
        }

        /// <summary>
        /// Gives the same key property name as IDPropertyName, so callers can read it from the type
        /// without an instance.
        /// </summary>
        [DataMember]
        public static string StaticIDPropertyName
        {
            get { return "IDDocumentoFormulario"; }
        }

        [DataMember]
        public string IDPropertyName
        {
            get { return "IDDocumentoFormulario"; }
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
        /// Key property: once tracking is on, it may change only while the entity is Added. For
        /// example, on a tracked Unchanged row, setting 7 over 5 throws, and no original value is
        /// recorded.
        /// </summary>
        [DataMember]
        public long IDDocumentoFormulario
        {
            get { return _iDDocumentoFormulario; }
            set
            {
                if (_iDDocumentoFormulario != value)
                {
                    if (ChangeTracker.ChangeTrackingEnabled && ChangeTracker.State != ObjectState.Added)
                    {
                        throw new InvalidOperationException("The property 'IDDocumentoFormulario' is part of the object's key and cannot be changed. Changes to key properties can only be made when the object is not being tracked or is in the Added state.");
                    }
                    _iDDocumentoFormulario = value;
                    OnPropertyChanged("IDDocumentoFormulario");
                }
            }
        }

        private long _iDDocumentoFormulario;

        /// <summary>
        /// Foreign key to the owning Documento; FixupDocumento also writes it whenever the
        /// navigation reference is set.
        /// </summary>
        [DataMember]
        public long IDDocumento
        {
            get { return _iDDocumento; }
            set
            {
                if (_iDDocumento != value)
                {
                    // Recorded before the field is overwritten, so the tracker sees the value that
                    // held before this change.
                    ChangeTracker.RecordOriginalValue("IDDocumento", _iDDocumento);
                    // While deserializing, the key and the Documento reference arrive in no fixed
                    // order, so they are not checked against each other until deserialization
                    // ends.
                    if (!IsDeserializing)
                    {
                        // A key that no longer matches the attached Documento drops the reference,
                        // so the ID and the navigation never point at different documents.
                        // Assigning the same ID that Documento already has keeps it.
                        if (Documento != null && Documento.IDDocumento != value)
                        {
                            Documento = null;
                        }
                    }
                    _iDDocumento = value;
                    OnPropertyChanged("IDDocumento");
                }
            }
        }

        private long _iDDocumento;

        /// <summary>
        /// Has no navigation property in this class, so a change is only recorded and announced.
        /// </summary>
        [DataMember]
        public Nullable<long> IDFormulario
        {
            get { return _iDFormulario; }
            set
            {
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
        public int NroVia
        {
            get { return _nroVia; }
            set
            {
                if (_nroVia != value)
                {
                    ChangeTracker.RecordOriginalValue("NroVia", _nroVia);
                    _nroVia = value;
                    OnPropertyChanged("NroVia");
                }
            }
        }

        private int _nroVia;

        [DataMember]
        public int NroHoja
        {
            get { return _nroHoja; }
            set
            {
                if (_nroHoja != value)
                {
                    ChangeTracker.RecordOriginalValue("NroHoja", _nroHoja);
                    _nroHoja = value;
                    OnPropertyChanged("NroHoja");
                }
            }
        }

        private int _nroHoja;

        [DataMember]
        public string SeriePreImp
        {
            get { return _seriePreImp; }
            set
            {
                if (_seriePreImp != value)
                {
                    ChangeTracker.RecordOriginalValue("SeriePreImp", _seriePreImp);
                    _seriePreImp = value;
                    OnPropertyChanged("SeriePreImp");
                }
            }
        }

        private string _seriePreImp;

        [DataMember]
        public long NumeroPreImp
        {
            get { return _numeroPreImp; }
            set
            {
                if (_numeroPreImp != value)
                {
                    ChangeTracker.RecordOriginalValue("NumeroPreImp", _numeroPreImp);
                    _numeroPreImp = value;
                    OnPropertyChanged("NumeroPreImp");
                }
            }
        }

        private long _numeroPreImp;

        [DataMember]
        public bool Renumerando
        {
            get { return _renumerando; }
            set
            {
                if (_renumerando != value)
                {
                    ChangeTracker.RecordOriginalValue("Renumerando", _renumerando);
                    _renumerando = value;
                    OnPropertyChanged("Renumerando");
                }
            }
        }

        private bool _renumerando;

        /// <summary>
        /// The audit fields are tracked like the others; nothing here fills them in automatically.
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

        #endregion

        #region Navigation Properties

        [DataMember]
        public Documento Documento
        {
            get { return _documento; }
            set
            {
                // Compares references rather than values, so assigning an equal but distinct
                // Documento instance still counts as a change.
                if (!ReferenceEquals(_documento, value))
                {
                    // With ManualPropertySet on, only the field is stored: no fixup, no original
                    // value and no notice.
                    var previousValue = ChangeTracker.ManualPropertySet ? null : _documento;
                    _documento = value;
                    if (!ChangeTracker.ManualPropertySet)
                    {
                        FixupDocumento(previousValue);
                        OnNavigationPropertyChanged("Documento");
                    }
                }
            }
        }

        private Documento _documento;

        #endregion

        #region Change Tracking

        /// <summary>
        /// State rule: an Added entity stays Added and a Deleted one stays Deleted; any other state
        /// becomes Modified. Unchanged becomes Modified on the first real value change, since the
        /// setters call this only when the value differs.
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
        /// Changes no state by itself; when the link changes, the entity is marked Modified by the
        /// IDDocumento assignment in FixupDocumento.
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
        /// Explicit implementation, so subscribers have to reach the event through an
        /// INotifyPropertyChanged reference.
        /// </summary>
        event PropertyChangedEventHandler INotifyPropertyChanged.PropertyChanged
        {
            add { _propertyChanged += value; }
            remove { _propertyChanged -= value; }
        }

        [DataMember]
        public ObjectChangeTracker ChangeTracker
        {
            // Created on first access and hooked to HandleObjectStateChanging, so even a fresh
            // entity reacts to being deleted.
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
                // Unhooks the old tracker before replacing it, so a detached tracker can no longer
                // clear this entity's navigation.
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
            // Only the move to Deleted acts. Clearing Documento runs the fixup, which takes this
            // row out of the old document's Formularios.
            if (e.NewState == ObjectState.Deleted)
            {
                ClearNavigationProperties();
            }
        }

        protected bool IsDeserializing { get; private set; }

        [OnDeserializing]
        public void OnDeserializingMethod(StreamingContext context)
        {
            // Set before any member is filled in, so the IDDocumento and Documento setters skip
            // their cross-checks and fixup.
            IsDeserializing = true;
        }

        [OnDeserialized]
        public void OnDeserializedMethod(StreamingContext context)
        {
            // Cleared once every member is in place, after which change tracking is switched on
            // for the received entity.
            IsDeserializing = false;
            ChangeTracker.ChangeTrackingEnabled = true;
        }

        protected virtual void ClearNavigationProperties()
        {
            Documento = null;
        }

        #endregion

        #region Association Fixup

        /// <summary>
        /// Runs after the new reference is stored. It detaches from the old Documento, attaches to
        /// the new one, copies its key and updates the original value bookkeeping.
        /// </summary>
        private void FixupDocumento(Documento previousValue)
        {
            if (IsDeserializing)
            {
                return;
            }
            // The Contains checks keep the two sides from adding or removing the same row twice
            // when each side's fixup calls the other.
            if (previousValue != null && previousValue.Formularios.Contains(this))
            {
                previousValue.Formularios.Remove(this);
            }
            if (Documento != null)
            {
                if (!Documento.Formularios.Contains(this))
                {
                    Documento.Formularios.Add(this);
                }
                // Copying the key means the mismatch check in the IDDocumento setter sees equal
                // IDs and keeps the reference.
                IDDocumento = Documento.IDDocumento;
            }
            if (ChangeTracker.ChangeTrackingEnabled)
            {
                // Moving from A to B records A. Moving back from B to A finds A as the recorded
                // original and drops the entry, so a round trip leaves no pending navigation
                // change.
                if (ChangeTracker.OriginalValues.ContainsKey("Documento")
                    && (((Documento)ChangeTracker.OriginalValues["Documento"]) == Documento))
                {
                    ChangeTracker.OriginalValues.Remove("Documento");
                }
                else
                {
                    ChangeTracker.RecordOriginalValue("Documento", previousValue);
                }
                // A document attached to a tracked entity is made to track too, so changes on both
                // sides are recorded together.
                if (Documento != null && !Documento.ChangeTracker.ChangeTrackingEnabled)
                {
                    Documento.StartTracking();
                }
            }
        }

        #endregion

        public override int GetHashCode()
        {
            // A positive ID is used as the hash; for example, ID 42 hashes to 42. With ID 0 or
            // less, the object's base hash is used instead.
            if (ID > 0) return (int)ID; else return base.GetHashCode();
        }
    }
}
