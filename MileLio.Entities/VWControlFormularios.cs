/*
 * Holds one row keyed by IDDocFormularioOAnulacion as a self-tracking entity. Each property setter
 * compares the new value with its backing field. On a change it records the old value in
 * ChangeTracker (except for the key), stores the new one and calls OnPropertyChanged, which marks
 * the object Modified and raises PropertyChanged. ChangeTracker is created on first access and
 * keeps the HandleObjectStateChanging subscription when it is replaced. After deserialization,
 * tracking is switched on, which locks the key unless the object is in the Added state.
 */
namespace MileLio.Entities
{
    using System;
    using System.Collections.Specialized;
    using System.ComponentModel;
    using System.Runtime.Serialization;
    using MileLio.Commons.Interfaces;

    [DataContract(IsReference=true)]
    public partial class VWControlFormularios : IObjectWithChangeTracker, INotifyPropertyChanged, ISTEntity
    {
        #region Primitive Properties

        /// <summary>
        /// Reads the key's backing field; the empty setter discards anything written, so the key
        /// changes only through IDDocFormularioOAnulacion.
        /// </summary>
        [DataMember]
        public long ID
        {
            get { return _iDDocFormularioOAnulacion; }
            private set { }
        }

        /// <summary>
        /// Gives the key property's name without an instance; it must stay equal to IDPropertyName
        /// and to the actual key property name.
        /// </summary>
        [DataMember]
        public static string StaticIDPropertyName
        {
            get { return "IDDocFormularioOAnulacion"; }
        }

        [DataMember]
        public string IDPropertyName
        {
            get { return "IDDocFormularioOAnulacion"; }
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
        public long IDDocFormularioOAnulacion
        {
            get { return _iDDocFormularioOAnulacion; }
            set
            {
                // Equal values return early, so reassigning the current key never throws and
                // raises no event.
                if (_iDDocFormularioOAnulacion != value)
                {
                    // With tracking on, the key is fixed unless the state is Added: an Unchanged
                    // object going from 7 to 8 throws here, while the same change with tracking
                    // off goes through.
                    if (ChangeTracker.ChangeTrackingEnabled && ChangeTracker.State != ObjectState.Added)
                    {
                        throw new InvalidOperationException("The property 'IDDocFormularioOAnulacion' is part of the object's key and cannot be changed. Changes to key properties can only be made when the object is not being tracked or is in the Added state.");
                    }
                    // Unlike the other properties, the key is not passed to RecordOriginalValue
                    // before being overwritten.
                    _iDDocFormularioOAnulacion = value;
                    OnPropertyChanged("IDDocFormularioOAnulacion");
                }
            }
        }

        private long _iDDocFormularioOAnulacion;

        [DataMember]
        public int tTipoRegistro
        {
            get { return _tTipoRegistro; }
            set
            {
                if (_tTipoRegistro != value)
                {
                    // The old value is recorded before the field is overwritten; swapping these
                    // two lines would record the new value instead.
                    ChangeTracker.RecordOriginalValue("tTipoRegistro", _tTipoRegistro);
                    _tTipoRegistro = value;
                    OnPropertyChanged("tTipoRegistro");
                }
            }
        }

        private int _tTipoRegistro;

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
        public Nullable<long> IDFormulario
        {
            get { return _iDFormulario; }
            set
            {
                // Lifted comparison on Nullable<long>: null to null is no change, while null to 5
                // or 5 to null counts as a change.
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
        public Nullable<long> IDDocumento
        {
            get { return _iDDocumento; }
            set
            {
                if (_iDDocumento != value)
                {
                    ChangeTracker.RecordOriginalValue("IDDocumento", _iDDocumento);
                    _iDDocumento = value;
                    OnPropertyChanged("IDDocumento");
                }
            }
        }

        private Nullable<long> _iDDocumento;

        [DataMember]
        public string SeriePreImpresa
        {
            get { return _seriePreImpresa; }
            set
            {
                // String != compares text, not references, so assigning equal text from another
                // instance records nothing and raises no event.
                if (_seriePreImpresa != value)
                {
                    ChangeTracker.RecordOriginalValue("SeriePreImpresa", _seriePreImpresa);
                    _seriePreImpresa = value;
                    OnPropertyChanged("SeriePreImpresa");
                }
            }
        }

        private string _seriePreImpresa;

        [DataMember]
        public long NumeroPreImpreso
        {
            get { return _numeroPreImpreso; }
            set
            {
                if (_numeroPreImpreso != value)
                {
                    ChangeTracker.RecordOriginalValue("NumeroPreImpreso", _numeroPreImpreso);
                    _numeroPreImpreso = value;
                    OnPropertyChanged("NumeroPreImpreso");
                }
            }
        }

        private long _numeroPreImpreso;

        [DataMember]
        public Nullable<global::System.DateTime> FechaImpresion
        {
            get { return _fechaImpresion; }
            set
            {
                // DateTime equality compares ticks only, so a value that differs just in Kind
                // counts as unchanged and is not stored.
                if (_fechaImpresion != value)
                {
                    ChangeTracker.RecordOriginalValue("FechaImpresion", _fechaImpresion);
                    _fechaImpresion = value;
                    OnPropertyChanged("FechaImpresion");
                }
            }
        }

        private Nullable<global::System.DateTime> _fechaImpresion;

        #endregion

        #region Navigation Properties

        #endregion

        #region Change Tracking

        protected virtual void OnPropertyChanged(string propertyName)
        {
            // Added and Deleted are left alone so an edit keeps a pending insert or delete from
            // becoming an update; any other state becomes Modified.
            if (ChangeTracker.State != ObjectState.Added && ChangeTracker.State != ObjectState.Deleted)
            {
                ChangeTracker.State = ObjectState.Modified;
            }
            // Listeners run after the state change, so a handler reading ChangeTracker.State
            // already sees Modified.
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
        /// <summary>
        /// Implemented explicitly, so the event is reachable only through an INotifyPropertyChanged
        /// reference.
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
                // Lazy creation also subscribes HandleObjectStateChanging, so every setter's first
                // ChangeTracker access gets a wired tracker.
                if (_changeTracker == null)
                {
                    _changeTracker = new ObjectChangeTracker();
                    _changeTracker.ObjectStateChanging += HandleObjectStateChanging;
                }
                return _changeTracker;
            }
            set
            {
                // Unsubscribes from the old tracker before swapping so it stops calling into this
                // object; null is accepted, and the next read then builds a fresh tracker.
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
            // Only a move to Deleted triggers ClearNavigationProperties; other state changes are
            // ignored.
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
            IsDeserializing = false;
            // Reading ChangeTracker creates one if the stream carried none; once tracking is on,
            // key changes throw unless the state is Added.
            ChangeTracker.ChangeTrackingEnabled = true;
        }

        /// <summary>
        /// Empty here; an override can detach related objects when the entity moves to Deleted.
        /// </summary>
        protected virtual void ClearNavigationProperties()
        {
        }

        #endregion

        #region Association Fixup

        #endregion

        public override int GetHashCode()
        {
            // Positive keys hash as the key itself, e.g. ID 42 gives 42; an ID of 0 or below, such
            // as the long default, falls back to object's reference-based hash.
            if (ID > 0) return (int)ID; else return base.GetHashCode();
        }
    }
}
