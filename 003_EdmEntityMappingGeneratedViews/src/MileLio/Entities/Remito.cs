namespace MileLio.Entities
{
    using System;
    using System.Collections.Specialized;
    using System.ComponentModel;
    using System.Runtime.Serialization;
    using MileLio.Commons.Interfaces;

    [DataContract(IsReference=true)]
    [KnownType(typeof(Pedido))]
    [KnownType(typeof(RemitoLinea))]
    public partial class Remito : Documento
    {
        #region Primitive Properties

        [DataMember]
        public Nullable<long> IDPedido
        {
            get { return _iDPedido; }
            set
            {
                if (_iDPedido != value)
                {
                    ChangeTracker.RecordOriginalValue("IDPedido", _iDPedido);
                    if (!IsDeserializing)
                    {
                        if (Pedido != null && Pedido.IDDocumento != value)
                        {
                            Pedido = null;
                        }
                    }
                    _iDPedido = value;
                    OnPropertyChanged("IDPedido");
                }
            }
        }

        private Nullable<long> _iDPedido;

        [DataMember]
        public long IDDepositoOrigen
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

        private long _iDDepositoOrigen;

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

        #endregion

        #region Navigation Properties

        [DataMember]
        public Pedido Pedido
        {
            get { return _pedido; }
            set
            {
                if (!ReferenceEquals(_pedido, value))
                {
                    var previousValue = ChangeTracker.ManualPropertySet ? null : _pedido;
                    _pedido = value;
                    if (!ChangeTracker.ManualPropertySet)
                    {
                        FixupPedido(previousValue);
                        OnNavigationPropertyChanged("Pedido");
                    }
                }
            }
        }

        private Pedido _pedido;

        [DataMember]
        public TrackableCollection<RemitoLinea> Lineas
        {
            get
            {
                if (_lineas == null)
                {
                    _lineas = new TrackableCollection<RemitoLinea>();
                    _lineas.CollectionChanged += FixupLineas;
                }
                return _lineas;
            }
            set
            {
                if (!ReferenceEquals(_lineas, value))
                {
                    if (ChangeTracker.ChangeTrackingEnabled && !ChangeTracker.ManualPropertySet)
                    {
                        throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled");
                    }
                    if (_lineas != null)
                    {
                        _lineas.CollectionChanged -= FixupLineas;
                    }
                    _lineas = value;
                    if (_lineas != null)
                    {
                        _lineas.CollectionChanged += FixupLineas;
                    }
                    if (!ChangeTracker.ManualPropertySet) OnNavigationPropertyChanged("Lineas");
                }
            }
        }

        private TrackableCollection<RemitoLinea> _lineas;

        #endregion

        #region Change Tracking

        protected override void ClearNavigationProperties()
        {
            base.ClearNavigationProperties();
            Pedido = null;
            Lineas.Clear();
        }

        #endregion

        #region Association Fixup

        private void FixupPedido(Pedido previousValue)
        {
            if (IsDeserializing)
            {
                return;
            }
            if (previousValue != null && previousValue.Remitos.Contains(this))
            {
                previousValue.Remitos.Remove(this);
            }
            if (Pedido != null)
            {
                if (!Pedido.Remitos.Contains(this))
                {
                    Pedido.Remitos.Add(this);
                }
                IDPedido = Pedido.IDDocumento;
            }
            if (ChangeTracker.ChangeTrackingEnabled)
            {
                if (ChangeTracker.OriginalValues.ContainsKey("Pedido")
                    && (((Pedido)ChangeTracker.OriginalValues["Pedido"]) == Pedido))
                {
                    ChangeTracker.OriginalValues.Remove("Pedido");
                }
                else
                {
                    ChangeTracker.RecordOriginalValue("Pedido", previousValue);
                }
                if (Pedido != null && !Pedido.ChangeTracker.ChangeTrackingEnabled)
                {
                    Pedido.StartTracking();
                }
            }
        }

        private void FixupLineas(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }
            if (e.NewItems != null)
            {
                foreach (RemitoLinea item in e.NewItems)
                {
                    item.Remito = this;
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        if (!item.ChangeTracker.ChangeTrackingEnabled)
                        {
                            item.StartTracking();
                        }
                        ChangeTracker.RecordAdditionToCollectionProperties("Lineas", item);
                    }
                }
            }
            if (e.OldItems != null)
            {
                foreach (RemitoLinea item in e.OldItems)
                {
                    if (ReferenceEquals(item.Remito, this))
                    {
                        item.Remito = null;
                    }
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        ChangeTracker.RecordRemovalFromCollectionProperties("Lineas", item);
                    }
                }
            }
        }

        #endregion
    }
}
