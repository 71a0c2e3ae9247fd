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
