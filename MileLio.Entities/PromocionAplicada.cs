/*
 * Stores one applied-promotion record as a self-tracking entity that can be serialized as a data
 * contract. The record holds a discount, an invoice, an optional invoice line, a promotion, group
 * and employee-type ids, and creation and modification users and dates. Scalar setters skip equal
 * values, pass the old value to ChangeTracker.RecordOriginalValue, store the new value, and call
 * OnPropertyChanged. Setting Factura, FacturaLinea or Promocion runs a Fixup method, which copies
 * the parent's key into the matching foreign key and keeps the PromocionesAplicadas collections of
 * the invoice and invoice line in step. A foreign-key setter in turn drops a loaded parent whose
 * key no longer matches. While the object is being deserialized, IsDeserializing turns all of this
 * cross-wiring off, and tracking is switched on only once every member has been read.
 */
namespace MileLio.Entities
{
    using System;
    using System.Collections.Specialized;
    using System.ComponentModel;
    using System.Runtime.Serialization;
    using MileLio.Commons.Interfaces;

    [DataContract(IsReference=true)]
    [KnownType(typeof(Factura))]
    [KnownType(typeof(FacturaLinea))]
    [KnownType(typeof(Promocion))]
    public partial class PromocionAplicada : IObjectWithChangeTracker, INotifyPropertyChanged, ISTAuditableEntity
    {
        #region Primitive Properties

        /// <summary>
        /// Read-only alias of IDPromocionAplicada. The empty private setter lets the serializer
        /// write this member back while discarding the value, so the key always comes from
        /// IDPromocionAplicada.
        /// </summary>
        [DataMember]
        public long ID
        {
            get { return _iDPromocionAplicada; }
            private set { }
        }

        /// <summary>
        /// Gives the name of the key property without an instance and matches IDPropertyName, so
        /// code can find the key by name at either type or instance level.
        /// </summary>
        [DataMember]
        public static string StaticIDPropertyName
        {
            get { return "IDPromocionAplicada"; }
        }

        [DataMember]
        public string IDPropertyName
        {
            get { return "IDPromocionAplicada"; }
            private set { }
        }

        /// <summary>
        /// Always true because the key is the single property IDPromocionAplicada.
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
        /// Once tracking is on, the key may change only while the entity is Added. For a tracked
        /// Unchanged, Modified or Deleted entity, any different value throws. Unlike the other
        /// setters, this one records no original value.
        /// </summary>
        [DataMember]
        public long IDPromocionAplicada
        {
            get { return _iDPromocionAplicada; }
            set
            {
                if (_iDPromocionAplicada != value)
                {
                    if (ChangeTracker.ChangeTrackingEnabled && ChangeTracker.State != ObjectState.Added)
                    {
                        throw new InvalidOperationException("The property 'IDPromocionAplicada' is part of the object's key and cannot be changed. Changes to key properties can only be made when the object is not being tracked or is in the Added state.");
                    }
                    _iDPromocionAplicada = value;
                    OnPropertyChanged("IDPromocionAplicada");
                }
            }
        }

        private long _iDPromocionAplicada;

        [DataMember]
        public decimal DescuentoAplicado
        {
            get { return _descuentoAplicado; }
            set
            {
                // Assigning the value already held does nothing: no original value is recorded, no
                // event is raised and the state does not change. The other scalar setters follow
                // the same rule.
                if (_descuentoAplicado != value)
                {
                    ChangeTracker.RecordOriginalValue("DescuentoAplicado", _descuentoAplicado);
                    _descuentoAplicado = value;
                    OnPropertyChanged("DescuentoAplicado");
                }
            }
        }

        private decimal _descuentoAplicado;

        [DataMember]
        public Nullable<long> IDPromocionesGrupo
        {
            get { return _iDPromocionesGrupo; }
            set
            {
                if (_iDPromocionesGrupo != value)
                {
                    ChangeTracker.RecordOriginalValue("IDPromocionesGrupo", _iDPromocionesGrupo);
                    _iDPromocionesGrupo = value;
                    OnPropertyChanged("IDPromocionesGrupo");
                }
            }
        }

        private Nullable<long> _iDPromocionesGrupo;

        [DataMember]
        public long IDPromocion
        {
            get { return _iDPromocion; }
            set
            {
                if (_iDPromocion != value)
                {
                    ChangeTracker.RecordOriginalValue("IDPromocion", _iDPromocion);
                    // The check is skipped during deserialization because members can arrive
                    // before the Promocion reference, and clearing it then would undo the graph
                    // being rebuilt. Otherwise a loaded Promocion with a different key is
                    // detached. For example, if Promocion.IDPromocion is 5 and the value is 7,
                    // Promocion becomes null before the field becomes 7.
                    if (!IsDeserializing)
                    {
                        if (Promocion != null && Promocion.IDPromocion != value)
                        {
                            Promocion = null;
                        }
                    }
                    _iDPromocion = value;
                    OnPropertyChanged("IDPromocion");
                }
            }
        }

        private long _iDPromocion;

        [DataMember]
        public long IDFactura
        {
            get { return _iDFactura; }
            set
            {
                if (_iDFactura != value)
                {
                    ChangeTracker.RecordOriginalValue("IDFactura", _iDFactura);
                    if (!IsDeserializing)
                    {
                        // Compares against the invoice's IDDocumento, which is the value
                        // FixupFactura copies into IDFactura. When FixupFactura makes this
                        // assignment itself, the two values match and the reference is kept.
                        if (Factura != null && Factura.IDDocumento != value)
                        {
                            Factura = null;
                        }
                    }
                    _iDFactura = value;
                    OnPropertyChanged("IDFactura");
                }
            }
        }

        private long _iDFactura;

        [DataMember]
        public Nullable<long> IDTipoEmpleado
        {
            get { return _iDTipoEmpleado; }
            set
            {
                if (_iDTipoEmpleado != value)
                {
                    ChangeTracker.RecordOriginalValue("IDTipoEmpleado", _iDTipoEmpleado);
                    _iDTipoEmpleado = value;
                    OnPropertyChanged("IDTipoEmpleado");
                }
            }
        }

        private Nullable<long> _iDTipoEmpleado;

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
        public Nullable<long> IDFacturaLinea
        {
            get { return _iDFacturaLinea; }
            set
            {
                if (_iDFacturaLinea != value)
                {
                    ChangeTracker.RecordOriginalValue("IDFacturaLinea", _iDFacturaLinea);
                    if (!IsDeserializing)
                    {
                        // Because the property is nullable, assigning null also detaches a loaded
                        // FacturaLinea, unless that line's own IDFacturaLinea is null too.
                        if (FacturaLinea != null && FacturaLinea.IDFacturaLinea != value)
                        {
                            FacturaLinea = null;
                        }
                    }
                    _iDFacturaLinea = value;
                    OnPropertyChanged("IDFacturaLinea");
                }
            }
        }

        private Nullable<long> _iDFacturaLinea;

        #endregion

        #region Navigation Properties

        [DataMember]
        public Factura Factura
        {
            get { return _factura; }
            set
            {
                // Compares references. Assigning the same instance does nothing, but a different
                // instance with the same key still counts as a change.
                if (!ReferenceEquals(_factura, value))
                {
                    // Under ManualPropertySet only the field is stored: no fixup and no event run,
                    // so the foreign key, the parent collections and the original values are left
                    // unchanged.
                    var previousValue = ChangeTracker.ManualPropertySet ? null : _factura;
                    _factura = value;
                    if (!ChangeTracker.ManualPropertySet)
                    {
                        // The fixup runs after the field is stored because it reads Factura to
                        // attach this entity to the new invoice and copy that invoice's key.
                        FixupFactura(previousValue);
                        OnNavigationPropertyChanged("Factura");
                    }
                }
            }
        }

        private Factura _factura;

        [DataMember]
        public Promocion Promocion
        {
            get { return _promocion; }
            set
            {
                if (!ReferenceEquals(_promocion, value))
                {
                    var previousValue = ChangeTracker.ManualPropertySet ? null : _promocion;
                    _promocion = value;
                    if (!ChangeTracker.ManualPropertySet)
                    {
                        FixupPromocion(previousValue);
                        OnNavigationPropertyChanged("Promocion");
                    }
                }
            }
        }

        private Promocion _promocion;

        [DataMember]
        public FacturaLinea FacturaLinea
        {
            get { return _facturaLinea; }
            set
            {
                if (!ReferenceEquals(_facturaLinea, value))
                {
                    var previousValue = ChangeTracker.ManualPropertySet ? null : _facturaLinea;
                    _facturaLinea = value;
                    if (!ChangeTracker.ManualPropertySet)
                    {
                        FixupFacturaLinea(previousValue);
                        OnNavigationPropertyChanged("FacturaLinea");
                    }
                }
            }
        }

        private FacturaLinea _facturaLinea;

        #endregion

        #region Change Tracking

        /// <summary>
        /// Used by the scalar setters. An Unchanged or Modified entity becomes Modified, while
        /// Added and Deleted keep their state so an insert or a delete is not turned into an
        /// update. The state changes even when ChangeTrackingEnabled is false.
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
        /// Raises the event without touching State, so replacing a parent alone does not mark the
        /// entity Modified. A foreign-key change made by the fixup does mark it.
        /// </summary>
        protected virtual void OnNavigationPropertyChanged(String propertyName)
        {
            if (_propertyChanged != null)
            {
                _propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }

        /// <summary>
        /// Backing delegate for the explicitly implemented PropertyChanged, so listeners must
        /// subscribe through an INotifyPropertyChanged reference.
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
            // Created on first access, so this getter never returns null, and each new tracker is
            // wired to HandleObjectStateChanging.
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
                // Unhooking the old tracker first means a replaced tracker no longer clears this
                // entity's references when it moves to Deleted.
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
            // On deletion the three references are set to null through their setters. Unless
            // ManualPropertySet is on, their fixups remove this entity from the
            // PromocionesAplicadas collections of its invoice and invoice line.
            if (e.NewState == ObjectState.Deleted)
            {
                ClearNavigationProperties();
            }
        }

        /// <summary>
        /// True only between OnDeserializingMethod and OnDeserializedMethod. While it is set, the
        /// foreign-key setters keep their references and every Fixup method returns at once.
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
            IsDeserializing = false;
            // Runs after every member has been read, so tracking ends up enabled whatever setting
            // the deserialized tracker carried.
            ChangeTracker.ChangeTrackingEnabled = true;
        }

        protected virtual void ClearNavigationProperties()
        {
            Factura = null;
            Promocion = null;
            FacturaLinea = null;
        }

        #endregion

        #region Association Fixup

        private void FixupFactura(Factura previousValue)
        {
            if (IsDeserializing)
            {
                return;
            }
            // Detaches from the old invoice before attaching to the new one. The Contains checks
            // prevent a duplicate add and skip removing an entry that is not present.
            if (previousValue != null && previousValue.PromocionesAplicadas.Contains(this))
            {
                previousValue.PromocionesAplicadas.Remove(this);
            }
            if (Factura != null)
            {
                if (!Factura.PromocionesAplicadas.Contains(this))
                {
                    Factura.PromocionesAplicadas.Add(this);
                }
                // The key is copied only for a non-null invoice, so setting Factura to null leaves
                // IDFactura at its last value. The IDFactura setter then sees matching keys and
                // keeps the reference.
                IDFactura = Factura.IDDocumento;
            }
            if (ChangeTracker.ChangeTrackingEnabled)
            {
                // If the invoice is set back to the instance recorded as its original, the entry
                // is dropped because nothing differs any more. Otherwise previousValue is
                // recorded. For example, going from original A to B records A, and setting A again
                // removes that entry.
                if (ChangeTracker.OriginalValues.ContainsKey("Factura")
                    && (((Factura)ChangeTracker.OriginalValues["Factura"]) == Factura))
                {
                    ChangeTracker.OriginalValues.Remove("Factura");
                }
                else
                {
                    ChangeTracker.RecordOriginalValue("Factura", previousValue);
                }
                // A newly attached invoice that is not yet tracking is started, so its own changes
                // are recorded as well.
                if (Factura != null && !Factura.ChangeTracker.ChangeTrackingEnabled)
                {
                    Factura.StartTracking();
                }
            }
        }

        private void FixupPromocion(Promocion previousValue)
        {
            if (IsDeserializing)
            {
                return;
            }
            // Promocion has no inverse collection to update here, so only the foreign key and the
            // original value are maintained.
            if (Promocion != null)
            {
                IDPromocion = Promocion.IDPromocion;
            }
            if (ChangeTracker.ChangeTrackingEnabled)
            {
                if (ChangeTracker.OriginalValues.ContainsKey("Promocion")
                    && (((Promocion)ChangeTracker.OriginalValues["Promocion"]) == Promocion))
                {
                    ChangeTracker.OriginalValues.Remove("Promocion");
                }
                else
                {
                    ChangeTracker.RecordOriginalValue("Promocion", previousValue);
                }
                if (Promocion != null && !Promocion.ChangeTracker.ChangeTrackingEnabled)
                {
                    Promocion.StartTracking();
                }
            }
        }

        private void FixupFacturaLinea(FacturaLinea previousValue)
        {
            if (IsDeserializing)
            {
                return;
            }
            if (previousValue != null && previousValue.PromocionesAplicadas.Contains(this))
            {
                previousValue.PromocionesAplicadas.Remove(this);
            }
            if (FacturaLinea != null)
            {
                if (!FacturaLinea.PromocionesAplicadas.Contains(this))
                {
                    FacturaLinea.PromocionesAplicadas.Add(this);
                }
                // Goes through the IDFacturaLinea setter, so a differing key is recorded as a
                // change and marks an Unchanged entity Modified.
                IDFacturaLinea = FacturaLinea.IDFacturaLinea;
            }
            if (ChangeTracker.ChangeTrackingEnabled)
            {
                if (ChangeTracker.OriginalValues.ContainsKey("FacturaLinea")
                    && (((FacturaLinea)ChangeTracker.OriginalValues["FacturaLinea"]) == FacturaLinea))
                {
                    ChangeTracker.OriginalValues.Remove("FacturaLinea");
                }
                else
                {
                    ChangeTracker.RecordOriginalValue("FacturaLinea", previousValue);
                }
                if (FacturaLinea != null && !FacturaLinea.ChangeTracker.ChangeTrackingEnabled)
                {
                    FacturaLinea.StartTracking();
                }
            }
        }

        #endregion

        /// <summary>
        /// An entity with a positive key hashes by that key; for example, ID 42 gives 42. An entity
        /// with ID 0 falls back to the reference-based object hash, so the hash changes when a
        /// positive key is first assigned.
        /// </summary>
        public override int GetHashCode()
        {
            if (ID > 0) return (int)ID; else return base.GetHashCode();
        }
    }
}
