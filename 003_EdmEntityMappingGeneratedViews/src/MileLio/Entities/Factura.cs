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
        public string Mensaje
        {
            get { return _mensaje; }
            set
            {
                if (_mensaje != value)
                {
                    ChangeTracker.RecordOriginalValue("Mensaje", _mensaje);
                    _mensaje = value;
                    OnPropertyChanged("Mensaje");
                }
            }
        }

        private string _mensaje;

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
