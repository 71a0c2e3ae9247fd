/*
 * ArqueoCaja is a self-tracking data-contract entity built on the same primitive-setter, tracker
 * and deserialization pattern as the other entities. It adds three associations: the Valores
 * collection of ArqueoValorCaja items and the single references Caja and UsuarioResponsable.
 * Foreign-key setters and navigation setters keep each other in step: setting Caja or
 * UsuarioResponsable copies its ID into IDCaja or IDUsuarioResponsable, and setting an ID that no
 * longer matches the loaded reference drops that reference. Adding to or removing from Valores
 * runs FixupValores, which points each item back at this object and records the change when
 * tracking is on. All fixups are skipped while IsDeserializing is set, and a move to Deleted
 * clears all three associations.
 */
namespace MileLio.Entities
{
    using System;
    using System.Collections.Specialized;
    using System.ComponentModel;
    using System.Runtime.Serialization;
    using MileLio.Commons.Interfaces;

    [DataContract(IsReference=true)]
    [KnownType(typeof(ArqueoValorCaja))]
    [KnownType(typeof(Caja))]
    [KnownType(typeof(Usuario))]
    public partial class ArqueoCaja : IObjectWithChangeTracker, INotifyPropertyChanged, ISTAuditableEntity
    {
        #region Primitive Properties

        /// <summary>
        /// ID mirrors IDArqueoCaja. The empty private setter discards anything assigned, so the key
        /// changes only through IDArqueoCaja.
        /// </summary>
        [DataMember]
        public long ID
        {
            get { return _iDArqueoCaja; }
            private set { }
        }

        [DataMember]
        public static string StaticIDPropertyName
        {
            get { return "IDArqueoCaja"; }
        }

        [DataMember]
        public string IDPropertyName
        {
            get { return "IDArqueoCaja"; }
            private set { }
        }

        /// <summary>
        /// HasOnePropertyID is always true: the key is the single column IDArqueoCaja.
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
        public long IDArqueoCaja
        {
            get { return _iDArqueoCaja; }
            set
            {
                if (_iDArqueoCaja != value)
                {
                    // Key rule: while tracking is on, the key may change only in the Added state,
                    // and Unchanged, Modified or Deleted objects throw. No original value is kept
                    // for the key.
                    if (ChangeTracker.ChangeTrackingEnabled && ChangeTracker.State != ObjectState.Added)
                    {
                        throw new InvalidOperationException("The property 'IDArqueoCaja' is part of the object's key and cannot be changed. Changes to key properties can only be made when the object is not being tracked or is in the Added state.");
                    }
                    _iDArqueoCaja = value;
                    OnPropertyChanged("IDArqueoCaja");
                }
            }
        }

        private long _iDArqueoCaja;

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

        /// <summary>
        /// Stored as an int. The TipoArqueo property in the other part of this partial class casts
        /// it to and from the enum.
        /// </summary>
        [DataMember]
        public int tTipoArqueo
        {
            get { return _tTipoArqueo; }
            set
            {
                if (_tTipoArqueo != value)
                {
                    ChangeTracker.RecordOriginalValue("tTipoArqueo", _tTipoArqueo);
                    _tTipoArqueo = value;
                    OnPropertyChanged("tTipoArqueo");
                }
            }
        }

        private int _tTipoArqueo;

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
        public Nullable<long> IDUsuarioResponsable
        {
            get { return _iDUsuarioResponsable; }
            set
            {
                if (_iDUsuarioResponsable != value)
                {
                    ChangeTracker.RecordOriginalValue("IDUsuarioResponsable", _iDUsuarioResponsable);
                    // While deserializing, the reference is left exactly as loaded, even if it
                    // disagrees with the incoming ID.
                    if (!IsDeserializing)
                    {
                        // The comparison is lifted: with user 7 loaded, setting 9 or null differs,
                        // so the reference is dropped, while setting 7 keeps it. Clearing the
                        // reference runs FixupUsuarioResponsable, which leaves the ID untouched
                        // because the new reference is null.
                        if (UsuarioResponsable != null && UsuarioResponsable.IDUsuario != value)
                        {
                            UsuarioResponsable = null;
                        }
                    }
                    _iDUsuarioResponsable = value;
                    OnPropertyChanged("IDUsuarioResponsable");
                }
            }
        }

        private Nullable<long> _iDUsuarioResponsable;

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
        public Nullable<decimal> MontoDiferencia
        {
            get { return _montoDiferencia; }
            set
            {
                if (_montoDiferencia != value)
                {
                    ChangeTracker.RecordOriginalValue("MontoDiferencia", _montoDiferencia);
                    _montoDiferencia = value;
                    OnPropertyChanged("MontoDiferencia");
                }
            }
        }

        private Nullable<decimal> _montoDiferencia;

        [DataMember]
        public long IDCaja
        {
            get { return _iDCaja; }
            set
            {
                if (_iDCaja != value)
                {
                    ChangeTracker.RecordOriginalValue("IDCaja", _iDCaja);
                    if (!IsDeserializing)
                    {
                        // Example: with Caja 3 loaded, assigning IDCaja 5 sets Caja to null before
                        // the field changes. FixupCaja then sees a null reference and does not
                        // overwrite IDCaja, so the new value 5 is stored afterwards.
                        if (Caja != null && Caja.IDCaja != value)
                        {
                            Caja = null;
                        }
                    }
                    _iDCaja = value;
                    OnPropertyChanged("IDCaja");
                }
            }
        }

        private long _iDCaja;

        [DataMember]
        public Nullable<long> IDAperturaCaja
        {
            get { return _iDAperturaCaja; }
            set
            {
                if (_iDAperturaCaja != value)
                {
                    ChangeTracker.RecordOriginalValue("IDAperturaCaja", _iDAperturaCaja);
                    _iDAperturaCaja = value;
                    OnPropertyChanged("IDAperturaCaja");
                }
            }
        }

        private Nullable<long> _iDAperturaCaja;

        [DataMember]
        public Nullable<decimal> TotalVentasML
        {
            get { return _totalVentasML; }
            set
            {
                if (_totalVentasML != value)
                {
                    ChangeTracker.RecordOriginalValue("TotalVentasML", _totalVentasML);
                    _totalVentasML = value;
                    OnPropertyChanged("TotalVentasML");
                }
            }
        }

        private Nullable<decimal> _totalVentasML;

        [DataMember]
        public Nullable<global::System.DateTime> FechaEntrega
        {
            get { return _fechaEntrega; }
            set
            {
                if (_fechaEntrega != value)
                {
                    ChangeTracker.RecordOriginalValue("FechaEntrega", _fechaEntrega);
                    _fechaEntrega = value;
                    OnPropertyChanged("FechaEntrega");
                }
            }
        }

        private Nullable<global::System.DateTime> _fechaEntrega;

        /// <summary>
        /// Integer form of EstadoAuditoria, which the partial-class property casts to and from the
        /// enum.
        /// </summary>
        [DataMember]
        public int tEstadoAuditoria
        {
            get { return _tEstadoAuditoria; }
            set
            {
                if (_tEstadoAuditoria != value)
                {
                    ChangeTracker.RecordOriginalValue("tEstadoAuditoria", _tEstadoAuditoria);
                    _tEstadoAuditoria = value;
                    OnPropertyChanged("tEstadoAuditoria");
                }
            }
        }

        private int _tEstadoAuditoria;

        [DataMember]
        public string ComentariosAuditoría
        {
            get { return _comentariosAuditoría; }
            set
            {
                if (_comentariosAuditoría != value)
                {
                    ChangeTracker.RecordOriginalValue("ComentariosAuditoría", _comentariosAuditoría);
                    _comentariosAuditoría = value;
                    OnPropertyChanged("ComentariosAuditoría");
                }
            }
        }

        private string _comentariosAuditoría;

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

        [DataMember]
        public Nullable<global::System.DateTime> FechaPasajeContabilidad
        {
            get { return _fechaPasajeContabilidad; }
            set
            {
                if (_fechaPasajeContabilidad != value)
                {
                    ChangeTracker.RecordOriginalValue("FechaPasajeContabilidad", _fechaPasajeContabilidad);
                    _fechaPasajeContabilidad = value;
                    OnPropertyChanged("FechaPasajeContabilidad");
                }
            }
        }

        private Nullable<global::System.DateTime> _fechaPasajeContabilidad;

        #endregion

        #region Navigation Properties

        [DataMember]
        public TrackableCollection<ArqueoValorCaja> Valores
        {
            // Creates the collection lazily and attaches FixupValores, so Valores is never null
            // when read.
            get
            {
                if (_valores == null)
                {
                    _valores = new TrackableCollection<ArqueoValorCaja>();
                    _valores.CollectionChanged += FixupValores;
                }
                return _valores;
            }
            set
            {
                if (!ReferenceEquals(_valores, value))
                {
                    // Replacing the whole collection is refused while tracking is on, unless
                    // ManualPropertySet is set on the tracker. Items already inside the new
                    // collection never pass through FixupValores, because the handler is attached
                    // only after assignment.
                    if (ChangeTracker.ChangeTrackingEnabled && !ChangeTracker.ManualPropertySet)
                    {
                        throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled");
                    }
                    if (_valores != null)
                    {
                        _valores.CollectionChanged -= FixupValores;
                    }
                    _valores = value;
                    if (_valores != null)
                    {
                        _valores.CollectionChanged += FixupValores;
                    }
                    // Under ManualPropertySet no PropertyChanged is raised for the swap.
                    if (!ChangeTracker.ManualPropertySet) OnNavigationPropertyChanged("Valores");
                }
            }
        }

        private TrackableCollection<ArqueoValorCaja> _valores;

        [DataMember]
        public Caja Caja
        {
            get { return _caja; }
            set
            {
                if (!ReferenceEquals(_caja, value))
                {
                    // With ManualPropertySet the old value is not kept and no fixup or
                    // notification runs, so only the field changes and IDCaja is left as it was.
                    var previousValue = ChangeTracker.ManualPropertySet ? null : _caja;
                    _caja = value;
                    if (!ChangeTracker.ManualPropertySet)
                    {
                        FixupCaja(previousValue);
                        OnNavigationPropertyChanged("Caja");
                    }
                }
            }
        }

        private Caja _caja;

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
        /// Every primitive setter, the foreign keys included, marks an Unchanged object Modified
        /// here, while Added and Deleted keep their state.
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
        /// Navigation and collection changes notify listeners without changing the tracker state.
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
            // Never returns null: a tracker is created on first read and wired to
            // HandleObjectStateChanging.
            get
            {
                if (_changeTracker == null)
                {
                    _changeTracker = new ObjectChangeTracker();
                    _changeTracker.ObjectStateChanging += HandleObjectStateChanging;
                }
                return _changeTracker;
            }
            // The handler moves from the old tracker to the new one, so only the current tracker
            // can trigger ClearNavigationProperties.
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
        /// A move to Deleted unlinks Valores, Caja and UsuarioResponsable.
        /// </summary>
        private void HandleObjectStateChanging(object sender, ObjectStateChangingEventArgs e)
        {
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
            // Tracking is switched on only after all members, associations included, are loaded.
            // Fixups skipped during the load are not run afterwards.
            IsDeserializing = false;
            ChangeTracker.ChangeTrackingEnabled = true;
        }

        /// <summary>
        /// Runs when the object moves to Deleted. Valores is emptied, and both references are set
        /// to null through their setters, so their fixups run as well.
        /// </summary>
        protected virtual void ClearNavigationProperties()
        {
            Valores.Clear();
            Caja = null;
            UsuarioResponsable = null;
        }

        #endregion

        #region Association Fixup

        /// <summary>
        /// Early return while deserializing: the collection and each item's back-reference are left
        /// as loaded, and nothing is re-linked or recorded.
        /// </summary>
        private void FixupValores(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }
            if (e.NewItems != null)
            {
                foreach (ArqueoValorCaja item in e.NewItems)
                {
                    // Assigning the back-reference runs the item's FixupArqueoCaja. It finds the
                    // item already in Valores, so it does not add it again, and it copies
                    // IDArqueoCaja onto the item.
                    item.ArqueoCaja = this;
                    // A tracked parent starts tracking any untracked child, then records the
                    // addition under the name Valores.
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        if (!item.ChangeTracker.ChangeTrackingEnabled)
                        {
                            item.StartTracking();
                        }
                        ChangeTracker.RecordAdditionToCollectionProperties("Valores", item);
                    }
                }
            }
            if (e.OldItems != null)
            {
                foreach (ArqueoValorCaja item in e.OldItems)
                {
                    // The back-reference is cleared only if it still points here. When the item
                    // was moved by setting its ArqueoCaja to another parent, that new link is
                    // kept.
                    if (ReferenceEquals(item.ArqueoCaja, this))
                    {
                        item.ArqueoCaja = null;
                    }
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        ChangeTracker.RecordRemovalFromCollectionProperties("Valores", item);
                    }
                }
            }
        }

        private void FixupCaja(Caja previousValue)
        {
            if (IsDeserializing)
            {
                return;
            }
            if (Caja != null)
            {
                // The key is copied through the IDCaja setter, which finds matching IDs and so
                // leaves Caja in place.
                IDCaja = Caja.IDCaja;
            }
            if (ChangeTracker.ChangeTrackingEnabled)
            {
                // Example: after A is replaced by B and RecordOriginalValue has kept A under Caja,
                // setting Caja back to A finds that entry equal to the current reference and
                // removes it, so the round trip leaves no entry. Otherwise the previous reference
                // is passed to RecordOriginalValue.
                if (ChangeTracker.OriginalValues.ContainsKey("Caja")
                    && (((Caja)ChangeTracker.OriginalValues["Caja"]) == Caja))
                {
                    ChangeTracker.OriginalValues.Remove("Caja");
                }
                else
                {
                    ChangeTracker.RecordOriginalValue("Caja", previousValue);
                }
                // A tracked parent pulls the newly referenced Caja into tracking too.
                if (Caja != null && !Caja.ChangeTracker.ChangeTrackingEnabled)
                {
                    Caja.StartTracking();
                }
            }
        }

        private void FixupUsuarioResponsable(Usuario previousValue)
        {
            if (IsDeserializing)
            {
                return;
            }
            if (UsuarioResponsable != null)
            {
                // Same pattern as FixupCaja: the user's IDUsuario is copied, and because the IDs
                // now match, the ID setter keeps the reference.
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
        /// Positive IDs hash to their low 32 bits, and every other object uses the reference-based
        /// hash.
        /// </summary>
        public override int GetHashCode()
        {
            if (ID > 0) return (int)ID; else return base.GetHashCode();
        }
    }
}
