namespace MileLio.Entities
{
    using System;
    using System.Collections.Specialized;
    using System.ComponentModel;
    using System.Runtime.Serialization;
    using MileLio.Commons.Interfaces;

    [DataContract(IsReference=true)]
    [KnownType(typeof(Vale))]
    public partial class Factura : Documento
    {
        #region Primitive Properties

        [DataMember]
        public Nullable<long> IDCliente
        {
            get { return _iDCliente; }
            set
            {
                if (_iDCliente != value)
                {
                    ChangeTracker.RecordOriginalValue("IDCliente", _iDCliente);
                    _iDCliente = value;
                    OnPropertyChanged("IDCliente");
                }
            }
        }

        private Nullable<long> _iDCliente;

        [DataMember]
        public decimal ImportePendiente
        {
            get { return _importePendiente; }
            set
            {
                if (_importePendiente != value)
                {
                    ChangeTracker.RecordOriginalValue("ImportePendiente", _importePendiente);
                    _importePendiente = value;
                    OnPropertyChanged("ImportePendiente");
                }
            }
        }

        private decimal _importePendiente;

        [DataMember]
        public string Observaciones
        {
            get { return _observaciones; }
            set
            {
                if (_observaciones != value)
                {
                    ChangeTracker.RecordOriginalValue("Observaciones", _observaciones);
                    _observaciones = value;
                    OnPropertyChanged("Observaciones");
                }
            }
        }

        private string _observaciones;

        [DataMember]
        public Nullable<long> IDValeAutoGenerado
        {
            get { return _iDValeAutoGenerado; }
            set
            {
                if (_iDValeAutoGenerado != value)
                {
                    ChangeTracker.RecordOriginalValue("IDValeAutoGenerado", _iDValeAutoGenerado);
                    if (!IsDeserializing)
                    {
                        if (ValeAutoGenerado != null && ValeAutoGenerado.IDDocumento != value)
                        {
                            ValeAutoGenerado = null;
                        }
                    }
                    _iDValeAutoGenerado = value;
                    OnPropertyChanged("IDValeAutoGenerado");
                }
            }
        }

        private Nullable<long> _iDValeAutoGenerado;

        [DataMember]
        public Nullable<long> IDValeVendido
        {
            get { return _iDValeVendido; }
            set
            {
                if (_iDValeVendido != value)
                {
                    ChangeTracker.RecordOriginalValue("IDValeVendido", _iDValeVendido);
                    if (!IsDeserializing)
                    {
                        if (ValeVendido != null && ValeVendido.IDDocumento != value)
                        {
                            ValeVendido = null;
                        }
                    }
                    _iDValeVendido = value;
                    OnPropertyChanged("IDValeVendido");
                }
            }
        }

        private Nullable<long> _iDValeVendido;

        #endregion

        #region Navigation Properties

        [DataMember]
        public Vale ValeAutoGenerado
        {
            get { return _valeAutoGenerado; }
            set
            {
                if (!ReferenceEquals(_valeAutoGenerado, value))
                {
                    var previousValue = ChangeTracker.ManualPropertySet ? null : _valeAutoGenerado;
                    _valeAutoGenerado = value;
                    if (!ChangeTracker.ManualPropertySet)
                    {
                        FixupValeAutoGenerado(previousValue);
                        OnNavigationPropertyChanged("ValeAutoGenerado");
                    }
                }
            }
        }

        private Vale _valeAutoGenerado;

        [DataMember]
        public Vale ValeVendido
        {
            get { return _valeVendido; }
            set
            {
                if (!ReferenceEquals(_valeVendido, value))
                {
                    var previousValue = ChangeTracker.ManualPropertySet ? null : _valeVendido;
                    _valeVendido = value;
                    if (!ChangeTracker.ManualPropertySet)
                    {
                        FixupValeVendido(previousValue);
                        OnNavigationPropertyChanged("ValeVendido");
                    }
                }
            }
        }

        private Vale _valeVendido;

        #endregion

        #region Change Tracking

        protected override void ClearNavigationProperties()
        {
            base.ClearNavigationProperties();
            ValeAutoGenerado = null;
            ValeVendido = null;
        }

        #endregion

        #region Association Fixup

        private void FixupValeAutoGenerado(Vale previousValue)
        {
            if (IsDeserializing)
            {
                return;
            }
            if (previousValue != null && previousValue.FacturasAutoGenerado.Contains(this))
            {
                previousValue.FacturasAutoGenerado.Remove(this);
            }
            if (ValeAutoGenerado != null)
            {
                if (!ValeAutoGenerado.FacturasAutoGenerado.Contains(this))
                {
                    ValeAutoGenerado.FacturasAutoGenerado.Add(this);
                }
                IDValeAutoGenerado = ValeAutoGenerado.IDDocumento;
            }
            if (ChangeTracker.ChangeTrackingEnabled)
            {
                if (ChangeTracker.OriginalValues.ContainsKey("ValeAutoGenerado")
                    && (((Vale)ChangeTracker.OriginalValues["ValeAutoGenerado"]) == ValeAutoGenerado))
                {
                    ChangeTracker.OriginalValues.Remove("ValeAutoGenerado");
                }
                else
                {
                    ChangeTracker.RecordOriginalValue("ValeAutoGenerado", previousValue);
                }
                if (ValeAutoGenerado != null && !ValeAutoGenerado.ChangeTracker.ChangeTrackingEnabled)
                {
                    ValeAutoGenerado.StartTracking();
                }
            }
        }

        private void FixupValeVendido(Vale previousValue)
        {
            if (IsDeserializing)
            {
                return;
            }
            if (previousValue != null && previousValue.FacturasVendido.Contains(this))
            {
                previousValue.FacturasVendido.Remove(this);
            }
            if (ValeVendido != null)
            {
                if (!ValeVendido.FacturasVendido.Contains(this))
                {
                    ValeVendido.FacturasVendido.Add(this);
                }
                IDValeVendido = ValeVendido.IDDocumento;
            }
            if (ChangeTracker.ChangeTrackingEnabled)
            {
                if (ChangeTracker.OriginalValues.ContainsKey("ValeVendido")
                    && (((Vale)ChangeTracker.OriginalValues["ValeVendido"]) == ValeVendido))
                {
                    ChangeTracker.OriginalValues.Remove("ValeVendido");
                }
                else
                {
                    ChangeTracker.RecordOriginalValue("ValeVendido", previousValue);
                }
                if (ValeVendido != null && !ValeVendido.ChangeTracker.ChangeTrackingEnabled)
                {
                    ValeVendido.StartTracking();
                }
            }
        }

        #endregion
    }
}
