/*
 * Models a wholesale client as a change-tracked data-contract entity that pairs foreign keys with
 * navigation references and keeps the two in step. Setting a key property gives the old value to
 * the ChangeTracker and, outside deserialization, drops a linked object whose key no longer
 * matches. Setting a reference runs the matching Fixup method. That method copies the referenced
 * object's key back into the key property, records or discards the original reference, and starts
 * tracking on the newly linked object. ClearNavigationProperties empties all four references
 * through these same setters.
 */
namespace MileLio.Entities
{
    using System;
    using System.Collections.Specialized;
    using System.ComponentModel;
    using System.Runtime.Serialization;
    using MileLio.Commons.Interfaces;

    [DataContract(IsReference=true)]
    [KnownType(typeof(DatosEmpresa))]
    [KnownType(typeof(Empleado))]
    [KnownType(typeof(ListaPrecio))]
    [KnownType(typeof(TerminoPago))]
    public partial class ClienteMayorista : Cliente
    {
        #region Primitive Properties

        /// <summary>
        /// Plain tracked value. The setter acts only when the value really changes, so assigning an
        /// equal string records nothing and raises no notification.
        /// </summary>
        [DataMember]
        public string Codigo
        {
            get { return _codigo; }
            set
            {
                if (_codigo != value)
                {
                    ChangeTracker.RecordOriginalValue("Codigo", _codigo);
                    _codigo = value;
                    OnPropertyChanged("Codigo");
                }
            }
        }

        private string _codigo;

        /// <summary>
        /// Foreign key for DatosEmpresa. Example: DatosEmpresa holds IDDatosEmpresa 7. Setting this
        /// property to 5 first sets DatosEmpresa to null, which runs FixupDatosEmpresa with no key
        /// to copy, and then stores 5. Setting it to 7 keeps the reference.
        /// </summary>
        [DataMember]
        public Nullable<long> IDDatosEmpresa
        {
            get { return _iDDatosEmpresa; }
            set
            {
                if (_iDDatosEmpresa != value)
                {
                    ChangeTracker.RecordOriginalValue("IDDatosEmpresa", _iDDatosEmpresa);
                    // While deserializing, the linked object is left alone, so the key and the
                    // reference are stored as they arrive without being checked against each
                    // other.
                    if (!IsDeserializing)
                    {
                        // The comparison is lifted over Nullable<long>, so setting the key to null
                        // while an object is linked counts as a mismatch and also clears the
                        // reference.
                        if (DatosEmpresa != null && DatosEmpresa.IDDatosEmpresa != value)
                        {
                            DatosEmpresa = null;
                        }
                    }
                    _iDDatosEmpresa = value;
                    OnPropertyChanged("IDDatosEmpresa");
                }
            }
        }

        private Nullable<long> _iDDatosEmpresa;

        /// <summary>
        /// Follows the same pattern as IDDatosEmpresa, guarding the ListaPrecios reference.
        /// </summary>
        [DataMember]
        public Nullable<long> IDListaPrecio
        {
            get { return _iDListaPrecio; }
            set
            {
                if (_iDListaPrecio != value)
                {
                    ChangeTracker.RecordOriginalValue("IDListaPrecio", _iDListaPrecio);
                    if (!IsDeserializing)
                    {
                        if (ListaPrecios != null && ListaPrecios.IDListaPrecio != value)
                        {
                            ListaPrecios = null;
                        }
                    }
                    _iDListaPrecio = value;
                    OnPropertyChanged("IDListaPrecio");
                }
            }
        }

        private Nullable<long> _iDListaPrecio;

        /// <summary>
        /// Checked against Vendedor.IDCliente. That is the value that must equal this key for the
        /// Vendedor reference to be kept.
        /// </summary>
        [DataMember]
        public Nullable<long> IDVendedor
        {
            get { return _iDVendedor; }
            set
            {
                if (_iDVendedor != value)
                {
                    ChangeTracker.RecordOriginalValue("IDVendedor", _iDVendedor);
                    if (!IsDeserializing)
                    {
                        if (Vendedor != null && Vendedor.IDCliente != value)
                        {
                            Vendedor = null;
                        }
                    }
                    _iDVendedor = value;
                    OnPropertyChanged("IDVendedor");
                }
            }
        }

        private Nullable<long> _iDVendedor;

        /// <summary>
        /// Follows the same pattern for TerminoPagoDefault, checked against its IDTerminoPago.
        /// </summary>
        [DataMember]
        public Nullable<long> IDTerminoPagoDefault
        {
            get { return _iDTerminoPagoDefault; }
            set
            {
                if (_iDTerminoPagoDefault != value)
                {
                    ChangeTracker.RecordOriginalValue("IDTerminoPagoDefault", _iDTerminoPagoDefault);
                    if (!IsDeserializing)
                    {
                        if (TerminoPagoDefault != null && TerminoPagoDefault.IDTerminoPago != value)
                        {
                            TerminoPagoDefault = null;
                        }
                    }
                    _iDTerminoPagoDefault = value;
                    OnPropertyChanged("IDTerminoPagoDefault");
                }
            }
        }

        private Nullable<long> _iDTerminoPagoDefault;

        /// <summary>
        /// Has no paired reference, so the setter only records the old value and notifies. It
        /// accepts any int or null.
        /// </summary>
        [DataMember]
        public Nullable<int> PrioridadEntrega
        {
            get { return _prioridadEntrega; }
            set
            {
                if (_prioridadEntrega != value)
                {
                    ChangeTracker.RecordOriginalValue("PrioridadEntrega", _prioridadEntrega);
                    _prioridadEntrega = value;
                    OnPropertyChanged("PrioridadEntrega");
                }
            }
        }

        private Nullable<int> _prioridadEntrega;

        /// <summary>
        /// Has no navigation counterpart here, so changing it never touches another property.
        /// </summary>
        [DataMember]
        public Nullable<long> IDTipoDoc_RemitoDefault
        {
            get { return _iDTipoDoc_RemitoDefault; }
            set
            {
                if (_iDTipoDoc_RemitoDefault != value)
                {
                    ChangeTracker.RecordOriginalValue("IDTipoDoc_RemitoDefault", _iDTipoDoc_RemitoDefault);
                    _iDTipoDoc_RemitoDefault = value;
                    OnPropertyChanged("IDTipoDoc_RemitoDefault");
                }
            }
        }

        private Nullable<long> _iDTipoDoc_RemitoDefault;

        #endregion

        #region Navigation Properties

        /// <summary>
        /// When ChangeTracker.ManualPropertySet is on, the field is replaced with no fixup or
        /// notification, and previousValue is null. Otherwise the old object is passed to
        /// FixupDatosEmpresa before the change is announced.
        /// </summary>
        [DataMember]
        public DatosEmpresa DatosEmpresa
        {
            get { return _datosEmpresa; }
            set
            {
                if (!ReferenceEquals(_datosEmpresa, value))
                {
                    // The previous value is captured before the field is overwritten, because the
                    // fixup needs it to record the original reference.
                    var previousValue = ChangeTracker.ManualPropertySet ? null : _datosEmpresa;
                    _datosEmpresa = value;
                    if (!ChangeTracker.ManualPropertySet)
                    {
                        // The fixup runs before OnNavigationPropertyChanged, so by the time this
                        // notification goes out, IDDatosEmpresa has already been updated and
                        // announced.
                        FixupDatosEmpresa(previousValue);
                        OnNavigationPropertyChanged("DatosEmpresa");
                    }
                }
            }
        }

        private DatosEmpresa _datosEmpresa;

        /// <summary>
        /// Follows the same pattern as DatosEmpresa. Its fixup keeps IDListaPrecio in step.
        /// </summary>
        [DataMember]
        public ListaPrecio ListaPrecios
        {
            get { return _listaPrecios; }
            set
            {
                if (!ReferenceEquals(_listaPrecios, value))
                {
                    var previousValue = ChangeTracker.ManualPropertySet ? null : _listaPrecios;
                    _listaPrecios = value;
                    if (!ChangeTracker.ManualPropertySet)
                    {
                        FixupListaPrecios(previousValue);
                        OnNavigationPropertyChanged("ListaPrecios");
                    }
                }
            }
        }

        private ListaPrecio _listaPrecios;

        /// <summary>
        /// Follows the same pattern. FixupVendedor keeps IDVendedor in step.
        /// </summary>
        [DataMember]
        public Empleado Vendedor
        {
            get { return _vendedor; }
            set
            {
                if (!ReferenceEquals(_vendedor, value))
                {
                    var previousValue = ChangeTracker.ManualPropertySet ? null : _vendedor;
                    _vendedor = value;
                    if (!ChangeTracker.ManualPropertySet)
                    {
                        FixupVendedor(previousValue);
                        OnNavigationPropertyChanged("Vendedor");
                    }
                }
            }
        }

        private Empleado _vendedor;

        /// <summary>
        /// Follows the same pattern. FixupTerminoPagoDefault keeps IDTerminoPagoDefault in step.
        /// </summary>
        [DataMember]
        public TerminoPago TerminoPagoDefault
        {
            get { return _terminoPagoDefault; }
            set
            {
                if (!ReferenceEquals(_terminoPagoDefault, value))
                {
                    var previousValue = ChangeTracker.ManualPropertySet ? null : _terminoPagoDefault;
                    _terminoPagoDefault = value;
                    if (!ChangeTracker.ManualPropertySet)
                    {
                        FixupTerminoPagoDefault(previousValue);
                        OnNavigationPropertyChanged("TerminoPagoDefault");
                    }
                }
            }
        }

        private TerminoPago _terminoPagoDefault;

        #endregion

        #region Change Tracking

        /// <summary>
        /// Calls the base first, then nulls each reference through its setter, so each fixup still
        /// runs unless ManualPropertySet is on. The key properties keep their values, because the
        /// fixups copy a key only from a non-null reference.
        /// </summary>
        protected override void ClearNavigationProperties()
        {
            base.ClearNavigationProperties();
            DatosEmpresa = null;
            ListaPrecios = null;
            Vendedor = null;
            TerminoPagoDefault = null;
        }

        #endregion

        #region Association Fixup

        /// <summary>
        /// Brings IDDatosEmpresa and the tracker into line after DatosEmpresa changes. It does
        /// nothing during deserialization.
        /// </summary>
        private void FixupDatosEmpresa(DatosEmpresa previousValue)
        {
            if (IsDeserializing)
            {
                return;
            }
            // Only a non-null reference overwrites the key, so setting DatosEmpresa to null leaves
            // IDDatosEmpresa unchanged. Writing the key through its setter does not clear the
            // reference again, because the two values now match.
            if (DatosEmpresa != null)
            {
                IDDatosEmpresa = DatosEmpresa.IDDatosEmpresa;
            }
            if (ChangeTracker.ChangeTrackingEnabled)
            {
                // If the new reference compares equal to the one stored as original, the change
                // has been undone and the entry is removed. Otherwise the replaced reference is
                // recorded. Example: going from A to B records A, and going back from B to A
                // removes that entry.
                if (ChangeTracker.OriginalValues.ContainsKey("DatosEmpresa")
                    && (((DatosEmpresa)ChangeTracker.OriginalValues["DatosEmpresa"]) == DatosEmpresa))
                {
                    ChangeTracker.OriginalValues.Remove("DatosEmpresa");
                }
                else
                {
                    ChangeTracker.RecordOriginalValue("DatosEmpresa", previousValue);
                }
                // A newly linked object that is not yet tracking is switched to tracking, matching
                // this entity's state.
                if (DatosEmpresa != null && !DatosEmpresa.ChangeTracker.ChangeTrackingEnabled)
                {
                    DatosEmpresa.StartTracking();
                }
            }
        }

        /// <summary>
        /// Same steps as FixupDatosEmpresa, applied to ListaPrecios and IDListaPrecio under the
        /// "ListaPrecios" key.
        /// </summary>
        private void FixupListaPrecios(ListaPrecio previousValue)
        {
            if (IsDeserializing)
            {
                return;
            }
            if (ListaPrecios != null)
            {
                IDListaPrecio = ListaPrecios.IDListaPrecio;
            }
            if (ChangeTracker.ChangeTrackingEnabled)
            {
                if (ChangeTracker.OriginalValues.ContainsKey("ListaPrecios")
                    && (((ListaPrecio)ChangeTracker.OriginalValues["ListaPrecios"]) == ListaPrecios))
                {
                    ChangeTracker.OriginalValues.Remove("ListaPrecios");
                }
                else
                {
                    ChangeTracker.RecordOriginalValue("ListaPrecios", previousValue);
                }
                if (ListaPrecios != null && !ListaPrecios.ChangeTracker.ChangeTrackingEnabled)
                {
                    ListaPrecios.StartTracking();
                }
            }
        }

        /// <summary>
        /// Same steps as FixupDatosEmpresa, applied to Vendedor under the "Vendedor" key.
        /// </summary>
        private void FixupVendedor(Empleado previousValue)
        {
            if (IsDeserializing)
            {
                return;
            }
            if (Vendedor != null)
            {
                // The key comes from the employee's IDCliente, the same property the IDVendedor
                // setter compares against.
                IDVendedor = Vendedor.IDCliente;
            }
            if (ChangeTracker.ChangeTrackingEnabled)
            {
                if (ChangeTracker.OriginalValues.ContainsKey("Vendedor")
                    && (((Empleado)ChangeTracker.OriginalValues["Vendedor"]) == Vendedor))
                {
                    ChangeTracker.OriginalValues.Remove("Vendedor");
                }
                else
                {
                    ChangeTracker.RecordOriginalValue("Vendedor", previousValue);
                }
                if (Vendedor != null && !Vendedor.ChangeTracker.ChangeTrackingEnabled)
                {
                    Vendedor.StartTracking();
                }
            }
        }

        /// <summary>
        /// Same steps as FixupDatosEmpresa, applied to TerminoPagoDefault and IDTerminoPagoDefault.
        /// </summary>
        private void FixupTerminoPagoDefault(TerminoPago previousValue)
        {
            if (IsDeserializing)
            {
                return;
            }
            if (TerminoPagoDefault != null)
            {
                IDTerminoPagoDefault = TerminoPagoDefault.IDTerminoPago;
            }
            if (ChangeTracker.ChangeTrackingEnabled)
            {
                if (ChangeTracker.OriginalValues.ContainsKey("TerminoPagoDefault")
                    && (((TerminoPago)ChangeTracker.OriginalValues["TerminoPagoDefault"]) == TerminoPagoDefault))
                {
                    ChangeTracker.OriginalValues.Remove("TerminoPagoDefault");
                }
                else
                {
                    ChangeTracker.RecordOriginalValue("TerminoPagoDefault", previousValue);
                }
                if (TerminoPagoDefault != null && !TerminoPagoDefault.ChangeTracker.ChangeTrackingEnabled)
                {
                    TerminoPagoDefault.StartTracking();
                }
            }
        }

        #endregion
    }
}
