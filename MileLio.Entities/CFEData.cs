/*
 * Holds the CFE data linked to one Documento through the shared key IDDocumento, as a serializable
 * entity with change tracking. Ordinary setters compare, record the old value, assign and call
 * OnPropertyChanged, while the key and the Documento navigation property keep each other
 * consistent. Setting Documento runs FixupDocumento, which copies Documento.IDDocumento into the
 * key and records or clears the original Documento. Setting a key that disagrees with the current
 * Documento drops that reference. IsDeserializing, true only while the serializer fills the
 * object, switches both of these fix-ups off, so values read in any order are not nulled or
 * rewritten. Deleting the entity clears Documento through the ObjectStateChanging handler.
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
    public partial class CFEData : IObjectWithChangeTracker, INotifyPropertyChanged, ISTAuditableEntity
    {
        #region Primitive Properties

        /// <summary>
        /// Read-only mirror of IDDocumento; the empty private setter ignores assigned values.
        /// </summary>
        [DataMember]
        public long ID
        {
            get { return _iDDocumento; }
            private set { }
        }

        [DataMember]
        public static string StaticIDPropertyName
        {
            get { return "IDDocumento"; }
        }

        [DataMember]
        public string IDPropertyName
        {
            get { return "IDDocumento"; }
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
        public long IDDocumento
        {
            get { return _iDDocumento; }
            set
            {
                if (_iDDocumento != value)
                {
                    // A tracked CFEData that is not in the Added state throws on any key change,
                    // including one triggered indirectly by FixupDocumento.
                    if (ChangeTracker.ChangeTrackingEnabled && ChangeTracker.State != ObjectState.Added)
                    {
                        throw new InvalidOperationException("The property 'IDDocumento' is part of the object's key and cannot be changed. Changes to key properties can only be made when the object is not being tracked or is in the Added state.");
                    }
                    // While deserializing, the Documento reference is left alone whatever its ID.
                    if (!IsDeserializing)
                    {
                        // A Documento whose IDDocumento differs from the new key is dropped (key
                        // 10 with Documento 10, set to 11, clears Documento), while a matching one
                        // is kept, which lets FixupDocumento assign the key without undoing its
                        // own work.
                        if (Documento != null && Documento.IDDocumento != value)
                        {
                            // This goes through the Documento setter, so FixupDocumento runs and
                            // records the dropped reference when tracking is on, all before the
                            // new key is stored.
                            Documento = null;
                        }
                    }
                    _iDDocumento = value;
                    OnPropertyChanged("IDDocumento");
                }
            }
        }

        private long _iDDocumento;

        [DataMember]
        public Nullable<global::System.DateTime> HoraFirmado
        {
            get { return _horaFirmado; }
            set
            {
                if (_horaFirmado != value)
                {
                    // Like every ordinary field here, the previous value is handed to the tracker
                    // before being replaced, and an equal value skips tracking altogether.
                    ChangeTracker.RecordOriginalValue("HoraFirmado", _horaFirmado);
                    _horaFirmado = value;
                    OnPropertyChanged("HoraFirmado");
                }
            }
        }

        private Nullable<global::System.DateTime> _horaFirmado;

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
        public Nullable<long> AutorizacionCAE
        {
            get { return _autorizacionCAE; }
            set
            {
                // Nullable comparison: null to 5 and 5 to null both count as changes, while null
                // to null does not.
                if (_autorizacionCAE != value)
                {
                    ChangeTracker.RecordOriginalValue("AutorizacionCAE", _autorizacionCAE);
                    _autorizacionCAE = value;
                    OnPropertyChanged("AutorizacionCAE");
                }
            }
        }

        private Nullable<long> _autorizacionCAE;

        [DataMember]
        public string XMLGenerado
        {
            get { return _xMLGenerado; }
            set
            {
                if (_xMLGenerado != value)
                {
                    ChangeTracker.RecordOriginalValue("XMLGenerado", _xMLGenerado);
                    _xMLGenerado = value;
                    OnPropertyChanged("XMLGenerado");
                }
            }
        }

        private string _xMLGenerado;

        [DataMember]
        public long IDSucursal
        {
            get { return _iDSucursal; }
            set
            {
                if (_iDSucursal != value)
                {
                    ChangeTracker.RecordOriginalValue("IDSucursal", _iDSucursal);
                    _iDSucursal = value;
                    OnPropertyChanged("IDSucursal");
                }
            }
        }

        private long _iDSucursal;

        [DataMember]
        public string CodSeguridad
        {
            get { return _codSeguridad; }
            set
            {
                if (_codSeguridad != value)
                {
                    ChangeTracker.RecordOriginalValue("CodSeguridad", _codSeguridad);
                    _codSeguridad = value;
                    OnPropertyChanged("CodSeguridad");
                }
            }
        }

        private string _codSeguridad;

        [DataMember]
        public Nullable<global::System.DateTime> VencimientoCAE
        {
            get { return _vencimientoCAE; }
            set
            {
                if (_vencimientoCAE != value)
                {
                    ChangeTracker.RecordOriginalValue("VencimientoCAE", _vencimientoCAE);
                    _vencimientoCAE = value;
                    OnPropertyChanged("VencimientoCAE");
                }
            }
        }

        private Nullable<global::System.DateTime> _vencimientoCAE;

        [DataMember]
        public Nullable<long> InicioCAE
        {
            get { return _inicioCAE; }
            set
            {
                if (_inicioCAE != value)
                {
                    ChangeTracker.RecordOriginalValue("InicioCAE", _inicioCAE);
                    _inicioCAE = value;
                    OnPropertyChanged("InicioCAE");
                }
            }
        }

        private Nullable<long> _inicioCAE;

        [DataMember]
        public Nullable<long> FinCAE
        {
            get { return _finCAE; }
            set
            {
                if (_finCAE != value)
                {
                    ChangeTracker.RecordOriginalValue("FinCAE", _finCAE);
                    _finCAE = value;
                    OnPropertyChanged("FinCAE");
                }
            }
        }

        private Nullable<long> _finCAE;

        [DataMember]
        public string URLVerifTexto
        {
            get { return _uRLVerifTexto; }
            set
            {
                if (_uRLVerifTexto != value)
                {
                    ChangeTracker.RecordOriginalValue("URLVerifTexto", _uRLVerifTexto);
                    _uRLVerifTexto = value;
                    OnPropertyChanged("URLVerifTexto");
                }
            }
        }

        private string _uRLVerifTexto;

        [DataMember]
        public string URLQR
        {
            get { return _uRLQR; }
            set
            {
                if (_uRLQR != value)
                {
                    ChangeTracker.RecordOriginalValue("URLQR", _uRLQR);
                    _uRLQR = value;
                    OnPropertyChanged("URLQR");
                }
            }
        }

        private string _uRLQR;

        [DataMember]
        public int TipoCFE
        {
            get { return _tipoCFE; }
            set
            {
                if (_tipoCFE != value)
                {
                    ChangeTracker.RecordOriginalValue("TipoCFE", _tipoCFE);
                    _tipoCFE = value;
                    OnPropertyChanged("TipoCFE");
                }
            }
        }

        private int _tipoCFE;

        /// <summary>
        /// Raw integer behind the Estado property; setting Estado casts into this setter, so it is
        /// tracked and notified like any other field.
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

        #endregion

        #region Navigation Properties

        /// <summary>
        /// Setting the same instance again does nothing, because the check is by reference rather
        /// than by value.
        /// </summary>
        [DataMember]
        public Documento Documento
        {
            get { return _documento; }
            set
            {
                if (!ReferenceEquals(_documento, value))
                {
                    // With ChangeTracker.ManualPropertySet on, only the field changes, with no
                    // fix-up, no original value and no notification; otherwise the previous
                    // reference is kept for FixupDocumento.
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
        /// Added and Deleted keep their state, and any other state becomes Modified, before
        /// PropertyChanged is raised for a primitive property.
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
        /// Navigation changes notify handlers without moving the entity to Modified.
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
        /// The first read creates and wires a tracker; replacing it moves the ObjectStateChanging
        /// subscription, so deletion cleanup follows whichever tracker is current.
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
        /// A transition to Deleted clears Documento, so a deleted CFEData no longer references its
        /// Documento.
        /// </summary>
        private void HandleObjectStateChanging(object sender, ObjectStateChangingEventArgs e)
        {
            if (e.NewState == ObjectState.Deleted)
            {
                ClearNavigationProperties();
            }
        }

        /// <summary>
        /// Read by the IDDocumento setter and FixupDocumento to skip their consistency work while
        /// members are being filled in.
        /// </summary>
        protected bool IsDeserializing { get; private set; }

        [OnDeserializing]
        public void OnDeserializingMethod(StreamingContext context)
        {
            IsDeserializing = true;
        }

        /// <summary>
        /// Tracking starts only after all members, including Documento and the key, have been read.
        /// </summary>
        [OnDeserialized]
        public void OnDeserializedMethod(StreamingContext context)
        {
            IsDeserializing = false;
            ChangeTracker.ChangeTrackingEnabled = true;
        }

        /// <summary>
        /// Setting Documento to null runs FixupDocumento, which records the removed Documento when
        /// tracking is on but leaves IDDocumento unchanged.
        /// </summary>
        protected virtual void ClearNavigationProperties()
        {
            Documento = null;
        }

        #endregion

        #region Association Fixup

        private void FixupDocumento(Documento previousValue)
        {
            // During deserialization neither the key nor the original values are touched.
            if (IsDeserializing)
            {
                return;
            }
            // The key setter then finds a matching Documento and keeps it; on a tracked CFEData
            // that is not Added, a Documento with a different ID makes that setter throw
            // InvalidOperationException.
            if (Documento != null)
            {
                IDDocumento = Documento.IDDocumento;
            }
            if (ChangeTracker.ChangeTrackingEnabled)
            {
                // Going back to the original reference removes the entry instead of recording one:
                // with A loaded, setting B records A, and setting A again removes the entry
                // because the stored value equals the current Documento.
                if (ChangeTracker.OriginalValues.ContainsKey("Documento")
                    && (((Documento)ChangeTracker.OriginalValues["Documento"]) == Documento))
                {
                    ChangeTracker.OriginalValues.Remove("Documento");
                }
                else
                {
                    ChangeTracker.RecordOriginalValue("Documento", previousValue);
                }
                // A Documento attached to a tracked CFEData has tracking started as well, but only
                // if it is not already tracking.
                if (Documento != null && !Documento.ChangeTracker.ChangeTrackingEnabled)
                {
                    Documento.StartTracking();
                }
            }
        }

        #endregion

        /// <summary>
        /// A positive key is the hash (IDDocumento 15 gives 15); with key 0 the reference-based
        /// hash from object is used.
        /// </summary>
        public override int GetHashCode()
        {
            if (ID > 0) return (int)ID; else return base.GetHashCode();
        }
    }
}
