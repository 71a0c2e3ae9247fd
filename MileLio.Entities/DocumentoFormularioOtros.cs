/*
 * Keeps one row of long, nullable long and string columns as a serializable entity whose setters
 * feed a per-object change tracker and a PropertyChanged event. Each non-key setter acts only on a
 * real change: it passes the old value to ChangeTracker.RecordOriginalValue, stores the new one
 * and calls OnPropertyChanged, which marks the tracker Modified unless the object is Added or
 * Deleted. The tracker is built on first use and wired to HandleObjectStateChanging, so a move to
 * Deleted runs ClearNavigationProperties. Deserialization sets IsDeserializing while it runs and
 * ends by switching tracking on, after which key changes are refused unless the object is Added.
 */
namespace MileLio.Entities
{
    using System;
    using System.Collections.Specialized;
    using System.ComponentModel;
    using System.Runtime.Serialization;
    using MileLio.Commons.Interfaces;

    [DataContract(IsReference=true)]
    public partial class DocumentoFormularioOtros : IObjectWithChangeTracker, INotifyPropertyChanged, ISTEntity
    {
        #region Primitive Properties

        /// <summary>
        /// Read-only alias of the key. The empty setter discards assigned values, so ID always
        /// returns _iDDocumentoFormularioOtros, which GetHashCode relies on.
        /// </summary>
        [DataMember]
        public long ID
        {
            get { return _iDDocumentoFormularioOtros; }
            private set { }
        }

        /// <summary>
        /// Gives the key property's name without an instance. IDPropertyName returns the same
        /// string, and its setter discards assignments.
        /// </summary>
        [DataMember]
        public static string StaticIDPropertyName
        {
            get { return "IDDocumentoFormularioOtros"; }
        }

        [DataMember]
        public string IDPropertyName
        {
            get { return "IDDocumentoFormularioOtros"; }
            private set { }
        }

        /// <summary>
        /// Both this and HasOnePropertyID always report true, matching the single key property
        /// IDDocumentoFormularioOtros.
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
        public long IDDocumentoFormularioOtros
        {
            get { return _iDDocumentoFormularioOtros; }
            set
            {
                // An equal value skips the whole block, so writing the current key on a tracked
                // object neither throws nor touches the tracker state.
                if (_iDDocumentoFormularioOtros != value)
                {
                    // Key changes are allowed only while tracking is off or the object is still
                    // Added. For example, a tracked, Unchanged object with key 5 throws when set
                    // to 6, while an Added one accepts it.
                    if (ChangeTracker.ChangeTrackingEnabled && ChangeTracker.State != ObjectState.Added)
                    {
                        throw new InvalidOperationException("The property 'IDDocumentoFormularioOtros' is part of the object's key and cannot be changed. Changes to key properties can only be made when the object is not being tracked or is in the Added state.");
                    }
                    // Unlike the other setters, no original value is recorded before the key is
                    // overwritten.
                    _iDDocumentoFormularioOtros = value;
                    OnPropertyChanged("IDDocumentoFormularioOtros");
                }
            }
        }

        private long _iDDocumentoFormularioOtros;

        [DataMember]
        public long IDTipoDocumento
        {
            get { return _iDTipoDocumento; }
            set
            {
                // The old value goes to the tracker before the field is overwritten, so what is
                // recorded is the value from before this change.
                if (_iDTipoDocumento != value)
                {
                    ChangeTracker.RecordOriginalValue("IDTipoDocumento", _iDTipoDocumento);
                    _iDTipoDocumento = value;
                    OnPropertyChanged("IDTipoDocumento");
                }
            }
        }

        private long _iDTipoDocumento;

        [DataMember]
        public Nullable<long> IDCliente
        {
            get { return _iDCliente; }
            set
            {
                // The lifted comparison treats null and any number as different, so null to 3 and
                // 3 to null are both changes, while null to null is not.
                if (_iDCliente != value)
                {
                    ChangeTracker.RecordOriginalValue("IDCliente", _iDCliente);
                    _iDCliente = value;
                    OnPropertyChanged("IDCliente");
                }
            }
        }

        private Nullable<long> _iDCliente;

        [DataMember]
        public string Detalle
        {
            get { return _detalle; }
            set
            {
                // String inequality compares contents, so assigning equal text held in another
                // string instance records nothing and raises no event.
                if (_detalle != value)
                {
                    ChangeTracker.RecordOriginalValue("Detalle", _detalle);
                    _detalle = value;
                    OnPropertyChanged("Detalle");
                }
            }
        }

        private string _detalle;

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
        public long IDPos
        {
            get { return _iDPos; }
            set
            {
                if (_iDPos != value)
                {
                    ChangeTracker.RecordOriginalValue("IDPos", _iDPos);
                    _iDPos = value;
                    OnPropertyChanged("IDPos");
                }
            }
        }

        private long _iDPos;

        [DataMember]
        public long IDFormularioNumerador
        {
            get { return _iDFormularioNumerador; }
            set
            {
                if (_iDFormularioNumerador != value)
                {
                    ChangeTracker.RecordOriginalValue("IDFormularioNumerador", _iDFormularioNumerador);
                    _iDFormularioNumerador = value;
                    OnPropertyChanged("IDFormularioNumerador");
                }
            }
        }

        private long _iDFormularioNumerador;

        [DataMember]
        public string FormularioSerie
        {
            get { return _formularioSerie; }
            set
            {
                if (_formularioSerie != value)
                {
                    ChangeTracker.RecordOriginalValue("FormularioSerie", _formularioSerie);
                    _formularioSerie = value;
                    OnPropertyChanged("FormularioSerie");
                }
            }
        }

        private string _formularioSerie;

        [DataMember]
        public long FormularioNumero
        {
            get { return _formularioNumero; }
            set
            {
                if (_formularioNumero != value)
                {
                    ChangeTracker.RecordOriginalValue("FormularioNumero", _formularioNumero);
                    _formularioNumero = value;
                    OnPropertyChanged("FormularioNumero");
                }
            }
        }

        private long _formularioNumero;

        [DataMember]
        public string DocumentoSerie
        {
            get { return _documentoSerie; }
            set
            {
                if (_documentoSerie != value)
                {
                    ChangeTracker.RecordOriginalValue("DocumentoSerie", _documentoSerie);
                    _documentoSerie = value;
                    OnPropertyChanged("DocumentoSerie");
                }
            }
        }

        private string _documentoSerie;

        [DataMember]
        public long DocumentoNumero
        {
            get { return _documentoNumero; }
            set
            {
                if (_documentoNumero != value)
                {
                    ChangeTracker.RecordOriginalValue("DocumentoNumero", _documentoNumero);
                    _documentoNumero = value;
                    OnPropertyChanged("DocumentoNumero");
                }
            }
        }

        private long _documentoNumero;

        [DataMember]
        public long IDArqueoApertura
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

        private long _iDArqueoApertura;

        #endregion

        #region Navigation Properties

        #endregion

        #region Change Tracking

        /// <summary>
        /// Every tracked scalar setter ends here. Any state other than Added or Deleted becomes
        /// Modified, while Added and Deleted objects keep their state, and listeners then receive
        /// the property name.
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
        /// Raises the same event but leaves the tracker state alone, so a reference change on its
        /// own does not mark the object Modified.
        /// </summary>
        protected virtual void OnNavigationPropertyChanged(String propertyName)
        {
            if (_propertyChanged != null)
            {
                _propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }

        /// <summary>
        /// Backing delegate for the explicitly implemented interface event, so handlers can be
        /// attached only through an INotifyPropertyChanged reference.
        /// </summary>
        private event PropertyChangedEventHandler _propertyChanged;
        event PropertyChangedEventHandler INotifyPropertyChanged.PropertyChanged
        {
            add { _propertyChanged += value; }
            remove { _propertyChanged -= value; }
        }

        [DataMember]
        public ObjectChangeTracker ChangeTracker
        {
            // Built lazily, so the first setter call creates it; the new tracker is hooked to
            // HandleObjectStateChanging before it is returned.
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
                // The old tracker is unhooked first so it can no longer clear this object's
                // relations. Assigning null leaves no tracker, and the next read builds a fresh
                // one.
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
            // Only the transition to Deleted matters; every other new state is ignored.
            if (e.NewState == ObjectState.Deleted)
            {
                ClearNavigationProperties();
            }
        }

        /// <summary>
        /// True only between the OnDeserializing and OnDeserialized callbacks. Nothing in this
        /// class reads it, but derived classes can.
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
            // Clears the flag and turns tracking on once all members are in place, so any
            // deserialized object starts out tracked.
            IsDeserializing = false;
            ChangeTracker.ChangeTrackingEnabled = true;
        }

        /// <summary>
        /// Nothing to clear here because no references are declared; derived classes can override
        /// it and are then reached through HandleObjectStateChanging.
        /// </summary>
        protected virtual void ClearNavigationProperties()
        {
        }

        #endregion

        #region Association Fixup

        #endregion

        public override int GetHashCode()
        {
            // Uses the key once it is positive, so ID 42 gives hash 42. With ID 0 the
            // reference-based default is used, so the hash changes when a key is later assigned.
            if (ID > 0) return (int)ID; else return base.GetHashCode();
        }
    }
}
