/*
 * Holds one document reprint as a change-tracked entity that keeps its foreign keys and navigation
 * properties in step. Scalar setters pass the old value to ChangeTracker.RecordOriginalValue,
 * store the new one and call OnPropertyChanged, which marks the entity Modified unless it is Added
 * or Deleted. Setting IDDocumento or IDMotivo drops a navigation object whose key no longer
 * matches. Setting Documento or Motivo runs a fixup that copies the key back and updates the
 * tracker. The IsDeserializing flag is raised between the serializer's OnDeserializing and
 * OnDeserialized callbacks, and it turns these cross-updates off until the object is fully read.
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
    [KnownType(typeof(MotivoReimpresionDocumento))]
    public partial class ReimpresionDocumento : IObjectWithChangeTracker, INotifyPropertyChanged, ISTAuditableEntity
    {
        #region Primitive Properties

        /// <summary>
        /// Read-only view of IDReimpresionDocumento. The empty private setter discards anything
        /// written to it, so the key can change only through IDReimpresionDocumento and its
        /// tracking check.
        /// </summary>
        [DataMember]
        public long ID
        {
            get { return _iDReimpresionDocumento; }
            private set { }
        }

        /// <summary>
        /// Returns the constant name of the key property without needing an instance.
        /// </summary>
        [DataMember]
        public static string StaticIDPropertyName
        {
            get { return "IDReimpresionDocumento"; }
        }

        /// <summary>
        /// Instance counterpart of StaticIDPropertyName. The empty setter ignores written values,
        /// so the name stays constant.
        /// </summary>
        [DataMember]
        public string IDPropertyName
        {
            get { return "IDReimpresionDocumento"; }
            private set { }
        }

        /// <summary>
        /// Always true: the key is the single property IDReimpresionDocumento.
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

        /// <summary>
        /// Key setter. While tracking is enabled, a change is allowed only in the Added state: a
        /// tracked Unchanged or Modified reprint throws, while a new Added one can still be given a
        /// key. Unlike the other scalars, no original value is recorded for it.
        /// </summary>
        [DataMember]
        public long IDReimpresionDocumento
        {
            get { return _iDReimpresionDocumento; }
            set
            {
                if (_iDReimpresionDocumento != value)
                {
                    if (ChangeTracker.ChangeTrackingEnabled && ChangeTracker.State != ObjectState.Added)
                    {
                        throw new InvalidOperationException("The property 'IDReimpresionDocumento' is part of the object's key and cannot be changed. Changes to key properties can only be made when the object is not being tracked or is in the Added state.");
                    }
                    _iDReimpresionDocumento = value;
                    OnPropertyChanged("IDReimpresionDocumento");
                }
            }
        }

        private long _iDReimpresionDocumento;

        [DataMember]
        public long IDDocumento
        {
            get { return _iDDocumento; }
            set
            {
                if (_iDDocumento != value)
                {
                    // The old key is recorded before anything else changes, so the tracker
                    // receives the value held before this call.
                    ChangeTracker.RecordOriginalValue("IDDocumento", _iDDocumento);
                    if (!IsDeserializing)
                    {
                        // Keeps the key and the navigation consistent. If Documento holds a
                        // different IDDocumento, it is set to null, and FixupDocumento then also
                        // removes this reprint from that document's ReimpresionesDocumentos. For
                        // example, with Documento at IDDocumento 5 and a new value of 7, Documento
                        // ends up null and the field holds 7. This is skipped while deserializing,
                        // so restoring the two members in either order does not clear the
                        // navigation.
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

        [DataMember]
        public long IDMotivo
        {
            get { return _iDMotivo; }
            set
            {
                if (_iDMotivo != value)
                {
                    ChangeTracker.RecordOriginalValue("IDMotivo", _iDMotivo);
                    if (!IsDeserializing)
                    {
                        // Same rule as IDDocumento, compared against Motivo.IDMotivoReimpDoc.
                        // Clearing Motivo touches no collection, because FixupMotivo has no
                        // inverse side.
                        if (Motivo != null && Motivo.IDMotivoReimpDoc != value)
                        {
                            Motivo = null;
                        }
                    }
                    _iDMotivo = value;
                    OnPropertyChanged("IDMotivo");
                }
            }
        }

        private long _iDMotivo;

        /// <summary>
        /// Nullable scalar with no navigation property, so setting it only records, stores and
        /// notifies; the same holds for the dates, comment and user fields below.
        /// </summary>
        [DataMember]
        public Nullable<long> IDPos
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

        private Nullable<long> _iDPos;

        [DataMember]
        public global::System.DateTime FechaHora
        {
            get { return _fechaHora; }
            set
            {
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
                    ChangeTracker.RecordOriginalValue("SeriePreImpOriginal", _seriePreImpOriginal);
                    _seriePreImpOriginal = value;
                    OnPropertyChanged("SeriePreImpOriginal");
                }
            }
        }

        private string _seriePreImpOriginal;

        [DataMember]
        public Nullable<long> NumeroPreImpOriginal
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

        private Nullable<long> _numeroPreImpOriginal;

        [DataMember]
        public Nullable<int> Via
        {
            get { return _via; }
            set
            {
                if (_via != value)
                {
                    ChangeTracker.RecordOriginalValue("Via", _via);
                    _via = value;
                    OnPropertyChanged("Via");
                }
            }
        }

        private Nullable<int> _via;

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
        /// Navigation setter that acts only when the reference changes. With
        /// ChangeTracker.ManualPropertySet true, it just stores the object and skips the fixup and
        /// the notification. Otherwise FixupDocumento receives the previous value so it can unlink
        /// from it and record it.
        /// </summary>
        [DataMember]
        public Documento Documento
        {
            get { return _documento; }
            set
            {
                if (!ReferenceEquals(_documento, value))
                {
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

        /// <summary>
        /// Same pattern as Documento, using FixupMotivo.
        /// </summary>
        [DataMember]
        public MotivoReimpresionDocumento Motivo
        {
            get { return _motivo; }
            set
            {
                if (!ReferenceEquals(_motivo, value))
                {
                    var previousValue = ChangeTracker.ManualPropertySet ? null : _motivo;
                    _motivo = value;
                    if (!ChangeTracker.ManualPropertySet)
                    {
                        FixupMotivo(previousValue);
                        OnNavigationPropertyChanged("Motivo");
                    }
                }
            }
        }

        private MotivoReimpresionDocumento _motivo;

        #endregion

        #region Change Tracking

        /// <summary>
        /// Called by the scalar setters. It moves the state to Modified only from states other than
        /// Added and Deleted, so a new entity stays Added and a deleted one stays Deleted. It then
        /// raises PropertyChanged if there is a subscriber.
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
        /// Raises PropertyChanged without touching State. A navigation change marks the entity
        /// Modified only through the key setter its fixup may call, for example IDDocumento when
        /// the new document's ID differs.
        /// </summary>
        protected virtual void OnNavigationPropertyChanged(String propertyName)
        {
            if (_propertyChanged != null)
            {
                _propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }

        /// <summary>
        /// Backing event, reachable only through the explicit
        /// INotifyPropertyChanged.PropertyChanged implementation below.
        /// </summary>
        private event PropertyChangedEventHandler _propertyChanged;
        event PropertyChangedEventHandler INotifyPropertyChanged.PropertyChanged
        {
            add { _propertyChanged += value; }
            remove { _propertyChanged -= value; }
        }

        /// <summary>
        /// Created on first read if absent. Whichever tracker is attached, the entity subscribes to
        /// its ObjectStateChanging event.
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
                // Detaches from the old tracker first, so a replaced tracker no longer clears this
                // entity's navigation properties. A null value is accepted, and the getter then
                // builds a fresh tracker on the next read.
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
        /// When the state is about to become Deleted, the navigation properties are cleared.
        /// Through the fixups, this also removes the reprint from its document's
        /// ReimpresionesDocumentos.
        /// </summary>
        private void HandleObjectStateChanging(object sender, ObjectStateChangingEventArgs e)
        {
            if (e.NewState == ObjectState.Deleted)
            {
                ClearNavigationProperties();
            }
        }

        /// <summary>
        /// True only between OnDeserializingMethod and OnDeserializedMethod. Key setters and fixups
        /// check it to skip cross-updates while members are being restored.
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
            // Tracking is switched on once reading finishes, so later edits are recorded.
            IsDeserializing = false;
            ChangeTracker.ChangeTrackingEnabled = true;
        }

        /// <summary>
        /// Setting each navigation to null runs its fixup, so the document's collection is updated
        /// too. The method is virtual so derived types can clear more.
        /// </summary>
        protected virtual void ClearNavigationProperties()
        {
            Documento = null;
            Motivo = null;
        }

        #endregion

        #region Association Fixup

        private void FixupDocumento(Documento previousValue)
        {
            // Skipped while deserializing, so a partly restored graph is not rewired.
            if (IsDeserializing)
            {
                return;
            }
            // Unlinks this reprint from the previous document's ReimpresionesDocumentos, then
            // links it into the new one. Contains is checked each time, so an entry is never added
            // twice.
            if (previousValue != null && previousValue.ReimpresionesDocumentos.Contains(this))
            {
                previousValue.ReimpresionesDocumentos.Remove(this);
            }
            if (Documento != null)
            {
                if (!Documento.ReimpresionesDocumentos.Contains(this))
                {
                    Documento.ReimpresionesDocumentos.Add(this);
                }
                // Copies the new document's key. The IDDocumento setter then finds a matching
                // Documento and leaves it in place. When Documento becomes null, the key keeps its
                // last value.
                IDDocumento = Documento.IDDocumento;
            }
            if (ChangeTracker.ChangeTrackingEnabled)
            {
                // If the recorded original equals the current document, the change has been undone
                // and the entry is removed; otherwise previousValue is recorded. For example,
                // changing A to B records A, and changing B back to A finds A recorded and equal,
                // so the entry is removed.
                if (ChangeTracker.OriginalValues.ContainsKey("Documento")
                    && (((Documento)ChangeTracker.OriginalValues["Documento"]) == Documento))
                {
                    ChangeTracker.OriginalValues.Remove("Documento");
                }
                else
                {
                    ChangeTracker.RecordOriginalValue("Documento", previousValue);
                }
                // A newly attached document that is not yet tracked starts tracking as well.
                if (Documento != null && !Documento.ChangeTracker.ChangeTrackingEnabled)
                {
                    Documento.StartTracking();
                }
            }
        }

        /// <summary>
        /// Works like FixupDocumento but without an inverse collection. It only copies
        /// IDMotivoReimpDoc into IDMotivo and updates the tracker's original value for Motivo.
        /// </summary>
        private void FixupMotivo(MotivoReimpresionDocumento previousValue)
        {
            if (IsDeserializing)
            {
                return;
            }
            if (Motivo != null)
            {
                IDMotivo = Motivo.IDMotivoReimpDoc;
            }
            if (ChangeTracker.ChangeTrackingEnabled)
            {
                if (ChangeTracker.OriginalValues.ContainsKey("Motivo")
                    && (((MotivoReimpresionDocumento)ChangeTracker.OriginalValues["Motivo"]) == Motivo))
                {
                    ChangeTracker.OriginalValues.Remove("Motivo");
                }
                else
                {
                    ChangeTracker.RecordOriginalValue("Motivo", previousValue);
                }
                if (Motivo != null && !Motivo.ChangeTracker.ChangeTrackingEnabled)
                {
                    Motivo.StartTracking();
                }
            }
        }

        #endregion

        /// <summary>
        /// A new entity with ID 0 or less uses the default reference-based hash. Once a positive
        /// key is set, the hash becomes the key cast to int; for example, ID 42 gives 42.
        /// </summary>
        public override int GetHashCode()
        {
            if (ID > 0) return (int)ID; else return base.GetHashCode();
        }
    }
}
