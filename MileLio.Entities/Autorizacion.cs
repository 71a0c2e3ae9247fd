/*
 * Holds one authorization record as a serializable entity whose property setters feed a change
 * tracker and raise change notifications. Every setter except the key's follows the same path:
 * skip if the value is unchanged, hand the old value to ChangeTracker.RecordOriginalValue, store
 * the new value, then call OnPropertyChanged, which marks the entity Modified and raises
 * PropertyChanged. The key IDAutorizacion is guarded instead: it can only change while tracking is
 * off or the entity is in the Added state. The ChangeTracker is created lazily with its
 * ObjectStateChanging event wired to HandleObjectStateChanging, and deserialization switches
 * tracking on once the object has been read.
 */
namespace MileLio.Entities
{
    using System;
    using System.Collections.Specialized;
    using System.ComponentModel;
    using System.Runtime.Serialization;
    using MileLio.Commons.Interfaces;

    [DataContract(IsReference=true)]
    public partial class Autorizacion : IObjectWithChangeTracker, INotifyPropertyChanged, ISTEntity
    {
        #region Primitive Properties

        /// <summary>
        /// ID mirrors the key field and its setter discards whatever is assigned, so reading ID
        /// always yields IDAutorizacion and writing it has no effect.
        /// </summary>
        [DataMember]
        public long ID
        {
            get { return _iDAutorizacion; }
            private set { }
        }

        /// <summary>
        /// Same string as the instance IDPropertyName, but readable without an instance.
        /// </summary>
        [DataMember]
        public static string StaticIDPropertyName
        {
            get { return "IDAutorizacion"; }
        }

        [DataMember]
        public string IDPropertyName
        {
            get { return "IDAutorizacion"; }
            private set { }
        }

        /// <summary>
        /// Both this flag and HasOnePropertyID are fixed at true, since the key is the single
        /// IDAutorizacion property.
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
        public long IDAutorizacion
        {
            get { return _iDAutorizacion; }
            set
            {
                // Assigning the current value is a no-op: no tracking check, no exception and no
                // notification.
                if (_iDAutorizacion != value)
                {
                    // The key of a tracked entity may only change while it is Added; for example,
                    // a tracked entity in state Unchanged with key 7 throws when set to 8, while
                    // one that is untracked or newly Added accepts it.
                    if (ChangeTracker.ChangeTrackingEnabled && ChangeTracker.State != ObjectState.Added)
                    {
                        throw new InvalidOperationException("The property 'IDAutorizacion' is part of the object's key and cannot be changed. Changes to key properties can only be made when the object is not being tracked or is in the Added state.");
                    }
                    // Unlike the other properties, the old key is not passed to
                    // RecordOriginalValue before it is overwritten.
                    _iDAutorizacion = value;
                    OnPropertyChanged("IDAutorizacion");
                }
            }
        }

        private long _iDAutorizacion;

        [DataMember]
        public string Entidad
        {
            get { return _entidad; }
            set
            {
                if (_entidad != value)
                {
                    // The old value goes to the tracker before the field is overwritten, so the
                    // tracker receives the pre-change value.
                    ChangeTracker.RecordOriginalValue("Entidad", _entidad);
                    _entidad = value;
                    OnPropertyChanged("Entidad");
                }
            }
        }

        private string _entidad;

        [DataMember]
        public Nullable<long> IDEntidad
        {
            get { return _iDEntidad; }
            set
            {
                // Nullable comparison: null to 5 and 5 to null both count as a change, while
                // setting null over null does nothing.
                if (_iDEntidad != value)
                {
                    ChangeTracker.RecordOriginalValue("IDEntidad", _iDEntidad);
                    _iDEntidad = value;
                    OnPropertyChanged("IDEntidad");
                }
            }
        }

        private Nullable<long> _iDEntidad;

        /// <summary>
        /// A plain long, so it reads 0 when never set, unlike the nullable user IDs around it.
        /// </summary>
        [DataMember]
        public long IDUsuarioAutorizaAccion
        {
            get { return _iDUsuarioAutorizaAccion; }
            set
            {
                if (_iDUsuarioAutorizaAccion != value)
                {
                    ChangeTracker.RecordOriginalValue("IDUsuarioAutorizaAccion", _iDUsuarioAutorizaAccion);
                    _iDUsuarioAutorizaAccion = value;
                    OnPropertyChanged("IDUsuarioAutorizaAccion");
                }
            }
        }

        private long _iDUsuarioAutorizaAccion;

        [DataMember]
        public Nullable<long> IDUsuarioAutorizaSistema
        {
            get { return _iDUsuarioAutorizaSistema; }
            set
            {
                if (_iDUsuarioAutorizaSistema != value)
                {
                    ChangeTracker.RecordOriginalValue("IDUsuarioAutorizaSistema", _iDUsuarioAutorizaSistema);
                    _iDUsuarioAutorizaSistema = value;
                    OnPropertyChanged("IDUsuarioAutorizaSistema");
                }
            }
        }

        private Nullable<long> _iDUsuarioAutorizaSistema;

        [DataMember]
        public string TextoAutorizacion
        {
            get { return _textoAutorizacion; }
            set
            {
                if (_textoAutorizacion != value)
                {
                    ChangeTracker.RecordOriginalValue("TextoAutorizacion", _textoAutorizacion);
                    _textoAutorizacion = value;
                    OnPropertyChanged("TextoAutorizacion");
                }
            }
        }

        private string _textoAutorizacion;

        [DataMember]
        public global::System.DateTime Fecha
        {
            get { return _fecha; }
            set
            {
                if (_fecha != value)
                {
                    ChangeTracker.RecordOriginalValue("Fecha", _fecha);
                    _fecha = value;
                    OnPropertyChanged("Fecha");
                }
            }
        }

        private global::System.DateTime _fecha;

        [DataMember]
        public int EstadoAuditoria
        {
            get { return _estadoAuditoria; }
            set
            {
                if (_estadoAuditoria != value)
                {
                    ChangeTracker.RecordOriginalValue("EstadoAuditoria", _estadoAuditoria);
                    _estadoAuditoria = value;
                    OnPropertyChanged("EstadoAuditoria");
                }
            }
        }

        private int _estadoAuditoria;

        [DataMember]
        public string ComentariosAuditoria
        {
            get { return _comentariosAuditoria; }
            set
            {
                if (_comentariosAuditoria != value)
                {
                    ChangeTracker.RecordOriginalValue("ComentariosAuditoria", _comentariosAuditoria);
                    _comentariosAuditoria = value;
                    OnPropertyChanged("ComentariosAuditoria");
                }
            }
        }

        private string _comentariosAuditoria;

        [DataMember]
        public Nullable<long> IDUsuarioAuditoria
        {
            get { return _iDUsuarioAuditoria; }
            set
            {
                if (_iDUsuarioAuditoria != value)
                {
                    ChangeTracker.RecordOriginalValue("IDUsuarioAuditoria", _iDUsuarioAuditoria);
                    _iDUsuarioAuditoria = value;
                    OnPropertyChanged("IDUsuarioAuditoria");
                }
            }
        }

        private Nullable<long> _iDUsuarioAuditoria;

        #endregion

        #region Navigation Properties

        #endregion

        #region Change Tracking

        /// <summary>
        /// Any state other than Added or Deleted becomes Modified; for example, Unchanged turns
        /// into Modified while Added stays Added. The event is raised afterwards, and only when a
        /// handler is attached.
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
        /// Used for navigation changes: it raises the event without touching the tracker state.
        /// </summary>
        protected virtual void OnNavigationPropertyChanged(String propertyName)
        {
            if (_propertyChanged != null)
            {
                _propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }

        /// <summary>
        /// Backing event for the explicitly implemented INotifyPropertyChanged.PropertyChanged, so
        /// handlers can only be attached through the interface.
        /// </summary>
        private event PropertyChangedEventHandler _propertyChanged;
        event PropertyChangedEventHandler INotifyPropertyChanged.PropertyChanged
        {
            add { _propertyChanged += value; }
            remove { _propertyChanged -= value; }
        }

        /// <summary>
        /// Reading this never returns null, because the first read creates a tracker and subscribes
        /// HandleObjectStateChanging. The setter moves that subscription from the old tracker to
        /// the new one; assigning null leaves no subscription until the next read creates a fresh
        /// tracker.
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
        /// On a transition to Deleted this calls ClearNavigationProperties, which is empty here
        /// because the entity has no navigation properties.
        /// </summary>
        private void HandleObjectStateChanging(object sender, ObjectStateChangingEventArgs e)
        {
            if (e.NewState == ObjectState.Deleted)
            {
                ClearNavigationProperties();
            }
        }

        /// <summary>
        /// True only between OnDeserializingMethod and OnDeserializedMethod.
        /// </summary>
        protected bool IsDeserializing { get; private set; }

        [OnDeserializing]
        public void OnDeserializingMethod(StreamingContext context)
        {
            IsDeserializing = true;
        }

        /// <summary>
        /// After the members are read, tracking is switched on, so from then on a deserialized
        /// entity enforces the key rule and reports changes to the tracker.
        /// </summary>
        [OnDeserialized]
        public void OnDeserializedMethod(StreamingContext context)
        {
            IsDeserializing = false;
            ChangeTracker.ChangeTrackingEnabled = true;
        }

        protected virtual void ClearNavigationProperties()
        {
        }

        #endregion

        #region Association Fixup

        #endregion

        /// <summary>
        /// An entity with a positive ID hashes by its key (ID 42 gives 42, and IDs above
        /// int.MaxValue wrap in the cast); an entity with ID 0 or less falls back to the
        /// reference-based hash from object.
        /// </summary>
        public override int GetHashCode()
        {
            if (ID > 0) return (int)ID; else return base.GetHashCode();
        }
    }
}
