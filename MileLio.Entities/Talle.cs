/*
 * Holds a record keyed by IDTalle with a Codigo, three free-text values (Valor1 to Valor3), an
 * Orden integer, a Borrado flag and creation and modification audit fields, and tracks its own
 * changes for serialization. Each setter ignores same-value writes, hands the old value to the
 * lazily created ObjectChangeTracker, stores the new one and calls OnPropertyChanged, which
 * updates the tracked state and raises PropertyChanged. The class has no navigation properties, so
 * its deletion hook and navigation notification have nothing to act on. Tracking is enabled when
 * deserialization finishes.
 */
namespace MileLio.Entities
{
    using System;
    using System.Collections.Specialized;
    using System.ComponentModel;
    using System.Runtime.Serialization;
    using MileLio.Commons.Interfaces;

    [DataContract(IsReference=true)]
    public partial class Talle : IObjectWithChangeTracker, INotifyPropertyChanged, ISTAuditableEntity
    {
        #region Primitive Properties

        /// <summary>
        /// ID reads the key field, and its empty private setter throws away any assigned value, so
        /// ID always equals IDTalle.
        /// </summary>
        [DataMember]
        public long ID
        {
            get { return _iDTalle; }
            private set { }
        }

        /// <summary>
        /// The same "IDTalle" literal appears in the static and instance name properties, so both
        /// must follow any rename of the key.
        /// </summary>
        [DataMember]
        public static string StaticIDPropertyName
        {
            get { return "IDTalle"; }
        }

        [DataMember]
        public string IDPropertyName
        {
            get { return "IDTalle"; }
            private set { }
        }

        /// <summary>
        /// This reports a single-column key, matching the instance HasOnePropertyID.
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
        public long IDTalle
        {
            get { return _iDTalle; }
            set
            {
                if (_iDTalle != value)
                {
                    // The key is editable only while tracking is disabled or the object is Added.
                    // A tracked Unchanged or Modified object throws instead. No original value is
                    // recorded for the key.
                    if (ChangeTracker.ChangeTrackingEnabled && ChangeTracker.State != ObjectState.Added)
                    {
                        throw new InvalidOperationException("The property 'IDTalle' is part of the object's key and cannot be changed. Changes to key properties can only be made when the object is not being tracked or is in the Added state.");
                    }
                    _iDTalle = value;
                    OnPropertyChanged("IDTalle");
                }
            }
        }

        private long _iDTalle;

        [DataMember]
        public string Codigo
        {
            get { return _codigo; }
            set
            {
                if (_codigo != value)
                {
                    // Every non-key setter follows the same order: compare, record the old value,
                    // assign, then notify. Recording first means the tracker sees the value from
                    // before the assignment.
                    ChangeTracker.RecordOriginalValue("Codigo", _codigo);
                    _codigo = value;
                    OnPropertyChanged("Codigo");
                }
            }
        }

        private string _codigo;

        [DataMember]
        public bool Borrado
        {
            get { return _borrado; }
            set
            {
                if (_borrado != value)
                {
                    // Borrado is an ordinary tracked value. Setting it to true only marks the
                    // object Modified and does not change its state to Deleted.
                    ChangeTracker.RecordOriginalValue("Borrado", _borrado);
                    _borrado = value;
                    OnPropertyChanged("Borrado");
                }
            }
        }

        private bool _borrado;

        [DataMember]
        public string Valor1
        {
            get { return _valor1; }
            set
            {
                if (_valor1 != value)
                {
                    ChangeTracker.RecordOriginalValue("Valor1", _valor1);
                    _valor1 = value;
                    OnPropertyChanged("Valor1");
                }
            }
        }

        private string _valor1;

        [DataMember]
        public int Orden
        {
            get { return _orden; }
            set
            {
                if (_orden != value)
                {
                    // Orden is an int, unlike the long key and audit user fields.
                    ChangeTracker.RecordOriginalValue("Orden", _orden);
                    _orden = value;
                    OnPropertyChanged("Orden");
                }
            }
        }

        private int _orden;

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
        public string Valor2
        {
            get { return _valor2; }
            set
            {
                if (_valor2 != value)
                {
                    ChangeTracker.RecordOriginalValue("Valor2", _valor2);
                    _valor2 = value;
                    OnPropertyChanged("Valor2");
                }
            }
        }

        private string _valor2;

        [DataMember]
        public string Valor3
        {
            get { return _valor3; }
            set
            {
                if (_valor3 != value)
                {
                    ChangeTracker.RecordOriginalValue("Valor3", _valor3);
                    _valor3 = value;
                    OnPropertyChanged("Valor3");
                }
            }
        }

        private string _valor3;

        #endregion

        #region Navigation Properties

        #endregion

        #region Change Tracking

        /// <summary>
        /// An Unchanged or Modified object becomes Modified, while Added and Deleted are left as
        /// they are. This happens before, and regardless of, any PropertyChanged subscribers.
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
        /// This raises PropertyChanged without altering the tracked state.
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
        /// Subscribers reach the private event only through the INotifyPropertyChanged interface,
        /// because the event is implemented explicitly.
        /// </summary>
        event PropertyChangedEventHandler INotifyPropertyChanged.PropertyChanged
        {
            add { _propertyChanged += value; }
            remove { _propertyChanged -= value; }
        }

        [DataMember]
        public ObjectChangeTracker ChangeTracker
        {
            // The tracker is created on first access and immediately wired to
            // HandleObjectStateChanging, so a tracker obtained here always carries that handler.
            get
            {
                if (_changeTracker == null)
                {
                    _changeTracker = new ObjectChangeTracker();
                    _changeTracker.ObjectStateChanging += HandleObjectStateChanging;
                }
                return _changeTracker;
            }
            // Because the serializer sets this DataMember through the setter, the previous
            // tracker's handler is removed before the new one is attached. Assigning null leaves
            // the getter to create a new tracker later.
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
        /// Only a move to Deleted calls ClearNavigationProperties, and for this class that call has
        /// no effect.
        /// </summary>
        private void HandleObjectStateChanging(object sender, ObjectStateChangingEventArgs e)
        {
            if (e.NewState == ObjectState.Deleted)
            {
                ClearNavigationProperties();
            }
        }

        /// <summary>
        /// This is set only by the two serialization callbacks below and stays false outside
        /// deserialization.
        /// </summary>
        protected bool IsDeserializing { get; private set; }

        [OnDeserializing]
        public void OnDeserializingMethod(StreamingContext context)
        {
            IsDeserializing = true;
        }

        /// <summary>
        /// Tracking is enabled once all members have been set by the serializer.
        /// </summary>
        [OnDeserialized]
        public void OnDeserializedMethod(StreamingContext context)
        {
            IsDeserializing = false;
            ChangeTracker.ChangeTrackingEnabled = true;
        }

        /// <summary>
        /// This is empty because the class holds no references to other entities. It stays so the
        /// Deleted handler has a uniform call target.
        /// </summary>
        protected virtual void ClearNavigationProperties()
        {
        }

        #endregion

        #region Association Fixup

        #endregion

        /// <summary>
        /// A key above zero is cast to int, which keeps the low 32 bits in the default unchecked
        /// context, so ID 7 hashes to 7 and ID 4294967303 also hashes to 7. A key of zero or below
        /// falls back to the reference-based hash.
        /// </summary>
        public override int GetHashCode()
        {
            if (ID > 0) return (int)ID; else return base.GetHashCode();
        }
    }
}
