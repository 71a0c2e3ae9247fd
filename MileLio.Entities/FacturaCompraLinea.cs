/*
 * Represents one line of a purchase invoice: an item key, quantity, lot text and creation and
 * modification audit fields, with its own ChangeTracker and a FacturaCompra reference. Scalar
 * setters record the old value, then OnPropertyChanged marks the line Modified unless it is Added
 * or Deleted. Setting FacturaCompra runs FixupFacturaCompra, which removes the line from the
 * previous invoice's Lineas, adds it to the new one and copies the invoice's IDDocumento into
 * IDFacturaCompra. The invoice's FixupLineas calls back into that setter, and membership and
 * reference checks on both sides stop the two from looping. Moving to the Deleted state clears the
 * invoice link.
 */
namespace MileLio.Entities
{
    using System;
    using System.Collections.Specialized;
    using System.ComponentModel;
    using System.Runtime.Serialization;
    using MileLio.Commons.Interfaces;

    [DataContract(IsReference=true)]
    [KnownType(typeof(FacturaCompra))]
    public partial class FacturaCompraLinea : IObjectWithChangeTracker, INotifyPropertyChanged, ISTAuditableEntity
    {
        #region Primitive Properties

        /// <summary>
        /// Returns the same field as IDFacturaCompraLinea. The empty private setter discards any
        /// assigned value, so the key is only restored through IDFacturaCompraLinea.
        /// </summary>
        [DataMember]
        public long ID
        {
            get { return _iDFacturaCompraLinea; }
            private set { }
        }

        /// <summary>
        /// Names the key property both statically and per instance, always as
        /// "IDFacturaCompraLinea".
        /// </summary>
        [DataMember]
        public static string StaticIDPropertyName
        {
            get { return "IDFacturaCompraLinea"; }
        }

        [DataMember]
        public string IDPropertyName
        {
            get { return "IDFacturaCompraLinea"; }
            private set { }
        }

        /// <summary>
        /// Always true: the key is the single IDFacturaCompraLinea value.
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
        /// The key can change only when tracking is off or the line is in the Added state. For
        /// example, a new Added line can be given key 15, but a tracked Unchanged line throws.
        /// Unlike other properties, no original value is recorded.
        /// </summary>
        [DataMember]
        public long IDFacturaCompraLinea
        {
            get { return _iDFacturaCompraLinea; }
            set
            {
                if (_iDFacturaCompraLinea != value)
                {
                    if (ChangeTracker.ChangeTrackingEnabled && ChangeTracker.State != ObjectState.Added)
                    {
                        throw new InvalidOperationException("The property 'IDFacturaCompraLinea' is part of the object's key and cannot be changed. Changes to key properties can only be made when the object is not being tracked or is in the Added state.");
                    }
                    _iDFacturaCompraLinea = value;
                    OnPropertyChanged("IDFacturaCompraLinea");
                }
            }
        }

        private long _iDFacturaCompraLinea;

        [DataMember]
        public string TextoLote
        {
            get { return _textoLote; }
            set
            {
                if (_textoLote != value)
                {
                    ChangeTracker.RecordOriginalValue("TextoLote", _textoLote);
                    _textoLote = value;
                    OnPropertyChanged("TextoLote");
                }
            }
        }

        private string _textoLote;

        /// <summary>
        /// Kept consistent with the FacturaCompra reference. A key that differs from the loaded
        /// invoice's IDDocumento clears the reference, except while deserializing.
        /// </summary>
        [DataMember]
        public long IDFacturaCompra
        {
            get { return _iDFacturaCompra; }
            set
            {
                if (_iDFacturaCompra != value)
                {
                    ChangeTracker.RecordOriginalValue("IDFacturaCompra", _iDFacturaCompra);
                    if (!IsDeserializing)
                    {
                        if (FacturaCompra != null && FacturaCompra.IDDocumento != value)
                        {
                            FacturaCompra = null;
                        }
                    }
                    _iDFacturaCompra = value;
                    OnPropertyChanged("IDFacturaCompra");
                }
            }
        }

        private long _iDFacturaCompra;

        [DataMember]
        public long IDSKUEmpresa
        {
            get { return _iDSKUEmpresa; }
            set
            {
                if (_iDSKUEmpresa != value)
                {
                    ChangeTracker.RecordOriginalValue("IDSKUEmpresa", _iDSKUEmpresa);
                    _iDSKUEmpresa = value;
                    OnPropertyChanged("IDSKUEmpresa");
                }
            }
        }

        private long _iDSKUEmpresa;

        [DataMember]
        public double Cantidad
        {
            get { return _cantidad; }
            set
            {
                if (_cantidad != value)
                {
                    ChangeTracker.RecordOriginalValue("Cantidad", _cantidad);
                    _cantidad = value;
                    OnPropertyChanged("Cantidad");
                }
            }
        }

        private double _cantidad;

        /// <summary>
        /// Audit fields follow the plain pattern. Nothing in this class fills them in.
        /// </summary>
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
        /// With ManualPropertySet true, only the field changes. Otherwise FixupFacturaCompra
        /// rewires both sides before PropertyChanged is raised.
        /// </summary>
        [DataMember]
        public FacturaCompra FacturaCompra
        {
            get { return _facturaCompra; }
            set
            {
                if (!ReferenceEquals(_facturaCompra, value))
                {
                    var previousValue = ChangeTracker.ManualPropertySet ? null : _facturaCompra;
                    _facturaCompra = value;
                    if (!ChangeTracker.ManualPropertySet)
                    {
                        FixupFacturaCompra(previousValue);
                        OnNavigationPropertyChanged("FacturaCompra");
                    }
                }
            }
        }

        private FacturaCompra _facturaCompra;

        #endregion

        #region Change Tracking

        /// <summary>
        /// Any scalar change moves an Unchanged line to Modified. Added and Deleted are kept, so a
        /// new line still counts as Added after edits.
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
        /// A reference change only raises PropertyChanged and never alters the object state.
        /// </summary>
        protected virtual void OnNavigationPropertyChanged(String propertyName)
        {
            if (_propertyChanged != null)
            {
                _propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }

        /// <summary>
        /// The event is reachable only through an INotifyPropertyChanged reference, because the
        /// interface member is implemented explicitly.
        /// </summary>
        private event PropertyChangedEventHandler _propertyChanged;
        event PropertyChangedEventHandler INotifyPropertyChanged.PropertyChanged
        {
            add { _propertyChanged += value; }
            remove { _propertyChanged -= value; }
        }

        /// <summary>
        /// The tracker is created on first read with HandleObjectStateChanging attached. Replacing
        /// it moves that subscription, so the Deleted handling follows the current tracker.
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
        /// Entering Deleted unlinks the line. FacturaCompra = null runs the fixup, which removes
        /// the line from the invoice's Lineas.
        /// </summary>
        private void HandleObjectStateChanging(object sender, ObjectStateChangingEventArgs e)
        {
            if (e.NewState == ObjectState.Deleted)
            {
                ClearNavigationProperties();
            }
        }

        /// <summary>
        /// While true, FixupFacturaCompra returns at once and the IDFacturaCompra setter leaves the
        /// reference alone.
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
            // Tracking is switched on only after every member is in place, so restoring values is
            // not recorded as changes.
            ChangeTracker.ChangeTrackingEnabled = true;
        }

        /// <summary>
        /// The only reference held is the invoice, so clearing it is all that is needed.
        /// </summary>
        protected virtual void ClearNavigationProperties()
        {
            FacturaCompra = null;
        }

        #endregion

        #region Association Fixup

        /// <summary>
        /// Runs after _facturaCompra is replaced, with previousValue holding the old invoice.
        /// </summary>
        private void FixupFacturaCompra(FacturaCompra previousValue)
        {
            if (IsDeserializing)
            {
                return;
            }
            // Removing the line from the old invoice fires that invoice's FixupLineas. It sees
            // FacturaCompra already pointing at the new invoice, so it does not null it.
            if (previousValue != null && previousValue.Lineas.Contains(this))
            {
                previousValue.Lineas.Remove(this);
            }
            if (FacturaCompra != null)
            {
                // The Contains check stops a second add. When Add fires the invoice's FixupLineas,
                // that sets item.FacturaCompra to the same invoice, and the setter's
                // ReferenceEquals check ends the round trip.
                if (!FacturaCompra.Lineas.Contains(this))
                {
                    FacturaCompra.Lineas.Add(this);
                }
                IDFacturaCompra = FacturaCompra.IDDocumento;
            }
            if (ChangeTracker.ChangeTrackingEnabled)
            {
                // Same revert logic as the invoice's fixups. Setting back the originally recorded
                // invoice removes the "FacturaCompra" original entry.
                if (ChangeTracker.OriginalValues.ContainsKey("FacturaCompra")
                    && (((FacturaCompra)ChangeTracker.OriginalValues["FacturaCompra"]) == FacturaCompra))
                {
                    ChangeTracker.OriginalValues.Remove("FacturaCompra");
                }
                else
                {
                    ChangeTracker.RecordOriginalValue("FacturaCompra", previousValue);
                }
                if (FacturaCompra != null && !FacturaCompra.ChangeTracker.ChangeTrackingEnabled)
                {
                    FacturaCompra.StartTracking();
                }
            }
        }

        #endregion

        /// <summary>
        /// A positive key is cast to int, which in an unchecked context keeps the low 32 bits:
        /// 4294967297 gives 1. A line with key 0 uses the base hash, so its hash changes once a
        /// positive key is assigned.
        /// </summary>
        public override int GetHashCode()
        {
            if (ID > 0) return (int)ID; else return base.GetHashCode();
        }
    }
}
