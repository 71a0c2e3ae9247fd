/*
 * Holds a client record as a serializable entity that tracks its own changes. Non-key scalar
 * setters record the old value with the ObjectChangeTracker and mark the object Modified.
 * Foreign-key setters drop a loaded reference that no longer matches, and reference setters copy
 * the related key back through their Fixup methods. CuentasSistExterno is kept in step through
 * CollectionChanged events, which set each account's Cliente back-reference and record additions
 * and removals. Deserialization callbacks suspend the fixups while members are read and enable
 * tracking afterwards. A move to Deleted clears all four navigation properties.
 */
namespace MileLio.Entities
{
    using System;
    using System.Collections.Specialized;
    using System.ComponentModel;
    using System.Runtime.Serialization;
    using MileLio.Commons.Interfaces;

    [DataContract(IsReference=true)]
    [KnownType(typeof(CategoriaClienteRetail))]
    [KnownType(typeof(ClienteMayorista))]
    [KnownType(typeof(ClienteRetail))]
    [KnownType(typeof(CuentaCliente))]
    [KnownType(typeof(Empresa))]
    [KnownType(typeof(Sucursal))]
    public partial class Cliente : IObjectWithChangeTracker, INotifyPropertyChanged, ISTAuditableEntity
    {
        #region Primitive Properties

        /// <summary>
        /// A read-only view of the key field. The empty private setter throws away anything written
        /// to it, deserialization included.
        /// </summary>
        [DataMember]
        public long ID
        {
            get { return _iDCliente; }
            private set { }
        }

        /// <summary>
        /// Lets callers find the key's name from the type without an instance. IDPropertyName
        /// returns the same text per instance.
        /// </summary>
        [DataMember]
        public static string StaticIDPropertyName
        {
            get { return "IDCliente"; }
        }

        [DataMember]
        public string IDPropertyName
        {
            get { return "IDCliente"; }
            private set { }
        }

        /// <summary>
        /// Together with HasOnePropertyID, this reports a key made of one property.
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
        /// Reassigning the current ID returns before any check, so it never throws. A different
        /// value throws once tracking is enabled, unless the state is Added. OnDeserializedMethod
        /// switches tracking on, so a Cliente read back from serialization cannot get a new key
        /// until it is marked Added.
        /// </summary>
        [DataMember]
        public long IDCliente
        {
            get { return _iDCliente; }
            set
            {
                if (_iDCliente != value)
                {
                    if (ChangeTracker.ChangeTrackingEnabled && ChangeTracker.State != ObjectState.Added)
                    {
                        throw new InvalidOperationException("The property 'IDCliente' is part of the object's key and cannot be changed. Changes to key properties can only be made when the object is not being tracked or is in the Added state.");
                    }
                    _iDCliente = value;
                    OnPropertyChanged("IDCliente");
                }
            }
        }

        private long _iDCliente;

        /// <summary>
        /// The old value is recorded first. Then a loaded Empresa whose IDEmpresa differs from the
        /// new value, null included, is dropped. For example, with Empresa 7 attached, setting
        /// IDEmpresa to 9 leaves Empresa null and IDEmpresa 9.
        /// </summary>
        [DataMember]
        public Nullable<long> IDEmpresa
        {
            get { return _iDEmpresa; }
            set
            {
                if (_iDEmpresa != value)
                {
                    ChangeTracker.RecordOriginalValue("IDEmpresa", _iDEmpresa);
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

        private Nullable<long> _iDEmpresa;

        /// <summary>
        /// Matched against CategoriaCliente.IDCategoriaClienteRetail. A mismatch drops the
        /// category, which also makes CategoriaClienteReal return null until another category is
        /// attached.
        /// </summary>
        [DataMember]
        public Nullable<long> IDCategoriaCliente
        {
            get { return _iDCategoriaCliente; }
            set
            {
                if (_iDCategoriaCliente != value)
                {
                    ChangeTracker.RecordOriginalValue("IDCategoriaCliente", _iDCategoriaCliente);
                    if (!IsDeserializing)
                    {
                        if (CategoriaCliente != null && CategoriaCliente.IDCategoriaClienteRetail != value)
                        {
                            CategoriaCliente = null;
                        }
                    }
                    _iDCategoriaCliente = value;
                    OnPropertyChanged("IDCategoriaCliente");
                }
            }
        }

        private Nullable<long> _iDCategoriaCliente;

        /// <summary>
        /// Checked against SucursalCreacion.IDSucursal. A differing value clears the reference
        /// before it is stored.
        /// </summary>
        [DataMember]
        public Nullable<long> IDSucursalCreacion
        {
            get { return _iDSucursalCreacion; }
            set
            {
                if (_iDSucursalCreacion != value)
                {
                    ChangeTracker.RecordOriginalValue("IDSucursalCreacion", _iDSucursalCreacion);
                    if (!IsDeserializing)
                    {
                        if (SucursalCreacion != null && SucursalCreacion.IDSucursal != value)
                        {
                            SucursalCreacion = null;
                        }
                    }
                    _iDSucursalCreacion = value;
                    OnPropertyChanged("IDSucursalCreacion");
                }
            }
        }

        private Nullable<long> _iDSucursalCreacion;

        /// <summary>
        /// Strings compare by content with ==, so assigning equal text records nothing and leaves
        /// State untouched.
        /// </summary>
        [DataMember]
        public string Email
        {
            get { return _email; }
            set
            {
                if (_email != value)
                {
                    ChangeTracker.RecordOriginalValue("Email", _email);
                    _email = value;
                    OnPropertyChanged("Email");
                }
            }
        }

        private string _email;

        [DataMember]
        public string Nombre
        {
            get { return _nombre; }
            set
            {
                if (_nombre != value)
                {
                    ChangeTracker.RecordOriginalValue("Nombre", _nombre);
                    _nombre = value;
                    OnPropertyChanged("Nombre");
                }
            }
        }

        private string _nombre;

        /// <summary>
        /// UsrCreacion through FechaModificacion are ordinary tracked scalars. This class never
        /// fills them itself.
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

        /// <summary>
        /// Flipping Borrado to true and back to false calls RecordOriginalValue twice, first with
        /// false and then with true. Nothing in this class moves the state back to Unchanged
        /// afterwards. Suspendido behaves the same way.
        /// </summary>
        [DataMember]
        public bool Borrado
        {
            get { return _borrado; }
            set
            {
                if (_borrado != value)
                {
                    ChangeTracker.RecordOriginalValue("Borrado", _borrado);
                    _borrado = value;
                    OnPropertyChanged("Borrado");
                }
            }
        }

        private bool _borrado;

        [DataMember]
        public string EmpresaCliente
        {
            get { return _empresaCliente; }
            set
            {
                if (_empresaCliente != value)
                {
                    ChangeTracker.RecordOriginalValue("EmpresaCliente", _empresaCliente);
                    _empresaCliente = value;
                    OnPropertyChanged("EmpresaCliente");
                }
            }
        }

        private string _empresaCliente;

        [DataMember]
        public string NumeroRegistroImpositivo
        {
            get { return _numeroRegistroImpositivo; }
            set
            {
                if (_numeroRegistroImpositivo != value)
                {
                    ChangeTracker.RecordOriginalValue("NumeroRegistroImpositivo", _numeroRegistroImpositivo);
                    _numeroRegistroImpositivo = value;
                    OnPropertyChanged("NumeroRegistroImpositivo");
                }
            }
        }

        private string _numeroRegistroImpositivo;

        [DataMember]
        public string Telefono1
        {
            get { return _telefono1; }
            set
            {
                if (_telefono1 != value)
                {
                    ChangeTracker.RecordOriginalValue("Telefono1", _telefono1);
                    _telefono1 = value;
                    OnPropertyChanged("Telefono1");
                }
            }
        }

        private string _telefono1;

        [DataMember]
        public string Telefono2
        {
            get { return _telefono2; }
            set
            {
                if (_telefono2 != value)
                {
                    ChangeTracker.RecordOriginalValue("Telefono2", _telefono2);
                    _telefono2 = value;
                    OnPropertyChanged("Telefono2");
                }
            }
        }

        private string _telefono2;

        [DataMember]
        public bool Suspendido
        {
            get { return _suspendido; }
            set
            {
                if (_suspendido != value)
                {
                    ChangeTracker.RecordOriginalValue("Suspendido", _suspendido);
                    _suspendido = value;
                    OnPropertyChanged("Suspendido");
                }
            }
        }

        private bool _suspendido;

        #endregion

        #region Navigation Properties

        /// <summary>
        /// Assigning a different instance stores it. Unless ManualPropertySet is on, FixupEmpresa
        /// then copies its key into IDEmpresa, and PropertyChanged is raised for Empresa. With
        /// ManualPropertySet on, previousValue is null and neither step happens.
        /// </summary>
        [DataMember]
        public Empresa Empresa
        {
            get { return _empresa; }
            set
            {
                if (!ReferenceEquals(_empresa, value))
                {
                    var previousValue = ChangeTracker.ManualPropertySet ? null : _empresa;
                    _empresa = value;
                    if (!ChangeTracker.ManualPropertySet)
                    {
                        FixupEmpresa(previousValue);
                        OnNavigationPropertyChanged("Empresa");
                    }
                }
            }
        }

        private Empresa _empresa;

        /// <summary>
        /// Follows the same pattern as Empresa, using FixupCategoriaCliente. CategoriaClienteReal
        /// reads this reference, so swapping it changes that result too.
        /// </summary>
        [DataMember]
        public CategoriaClienteRetail CategoriaCliente
        {
            get { return _categoriaCliente; }
            set
            {
                if (!ReferenceEquals(_categoriaCliente, value))
                {
                    var previousValue = ChangeTracker.ManualPropertySet ? null : _categoriaCliente;
                    _categoriaCliente = value;
                    if (!ChangeTracker.ManualPropertySet)
                    {
                        FixupCategoriaCliente(previousValue);
                        OnNavigationPropertyChanged("CategoriaCliente");
                    }
                }
            }
        }

        private CategoriaClienteRetail _categoriaCliente;

        /// <summary>
        /// Follows the same pattern as Empresa, with FixupSucursalCreacion keeping
        /// IDSucursalCreacion in step.
        /// </summary>
        [DataMember]
        public Sucursal SucursalCreacion
        {
            get { return _sucursalCreacion; }
            set
            {
                if (!ReferenceEquals(_sucursalCreacion, value))
                {
                    var previousValue = ChangeTracker.ManualPropertySet ? null : _sucursalCreacion;
                    _sucursalCreacion = value;
                    if (!ChangeTracker.ManualPropertySet)
                    {
                        FixupSucursalCreacion(previousValue);
                        OnNavigationPropertyChanged("SucursalCreacion");
                    }
                }
            }
        }

        private Sucursal _sucursalCreacion;

        [DataMember]
        public TrackableCollection<CuentaCliente> CuentasSistExterno
        {
            // Created on first read with FixupCuentasSistExterno attached, so the collection's
            // CollectionChanged events drive the back-reference and the tracking of additions and
            // removals.
            get
            {
                if (_cuentasSistExterno == null)
                {
                    _cuentasSistExterno = new TrackableCollection<CuentaCliente>();
                    _cuentasSistExterno.CollectionChanged += FixupCuentasSistExterno;
                }
                return _cuentasSistExterno;
            }
            set
            {
                if (!ReferenceEquals(_cuentasSistExterno, value))
                {
                    // Replacing the whole collection is refused while tracking is on, except under
                    // ManualPropertySet. A swap raises no CollectionChanged, so items already
                    // inside the new collection get neither a Cliente back-reference nor a
                    // recorded addition.
                    if (ChangeTracker.ChangeTrackingEnabled && !ChangeTracker.ManualPropertySet)
                    {
                        throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled");
                    }
                    // The handler moves from the old collection to the new one, so changes to a
                    // discarded collection no longer touch this client.
                    if (_cuentasSistExterno != null)
                    {
                        _cuentasSistExterno.CollectionChanged -= FixupCuentasSistExterno;
                    }
                    _cuentasSistExterno = value;
                    if (_cuentasSistExterno != null)
                    {
                        _cuentasSistExterno.CollectionChanged += FixupCuentasSistExterno;
                    }
                    if (!ChangeTracker.ManualPropertySet) OnNavigationPropertyChanged("CuentasSistExterno");
                }
            }
        }

        private TrackableCollection<CuentaCliente> _cuentasSistExterno;

        #endregion

        #region Change Tracking

        /// <summary>
        /// The state test ignores ChangeTrackingEnabled, so even an untracked Cliente in state
        /// Unchanged becomes Modified on its first scalar change. Added and Deleted are kept as
        /// they are.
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
        /// Used for reference and collection changes, which by themselves leave State alone. Only a
        /// key that the fixup actually changes marks the Cliente Modified.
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
        /// The event is exposed only through the interface, so subscribers must reach it as
        /// INotifyPropertyChanged.
        /// </summary>
        event PropertyChangedEventHandler INotifyPropertyChanged.PropertyChanged
        {
            add { _propertyChanged += value; }
            remove { _propertyChanged -= value; }
        }

        [DataMember]
        public ObjectChangeTracker ChangeTracker
        {
            // Lazily created with HandleObjectStateChanging attached. Because every setter reads
            // ChangeTracker, the first assignment to any property creates the tracker.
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
                // Unsubscribing first stops a replaced tracker from clearing this client's
                // relationships when its own state later changes.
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
        /// Only a change to Deleted matters: the relationships are then torn down through
        /// ClearNavigationProperties. Any other state change is ignored.
        /// </summary>
        private void HandleObjectStateChanging(object sender, ObjectStateChangingEventArgs e)
        {
            if (e.NewState == ObjectState.Deleted)
            {
                ClearNavigationProperties();
            }
        }

        /// <summary>
        /// Set by the two serialization callbacks. Key setters and fixups check it so they keep
        /// whatever values and references were read.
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
            // Tracking starts here, so key changes are blocked from now on unless the state is
            // Added.
            IsDeserializing = false;
            ChangeTracker.ChangeTrackingEnabled = true;
        }

        /// <summary>
        /// Nulling the three references runs their fixups, which leave IDEmpresa,
        /// IDCategoriaCliente and IDSucursalCreacion at their old values.
        /// CuentasSistExterno.Clear() empties the collection, and FixupCuentasSistExterno detaches
        /// only items that an event lists in OldItems.
        /// </summary>
        protected virtual void ClearNavigationProperties()
        {
            Empresa = null;
            CategoriaCliente = null;
            SucursalCreacion = null;
            CuentasSistExterno.Clear();
        }

        #endregion

        #region Association Fixup

        /// <summary>
        /// Skipped while deserializing, so references read from the stream do not rewrite keys or
        /// record original values. A non-null Empresa pushes its IDEmpresa into the foreign key,
        /// and the key setter keeps the reference because the IDs now match. Setting Empresa to
        /// null leaves IDEmpresa as it was.
        /// </summary>
        private void FixupEmpresa(Empresa previousValue)
        {
            if (IsDeserializing)
            {
                return;
            }
            if (Empresa != null)
            {
                IDEmpresa = Empresa.IDEmpresa;
            }
            if (ChangeTracker.ChangeTrackingEnabled)
            {
                // Example: the original Empresa is E1. Assigning E2 records E1, and assigning E1
                // again finds that the stored E1 equals the current one under ==, so the entry is
                // deleted. The IDEmpresa changes made along the way still went through their own
                // setter.
                if (ChangeTracker.OriginalValues.ContainsKey("Empresa")
                    && (((Empresa)ChangeTracker.OriginalValues["Empresa"]) == Empresa))
                {
                    ChangeTracker.OriginalValues.Remove("Empresa");
                }
                else
                {
                    ChangeTracker.RecordOriginalValue("Empresa", previousValue);
                }
                // With tracking on, a newly attached Empresa whose own tracking is off is started
                // with StartTracking.
                if (Empresa != null && !Empresa.ChangeTracker.ChangeTrackingEnabled)
                {
                    Empresa.StartTracking();
                }
            }
        }

        /// <summary>
        /// Copies IDCategoriaClienteRetail into IDCategoriaCliente. The original-value check casts
        /// to CategoriaClienteRetail, the declared type of the reference.
        /// </summary>
        private void FixupCategoriaCliente(CategoriaClienteRetail previousValue)
        {
            if (IsDeserializing)
            {
                return;
            }
            if (CategoriaCliente != null)
            {
                IDCategoriaCliente = CategoriaCliente.IDCategoriaClienteRetail;
            }
            if (ChangeTracker.ChangeTrackingEnabled)
            {
                if (ChangeTracker.OriginalValues.ContainsKey("CategoriaCliente")
                    && (((CategoriaClienteRetail)ChangeTracker.OriginalValues["CategoriaCliente"]) == CategoriaCliente))
                {
                    ChangeTracker.OriginalValues.Remove("CategoriaCliente");
                }
                else
                {
                    ChangeTracker.RecordOriginalValue("CategoriaCliente", previousValue);
                }
                if (CategoriaCliente != null && !CategoriaCliente.ChangeTracker.ChangeTrackingEnabled)
                {
                    CategoriaCliente.StartTracking();
                }
            }
        }

        /// <summary>
        /// Same steps for SucursalCreacion: IDSucursal goes into IDSucursalCreacion, the original
        /// Sucursal is recorded or removed, and an untracked Sucursal is started.
        /// </summary>
        private void FixupSucursalCreacion(Sucursal previousValue)
        {
            if (IsDeserializing)
            {
                return;
            }
            if (SucursalCreacion != null)
            {
                IDSucursalCreacion = SucursalCreacion.IDSucursal;
            }
            if (ChangeTracker.ChangeTrackingEnabled)
            {
                if (ChangeTracker.OriginalValues.ContainsKey("SucursalCreacion")
                    && (((Sucursal)ChangeTracker.OriginalValues["SucursalCreacion"]) == SucursalCreacion))
                {
                    ChangeTracker.OriginalValues.Remove("SucursalCreacion");
                }
                else
                {
                    ChangeTracker.RecordOriginalValue("SucursalCreacion", previousValue);
                }
                if (SucursalCreacion != null && !SucursalCreacion.ChangeTracker.ChangeTrackingEnabled)
                {
                    SucursalCreacion.StartTracking();
                }
            }
        }

        /// <summary>
        /// Does nothing during deserialization, so items read from the stream keep the Cliente
        /// value they were read with.
        /// </summary>
        private void FixupCuentasSistExterno(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }
            if (e.NewItems != null)
            {
                // Each added item gets Cliente = this before any tracking check, so the
                // back-reference exists even with tracking off. With tracking on, an item that
                // isn't tracked yet is started, and the addition is recorded under
                // CuentasSistExterno.
                foreach (CuentaCliente item in e.NewItems)
                {
                    item.Cliente = this;
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        if (!item.ChangeTracker.ChangeTrackingEnabled)
                        {
                            item.StartTracking();
                        }
                        ChangeTracker.RecordAdditionToCollectionProperties("CuentasSistExterno", item);
                    }
                }
            }
            if (e.OldItems != null)
            {
                // A removed item loses its Cliente only if it still points to this client, so an
                // account already given another Cliente keeps that owner. With tracking on, the
                // removal is recorded in either case.
                foreach (CuentaCliente item in e.OldItems)
                {
                    if (ReferenceEquals(item.Cliente, this))
                    {
                        item.Cliente = null;
                    }
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        ChangeTracker.RecordRemovalFromCollectionProperties("CuentasSistExterno", item);
                    }
                }
            }
        }

        #endregion

        /// <summary>
        /// Hashes by key when the ID is positive, so 42 hashes to 42. A new Cliente with ID 0 falls
        /// back to the default object hash, so its hash changes once a key is assigned.
        /// </summary>
        public override int GetHashCode()
        {
            if (ID > 0) return (int)ID; else return base.GetHashCode();
        }
    }
}
