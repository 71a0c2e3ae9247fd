namespace MileLio.Entities
{
    using System;
    using System.Collections.Specialized;
    using System.ComponentModel;
    using System.Runtime.Serialization;
    using MileLio.Commons.Interfaces;

    [DataContract(IsReference=true)]
    [KnownType(typeof(Empleado))]
    public partial class ClienteRetail : Cliente
    {
        #region Primitive Properties

        [DataMember]
        public string Apellido
        {
            get { return _apellido; }
            set
            {
                if (_apellido != value)
                {
                    ChangeTracker.RecordOriginalValue("Apellido", _apellido);
                    _apellido = value;
                    OnPropertyChanged("Apellido");
                }
            }
        }

        private string _apellido;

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
