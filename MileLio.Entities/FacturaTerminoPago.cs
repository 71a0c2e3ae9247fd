/*
 * Holds one payment term of an invoice: its term, currency, amount and description, keyed by
 * IDFacturaTerminoPago and linked to a Factura. Each scalar setter ignores equal values, records
 * the old value in the ObjectChangeTracker and raises PropertyChanged, which moves an Unchanged
 * record to Modified. Assigning Factura runs FixupFactura, which moves this record between the old
 * and new invoices' TerminosPago and copies IDDocumento into IDFactura. Deserialization suspends
 * that fixup, and its end switches tracking on.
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
    public partial class FacturaTerminoPago : IObjectWithChangeTracker, INotifyPropertyChanged, ISTEntity
    {
        #region Primitive Properties

        /// <summary>
        /// The empty private setter discards anything assigned, so ID always reads the
        /// IDFacturaTerminoPago key.
        /// </summary>
        [DataMember]
        public long ID
        {
            get { return _iDFacturaTerminoPago; }
            private set { }
        }

        [DataMember]
        public static string StaticIDPropertyName
        {
            get { return "IDFacturaTerminoPago"; }
        }

        [DataMember]
        public string IDPropertyName
        {
            get { return "IDFacturaTerminoPago"; }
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
        public long IDFacturaTerminoPago
        {
            get { return _iDFacturaTerminoPago; }
            set
            {
                if (_iDFacturaTerminoPago != value)
                {
                    // Once tracking is on, only a record in the Added state may take a new key;
                    // any other state throws here.
                    if (ChangeTracker.ChangeTrackingEnabled && ChangeTracker.State != ObjectState.Added)
                    {
                        throw new InvalidOperationException("The property 'IDFacturaTerminoPago' is part of the object's key and cannot be changed. Changes to key properties can only be made when the object is not being tracked or is in the Added state.");
                    }
                    _iDFacturaTerminoPago = value;
                    OnPropertyChanged("IDFacturaTerminoPago");
                }
            }
        }

        private long _iDFacturaTerminoPago;

        /// <summary>
        /// FixupFactura writes this from Factura.IDDocumento, so that value matches the loaded
        /// Factura and the clearing check below keeps the reference.
        /// </summary>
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
                        // Pointing the key at another invoice drops the mismatched Factura; that
                        // assignment runs FixupFactura, which removes this record from the old
                        // invoice's TerminosPago.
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

        /// <summary>
        /// A plain tracked key: no navigation property here is kept in step with IDTerminoPago or
        /// IDMoneda.
        /// </summary>
        [DataMember]
        public long IDTerminoPago
        {
            get { return _iDTerminoPago; }
            set
            {
                if (_iDTerminoPago != value)
                {
                    ChangeTracker.RecordOriginalValue("IDTerminoPago", _iDTerminoPago);
                    _iDTerminoPago = value;
                    OnPropertyChanged("IDTerminoPago");
                }
            }
        }

        private long _iDTerminoPago;

        [DataMember]
        public long IDMoneda
        {
            get { return _iDMoneda; }
            set
            {
                if (_iDMoneda != value)
                {
                    ChangeTracker.RecordOriginalValue("IDMoneda", _iDMoneda);
                    _iDMoneda = value;
                    OnPropertyChanged("IDMoneda");
                }
            }
        }

        private long _iDMoneda;

        /// <summary>
        /// Decimal equality ignores scale, so assigning 10.00 over 10.0 records nothing and leaves
        /// the state unchanged.
        /// </summary>
        [DataMember]
        public decimal Monto
        {
            get { return _monto; }
            set
            {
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

        #endregion

        #region Navigation Properties

        [DataMember]
        public Factura Factura
        {
            get { return _factura; }
            set
            {
                if (!ReferenceEquals(_factura, value))
                {
                    // With ManualPropertySet on, only the field changes: no previous value is
                    // kept, no fixup runs and no PropertyChanged is raised.
                    var previousValue = ChangeTracker.ManualPropertySet ? null : _factura;
                    _factura = value;
                    if (!ChangeTracker.ManualPropertySet)
                    {
                        FixupFactura(previousValue);
                        OnNavigationPropertyChanged("Factura");
                    }
                }
            }
        }

        private Factura _factura;

        #endregion

        #region Change Tracking

        protected virtual void OnPropertyChanged(string propertyName)
        {
            // Added and Deleted states survive edits, so a new record still inserts and a deleted
            // one still deletes.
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
        /// Notifies without touching the state, so reassigning Factura marks the record Modified
        /// only through the IDFactura change the fixup makes.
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
                // Created on first use, so setters never see a null tracker, and wired to
                // HandleObjectStateChanging at creation.
                if (_changeTracker == null)
                {
                    _changeTracker = new ObjectChangeTracker();
                    _changeTracker.ObjectStateChanging += HandleObjectStateChanging;
                }
                return _changeTracker;
            }
            set
            {
                // An assigned tracker, such as one set by deserialization, takes over the handler,
                // so only the current tracker's deletion clears Factura.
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
            // Clearing Factura on deletion runs the fixup, which removes this record from the
            // invoice's TerminosPago.
            if (e.NewState == ObjectState.Deleted)
            {
                ClearNavigationProperties();
            }
        }

        /// <summary>
        /// True between the two serialization callbacks; meanwhile FixupFactura does nothing and
        /// the IDFactura setter keeps Factura.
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
            // After the read, edits record original values and the key stays fixed unless the
            // state is Added.
            ChangeTracker.ChangeTrackingEnabled = true;
        }

        protected virtual void ClearNavigationProperties()
        {
            Factura = null;
        }

        #endregion

        #region Association Fixup

        private void FixupFactura(Factura previousValue)
        {
            // While deserializing, the invoice's collection and IDFactura are left exactly as
            // read.
            if (IsDeserializing)
            {
                return;
            }
            // The Contains checks remove this record only where listed and add it to the new
            // invoice only once.
            if (previousValue != null && previousValue.TerminosPago.Contains(this))
            {
                previousValue.TerminosPago.Remove(this);
            }
            if (Factura != null)
            {
                if (!Factura.TerminosPago.Contains(this))
                {
                    Factura.TerminosPago.Add(this);
                }
                // Goes through the IDFactura setter, so the change is tracked; as the values then
                // match, that setter keeps this Factura.
                IDFactura = Factura.IDDocumento;
            }
            if (ChangeTracker.ChangeTrackingEnabled)
            {
                // Setting the invoice back to the originally recorded one drops that entry, so no
                // change remains; any other switch records the previous invoice.
                if (ChangeTracker.OriginalValues.ContainsKey("Factura")
                    && (((Factura)ChangeTracker.OriginalValues["Factura"]) == Factura))
                {
                    ChangeTracker.OriginalValues.Remove("Factura");
                }
                else
                {
                    ChangeTracker.RecordOriginalValue("Factura", previousValue);
                }
                // A tracked record attached to an untracked invoice switches that invoice to
                // tracking too.
                if (Factura != null && !Factura.ChangeTracker.ChangeTrackingEnabled)
                {
                    Factura.StartTracking();
                }
            }
        }

        #endregion

        /// <summary>
        /// Records with a positive ID hash by their key, so two instances with the same ID share a
        /// hash; others use the base hash.
        /// </summary>
        public override int GetHashCode()
        {
            if (ID > 0) return (int)ID; else return base.GetHashCode();
        }
    }
}
