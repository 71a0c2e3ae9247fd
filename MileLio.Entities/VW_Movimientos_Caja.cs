/*
 * Holds one row keyed by ID_Movimiento_Caja, a long that ID mirrors, as a self-tracking entity.
 * The row carries ids of the box, movement type, payment type, currency, document and opening
 * count alongside their display texts, an amount and a timestamp. Every setter skips equal values;
 * on a real change it passes the previous value to ChangeTracker.RecordOriginalValue (the key
 * excepted), writes the field and calls OnPropertyChanged. OnPropertyChanged moves the tracker to
 * Modified and notifies listeners. Deserialization ends by enabling tracking, after which the key
 * can change only in the Added state.
 */
namespace MileLio.Entities
{
    using System;
    using System.Collections.Specialized;
    using System.ComponentModel;
    using System.Runtime.Serialization;
    using MileLio.Commons.Interfaces;

    [DataContract(IsReference=true)]
    public partial class VW_Movimientos_Caja : IObjectWithChangeTracker, INotifyPropertyChanged, ISTEntity
    {
        #region Primitive Properties

        /// <summary>
        /// No separate field backs ID: it returns _iD_Movimiento_Caja and ignores writes, so it
        /// always equals ID_Movimiento_Caja and drives GetHashCode.
        /// </summary>
        [DataMember]
        public long ID
        {
            get { return _iD_Movimiento_Caja; }
            private set { }
        }

        /// <summary>
        /// The static and instance name properties both return "ID_Movimiento_Caja"; renaming the
        /// key property without updating these two strings would leave them pointing at a name that
        /// no longer exists.
        /// </summary>
        [DataMember]
        public static string StaticIDPropertyName
        {
            get { return "ID_Movimiento_Caja"; }
        }

        [DataMember]
        public string IDPropertyName
        {
            get { return "ID_Movimiento_Caja"; }
            private set { }
        }

        /// <summary>
        /// Both the static and the instance flag are fixed at true, matching the single-column key
        /// ID_Movimiento_Caja.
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
        public long ID_Movimiento_Caja
        {
            get { return _iD_Movimiento_Caja; }
            set
            {
                if (_iD_Movimiento_Caja != value)
                {
                    // The key check runs only for a different value; with tracking off, or in the
                    // Added state, any new key is accepted, otherwise this throws
                    // InvalidOperationException and the field keeps its old value.
                    if (ChangeTracker.ChangeTrackingEnabled && ChangeTracker.State != ObjectState.Added)
                    {
                        throw new InvalidOperationException("The property 'ID_Movimiento_Caja' is part of the object's key and cannot be changed. Changes to key properties can only be made when the object is not being tracked or is in the Added state.");
                    }
                    // The key skips RecordOriginalValue, so no earlier key is kept for it by this
                    // setter.
                    _iD_Movimiento_Caja = value;
                    OnPropertyChanged("ID_Movimiento_Caja");
                }
            }
        }

        private long _iD_Movimiento_Caja;

        [DataMember]
        public long ID_Caja
        {
            get { return _iD_Caja; }
            set
            {
                if (_iD_Caja != value)
                {
                    // Recording happens before the write so ChangeTracker receives the value being
                    // replaced; every non-key setter below follows the same three-step order.
                    ChangeTracker.RecordOriginalValue("ID_Caja", _iD_Caja);
                    _iD_Caja = value;
                    OnPropertyChanged("ID_Caja");
                }
            }
        }

        private long _iD_Caja;

        [DataMember]
        public long ID_Tipo_Movimiento_Caja
        {
            get { return _iD_Tipo_Movimiento_Caja; }
            set
            {
                if (_iD_Tipo_Movimiento_Caja != value)
                {
                    ChangeTracker.RecordOriginalValue("ID_Tipo_Movimiento_Caja", _iD_Tipo_Movimiento_Caja);
                    _iD_Tipo_Movimiento_Caja = value;
                    OnPropertyChanged("ID_Tipo_Movimiento_Caja");
                }
            }
        }

        private long _iD_Tipo_Movimiento_Caja;

        [DataMember]
        public string Tipo_Mov_Caja_Nombre
        {
            get { return _tipo_Mov_Caja_Nombre; }
            set
            {
                // Text comparison by value means only a different string, or a change to or from
                // null, counts as an edit.
                if (_tipo_Mov_Caja_Nombre != value)
                {
                    ChangeTracker.RecordOriginalValue("Tipo_Mov_Caja_Nombre", _tipo_Mov_Caja_Nombre);
                    _tipo_Mov_Caja_Nombre = value;
                    OnPropertyChanged("Tipo_Mov_Caja_Nombre");
                }
            }
        }

        private string _tipo_Mov_Caja_Nombre;

        [DataMember]
        public int Tipo_Mov_Caja_Signo
        {
            get { return _tipo_Mov_Caja_Signo; }
            set
            {
                // Plain int comparison: setting 1 on a field already at 1 does nothing, and the
                // tracker state stays as it was.
                if (_tipo_Mov_Caja_Signo != value)
                {
                    ChangeTracker.RecordOriginalValue("Tipo_Mov_Caja_Signo", _tipo_Mov_Caja_Signo);
                    _tipo_Mov_Caja_Signo = value;
                    OnPropertyChanged("Tipo_Mov_Caja_Signo");
                }
            }
        }

        private int _tipo_Mov_Caja_Signo;

        [DataMember]
        public string Descripcion
        {
            get { return _descripcion; }
            set
            {
                if (_descripcion != value)
                {
                    ChangeTracker.RecordOriginalValue("Descripcion", _descripcion);
                    _descripcion = value;
                    OnPropertyChanged("Descripcion");
                }
            }
        }

        private string _descripcion;

        [DataMember]
        public global::System.DateTime Fecha_Hora
        {
            get { return _fecha_Hora; }
            set
            {
                // Two DateTime values with the same ticks but different Kind compare equal, so
                // such a reassignment is skipped and nothing is recorded.
                if (_fecha_Hora != value)
                {
                    ChangeTracker.RecordOriginalValue("Fecha_Hora", _fecha_Hora);
                    _fecha_Hora = value;
                    OnPropertyChanged("Fecha_Hora");
                }
            }
        }

        private global::System.DateTime _fecha_Hora;

        [DataMember]
        public decimal Monto
        {
            get { return _monto; }
            set
            {
                // Decimal equality ignores scale: 10.0m and 10.00m are equal, so changing only the
                // number of decimals is not stored and not tracked.
                if (_monto != value)
                {
                    ChangeTracker.RecordOriginalValue("Monto", _monto);
                    _monto = value;
                    OnPropertyChanged("Monto");
                }
            }
        }

        private decimal _monto;

        [DataMember]
        public Nullable<long> ID_Tipo_Medio_Pago
        {
            get { return _iD_Tipo_Medio_Pago; }
            set
            {
                // Nullable comparison: going from null to 3 or from 3 to null is a change and is
                // recorded, while null to null is skipped.
                if (_iD_Tipo_Medio_Pago != value)
                {
                    ChangeTracker.RecordOriginalValue("ID_Tipo_Medio_Pago", _iD_Tipo_Medio_Pago);
                    _iD_Tipo_Medio_Pago = value;
                    OnPropertyChanged("ID_Tipo_Medio_Pago");
                }
            }
        }

        private Nullable<long> _iD_Tipo_Medio_Pago;

        [DataMember]
        public string Tipo_Medio_Pago_Nombre
        {
            get { return _tipo_Medio_Pago_Nombre; }
            set
            {
                if (_tipo_Medio_Pago_Nombre != value)
                {
                    ChangeTracker.RecordOriginalValue("Tipo_Medio_Pago_Nombre", _tipo_Medio_Pago_Nombre);
                    _tipo_Medio_Pago_Nombre = value;
                    OnPropertyChanged("Tipo_Medio_Pago_Nombre");
                }
            }
        }

        private string _tipo_Medio_Pago_Nombre;

        [DataMember]
        public long ID_Moneda
        {
            get { return _iD_Moneda; }
            set
            {
                if (_iD_Moneda != value)
                {
                    ChangeTracker.RecordOriginalValue("ID_Moneda", _iD_Moneda);
                    _iD_Moneda = value;
                    OnPropertyChanged("ID_Moneda");
                }
            }
        }

        private long _iD_Moneda;

        [DataMember]
        public string Moneda
        {
            get { return _moneda; }
            set
            {
                if (_moneda != value)
                {
                    ChangeTracker.RecordOriginalValue("Moneda", _moneda);
                    _moneda = value;
                    OnPropertyChanged("Moneda");
                }
            }
        }

        private string _moneda;

        [DataMember]
        public Nullable<long> ID_Documento
        {
            get { return _iD_Documento; }
            set
            {
                // Same skip-record-write-notify order as the other nullable ids, so the tracker
                // gets the earlier value, possibly null.
                if (_iD_Documento != value)
                {
                    ChangeTracker.RecordOriginalValue("ID_Documento", _iD_Documento);
                    _iD_Documento = value;
                    OnPropertyChanged("ID_Documento");
                }
            }
        }

        private Nullable<long> _iD_Documento;

        [DataMember]
        public Nullable<long> ID_Arqueo_Apertura
        {
            get { return _iD_Arqueo_Apertura; }
            set
            {
                if (_iD_Arqueo_Apertura != value)
                {
                    ChangeTracker.RecordOriginalValue("ID_Arqueo_Apertura", _iD_Arqueo_Apertura);
                    _iD_Arqueo_Apertura = value;
                    OnPropertyChanged("ID_Arqueo_Apertura");
                }
            }
        }

        private Nullable<long> _iD_Arqueo_Apertura;

        [DataMember]
        public string Tarjeta_Credito
        {
            get { return _tarjeta_Credito; }
            set
            {
                // Assigning null over a stored number, or the reverse, counts as a change and
                // records the previous text.
                if (_tarjeta_Credito != value)
                {
                    ChangeTracker.RecordOriginalValue("Tarjeta_Credito", _tarjeta_Credito);
                    _tarjeta_Credito = value;
                    OnPropertyChanged("Tarjeta_Credito");
                }
            }
        }

        private string _tarjeta_Credito;

        #endregion

        #region Navigation Properties

        #endregion

        #region Change Tracking

        protected virtual void OnPropertyChanged(string propertyName)
        {
            // A Deleted or Added row stays in that state after a property edit; only other states
            // are moved to Modified before listeners hear of the change.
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
        /// Notifies listeners without touching the tracker state.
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
        /// Subscribers attach through the interface, and add and remove forward to the private
        /// _propertyChanged delegate.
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
                // Creating the tracker on first read means setters never see null here, even on an
                // object built with new or after ChangeTracker was set to null.
                if (_changeTracker == null)
                {
                    _changeTracker = new ObjectChangeTracker();
                    _changeTracker.ObjectStateChanging += HandleObjectStateChanging;
                }
                return _changeTracker;
            }
            set
            {
                // Detaching from the previous tracker keeps a replaced tracker from still calling
                // HandleObjectStateChanging on this object when its state changes.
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
            // Only a new state of Deleted triggers ClearNavigationProperties; a move to Modified
            // or Added is ignored.
            if (e.NewState == ObjectState.Deleted)
            {
                ClearNavigationProperties();
            }
        }

        protected bool IsDeserializing { get; private set; }

        [OnDeserializing]
        public void OnDeserializingMethod(StreamingContext context)
        {
            // Raised to true before the serializer fills the members and lowered again in
            // OnDeserializedMethod.
            IsDeserializing = true;
        }

        [OnDeserialized]
        public void OnDeserializedMethod(StreamingContext context)
        {
            IsDeserializing = false;
            // Enables tracking on the tracker that came with the stream, or on a new one if none
            // did, so edits made after deserialization are recorded.
            ChangeTracker.ChangeTrackingEnabled = true;
        }

        /// <summary>
        /// Does nothing here; an override can release related objects when the row is marked
        /// Deleted.
        /// </summary>
        protected virtual void ClearNavigationProperties()
        {
        }

        #endregion

        #region Association Fixup

        #endregion

        public override int GetHashCode()
        {
            // A key of 15 hashes as 15; a zero or negative key uses object's reference-based hash,
            // so two unsaved instances with key 0 usually land in different buckets.
            if (ID > 0) return (int)ID; else return base.GetHashCode();
        }
    }
}
