namespace MileLio.Entities
{
    using System;
    using System.Collections.Specialized;
    using System.ComponentModel;
    using System.Runtime.Serialization;
    using MileLio.Commons.Interfaces;

    [DataContract(IsReference=true)]
    public partial class Factura : Documento
    {
        #region Primitive Properties

        [DataMember]
        public Nullable<long> IDVendedor
        {
            get { return _iDVendedor; }
            set
            {
                if (_iDVendedor != value)
                {
                    ChangeTracker.RecordOriginalValue("IDVendedor", _iDVendedor);
                    _iDVendedor = value;
                    OnPropertyChanged("IDVendedor");
                }
            }
        }

        private Nullable<long> _iDVendedor;

        [DataMember]
        public bool Suspendida
        {
            get { return _suspendida; }
            set
            {
                if (_suspendida != value)
                {
                    ChangeTracker.RecordOriginalValue("Suspendida", _suspendida);
                    _suspendida = value;
                    OnPropertyChanged("Suspendida");
                }
            }
        }

        private bool _suspendida;

        [DataMember]
        public decimal TotalFinalIVAIncl
        {
            get { return _totalFinalIVAIncl; }
            set
            {
                if (_totalFinalIVAIncl != value)
                {
                    ChangeTracker.RecordOriginalValue("TotalFinalIVAIncl", _totalFinalIVAIncl);
                    _totalFinalIVAIncl = value;
                    OnPropertyChanged("TotalFinalIVAIncl");
                }
            }
        }

        private decimal _totalFinalIVAIncl;

        #endregion

        #region Navigation Properties

        #endregion

        #region Change Tracking

        protected override void ClearNavigationProperties()
        {
            base.ClearNavigationProperties();
        }

        #endregion

        #region Association Fixup

        #endregion
    }
}
