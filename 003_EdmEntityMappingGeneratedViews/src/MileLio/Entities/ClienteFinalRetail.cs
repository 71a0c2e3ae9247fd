namespace MileLio.Entities
{
    using System;
    using System.Collections.Specialized;
    using System.ComponentModel;
    using System.Runtime.Serialization;
    using MileLio.Commons.Interfaces;

    [DataContract(IsReference=true)]
    [KnownType(typeof(FidelizacionCliente))]
    public partial class ClienteFinalRetail : ClienteRetail
    {
        #region Primitive Properties

        #endregion

        #region Navigation Properties

        [DataMember]
        public TrackableCollection<FidelizacionCliente> Fidelizaciones
        {
            get
            {
                if (_fidelizaciones == null)
                {
                    _fidelizaciones = new TrackableCollection<FidelizacionCliente>();
                    _fidelizaciones.CollectionChanged += FixupFidelizaciones;
                }
                return _fidelizaciones;
            }
            set
            {
                if (!ReferenceEquals(_fidelizaciones, value))
                {
                    if (ChangeTracker.ChangeTrackingEnabled && !ChangeTracker.ManualPropertySet)
                    {
                        throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled");
                    }
                    if (_fidelizaciones != null)
                    {
                        _fidelizaciones.CollectionChanged -= FixupFidelizaciones;
                    }
                    _fidelizaciones = value;
                    if (_fidelizaciones != null)
                    {
                        _fidelizaciones.CollectionChanged += FixupFidelizaciones;
                    }
                    if (!ChangeTracker.ManualPropertySet) OnNavigationPropertyChanged("Fidelizaciones");
                }
            }
        }

        private TrackableCollection<FidelizacionCliente> _fidelizaciones;

        #endregion

        #region Change Tracking

        protected override void ClearNavigationProperties()
        {
            base.ClearNavigationProperties();
            Fidelizaciones.Clear();
        }

        #endregion

        #region Association Fixup

        private void FixupFidelizaciones(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }
            if (e.NewItems != null)
            {
                foreach (FidelizacionCliente item in e.NewItems)
                {
                    item.Cliente = this;
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        if (!item.ChangeTracker.ChangeTrackingEnabled)
                        {
                            item.StartTracking();
                        }
                        ChangeTracker.RecordAdditionToCollectionProperties("Fidelizaciones", item);
                    }
                }
            }
            if (e.OldItems != null)
            {
                foreach (FidelizacionCliente item in e.OldItems)
                {
                    if (ReferenceEquals(item.Cliente, this))
                    {
                        item.Cliente = null;
                    }
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        ChangeTracker.RecordRemovalFromCollectionProperties("Fidelizaciones", item);
                    }
                }
            }
        }

        #endregion
    }
}
