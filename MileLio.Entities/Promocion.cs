/*
 * Represents a promotion owned by one Empresa as a serializable entity that records its own
 * changes. It carries a name, texts, an enabled flag and an integer commission type. Scalar
 * setters record old values, mark the entity Modified and raise PropertyChanged. Setting the
 * Empresa reference copies its IDEmpresa, and changing IDEmpresa outside deserialization drops a
 * mismatched Empresa. Deserialization callbacks suspend that fixup and turn tracking on at the
 * end.
 */
namespace MileLio.Entities
{
    using System;
    using System.Collections.Specialized;
    using System.ComponentModel;
    using System.Runtime.Serialization;
    using MileLio.Commons.Interfaces;

    [DataContract(IsReference=true)]
    [KnownType(typeof(Empresa))]
    public partial class Promocion : IObjectWithChangeTracker, INotifyPropertyChanged, ISTAuditableEntity
    {
        #region Primitive Properties

        /// <summary>
        /// The empty private setter ignores input, so ID always equals IDPromocion.
        /// </summary>
        [DataMember]
        public long ID
        {
            get { return _iDPromocion; }
            private set { }
        }

        /// <summary>
        /// Both forms name IDPromocion, the only key property, consistent with HasOnePropertyID
        /// returning true.
        /// </summary>
        [DataMember]
        public static string StaticIDPropertyName
        {
            get { return "IDPromocion"; }
        }

        [DataMember]
        public string IDPropertyName
        {
            get { return "IDPromocion"; }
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
        /// A key that can change only while tracking is off or the entity is Added; otherwise the
        /// setter throws InvalidOperationException.
        /// </summary>
        [DataMember]
        public long IDPromocion
        {
            get { return _iDPromocion; }
            set
            {
                if (_iDPromocion != value)
                {
                    if (ChangeTracker.ChangeTrackingEnabled && ChangeTracker.State != ObjectState.Added)
                    {
                        throw new InvalidOperationException("The property 'IDPromocion' is part of the object's key and cannot be changed. Changes to key properties can only be made when the object is not being tracked or is in the Added state.");
                    }
                    // Written only after the check, so a rejected change leaves the old key.
                    _iDPromocion = value;
                    OnPropertyChanged("IDPromocion");
                }
            }
        }

        private long _iDPromocion;

        [DataMember]
        public string Nombre
        {
            get { return _nombre; }
            set
            {
                // Equal strings compare as equal by value, so reassigning the same text is a no-op
                // with no event.
                if (_nombre != value)
                {
                    // The old value must reach the tracker before the field changes, or the new
                    // value would be kept as the original.
                    ChangeTracker.RecordOriginalValue("Nombre", _nombre);
                    _nombre = value;
                    OnPropertyChanged("Nombre");
                }
            }
        }

        private string _nombre;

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
        public bool Habilitada
        {
            get { return _habilitada; }
            set
            {
                // Only an actual change from true to false, or back, records the old flag and
                // marks the entity Modified.
                if (_habilitada != value)
                {
                    ChangeTracker.RecordOriginalValue("Habilitada", _habilitada);
                    _habilitada = value;
                    OnPropertyChanged("Habilitada");
                }
            }
        }

        private bool _habilitada;

        [DataMember]
        public string MensajePantalla
        {
            get { return _mensajePantalla; }
            set
            {
                if (_mensajePantalla != value)
                {
                    ChangeTracker.RecordOriginalValue("MensajePantalla", _mensajePantalla);
                    _mensajePantalla = value;
                    OnPropertyChanged("MensajePantalla");
                }
            }
        }

        private string _mensajePantalla;

        [DataMember]
        public string TextoCondicion
        {
            get { return _textoCondicion; }
            set
            {
                if (_textoCondicion != value)
                {
                    ChangeTracker.RecordOriginalValue("TextoCondicion", _textoCondicion);
                    _textoCondicion = value;
                    OnPropertyChanged("TextoCondicion");
                }
            }
        }

        private string _textoCondicion;

        [DataMember]
        public string TextoAccion
        {
            get { return _textoAccion; }
            set
            {
                if (_textoAccion != value)
                {
                    ChangeTracker.RecordOriginalValue("TextoAccion", _textoAccion);
                    _textoAccion = value;
                    OnPropertyChanged("TextoAccion");
                }
            }
        }

        private string _textoAccion;

        [DataMember]
        public string TextoCADA
        {
            get { return _textoCADA; }
            set
            {
                if (_textoCADA != value)
                {
                    ChangeTracker.RecordOriginalValue("TextoCADA", _textoCADA);
                    _textoCADA = value;
                    OnPropertyChanged("TextoCADA");
                }
            }
        }

        private string _textoCADA;

        /// <summary>
        /// A foreign key that is always recorded and never rejected, since it is not part of the
        /// key.
        /// </summary>
        [DataMember]
        public long IDEmpresa
        {
            get { return _iDEmpresa; }
            set
            {
                if (_iDEmpresa != value)
                {
                    ChangeTracker.RecordOriginalValue("IDEmpresa", _iDEmpresa);
                    // Outside deserialization, a loaded Empresa whose IDEmpresa differs from the
                    // new value is released. For example, changing 2 to 5 while Empresa has
                    // IDEmpresa 2 sets Empresa to null.
                    if (!IsDeserializing)
                    {
                        if (Empresa != null && Empresa.IDEmpresa != value)
                        {
                            Empresa = null;
                        }
                    }
                    _iDEmpresa = value;
                    OnPropertyChanged("IDEmpresa");
                }
            }
        }

        private long _iDEmpresa;

        /// <summary>
        /// Stores the commission type as a raw int; the TipoPromocionComision property converts it
        /// to and from the enum.
        /// </summary>
        [DataMember]
        public int tTipoPromocionComision
        {
            get { return _tTipoPromocionComision; }
            set
            {
                if (_tTipoPromocionComision != value)
                {
                    ChangeTracker.RecordOriginalValue("tTipoPromocionComision", _tTipoPromocionComision);
                    _tTipoPromocionComision = value;
                    OnPropertyChanged("tTipoPromocionComision");
                }
            }
        }

        private int _tTipoPromocionComision;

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
                // Lifted comparison: null versus a value counts as a change, null versus null does
                // not.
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
        /// Compared by reference, so even an equal Empresa instance that is a different object
        /// triggers the fixup.
        /// </summary>
        [DataMember]
        public Empresa Empresa
        {
            get { return _empresa; }
            set
            {
                if (!ReferenceEquals(_empresa, value))
                {
                    // With ManualPropertySet on, the reference is written without a fixup or
                    // notification.
                    var previousValue = ChangeTracker.ManualPropertySet ? null : _empresa;
                    _empresa = value;
                    if (!ChangeTracker.ManualPropertySet)
                    {
                        // Runs before the event, so handlers already see the copied IDEmpresa.
                        FixupEmpresa(previousValue);
                        OnNavigationPropertyChanged("Empresa");
                    }
                }
            }
        }

        private Empresa _empresa;

        #endregion

        #region Change Tracking

        protected virtual void OnPropertyChanged(string propertyName)
        {
            // Scalar changes turn every state except Added and Deleted into Modified.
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
        /// Reports the reference change without touching State; State moves only if the fixup
        /// writes a different IDEmpresa.
        /// </summary>
        protected virtual void OnNavigationPropertyChanged(String propertyName)
        {
            if (_propertyChanged != null)
            {
                _propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }

        /// <summary>
        /// Private delegate behind the explicit interface event; handlers attach through an
        /// INotifyPropertyChanged reference.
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
            // Lazily creates a tracker subscribed to HandleObjectStateChanging, so callers never
            // receive null.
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
                // Unsubscribes the old tracker first, so a replaced tracker can no longer clear
                // Empresa.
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
            // A move to Deleted sets Empresa to null through ClearNavigationProperties.
            if (e.NewState == ObjectState.Deleted)
            {
                ClearNavigationProperties();
            }
        }

        protected bool IsDeserializing { get; private set; }

        [OnDeserializing]
        public void OnDeserializingMethod(StreamingContext context)
        {
            // While this flag is set, the IDEmpresa setter and FixupEmpresa skip navigation work.
            IsDeserializing = true;
        }

        [OnDeserialized]
        public void OnDeserializedMethod(StreamingContext context)
        {
            // Clears the flag and then enables tracking, so values read by the serializer count as
            // the starting point.
            IsDeserializing = false;
            ChangeTracker.ChangeTrackingEnabled = true;
        }

        protected virtual void ClearNavigationProperties()
        {
            // Uses the public setter, so the change is recorded through FixupEmpresa.
            Empresa = null;
        }

        #endregion

        #region Association Fixup

        /// <summary>
        /// Unlike the product fixups, this one only copies the key and maintains the original
        /// value; no collection on Empresa is touched here.
        /// </summary>
        private void FixupEmpresa(Empresa previousValue)
        {
            if (IsDeserializing)
            {
                return;
            }
            if (Empresa != null)
            {
                // The values match afterwards, so the IDEmpresa setter does not release Empresa
                // again.
                IDEmpresa = Empresa.IDEmpresa;
            }
            if (ChangeTracker.ChangeTrackingEnabled)
            {
                // Example: with original E1, setting E2 records E1, and setting E1 back removes
                // the entry.
                if (ChangeTracker.OriginalValues.ContainsKey("Empresa")
                    && (((Empresa)ChangeTracker.OriginalValues["Empresa"]) == Empresa))
                {
                    ChangeTracker.OriginalValues.Remove("Empresa");
                }
                else
                {
                    ChangeTracker.RecordOriginalValue("Empresa", previousValue);
                }
                // Starts tracking on a newly attached Empresa that is not tracking yet.
                if (Empresa != null && !Empresa.ChangeTracker.ChangeTrackingEnabled)
                {
                    Empresa.StartTracking();
                }
            }
        }

        #endregion

        public override int GetHashCode()
        {
            // A positive IDPromocion, truncated to int, is the hash; 0 or below falls back to
            // object identity, so the hash shifts once a key is assigned.
            if (ID > 0) return (int)ID; else return base.GetHashCode();
        }
    }
}
