namespace MileLio.Entities
{
    using System;
    using System.Collections.Specialized;
    using System.ComponentModel;
    using System.Runtime.Serialization;
    using MileLio.Commons.Interfaces;

    [DataContract(IsReference=true)]
    [KnownType(typeof(DatosEmpresa))]
    public partial class ClienteMayorista : Cliente
    {
        #region Primitive Properties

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

        [DataMember]
        public Nullable<long> IDDatosEmpresa
        {
            get { return _iDDatosEmpresa; }
            set
            {
                if (_iDDatosEmpresa != value)
                {
                    ChangeTracker.RecordOriginalValue("IDDatosEmpresa", _iDDatosEmpresa);
                    if (!IsDeserializing)
                    {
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

        [DataMember]
        public DatosEmpresa DatosEmpresa
        {
            get { return _datosEmpresa; }
            set
            {
                if (!ReferenceEquals(_datosEmpresa, value))
                {
                    var previousValue = ChangeTracker.ManualPropertySet ? null : _datosEmpresa;
                    _datosEmpresa = value;
                    if (!ChangeTracker.ManualPropertySet)
                    {
                        FixupDatosEmpresa(previousValue);
                        OnNavigationPropertyChanged("DatosEmpresa");
                    }
                }
            }
        }

        private DatosEmpresa _datosEmpresa;

        #endregion

        #region Change Tracking

        protected override void ClearNavigationProperties()
        {
            base.ClearNavigationProperties();
            DatosEmpresa = null;
        }

        #endregion

        #region Association Fixup

        private void FixupDatosEmpresa(DatosEmpresa previousValue)
        {
            if (IsDeserializing)
            {
                return;
            }
            if (DatosEmpresa != null)
            {
                IDDatosEmpresa = DatosEmpresa.IDDatosEmpresa;
            }
            if (ChangeTracker.ChangeTrackingEnabled)
            {
                if (ChangeTracker.OriginalValues.ContainsKey("DatosEmpresa")
                    && (((DatosEmpresa)ChangeTracker.OriginalValues["DatosEmpresa"]) == DatosEmpresa))
                {
                    ChangeTracker.OriginalValues.Remove("DatosEmpresa");
                }
                else
                {
                    ChangeTracker.RecordOriginalValue("DatosEmpresa", previousValue);
                }
                if (DatosEmpresa != null && !DatosEmpresa.ChangeTracker.ChangeTrackingEnabled)
                {
                    DatosEmpresa.StartTracking();
                }
            }
        }

        #endregion
    }
}
