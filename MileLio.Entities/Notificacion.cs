/*
 * Defines the stored notification entity and its change tracking. Every primitive setter that
 * stores a value, except the key's, works the same way: it ignores a value equal to the current
 * one, passes the old value to ChangeTracker.RecordOriginalValue, stores the new one and calls
 * OnPropertyChanged. OnPropertyChanged marks the entity Modified unless it is Added or Deleted,
 * then raises PropertyChanged. The Acciones collection and each NotificacionAccion.Notificacion
 * reference are kept in step from both sides: collection changes run FixupAcciones, which sets the
 * back-reference that NotificacionAccion then fixes up on its own side. During data contract
 * deserialization the fixups are skipped, and tracking is switched on once the object has been
 * read.
 */
namespace MileLio.Entities
{
    using System;
    using System.Collections.Specialized;
    using System.ComponentModel;
    using System.Runtime.Serialization;
    using MileLio.Commons.Interfaces;

    [DataContract(IsReference=true)]
    [KnownType(typeof(NotificacionAccion))]
    public partial class Notificacion : IObjectWithChangeTracker, INotifyPropertyChanged, ISTAuditableEntity
    {
        #region Primitive Properties

        /// <summary>
        /// ID reads the same backing field as IDNotificacion. Its empty private setter throws away
        /// whatever is written, including values read during deserialization, so the two properties
        /// always agree.
        /// </summary>
        [DataMember]
        public long ID
        {
            get { return _iDNotificacion; }
            private set { }
        }

        [DataMember]
        public static string StaticIDPropertyName
        {
            get { return "IDNotificacion"; }
        }

        /// <summary>
        /// Gives the key property's name as a string, matching StaticIDPropertyName. The empty
        /// private setter keeps the value fixed.
        /// </summary>
        [DataMember]
        public string IDPropertyName
        {
            get { return "IDNotificacion"; }
            private set { }
        }

        [DataMember]
        public static bool StaticHasOnePropertyID
        {
            get { return true; }
        }

        /// <summary>
        /// Always true, because the entity has the single key IDNotificacion.
        /// </summary>
        [DataMember]
        public bool HasOnePropertyID
        {
            get { return true; }
            private set { }
        }

        /// <summary>
        /// The key may only change while tracking is off or while the entity is in the Added state;
        /// in any other case the setter throws before storing anything. Unlike the other setters it
        /// does not call RecordOriginalValue, so no original key is kept.
        /// </summary>
        [DataMember]
        public long IDNotificacion
        {
            get { return _iDNotificacion; }
            set
            {
                if (_iDNotificacion != value)
                {
                    if (ChangeTracker.ChangeTrackingEnabled && ChangeTracker.State != ObjectState.Added)
                    {
                        throw new InvalidOperationException("The property 'IDNotificacion' is part of the object's key and cannot be changed. Changes to key properties can only be made when the object is not being tracked or is in the Added state.");
                    }
                    _iDNotificacion = value;
                    OnPropertyChanged("IDNotificacion");
                }
            }
        }

        private long _iDNotificacion;

        /// <summary>
        /// Titulo follows the pattern of every non-key setter. An equal value is ignored entirely,
        /// so assigning the current title records no original value and does not mark the entity
        /// Modified.
        /// </summary>
        [DataMember]
        public string Titulo
        {
            get { return _titulo; }
            set
            {
                if (_titulo != value)
                {
                    ChangeTracker.RecordOriginalValue("Titulo", _titulo);
                    _titulo = value;
                    OnPropertyChanged("Titulo");
                }
            }
        }

        private string _titulo;

        [DataMember]
        public string Mensaje
        {
            get { return _mensaje; }
            set
            {
                if (_mensaje != value)
                {
                    ChangeTracker.RecordOriginalValue("Mensaje", _mensaje);
                    _mensaje = value;
                    OnPropertyChanged("Mensaje");
                }
            }
        }

        private string _mensaje;

        [DataMember]
        public int tTipoNotificacion
        {
            get { return _tTipoNotificacion; }
            set
            {
                if (_tTipoNotificacion != value)
                {
                    ChangeTracker.RecordOriginalValue("tTipoNotificacion", _tTipoNotificacion);
                    _tTipoNotificacion = value;
                    OnPropertyChanged("tTipoNotificacion");
                }
            }
        }

        private int _tTipoNotificacion;

        /// <summary>
        /// Raw storage for the state. The Estado property in the other part of this partial class
        /// casts it to and from EstadoNotificacion, so a value outside 1–3 stays stored as it is.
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

        [DataMember]
        public global::System.DateTime FechaNotificacion
        {
            get { return _fechaNotificacion; }
            set
            {
                if (_fechaNotificacion != value)
                {
                    ChangeTracker.RecordOriginalValue("FechaNotificacion", _fechaNotificacion);
                    _fechaNotificacion = value;
                    OnPropertyChanged("FechaNotificacion");
                }
            }
        }

        private global::System.DateTime _fechaNotificacion;

        /// <summary>
        /// For nullable fields the lifted != treats null against null as equal and null against any
        /// date as different. Clearing FechaLimite from a date to null is therefore recorded, while
        /// assigning null to null is not.
        /// </summary>
        [DataMember]
        public Nullable<global::System.DateTime> FechaLimite
        {
            get { return _fechaLimite; }
            set
            {
                if (_fechaLimite != value)
                {
                    ChangeTracker.RecordOriginalValue("FechaLimite", _fechaLimite);
                    _fechaLimite = value;
                    OnPropertyChanged("FechaLimite");
                }
            }
        }

        private Nullable<global::System.DateTime> _fechaLimite;

        [DataMember]
        public Nullable<global::System.DateTime> FechaCerrado
        {
            get { return _fechaCerrado; }
            set
            {
                if (_fechaCerrado != value)
                {
                    ChangeTracker.RecordOriginalValue("FechaCerrado", _fechaCerrado);
                    _fechaCerrado = value;
                    OnPropertyChanged("FechaCerrado");
                }
            }
        }

        private Nullable<global::System.DateTime> _fechaCerrado;

        [DataMember]
        public Nullable<long> IDUsuarioAsignado
        {
            get { return _iDUsuarioAsignado; }
            set
            {
                if (_iDUsuarioAsignado != value)
                {
                    ChangeTracker.RecordOriginalValue("IDUsuarioAsignado", _iDUsuarioAsignado);
                    _iDUsuarioAsignado = value;
                    OnPropertyChanged("IDUsuarioAsignado");
                }
            }
        }

        private Nullable<long> _iDUsuarioAsignado;

        [DataMember]
        public long IDEmpresa
        {
            get { return _iDEmpresa; }
            set
            {
                if (_iDEmpresa != value)
                {
                    ChangeTracker.RecordOriginalValue("IDEmpresa", _iDEmpresa);
                    _iDEmpresa = value;
                    OnPropertyChanged("IDEmpresa");
                }
            }
        }

        private long _iDEmpresa;

        [DataMember]
        public long IDSucursalOrigen
        {
            get { return _iDSucursalOrigen; }
            set
            {
                if (_iDSucursalOrigen != value)
                {
                    ChangeTracker.RecordOriginalValue("IDSucursalOrigen", _iDSucursalOrigen);
                    _iDSucursalOrigen = value;
                    OnPropertyChanged("IDSucursalOrigen");
                }
            }
        }

        private long _iDSucursalOrigen;

        [DataMember]
        public Nullable<long> IDSucursalDestino
        {
            get { return _iDSucursalDestino; }
            set
            {
                if (_iDSucursalDestino != value)
                {
                    ChangeTracker.RecordOriginalValue("IDSucursalDestino", _iDSucursalDestino);
                    _iDSucursalDestino = value;
                    OnPropertyChanged("IDSucursalDestino");
                }
            }
        }

        private Nullable<long> _iDSucursalDestino;

        [DataMember]
        public Nullable<long> IDArea
        {
            get { return _iDArea; }
            set
            {
                if (_iDArea != value)
                {
                    ChangeTracker.RecordOriginalValue("IDArea", _iDArea);
                    _iDArea = value;
                    OnPropertyChanged("IDArea");
                }
            }
        }

        private Nullable<long> _iDArea;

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
        /// The getter creates an empty collection on first read and subscribes FixupAcciones to it.
        /// Reading Acciones therefore never returns null, and every later add or remove passes
        /// through the fixup.
        /// </summary>
        [DataMember]
        public TrackableCollection<NotificacionAccion> Acciones
        {
            get
            {
                if (_acciones == null)
                {
                    _acciones = new TrackableCollection<NotificacionAccion>();
                    _acciones.CollectionChanged += FixupAcciones;
                }
                return _acciones;
            }
            // Replacing the whole collection is only allowed while tracking is off or
            // ChangeTracker.ManualPropertySet is true. The handler moves from the old collection
            // to the new one. Items already inside the new collection raise no CollectionChanged,
            // so FixupAcciones does not run for them. PropertyChanged is raised only when
            // ManualPropertySet is false.
            set
            {
                if (!ReferenceEquals(_acciones, value))
                {
                    if (ChangeTracker.ChangeTrackingEnabled && !ChangeTracker.ManualPropertySet)
                    {
                        throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled");
                    }
                    if (_acciones != null)
                    {
                        _acciones.CollectionChanged -= FixupAcciones;
                    }
                    _acciones = value;
                    if (_acciones != null)
                    {
                        _acciones.CollectionChanged += FixupAcciones;
                    }
                    if (!ChangeTracker.ManualPropertySet) OnNavigationPropertyChanged("Acciones");
                }
            }
        }

        private TrackableCollection<NotificacionAccion> _acciones;

        #endregion

        #region Change Tracking

        /// <summary>
        /// Any state other than Added or Deleted becomes Modified. Editing a new or a deleted
        /// entity therefore leaves its state as it was.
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
        /// Navigation changes only raise PropertyChanged and leave ChangeTracker.State untouched;
        /// collection changes are recorded by FixupAcciones instead.
        /// </summary>
        protected virtual void OnNavigationPropertyChanged(String propertyName)
        {
            if (_propertyChanged != null)
            {
                _propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }

        /// <summary>
        /// PropertyChanged is implemented explicitly over this private event, so subscribers must
        /// reach it through an INotifyPropertyChanged reference.
        /// </summary>
        private event PropertyChangedEventHandler _propertyChanged;
        event PropertyChangedEventHandler INotifyPropertyChanged.PropertyChanged
        {
            add { _propertyChanged += value; }
            remove { _propertyChanged -= value; }
        }

        /// <summary>
        /// Created on first access with HandleObjectStateChanging attached. Assigning a new tracker
        /// detaches the handler from the old one first, so only the current tracker can trigger
        /// ClearNavigationProperties. Assigning null leaves the field null until the next read
        /// creates a fresh tracker.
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
        /// When the tracker announces a move to Deleted, Acciones is emptied so the deleted
        /// notification does not keep its actions attached.
        /// </summary>
        private void HandleObjectStateChanging(object sender, ObjectStateChangingEventArgs e)
        {
            if (e.NewState == ObjectState.Deleted)
            {
                ClearNavigationProperties();
            }
        }

        /// <summary>
        /// True only between OnDeserializingMethod and OnDeserializedMethod. Both Acciones and each
        /// action's Notificacion are data members, so the serializer restores both sides of the
        /// link itself; the fixups check this flag so they do not link the objects a second time.
        /// </summary>
        protected bool IsDeserializing { get; private set; }

        [OnDeserializing]
        public void OnDeserializingMethod(StreamingContext context)
        {
            IsDeserializing = true;
        }

        /// <summary>
        /// Once the object has been read, tracking is turned on for it.
        /// </summary>
        [OnDeserialized]
        public void OnDeserializedMethod(StreamingContext context)
        {
            IsDeserializing = false;
            ChangeTracker.ChangeTrackingEnabled = true;
        }

        /// <summary>
        /// Overridable, so a derived class can clear further navigation properties when the entity
        /// is deleted.
        /// </summary>
        protected virtual void ClearNavigationProperties()
        {
            Acciones.Clear();
        }

        #endregion

        #region Association Fixup

        /// <summary>
        /// Keeps each action's Notificacion reference in line with its membership in Acciones.
        /// Setting item.Notificacion to this makes the action run its own FixupNotificacion; that
        /// finds the action already in Acciones, so it does not add it again, and copies the key
        /// into the action's IDNotificacion. Example: adding an action to notification 12 leaves
        /// action.Notificacion pointing here and action.IDNotificacion at 12.
        /// </summary>
        private void FixupAcciones(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }
            if (e.NewItems != null)
            {
                foreach (NotificacionAccion item in e.NewItems)
                {
                    item.Notificacion = this;
                    // When this notification is tracked, a newly added action is tracked too, and
                    // the addition is recorded under the name Acciones.
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        if (!item.ChangeTracker.ChangeTrackingEnabled)
                        {
                            item.StartTracking();
                        }
                        ChangeTracker.RecordAdditionToCollectionProperties("Acciones", item);
                    }
                }
            }
            if (e.OldItems != null)
            {
                foreach (NotificacionAccion item in e.OldItems)
                {
                    // The back-reference is only cleared if it still points here. An action that
                    // has already moved to another notification keeps its new parent.
                    if (ReferenceEquals(item.Notificacion, this))
                    {
                        item.Notificacion = null;
                    }
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        ChangeTracker.RecordRemovalFromCollectionProperties("Acciones", item);
                    }
                }
            }
        }

        #endregion

        /// <summary>
        /// A saved entity hashes by its key, so ID 42 gives 42; a key above int.MaxValue keeps its
        /// low 32 bits in the default unchecked context. With an ID of 0 or below, the
        /// reference-based hash is used, so an instance's hash changes once its key is assigned.
        /// </summary>
        public override int GetHashCode()
        {
            if (ID > 0) return (int)ID; else return base.GetHashCode();
        }
    }
}
