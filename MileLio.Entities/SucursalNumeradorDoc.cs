/*
 * Holds a record keyed by IDNumeradorSucursal that links an IDSucursal and a TipoDocumento to a
 * SerieInt string, a NumeroInt counter, an EsTemporal flag and creation and modification audit
 * fields, and tracks its own changes for serialization. Each scalar setter ignores same-value
 * writes, hands the old value to the shared ObjectChangeTracker, stores the new one and calls
 * OnPropertyChanged. The TipoDocumento reference and the IDTipoDocumento key are kept in step in
 * both directions. Setting the reference copies its key through FixupTipoDocumento, and setting a
 * different key drops a reference that no longer matches. IsDeserializing suspends that syncing
 * while the serializer fills the object.
 */
namespace MileLio.Entities
{
    using System;
    using System.Collections.Specialized;
    using System.ComponentModel;
    using System.Runtime.Serialization;
    using MileLio.Commons.Interfaces;

    [DataContract(IsReference=true)]
    [KnownType(typeof(TipoDocumento))]
    public partial class SucursalNumeradorDoc : IObjectWithChangeTracker, INotifyPropertyChanged, ISTAuditableEntity
    {
        #region Primitive Properties

        /// <summary>
        /// ID reads the key field, and its empty private setter discards any assigned value, so
        /// writing ID, for example during deserialization, never changes the key.
        /// </summary>
        [DataMember]
        public long ID
        {
            get { return _iDNumeradorSucursal; }
            private set { }
        }

        /// <summary>
        /// The key column name is returned as the same literal both here and by the instance
        /// IDPropertyName, so both must change together if the key property changes.
        /// </summary>
        [DataMember]
        public static string StaticIDPropertyName
        {
            get { return "IDNumeradorSucursal"; }
        }

        [DataMember]
        public string IDPropertyName
        {
            get { return "IDNumeradorSucursal"; }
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
        public long IDNumeradorSucursal
        {
            get { return _iDNumeradorSucursal; }
            set
            {
                if (_iDNumeradorSucursal != value)
                {
                    // The key can change only while tracking is off or the object is still Added.
                    // A tracked object in any other state, such as Unchanged, throws here, while
                    // an Added object can still receive its key. Unlike the other setters, this
                    // one records no original value.
                    if (ChangeTracker.ChangeTrackingEnabled && ChangeTracker.State != ObjectState.Added)
                    {
                        throw new InvalidOperationException("The property 'IDNumeradorSucursal' is part of the object's key and cannot be changed. Changes to key properties can only be made when the object is not being tracked or is in the Added state.");
                    }
                    _iDNumeradorSucursal = value;
                    OnPropertyChanged("IDNumeradorSucursal");
                }
            }
        }

        private long _iDNumeradorSucursal;

        [DataMember]
        public long IDTipoDocumento
        {
            get { return _iDTipoDocumento; }
            set
            {
                if (_iDTipoDocumento != value)
                {
                    // The old key goes to the tracker before the field is overwritten.
                    ChangeTracker.RecordOriginalValue("IDTipoDocumento", _iDTipoDocumento);
                    if (!IsDeserializing)
                    {
                        // While deserializing, the reference is kept even if its key differs.
                        // Otherwise, if TipoDocumento carries key 5 and 7 is assigned, the
                        // reference is cleared through its setter so the key and the navigation
                        // never disagree.
                        if (TipoDocumento != null && TipoDocumento.IDTipoDocumento != value)
                        {
                            TipoDocumento = null;
                        }
                    }
                    _iDTipoDocumento = value;
                    OnPropertyChanged("IDTipoDocumento");
                }
            }
        }

        private long _iDTipoDocumento;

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
        public bool EsTemporal
        {
            get { return _esTemporal; }
            set
            {
                if (_esTemporal != value)
                {
                    ChangeTracker.RecordOriginalValue("EsTemporal", _esTemporal);
                    _esTemporal = value;
                    OnPropertyChanged("EsTemporal");
                }
            }
        }

        private bool _esTemporal;

        [DataMember]
        public string SerieInt
        {
            get { return _serieInt; }
            set
            {
                if (_serieInt != value)
                {
                    ChangeTracker.RecordOriginalValue("SerieInt", _serieInt);
                    _serieInt = value;
                    OnPropertyChanged("SerieInt");
                }
            }
        }

        private string _serieInt;

        [DataMember]
        public long NumeroInt
        {
            get { return _numeroInt; }
            set
            {
                if (_numeroInt != value)
                {
                    ChangeTracker.RecordOriginalValue("NumeroInt", _numeroInt);
                    _numeroInt = value;
                    OnPropertyChanged("NumeroInt");
                }
            }
        }

        private long _numeroInt;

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
        public TipoDocumento TipoDocumento
        {
            get { return _tipoDocumento; }
            set
            {
                if (!ReferenceEquals(_tipoDocumento, value))
                {
                    // Under ManualPropertySet the field is swapped with no fixup and no
                    // notification. previousValue is null on that path because nothing uses it.
                    var previousValue = ChangeTracker.ManualPropertySet ? null : _tipoDocumento;
                    _tipoDocumento = value;
                    if (!ChangeTracker.ManualPropertySet)
                    {
                        // Fixup runs before the notification, so listeners already see
                        // IDTipoDocumento copied from the new reference.
                        FixupTipoDocumento(previousValue);
                        OnNavigationPropertyChanged("TipoDocumento");
                    }
                }
            }
        }

        private TipoDocumento _tipoDocumento;

        #endregion

        #region Change Tracking

        /// <summary>
        /// Added and Deleted objects keep their state, and any other state becomes Modified. The
        /// state is updated whether or not anyone listens to PropertyChanged.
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
        /// Navigation changes only raise the event. They never touch ChangeTracker.State.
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
            get
            {
                if (_changeTracker == null)
                {
                    _changeTracker = new ObjectChangeTracker();
                    _changeTracker.ObjectStateChanging += HandleObjectStateChanging;
                }
                return _changeTracker;
            }
            // The serializer assigns this DataMember through the setter. The old tracker is
            // unhooked first so a discarded tracker can no longer clear this object's navigation.
            // A null value leaves no tracker until the getter lazily creates a fresh, wired one.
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
        /// This is true only between OnDeserializingMethod and OnDeserializedMethod. The
        /// IDTipoDocumento setter and FixupTipoDocumento read it to skip syncing.
        /// </summary>
        protected bool IsDeserializing { get; private set; }

        [OnDeserializing]
        public void OnDeserializingMethod(StreamingContext context)
        {
            IsDeserializing = true;
        }

        /// <summary>
        /// Tracking is switched on only here, after the serializer has set every member.
        /// </summary>
        [OnDeserialized]
        public void OnDeserializedMethod(StreamingContext context)
        {
            IsDeserializing = false;
            ChangeTracker.ChangeTrackingEnabled = true;
        }

        /// <summary>
        /// This is reached when the object moves to Deleted. Nulling TipoDocumento goes through its
        /// setter, so with tracking on the old reference is handed to the tracker as an original
        /// value.
        /// </summary>
        protected virtual void ClearNavigationProperties()
        {
            TipoDocumento = null;
        }

        #endregion

        #region Association Fixup

        private void FixupTipoDocumento(TipoDocumento previousValue)
        {
            if (IsDeserializing)
            {
                return;
            }
            // A null reference leaves IDTipoDocumento as it was. Only a non-null reference pushes
            // its key into this object.
            if (TipoDocumento != null)
            {
                IDTipoDocumento = TipoDocumento.IDTipoDocumento;
            }
            if (ChangeTracker.ChangeTrackingEnabled)
            {
                // Assigning back the instance stored as original removes that entry, which undoes
                // the tracked change. Otherwise previousValue is passed to RecordOriginalValue.
                // Example: with original A, setting B hands A to the tracker, and setting A again
                // removes the entry.
                if (ChangeTracker.OriginalValues.ContainsKey("TipoDocumento")
                    && (((TipoDocumento)ChangeTracker.OriginalValues["TipoDocumento"]) == TipoDocumento))
                {
                    ChangeTracker.OriginalValues.Remove("TipoDocumento");
                }
                else
                {
                    ChangeTracker.RecordOriginalValue("TipoDocumento", previousValue);
                }
                // A newly attached TipoDocumento that is not yet tracking starts tracking here.
                if (TipoDocumento != null && !TipoDocumento.ChangeTracker.ChangeTrackingEnabled)
                {
                    TipoDocumento.StartTracking();
                }
            }
        }

        #endregion

        /// <summary>
        /// Objects with ID above zero hash by their key cast to int, which in the default unchecked
        /// context keeps the low 32 bits. So ID 42 and ID 4294967338 both hash to 42. IDs of zero
        /// or below use the reference-based hash.
        /// </summary>
        public override int GetHashCode()
        {
            if (ID > 0) return (int)ID; else return base.GetHashCode();
        }
    }
}
