namespace MileLio.Entities
{
    using System;
    using System.Collections.Specialized;
    using System.ComponentModel;
    using System.Runtime.Serialization;
    using MileLio.Commons.Interfaces;

    [DataContract(IsReference=true)]
    public partial class Remito : Documento
    {
        #region Primitive Properties

        [DataMember]
        public int tEstado
        {
            get { return _tEstado; }
            set
            {
                if (_tEstado != value)
                {
                    ChangeTracker.RecordOriginalValue("tEstado", _tEstado);
                    _tEstado = value;
                    OnPropertyChanged("tEstado");
                }
            }
        }

        private int _tEstado;

        [DataMember]
        public Nullable<long> IDDepositoOrigen
        {
            get { return _iDDepositoOrigen; }
            set
            {
                if (_iDDepositoOrigen != value)
                {
                    ChangeTracker.RecordOriginalValue("IDDepositoOrigen", _iDDepositoOrigen);
                    _iDDepositoOrigen = value;
                    OnPropertyChanged("IDDepositoOrigen");
                }
            }
        }

        private Nullable<long> _iDDepositoOrigen;

        [DataMember]
        public Nullable<long> IDDepositoDestino
        {
            get { return _iDDepositoDestino; }
            set
            {
                if (_iDDepositoDestino != value)
                {
                    ChangeTracker.RecordOriginalValue("IDDepositoDestino", _iDDepositoDestino);
                    _iDDepositoDestino = value;
                    OnPropertyChanged("IDDepositoDestino");
                }
            }
        }

        private Nullable<long> _iDDepositoDestino;

        [DataMember]
        public Nullable<global::System.DateTime> FechaEnviar
        {
            get { return _fechaEnviar; }
            set
            {
                if (_fechaEnviar != value)
                {
                    ChangeTracker.RecordOriginalValue("FechaEnviar", _fechaEnviar);
                    _fechaEnviar = value;
                    OnPropertyChanged("FechaEnviar");
                }
            }
        }

        private Nullable<global::System.DateTime> _fechaEnviar;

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
