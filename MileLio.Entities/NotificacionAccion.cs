/*
 * Defines an action recorded on a notification, with the same change tracking as Notificacion:
 * each non-key setter ignores equal values, records the original value and marks the entity
 * Modified unless it is Added or Deleted. The Notificacion reference and the IDNotificacion
 * foreign key are kept in step with the parent's Acciones collection. Setting the reference runs
 * FixupNotificacion, which moves the action between collections and copies the key. Setting a key
 * that differs from the attached parent's drops the reference. Fixups are skipped during
 * deserialization, and a move to Deleted clears the parent reference.
 */
namespace MileLio.Entities
{
    using System;
    using System.Collections.Specialized;
    using System.ComponentModel;
    using System.Runtime.Serialization;
    using MileLio.Commons.Interfaces;

    [DataContract(IsReference=true)]
    [KnownType(typeof(Notificacion))]
    public partial class NotificacionAccion : IObjectWithChangeTracker, INotifyPropertyChanged, ISTAuditableEntity
    {
        #region Primitive Properties

        /// <summary>
        /// Mirrors IDNotificacionAccion; the empty private setter throws away any value written to
        /// it.
        /// </summary>
        [DataMember]
        public long ID
        {
            get { return _iDNotificacionAccion; }
            private set { }
        }

        [DataMember]
        public static string StaticIDPropertyName
        {
            get { return "IDNotificacionAccion"; }
        }

        [DataMember]
        public string IDPropertyName
        {
            get { return "IDNotificacionAccion"; }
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
        /// Changing the key throws once tracking is on, unless the action is in the Added state. No
        /// original value is kept for the key.
        /// </summary>
        [DataMember]
        public long IDNotificacionAccion
        {
            get { return _iDNotificacionAccion; }
            set
            {
                if (_iDNotificacionAccion != value)
                {
                    if (ChangeTracker.ChangeTrackingEnabled && ChangeTracker.State != ObjectState.Added)
                    {
                        throw new InvalidOperationException("The property 'IDNotificacionAccion' is part of the object's key and cannot be changed. Changes to key properties can only be made when the object is not being tracked or is in the Added state.");
                    }
                    _iDNotificacionAccion = value;
                    OnPropertyChanged("IDNotificacionAccion");
                }
            }
        }

        private long _iDNotificacionAccion;

        [DataMember]
        public int tTipoAccion
        {
            get { return _tTipoAccion; }
            set
            {
                if (_tTipoAccion != value)
                {
                    ChangeTracker.RecordOriginalValue("tTipoAccion", _tTipoAccion);
                    _tTipoAccion = value;
                    OnPropertyChanged("tTipoAccion");
                }
            }
        }

        private int _tTipoAccion;

        /// <summary>
        /// Setting a foreign key that differs from the attached notification's key detaches the
        /// reference first. Example: an action attached to notification 5 is given IDNotificacion
        /// 7. Notificacion becomes null, whose fixup removes the action from notification 5's
        /// Acciones, and then 7 is stored. The check is skipped while deserializing, when the
        /// reference and the key are read separately.
        /// </summary>
        [DataMember]
        public long IDNotificacion
        {
            get { return _iDNotificacion; }
            set
            {
                if (_iDNotificacion != value)
                {
                    ChangeTracker.RecordOriginalValue("IDNotificacion", _iDNotificacion);
                    if (!IsDeserializing)
                    {
                        if (Notificacion != null && Notificacion.IDNotificacion != value)
                        {
                            Notificacion = null;
                        }
                    }
                    _iDNotificacion = value;
                    OnPropertyChanged("IDNotificacion");
                }
            }
        }

        private long _iDNotificacion;

        [DataMember]
        public long IDUsuario
        {
            get { return _iDUsuario; }
            set
            {
                if (_iDUsuario != value)
                {
                    ChangeTracker.RecordOriginalValue("IDUsuario", _iDUsuario);
                    _iDUsuario = value;
                    OnPropertyChanged("IDUsuario");
                }
            }
        }

        private long _iDUsuario;

        [DataMember]
        public string Comentarios
        {
            get { return _comentarios; }
            set
            {
                if (_comentarios != value)
                {
                    ChangeTracker.RecordOriginalValue("Comentarios", _comentarios);
                    _comentarios = value;
                    OnPropertyChanged("Comentarios");
                }
            }
        }

        private string _comentarios;

        [DataMember]
        public bool CerrarNotificacion
        {
            get { return _cerrarNotificacion; }
            set
            {
                if (_cerrarNotificacion != value)
                {
                    ChangeTracker.RecordOriginalValue("CerrarNotificacion", _cerrarNotificacion);
                    _cerrarNotificacion = value;
                    OnPropertyChanged("CerrarNotificacion");
                }
            }
        }

        private bool _cerrarNotificacion;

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
        /// With ManualPropertySet the reference is stored without fixup or notification, and the
        /// old parent is not kept. Otherwise FixupNotificacion receives the old parent so the
        /// action can be unlinked from it.
        /// </summary>
        [DataMember]
        public Notificacion Notificacion
        {
            get { return _notificacion; }
            set
            {
                if (!ReferenceEquals(_notificacion, value))
                {
                    var previousValue = ChangeTracker.ManualPropertySet ? null : _notificacion;
                    _notificacion = value;
                    if (!ChangeTracker.ManualPropertySet)
                    {
                        FixupNotificacion(previousValue);
                        OnNavigationPropertyChanged("Notificacion");
                    }
                }
            }
        }

        private Notificacion _notificacion;

        #endregion

        #region Change Tracking

        /// <summary>
        /// Same state rule as Notificacion: any state other than Added or Deleted becomes Modified.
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

        /// <summary>
        /// Created lazily with HandleObjectStateChanging attached. Swapping trackers moves that
        /// subscription, so only the current tracker can clear the parent reference.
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
        /// On a move to Deleted the action drops its parent reference. Through FixupNotificacion,
        /// this removes the action from that parent's Acciones.
        /// </summary>
        private void HandleObjectStateChanging(object sender, ObjectStateChangingEventArgs e)
        {
            if (e.NewState == ObjectState.Deleted)
            {
                ClearNavigationProperties();
            }
        }

        /// <summary>
        /// True only while data contract deserialization is running. Both the IDNotificacion setter
        /// and FixupNotificacion check it, so they leave the restored links alone.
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
        /// Overridable. Setting Notificacion to null runs the normal fixup unless ManualPropertySet
        /// is true.
        /// </summary>
        protected virtual void ClearNavigationProperties()
        {
            Notificacion = null;
        }

        #endregion

        #region Association Fixup

        /// <summary>
        /// Keeps the action and its parent's Acciones in step. It is called from the Notificacion
        /// setter and, indirectly, from Notificacion.FixupAcciones. The two sides stop calling each
        /// other because each checks membership or reference identity first: adding the action here
        /// raises FixupAcciones, which sets Notificacion to the same object and so does nothing.
        /// </summary>
        private void FixupNotificacion(Notificacion previousValue)
        {
            if (IsDeserializing)
            {
                return;
            }
            if (previousValue != null && previousValue.Acciones.Contains(this))
            {
                previousValue.Acciones.Remove(this);
            }
            if (Notificacion != null)
            {
                if (!Notificacion.Acciones.Contains(this))
                {
                    Notificacion.Acciones.Add(this);
                }
                // The foreign key follows the new parent's key, so an unsaved parent with
                // IDNotificacion 0 gives the action 0 as well. Since the IDs now match, the
                // IDNotificacion setter does not drop the reference.
                IDNotificacion = Notificacion.IDNotificacion;
            }
            if (ChangeTracker.ChangeTrackingEnabled)
            {
                // If the reference is set back to the value already held as its original, the
                // original entry is removed so the change cancels out; otherwise the previous
                // parent is recorded. Example: moving from N1 to N2 records N1, and moving back to
                // N1 then removes that entry.
                if (ChangeTracker.OriginalValues.ContainsKey("Notificacion")
                    && (((Notificacion)ChangeTracker.OriginalValues["Notificacion"]) == Notificacion))
                {
                    ChangeTracker.OriginalValues.Remove("Notificacion");
                }
                else
                {
                    ChangeTracker.RecordOriginalValue("Notificacion", previousValue);
                }
                // Linking to an untracked parent starts tracking it, so later changes on the
                // parent are recorded too.
                if (Notificacion != null && !Notificacion.ChangeTracker.ChangeTrackingEnabled)
                {
                    Notificacion.StartTracking();
                }
            }
        }

        #endregion

        /// <summary>
        /// A positive key is truncated to int and used as the hash, so ID 42 gives 42. An ID of 0
        /// or below falls back to the reference-based hash.
        /// </summary>
        public override int GetHashCode()
        {
            if (ID > 0) return (int)ID; else return base.GetHashCode();
        }
    }
}
